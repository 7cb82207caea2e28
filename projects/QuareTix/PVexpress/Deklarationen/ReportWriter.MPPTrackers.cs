/*
 * Appends the inverter's MPP tracker data to the report as "Feld" XML elements in Felder.
 * Descriptions and units come from entries in InvProductFieldList, matched by name. A title field
 * gives the tracker count, and the first tracker's max power, MPP voltage range and max current
 * follow. When MPPofInvAreEqual is false, the first tracker's values get a numbered heading, and
 * each further tracker gets its own heading and values. Each element is built in order from
 * NewName/NextName, Wert and a Text or Boolean call.
 */
using QuareTix.Common;
using QuareTix.Kabel;
using QuareTix.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace QuareTix.PVexpress.Deklarationen
{
	internal partial class ReportWriter
	{
		/// <summary>
		/// Writes the title and count field, then the tracker values, using Inverter.NumberOfMPPs,
		/// MPPofInvAreEqual and MPPWrapperListe.
		/// </summary>
		private void WriteMPPTracker()
		{
			IEnumerable<ProductFieldInfo> numberFields;
			IEnumerable<ProductFieldInfo> maxPowerFields;
			IEnumerable<ProductFieldInfo> minVoltageFields;
			IEnumerable<ProductFieldInfo> maxVoltageFields;
			IEnumerable<ProductFieldInfo> maxCurrentFields;
			// These queries are lazy, so each ElementAt(…, 0) below runs the name filter over
			// InvProductFieldList again. If no entry has the name, ElementAt throws
			// ArgumentOutOfRangeException.
			numberFields = from fi in InvProductFieldList
			where fi.Name == "MPPTrackerNumber"
			select fi;
			maxPowerFields = from fi in InvProductFieldList
			where fi.Name == "MPPTrackerPmax"
			select fi;
			minVoltageFields = from fi in InvProductFieldList
			where fi.Name == "MPPTrackerUMPPmin"
			select fi;
			maxVoltageFields = from fi in InvProductFieldList
			where fi.Name == "MPPTrackerUMPPmax"
			select fi;
			maxCurrentFields = from fi in InvProductFieldList
			where fi.Name == "MPPTrackerImax"
			select fi;
			// The title field shows the count and the unit joined by one space. For example,
			// NumberOfMPPs 3 gives "3 " followed by the unit of the MPPTrackerNumber entry.
			Felder.Add(new XElement("Feld", new object[]
			{
				NewName("Titel"),
				Wert(QuareTix.Properties.Resources.RS_MPPTracker),
				Text(),
				NextName("Merkmal"),
				Wert("true"),
				Boolean(),
				NextName("Option"),
				Wert("false"),
				Boolean(),
				NextName("Name"),
				Wert(Enumerable.ElementAt<ProductFieldInfo>(numberFields, 0).FieldDescription),
				Text(),
				NextName("Wert"),
				Wert(Inverter.NumberOfMPPs + " " + Enumerable.ElementAt<ProductFieldInfo>(numberFields, 0).FieldUnit),
				Text()
			}));
			// With differing trackers, a "RS_MPPTracker 1" name with value "-" is written so the
			// values below belong to tracker 1. With equal trackers there is no heading, and one
			// set of values is written for all of them.
			bool flag = !Inverter.MPPofInvAreEqual;
			if (flag)
			{
				Felder.Add(new XElement("Feld", new object[]
				{
					NewName("Name"),
					Wert(string.Concat(new object[]
					{
						QuareTix.Properties.Resources.RS_MPPTracker,
						" ",
						1
					})),
					Text(),
					NextName("Wert"),
					Wert("-"),
					Text()
				}));
			}
			// Only MPPWrapperListe[0] is read here, so the list needs at least one entry or the
			// indexer throws. Each value is rounded to two decimals before its unit is added, e.g.
			// 612.3456 becomes "612.35" plus the unit.
			Felder.Add(new object[]
			{
				new XElement("Feld", new object[]
				{
					NewName("Merkmal"),
					Wert("false"),
					Boolean(),
					NextName("Name"),
					Wert(Enumerable.ElementAt<ProductFieldInfo>(maxPowerFields, 0).FieldDescription),
					Text(),
					NextName("Wert"),
					Wert(string.Concat(new object[]
					{
						Math.Round(Inverter.MPPWrapperListe[0].MaxPower, 2),
						" ",
						Enumerable.ElementAt<ProductFieldInfo>(maxPowerFields, 0).FieldUnit
					})),
					Text()
				}),
				new XElement("Feld", new object[]
				{
					NextName("Name"),
					Wert(Enumerable.ElementAt<ProductFieldInfo>(minVoltageFields, 0).FieldDescription),
					Text(),
					NextName("Wert"),
					Wert(string.Concat(new object[]
					{
						Math.Round(Inverter.MPPWrapperListe[0].UMPPMin, 2),
						" ",
						Enumerable.ElementAt<ProductFieldInfo>(minVoltageFields, 0).FieldUnit
					})),
					Text()
				}),
				new XElement("Feld", new object[]
				{
					NextName("Name"),
					Wert(Enumerable.ElementAt<ProductFieldInfo>(maxVoltageFields, 0).FieldDescription),
					Text(),
					NextName("Wert"),
					Wert(string.Concat(new object[]
					{
						Math.Round(Inverter.MPPWrapperListe[0].UMPPMax, 2),
						" ",
						Enumerable.ElementAt<ProductFieldInfo>(maxVoltageFields, 0).FieldUnit
					})),
					Text()
				}),
				new XElement("Feld", new object[]
				{
					NewName("Name"),
					Wert(Enumerable.ElementAt<ProductFieldInfo>(maxCurrentFields, 0).FieldDescription),
					Text(),
					NextName("Wert"),
					Wert(string.Concat(new object[]
					{
						Math.Round(Inverter.MPPWrapperListe[0].MaxCurrent, 2),
						" ",
						Enumerable.ElementAt<ProductFieldInfo>(maxCurrentFields, 0).FieldUnit
					})),
					Text()
				})
			});
			// Reads the same property again, so the loop runs exactly when the heading above was
			// written.
			flag = !Inverter.MPPofInvAreEqual;
			if (flag)
			{
				// Starts at index 1 because index 0 was written above. The label uses i + 1, so
				// index 1 is shown as tracker 2. With a single entry the loop body never runs.
				for (int i = 1; i < Inverter.MPPWrapperListe.Count; i++)
				{
					// Adds five elements per tracker: a heading with value "-", then max power,
					// min and max MPP voltage, and max current. The current field also sets Option
					// to true and Art to "-".
					Felder.Add(new XElement("Feld", new object[]
					{
						NewName("Option"),
						Wert("false"),
						Boolean(),
						NextName("Name"),
						Wert(QuareTix.Properties.Resources.RS_MPPTracker + " " + (i + 1).ToString()),
						Text(),
						NextName("Wert"),
						Wert("-"),
						Text()
					}), new XElement("Feld", new object[]
					{
						NewName("Merkmal"),
						Wert("false"),
						Boolean(),
						NextName("Name"),
						Wert(Enumerable.ElementAt<ProductFieldInfo>(maxPowerFields, 0).FieldDescription),
						Text(),
						NextName("Wert"),
						Wert(string.Concat(new object[]
						{
							Math.Round(Inverter.MPPWrapperListe[i].MaxPower, 2),
							" ",
							Enumerable.ElementAt<ProductFieldInfo>(maxPowerFields, 0).FieldUnit
						})),
						Text()
					}), new XElement("Feld", new object[]
					{
						NextName("Name"),
						Wert(Enumerable.ElementAt<ProductFieldInfo>(minVoltageFields, 0).FieldDescription),
						Text(),
						NextName("Wert"),
						Wert(string.Concat(new object[]
						{
							Math.Round(Inverter.MPPWrapperListe[i].UMPPMin, 2),
							" ",
							Enumerable.ElementAt<ProductFieldInfo>(minVoltageFields, 0).FieldUnit
						})),
						Text()
					}), new XElement("Feld", new object[]
					{
						NextName("Name"),
						Wert(Enumerable.ElementAt<ProductFieldInfo>(maxVoltageFields, 0).FieldDescription),
						Text(),
						NextName("Wert"),
						Wert(string.Concat(new object[]
						{
							Math.Round(Inverter.MPPWrapperListe[i].UMPPMax, 2),
							" ",
							Enumerable.ElementAt<ProductFieldInfo>(maxVoltageFields, 0).FieldUnit
						})),
						Text()
					}), new XElement("Feld", new object[]
					{
						NewName("Option"),
						Wert("true"),
						Boolean(),
						NextName("Art"),
						Wert("-"),
						Text(),
						NextName("Name"),
						Wert(Enumerable.ElementAt<ProductFieldInfo>(maxCurrentFields, 0).FieldDescription),
						Text(),
						NextName("Wert"),
						Wert(string.Concat(new object[]
						{
							Math.Round(Inverter.MPPWrapperListe[i].MaxCurrent, 2),
							" ",
							Enumerable.ElementAt<ProductFieldInfo>(maxCurrentFields, 0).FieldUnit
						})),
						Text()
					}));
				}
			}
		}
	}
}
