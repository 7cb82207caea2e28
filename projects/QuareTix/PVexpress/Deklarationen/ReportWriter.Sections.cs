/*
 * Builds the XML sections of a report, each as an element holding a header, optional variables and
 * a block of field rows. Each section method first replaces the shared Felder field with a new
 * element. It then calls a filler method that appends rows to Felder, and finally wraps a fixed
 * header element and Felder into the section it returns. Because every filler writes into whatever
 * Felder currently holds, the reset must come before the filler call. WriteCostBreakdownTable
 * shows a filler in full: control elements carrying flags, interleaved with two-column rows that
 * are guarded by visibility settings.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using QuareTix.Common;
using QuareTix.Properties;
using Microsoft.VisualBasic.CompilerServices;


namespace QuareTix.PVexpress.Deklarationen
{
	internal partial class ReportWriter
	{
		/// <summary>
		/// Returns 1 when PBKonfig.Titelblatt is true and 0 otherwise, so callers get a one-page
		/// offset only when that setting is on.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private int GetFirstPage()
		{
			int result;
			if (PBKonfig.Titelblatt)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private XElement WriteAnlagenSeite()
		{
			// Felder must be replaced before WritePVAnlage runs, because that method appends into
			// the field and the same element becomes the last child of the section below.
			Felder = new XElement(EncodedStrings.Get(675336));
			WritePVAnlage();
			// The section holds a fixed header, a block of getVariable entries and Felder. The
			// values mix Resources captions with project and user data. The date is DateTime.Today
			// in the current culture's short date pattern.
			XElement result = new XElement(EncodedStrings.Get(675352), new object[]
			{
				new XElement(EncodedStrings.Get(675368), EncodedStrings.Get(675392)),
				new XElement(EncodedStrings.Get(675420), new object[]
				{
					getVariable(EncodedStrings.Get(675442), ModelClass.Instance.ProjectData.Bearbeiterin.GetCaptionAndValue()),
					getVariable(EncodedStrings.Get(675470), Resources.RS_Unternehmen + EncodedStrings.Get(675496) + IniObj.Instance.UserData.Unternehmen),
					getVariable(EncodedStrings.Get(675504), Resources.RS_Angebotsdatum + EncodedStrings.Get(675518) + DateTime.Today.ToShortDateString()),
					getVariable(EncodedStrings.Get(675524), ModelClass.Instance.ProjectData.Projektnummer.GetCaptionAndValue()),
					getVariable(EncodedStrings.Get(675556), ModelClass.Instance.ProjectData.CustomerDetails.Kundennummer.GetCaptionAndValue()),
					getVariable(EncodedStrings.Get(675584), ConfigManager.Instance.ProgrammUVersionRelease),
					getVariable(EncodedStrings.Get(675604), Resources.RS_Seite),
					getVariable(EncodedStrings.Get(675618), Resources.RS_Von)
				}),
				Felder
			});
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private XElement WriteResults()
		{
			// Reassigning Felder at the start gives each section its own row container; without
			// it, WriteTechResults would append to the previous section's rows.
			Felder = new XElement(EncodedStrings.Get(675628));
			WriteTechResults();
			XElement result = new XElement(EncodedStrings.Get(675644), new object[]
			{
				new XElement(EncodedStrings.Get(675660), EncodedStrings.Get(675684)),
				Felder
			});
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private XElement WriteAnlagenAufbau()
		{
			Felder = new XElement(EncodedStrings.Get(675708));
			WriteSolargenerator();
			XElement result = new XElement(EncodedStrings.Get(675724), new object[]
			{
				new XElement(EncodedStrings.Get(675740), EncodedStrings.Get(675764)),
				Felder
			});
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private XElement WriteWirtschaftlichkeit()
		{
			Felder = new XElement(EncodedStrings.Get(675784));
			WriteEconomyTable();
			XElement result = new XElement(EncodedStrings.Get(675800), new object[]
			{
				new XElement(EncodedStrings.Get(675816), EncodedStrings.Get(675840)),
				Felder
			});
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private XElement WriteCashFlow()
		{
			Felder = new XElement(EncodedStrings.Get(675880));
			WriteCashFlowTable();
			XElement result = new XElement(EncodedStrings.Get(675896), new object[]
			{
				new XElement(EncodedStrings.Get(675912), EncodedStrings.Get(675936)),
				Felder
			});
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private XElement WriteCostBreakdown()
		{
			Felder = new XElement(EncodedStrings.Get(675970));
			WriteCostBreakdownTable();
			XElement result = new XElement(EncodedStrings.Get(675986), new object[]
			{
				new XElement(EncodedStrings.Get(676002), EncodedStrings.Get(676026)),
				Felder
			});
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void WriteCostBreakdownTable()
		{
			// flag is true only when both PBKonfig.Wirtschaftlichkeit and
			// EconomyData.CostBreakDownVisible are true, and Conversions.ToString writes it as
			// "True" or "False".
			bool flag = PBKonfig.Wirtschaftlichkeit && EconomyData.CostBreakDownVisible;
			XElement felder = Felder;
			XName name = EncodedStrings.Get(676070);
			// The slots come in triples of name, Wert and type marker (Text or Boolean), so 15
			// slots hold five entries. Adding an entry needs three more slots and a larger array.
			object[] array = new object[15];
			array[0] = NewName(EncodedStrings.Get(676086));
			array[1] = Wert(Resources.RS_AufschluesselungDerInvestitionen);
			array[2] = Text();
			array[3] = NextName(EncodedStrings.Get(676100));
			array[4] = Wert(Conversions.ToString(flag));
			array[5] = Boolean();
			array[6] = NextName(EncodedStrings.Get(676134));
			array[7] = Wert(EncodedStrings.Get(676150));
			array[8] = Boolean();
			array[9] = NextName(EncodedStrings.Get(676162));
			array[10] = Wert(EncodedStrings.Get(676178));
			array[11] = Boolean();
			array[12] = NextName(EncodedStrings.Get(676192));
			array[13] = Wert(EncodedStrings.Get(676218));
			array[14] = Boolean();
			felder.Add(new XElement(name, array));
			// When the breakdown is hidden, a row with fixed texts is still appended before any
			// visible rows.
			if (!EconomyData.CostBreakDownVisible)
			{
				AppendZweiSpalten(EncodedStrings.Get(676232), EncodedStrings.Get(676238));
			}
			if (EconomyData.BruttoInvestitionskosten.Visible)
			{
				AppendZweiSpalten(Resources.RS_BruttoInvestitionskosten, EconomyData.BruttoInvestitionskosten.Wert);
			}
			// Subsidy rows are emitted only when the list has entries. The order is a control
			// element, a caption row with an empty value, a second control element, then one row
			// per entry.
			if (EconomyData.Foerderungsliste.Count > 0)
			{
				Felder.Add(new XElement(EncodedStrings.Get(676244), new object[]
				{
					NewName(EncodedStrings.Get(676260)),
					Wert(EncodedStrings.Get(676276)),
					Boolean(),
					NextName(EncodedStrings.Get(676290)),
					Wert(EncodedStrings.Get(676306)),
					Boolean()
				}));
				AppendZweiSpalten(Resources.RS_FoerderungenAnDenInstallateur, "");
				Felder.Add(new XElement(EncodedStrings.Get(676318), new object[]
				{
					NewName(EncodedStrings.Get(676334)),
					Wert(EncodedStrings.Get(676360)),
					Boolean(),
					NextName(EncodedStrings.Get(676372)),
					Wert(EncodedStrings.Get(676388)),
					Boolean()
				}));
				// Index 0 and 1 of each entry give the two columns, so an entry with fewer than
				// two items throws. The first entry goes through AppendZweiSpalten and each later
				// one through WriteZweiSpalten; with three entries that is one Append, then Write
				// for indexes 1 and 2.
				AppendZweiSpalten(EconomyData.Foerderungsliste.ElementAt(0)[0], EconomyData.Foerderungsliste.ElementAt(0)[1]);
				int num = 1;
				while (num < EconomyData.Foerderungsliste.Count)
				{
					List<string> list = EconomyData.Foerderungsliste.ElementAt(num);
					WriteZweiSpalten(list[0], list[1]);
					num++;
				}
			}
			if (EconomyData.ZahlungAnInstallateur.Visible)
			{
				Felder.Add(new XElement(EncodedStrings.Get(676402), new object[]
				{
					NewName(EncodedStrings.Get(676418)),
					Wert(EncodedStrings.Get(676434)),
					Boolean(),
					NextName(EncodedStrings.Get(676448)),
					Wert(EncodedStrings.Get(676474)),
					Boolean(),
					NextName(EncodedStrings.Get(676488)),
					Wert(EncodedStrings.Get(676504)),
					Boolean()
				}));
				AppendZweiSpalten(Resources.RS_ZahlungenDesKundenAnDenInstallateur, EconomyData.ZahlungAnInstallateur.Wert);
			}
			// Tax rows follow the same first-Append, then-Write pattern, using Key and Value as
			// the columns. ElementAt walks the collection again for each index.
			if (EconomyData.SteuerListe.Count > 0)
			{
				Felder.Add(new XElement(EncodedStrings.Get(676516), new object[]
				{
					NewName(EncodedStrings.Get(676532)),
					Wert(EncodedStrings.Get(676558)),
					Boolean(),
					NextName(EncodedStrings.Get(676570)),
					Wert(EncodedStrings.Get(676586)),
					Boolean()
				}));
				AppendZweiSpalten(EconomyData.SteuerListe.ElementAt(0).Key, EconomyData.SteuerListe.ElementAt(0).Value);
				int num;
				KeyValuePair<string, string> keyValuePair;
				// num = i followed by i = num + 1 is a plain increment, so the loop visits indexes
				// 1 through Count - 1.
				for (int i = 1; i < EconomyData.SteuerListe.Count; i = num + 1)
				{
					keyValuePair = EconomyData.SteuerListe.ElementAt(i);
					WriteZweiSpalten(keyValuePair.Key, keyValuePair.Value);
					num = i;
				}
			}
			// Unlike the Nettokosten row below, this control element is added whether or not that
			// row is visible; the same holds before Kreditaufnahme and Barzahlung.
			Felder.Add(new XElement(EncodedStrings.Get(676600), new object[]
			{
				NewName(EncodedStrings.Get(676616)),
				Wert(EncodedStrings.Get(676642)),
				Boolean(),
				NextName(EncodedStrings.Get(676656)),
				Wert(EncodedStrings.Get(676672)),
				Boolean()
			}));
			if (EconomyData.Nettokosten.Visible)
			{
				// Visibility and the printed value both come from Nettokosten.
				AppendZweiSpalten(Resources.RS_NettoInvestition, EconomyData.Nettokosten.Wert);
			}
			Felder.Add(new XElement(EncodedStrings.Get(676684), new object[]
			{
				NewName(EncodedStrings.Get(676700)),
				Wert(EncodedStrings.Get(676716)),
				Boolean(),
				NextName(EncodedStrings.Get(676728)),
				Wert(EncodedStrings.Get(676744)),
				Boolean()
			}));
			if (EconomyData.Kreditaufnahme.Visible)
			{
				AppendZweiSpalten(Resources.RS_Kreditaufnahme, EconomyData.Kreditaufnahme.Wert);
			}
			Felder.Add(new XElement(EncodedStrings.Get(676758), new object[]
			{
				NewName(EncodedStrings.Get(676774)),
				Wert(EncodedStrings.Get(676790)),
				Boolean(),
				NextName(EncodedStrings.Get(676804)),
				Wert(EncodedStrings.Get(676820)),
				Boolean()
			}));
			// Barzahlung is the last row, and nothing further is appended to Felder after it.
			if (EconomyData.Barzahlung.Visible)
			{
				AppendZweiSpalten(Resources.RS_Barzahlung, EconomyData.Barzahlung.Wert);
			}
		}
	}
}
