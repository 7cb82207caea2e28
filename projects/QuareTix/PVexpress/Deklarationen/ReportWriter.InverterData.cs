/*
 * Appends the inverter sections of a report to the shared Felder collection as Objekt XML
 * elements. Both methods look up product-field metadata by FieldKey, take the first match's
 * description (and, in the electrical section, its unit) as the label, and format the matching
 * property of the Inverter object beside it. Each setting inside an Objekt is written as a name
 * call, a Wert value and a Text or Boolean type marker, so the order of arguments is the order of
 * the settings. Inverter, InvProductFieldList, PBKonfig and Felder are dereferenced without
 * checks, so they must be set before either method runs.
 */
using QuareTix.Common;
using QuareTix.Common.Forms;
using QuareTix.Properties;
using QuareTix.PVexpress.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Linq;
using System.Management;
using System.Media;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace QuareTix.PVexpress.Deklarationen
{
	internal partial class ReportWriter
	{
		/// <summary>
		/// Emits fifteen Objekt elements for the inverter's electrical ratings, one for each field
		/// key queried below, in a fixed display order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void WriteInvElektrischeDaten()
		{
			// Each query is deferred, so the list is scanned again at every ElementAt(0) call.
			// ElementAt(0) takes the first match when a key occurs more than once and throws
			// ArgumentOutOfRangeException when the key is absent, so every key here must exist in
			// InvProductFieldList before the report is written.
			IEnumerable<ProductFieldInfo> acPowerFields = from x in this.InvProductFieldList
			where x.FieldKey == "MaxInputVoltageAC"
			select x;
			IEnumerable<ProductFieldInfo> dcPowerFields = from x in this.InvProductFieldList
			where x.FieldKey == "NominalPowerDC"
			select x;
			IEnumerable<ProductFieldInfo> maxAcFields = from x in this.InvProductFieldList
			where x.FieldKey == "MaxAC"
			select x;
			IEnumerable<ProductFieldInfo> maxDcFields = from x in this.InvProductFieldList
			where x.FieldKey == "MaxDC"
			select x;
			// The FeedInFrom, Standby and Night values are multiplied by 1000 before rounding, so
			// a stored 0.0125 is written as 12.5 followed by a space and the field's unit.
			IEnumerable<ProductFieldInfo> feedInFields = from x in this.InvProductFieldList
			where x.FieldKey == "FeedInFrom"
			select x;
			IEnumerable<ProductFieldInfo> standbyFields = from x in this.InvProductFieldList
			where x.FieldKey == "Standby"
			select x;
			IEnumerable<ProductFieldInfo> nightFields = from x in this.InvProductFieldList
			where x.FieldKey == "Night"
			select x;
			// Both MatchingEta values and ChangeOfEta are stored as fractions and multiplied by
			// 100 when written, so 0.9634 appears as 96.34.
			IEnumerable<ProductFieldInfo> etaMpp20Fields = from x in this.InvProductFieldList
			where x.FieldKey == "MatchingEtaMPP20"
			select x;
			IEnumerable<ProductFieldInfo> etaMpp100Fields = from x in this.InvProductFieldList
			where x.FieldKey == "MatchingEtaMPP100"
			select x;
			IEnumerable<ProductFieldInfo> nominalVoltageFields = from x in this.InvProductFieldList
			where x.FieldKey == "NominalVoltageDC"
			select x;
			IEnumerable<ProductFieldInfo> maxVoltageFields = from x in this.InvProductFieldList
			where x.FieldKey == "MaxInputVoltageDC"
			select x;
			IEnumerable<ProductFieldInfo> etaChangeFields = from x in this.InvProductFieldList
			where x.FieldKey == "ChangeOfEta"
			select x;
			IEnumerable<ProductFieldInfo> maxCurrentFields = from x in this.InvProductFieldList
			where x.FieldKey == "MaxCurrentDC"
			select x;
			// DCInputCount is rounded to zero decimals, so it is written without a fractional
			// part.
			IEnumerable<ProductFieldInfo> inputCountFields = from x in this.InvProductFieldList
			where x.FieldKey == "DCInputCount"
			select x;
			// WithTransformer is a flag, so its value goes through FileFunctions.ConvertBoolToText
			// instead of Math.Round before the unit is appended.
			IEnumerable<ProductFieldInfo> transformerFields = from x in this.InvProductFieldList
			where x.FieldKey == "WithTransformer"
			select x;
			// The first element carries the section title and sets both KopfRTFAktiv and
			// FussRTFAktiv true. After that, KopfRTFAktiv is set false with an empty NormTextOben
			// on the 5th, 9th and 13th elements, and FussRTFAktiv is set false on the 2nd, 6th,
			// 10th and 14th, splitting the fifteen rows into blocks of four, four, four and three.
			// Math.Round uses banker's rounding by default, so 0.125 becomes 0.12, and the number
			// is converted to text with the current culture's decimal separator.
			this.Felder.Add(new object[]
			{
				new XElement("Objekt", new object[]
				{
					this.NewName("Objektname"),
					this.Wert(Resources.RS_ElektrischeDaten),
					this.Text(),
					this.NextName("KopfRTFAktiv"),
					this.Wert("true"),
					this.Boolean(),
					this.NextName("FussRTFAktiv"),
					this.Wert("true"),
					this.Boolean(),
					this.NextName("ObjektInhalt"),
					this.Wert(dcPowerFields.ElementAt(0).FieldDescription),
					this.Text(),
					this.NextName("Feldname"),
					this.Wert(Math.Round(this.Inverter.DCPowerRating, 2) + " " + dcPowerFields.ElementAt(0).FieldUnit),
					this.Text()
				}),
				new XElement("Objekt", new object[]
				{
					this.NewName("FussRTFAktiv"),
					this.Wert("false"),
					this.Boolean(),
					this.NextName("ObjektInhalt"),
					this.Wert(acPowerFields.ElementAt(0).FieldDescription),
					this.Text(),
					this.NextName("Feldname"),
					this.Wert(Math.Round(this.Inverter.ACPowerRating, 2) + " " + acPowerFields.ElementAt(0).FieldUnit),
					this.Text()
				}),
				new XElement("Objekt", new object[]
				{
					this.NextName("ObjektInhalt"),
					this.Wert(maxAcFields.ElementAt(0).FieldDescription),
					this.Text(),
					this.NextName("Feldname"),
					this.Wert(Math.Round(this.Inverter.MaxACPower, 2) + " " + maxAcFields.ElementAt(0).FieldUnit),
					this.Text()
				}),
				new XElement("Objekt", new object[]
				{
					this.NextName("ObjektInhalt"),
					this.Wert(maxDcFields.ElementAt(0).FieldDescription),
					this.Text(),
					this.NextName("Feldname"),
					this.Wert(Math.Round(this.Inverter.MaxDCPower, 2) + " " + maxDcFields.ElementAt(0).FieldUnit),
					this.Text()
				}),
				new XElement("Objekt", new object[]
				{
					this.NewName("KopfRTFAktiv"),
					this.Wert("false"),
					this.Boolean(),
					this.NextName("NormTextOben"),
					this.Wert(""),
					this.Text(),
					this.NextName("ObjektInhalt"),
					this.Wert(feedInFields.ElementAt(0).FieldDescription),
					this.Text(),
					this.NextName("Feldname"),
					this.Wert(Math.Round(this.Inverter.FeedInFrom * 1000.0, 2) + " " + feedInFields.ElementAt(0).FieldUnit),
					this.Text()
				}),
				new XElement("Objekt", new object[]
				{
					this.NewName("FussRTFAktiv"),
					this.Wert("false"),
					this.Boolean(),
					this.NextName("ObjektInhalt"),
					this.Wert(standbyFields.ElementAt(0).FieldDescription),
					this.Text(),
					this.NextName("Feldname"),
					this.Wert(Math.Round(this.Inverter.StandbyConsumption * 1000.0, 2) + " " + standbyFields.ElementAt(0).FieldUnit),
					this.Text()
				}),
				new XElement("Objekt", new object[]
				{
					this.NextName("ObjektInhalt"),
					this.Wert(nightFields.ElementAt(0).FieldDescription),
					this.Text(),
					this.NextName("Feldname"),
					this.Wert(Math.Round(this.Inverter.NightConsumption * 1000.0, 2) + " " + nightFields.ElementAt(0).FieldUnit),
					this.Text()
				}),
				new XElement("Objekt", new object[]
				{
					this.NextName("ObjektInhalt"),
					this.Wert(etaMpp20Fields.ElementAt(0).FieldDescription),
					this.Text(),
					this.NextName("Feldname"),
					this.Wert(Math.Round(this.Inverter.MatchingEtaMPP20 * 100.0, 2) + " " + etaMpp20Fields.ElementAt(0).FieldUnit),
					this.Text()
				}),
				new XElement("Objekt", new object[]
				{
					this.NewName("KopfRTFAktiv"),
					this.Wert("false"),
					this.Boolean(),
					this.NextName("NormTextOben"),
					this.Wert(""),
					this.Text(),
					this.NextName("ObjektInhalt"),
					this.Wert(etaMpp100Fields.ElementAt(0).FieldDescription),
					this.Text(),
					this.NextName("Feldname"),
					this.Wert(Math.Round(this.Inverter.MatchingEtaMPP100 * 100.0, 2) + " " + etaMpp100Fields.ElementAt(0).FieldUnit),
					this.Text()
				}),
				new XElement("Objekt", new object[]
				{
					this.NewName("FussRTFAktiv"),
					this.Wert("false"),
					this.Boolean(),
					this.NextName("ObjektInhalt"),
					this.Wert(nominalVoltageFields.ElementAt(0).FieldDescription),
					this.Text(),
					this.NextName("Feldname"),
					this.Wert(Math.Round(this.Inverter.NominalVoltageDC, 2) + " " + nominalVoltageFields.ElementAt(0).FieldUnit),
					this.Text()
				}),
				new XElement("Objekt", new object[]
				{
					this.NextName("ObjektInhalt"),
					this.Wert(maxVoltageFields.ElementAt(0).FieldDescription),
					this.Text(),
					this.NextName("Feldname"),
					this.Wert(Math.Round(this.Inverter.MaxInputVoltageDC, 2) + " " + maxVoltageFields.ElementAt(0).FieldUnit),
					this.Text()
				}),
				new XElement("Objekt", new object[]
				{
					this.NextName("ObjektInhalt"),
					this.Wert(etaChangeFields.ElementAt(0).FieldDescription),
					this.Text(),
					this.NextName("Feldname"),
					this.Wert(Math.Round(this.Inverter.ChangeOfEta * 100.0, 2) + " " + etaChangeFields.ElementAt(0).FieldUnit),
					this.Text()
				}),
				new XElement("Objekt", new object[]
				{
					this.NewName("KopfRTFAktiv"),
					this.Wert("false"),
					this.Boolean(),
					this.NextName("NormTextOben"),
					this.Wert(""),
					this.Text(),
					this.NextName("ObjektInhalt"),
					this.Wert(maxCurrentFields.ElementAt(0).FieldDescription),
					this.Text(),
					this.NextName("Feldname"),
					this.Wert(Math.Round(this.Inverter.MaxCurrentDC, 2) + " " + maxCurrentFields.ElementAt(0).FieldUnit),
					this.Text()
				}),
				new XElement("Objekt", new object[]
				{
					this.NewName("FussRTFAktiv"),
					this.Wert("false"),
					this.Boolean(),
					this.NextName("ObjektInhalt"),
					this.Wert(inputCountFields.ElementAt(0).FieldDescription),
					this.Text(),
					this.NextName("Feldname"),
					this.Wert(Math.Round(this.Inverter.DCInputCount, 0) + " " + inputCountFields.ElementAt(0).FieldUnit),
					this.Text()
				}),
				new XElement("Objekt", new object[]
				{
					this.NextName("ObjektInhalt"),
					this.Wert(transformerFields.ElementAt(0).FieldDescription),
					this.Text(),
					this.NextName("Feldname"),
					this.Wert(FileFunctions.ConvertBoolToText(this.Inverter.WithTransformer) + " " + transformerFields.ElementAt(0).FieldUnit),
					this.Text()
				})
			});
		}

		/// <summary>
		/// Writes the inverter header section: one Objekt with the title, the datasheet setting and
		/// the manufacturer, and one Objekt with a single yes/no line.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void WriteInverterDaten()
		{
			// Unlike the electrical section, this lookup reads the inverter's own
			// ProductFieldList; the ElementAt(0) call below throws if InvertorTransformator is
			// missing there.
			IEnumerable<ProductFieldInfo> transformerFields = from x in this.Inverter.ProductFieldList
			where x.FieldKey == "InvertorTransformator"
			select x;
			// DatenblattInv is written as text through ToString and typed as Boolean, followed by
			// three empty ObjektInhalt entries that are also typed Boolean. The second element
			// appends no unit after the converted value, unlike the rows of the electrical
			// section.
			this.Felder.Add(new object[]
			{
				new XElement("Objekt", new object[]
				{
					this.NewName("Objektname"),
					this.Wert(Resources.RS_Wechselrichter + " " + this.Inverter.Name),
					this.Text(),
					this.NextName("ObjektInhalt"),
					this.Wert(this.PBKonfig.DatenblattInv.ToString()),
					this.Boolean(),
					this.NextName("ObjektInhalt"),
					this.Wert(""),
					this.Boolean(),
					this.NextName("ObjektInhalt"),
					this.Wert(""),
					this.Boolean(),
					this.NextName("ObjektInhalt"),
					this.Wert(""),
					this.Boolean(),
					this.NextName("Objektname"),
					this.Wert(Resources.RS_Hersteller),
					this.Text(),
					this.NextName("ObjektInhalt"),
					this.Wert(this.Inverter.Company),
					this.Text()
				}),
				new XElement("Objekt", new object[]
				{
					this.NewName("ObjektInhalt"),
					this.Wert(transformerFields.ElementAt(0).FieldDescription),
					this.Text(),
					this.NextName("Feldname"),
					this.Wert(FileFunctions.ConvertBoolToText(this.Inverter.IsAvailable)),
					this.Text()
				})
			});
		}
	}
}
