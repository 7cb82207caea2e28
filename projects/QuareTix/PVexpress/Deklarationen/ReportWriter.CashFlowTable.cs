/*
 * Writes a report's cash-flow table into the shared Felder element as a flat series of XML
 * elements, one element per table row. Each row element is followed by its cells, which
 * AppendSpalte adds. A header element carries the table title and a visibility flag. The years are
 * then cut into blocks of five. Each block writes a row of year labels, one row per position that
 * has data in that block, a total-annual row and a cumulative row. The Count of the total-annual
 * series sets how many years, and so how many blocks, are written.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using QuareTix.Properties;
using QuareTix.TelriLor;

namespace QuareTix.PVexpress.Deklarationen
{
	internal partial class ReportWriter
	{
		/// <summary>
		/// NoInlining keeps the JIT from inlining this large method into its caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void WriteCashFlowTable()
		{
			XElement xelement = this.Felder;
			XName name = EncryptedStrings.Get(676832);
			// The visibility entry is Convert.ToString of PBKonfig.Wirtschaftlichkeit &&
			// EconomyData.CashFlowTableVisible, so it reads "True" only when both flags are set.
			object[] content = new object[]
			{
				NewName(EncryptedStrings.Get(676848)),
				Wert(Resources.RS_CashFlowTabelle),
				Text(),
				NextName(EncryptedStrings.Get(676862)),
				Wert(Convert.ToString((this.PBKonfig.Wirtschaftlichkeit && this.EconomyData.CashFlowTableVisible))),
				Boolean(),
				NextName(EncryptedStrings.Get(676886)),
				Wert(EncryptedStrings.Get(676904)),
				Boolean(),
				NextName(EncryptedStrings.Get(676918)),
				Wert(EncryptedStrings.Get(676938)),
				Boolean(),
				NextName(EncryptedStrings.Get(676952)),
				Wert(EncryptedStrings.Get(676966)),
				Boolean()
			};
			xelement.Add(new XElement(name, content));
			// count is the number of years in the table; every later block boundary and year label
			// is measured against it.
			int count = this.EconomyData.CashFlowTable.TotalAnnualCashFlow.Count;
			// With no years, a single element with 18 empty text fields is written instead of any
			// table rows, and the loop below breaks on its first pass because 0 >= 0.
			if (count == 0)
			{
				XElement xelement2 = this.Felder;
				XName name2 = EncryptedStrings.Get(676980);
				object[] content2 = new object[]
				{
					NextName(EncryptedStrings.Get(676996)),
					Wert(""),
					Text(),
					NextName(EncryptedStrings.Get(677012)),
					Wert(""),
					Text(),
					NextName(EncryptedStrings.Get(677028)),
					Wert(""),
					Text(),
					NextName(EncryptedStrings.Get(677044)),
					Wert(""),
					Text(),
					NextName(EncryptedStrings.Get(677060)),
					Wert(""),
					Text(),
					NextName(EncryptedStrings.Get(677076)),
					Wert(""),
					Text(),
					NextName(EncryptedStrings.Get(677092)),
					Wert(""),
					Text(),
					NextName(EncryptedStrings.Get(677110)),
					Wert(""),
					Text(),
					NextName(EncryptedStrings.Get(677128)),
					Wert(""),
					Text(),
					NextName(EncryptedStrings.Get(677146)),
					Wert(""),
					Text(),
					NextName(EncryptedStrings.Get(677164)),
					Wert(""),
					Text(),
					NextName(EncryptedStrings.Get(677182)),
					Wert(""),
					Text(),
					NextName(EncryptedStrings.Get(677200)),
					Wert(""),
					Text(),
					NextName(EncryptedStrings.Get(677212)),
					Wert(""),
					Text(),
					NextName(EncryptedStrings.Get(677224)),
					Wert(""),
					Text(),
					NextName(EncryptedStrings.Get(677236)),
					Wert(""),
					Text(),
					NextName(EncryptedStrings.Get(677248)),
					Wert(""),
					Text(),
					NextName(EncryptedStrings.Get(677260)),
					Wert(""),
					Text()
				};
				xelement2.Add(new XElement(name2, content2));
			}
			// Each pass covers one block of five years starting at num = i * 5. The cap of 100
			// passes limits output to 500 years; the break ends the loop once a block would start
			// past the last year.
			for (int i = 0; i < 100; i++)
			{
				int num = i * 5;
				// Example: with count = 12 the blocks start at 0, 5 and 10, and the pass with num
				// = 15 breaks.
				if (num >= count)
				{
					break;
				}
				XElement xelement3 = this.Felder;
				XName name3 = EncryptedStrings.Get(677272);
				object[] content3 = new object[]
				{
					NewName(EncryptedStrings.Get(677288)),
					Wert(EncryptedStrings.Get(677306)),
					Boolean(),
					NextName(EncryptedStrings.Get(677318)),
					Wert(EncryptedStrings.Get(677338)),
					Boolean(),
					NextName(EncryptedStrings.Get(677352)),
					Wert(EncryptedStrings.Get(677366)),
					Boolean(),
					NextName(EncryptedStrings.Get(677380)),
					Wert(Resources.RS_Position),
					Text()
				};
				// The label row opens each block; its five cells follow as separate AppendSpalte
				// calls after the element is added.
				xelement3.Add(new XElement(name3, content3));
				// Year labels join RS_Jahr, a looked-up separator and the zero-based year index,
				// so the first block is labelled from year 0 upward.
				this.AppendSpalte(EncryptedStrings.Get(677396), Resources.RS_Jahr + EncryptedStrings.Get(677412) + num);
				// Indexes past count still get an empty cell, so every label row has five cells.
				// With count = 12, the block at 10 writes labels for 10 and 11 and then three
				// empty cells.
				if (num + 1 < count)
				{
					this.AppendSpalte(EncryptedStrings.Get(677418), Resources.RS_Jahr + EncryptedStrings.Get(677434) + (num + 1));
				}
				else
				{
					this.AppendSpalte(EncryptedStrings.Get(677440), "");
				}
				if (num + 2 < count)
				{
					this.AppendSpalte(EncryptedStrings.Get(677456), Resources.RS_Jahr + EncryptedStrings.Get(677472) + (num + 2));
				}
				else
				{
					this.AppendSpalte(EncryptedStrings.Get(677478), "");
				}
				if (num + 3 < count)
				{
					this.AppendSpalte(EncryptedStrings.Get(677494), Resources.RS_Jahr + EncryptedStrings.Get(677510) + (num + 3));
				}
				else
				{
					this.AppendSpalte(EncryptedStrings.Get(677516), "");
				}
				if (num + 4 < count)
				{
					this.AppendSpalte(EncryptedStrings.Get(677532), Resources.RS_Jahr + EncryptedStrings.Get(677548) + (num + 4));
				}
				else
				{
					this.AppendSpalte(EncryptedStrings.Get(677554), "");
				}
				// Positions are written in Positionsliste order, each as its own row beneath the
				// label row of the current block.
				foreach (Position position in this.EconomyData.CashFlowTable.Positionsliste)
				{
					int count2 = position.Count;
					// A position whose Count does not reach the start of this block gets no row at
					// all here, rather than a row of empty cells. A short position therefore drops
					// out of later blocks.
					if (num >= count2)
					{
						continue;
					}
					XElement xelement4 = this.Felder;
					XName name4 = EncryptedStrings.Get(677570);
					object[] content4 = new object[]
					{
						NewName(EncryptedStrings.Get(677586)),
						Wert(EncryptedStrings.Get(677604)),
						Boolean(),
						NextName(EncryptedStrings.Get(677618)),
						Wert(EncryptedStrings.Get(677638)),
						Boolean(),
						NextName(EncryptedStrings.Get(677650)),
						Wert(EncryptedStrings.Get(677664)),
						Boolean(),
						NextName(EncryptedStrings.Get(677678)),
						Wert(position.BeschreibenderText),
						Text()
					};
					xelement4.Add(new XElement(name4, content4));
					// position[num] is read without a bound check because the test above
					// guarantees num < count2.
					this.AppendSpalte(EncryptedStrings.Get(677696), position[num]);
					// The same five-cell pattern as the label row, bounded by this position's own
					// Count, so a position shorter than the table fills its tail cells with empty
					// strings.
					if (num + 1 < count2)
					{
						this.AppendSpalte(EncryptedStrings.Get(677714), position[num + 1]);
					}
					else
					{
						this.AppendSpalte(EncryptedStrings.Get(677732), "");
					}
					if (num + 2 < count2)
					{
						this.AppendSpalte(EncryptedStrings.Get(677750), position[num + 2]);
					}
					else
					{
						this.AppendSpalte(EncryptedStrings.Get(677768), "");
					}
					if (num + 3 < count2)
					{
						this.AppendSpalte(EncryptedStrings.Get(677786), position[num + 3]);
					}
					else
					{
						this.AppendSpalte(EncryptedStrings.Get(677804), "");
					}
					if (num + 4 < count2)
					{
						this.AppendSpalte(EncryptedStrings.Get(677822), position[num + 4]);
					}
					else
					{
						this.AppendSpalte(EncryptedStrings.Get(677840), "");
					}
				}
				// The total-annual row follows the position rows, with its text taken from the
				// series' BeschreibenderText.
				Position totalAnnualCashFlow = this.EconomyData.CashFlowTable.TotalAnnualCashFlow;
				int count3 = totalAnnualCashFlow.Count;
				// If the total-annual series does not reach this block, the rest of the pass is
				// skipped, so the cumulative row is also left out for this block.
				if (num >= count3)
				{
					continue;
				}
				XElement xelement5 = this.Felder;
				XName name5 = EncryptedStrings.Get(677858);
				object[] content5 = new object[]
				{
					NewName(EncryptedStrings.Get(677874)),
					Wert(EncryptedStrings.Get(677892)),
					Boolean(),
					NextName(EncryptedStrings.Get(677906)),
					Wert(EncryptedStrings.Get(677926)),
					Boolean(),
					NextName(EncryptedStrings.Get(677940)),
					Wert(EncryptedStrings.Get(677954)),
					Boolean(),
					NextName(EncryptedStrings.Get(677966)),
					Wert(totalAnnualCashFlow.BeschreibenderText),
					Text()
				};
				xelement5.Add(new XElement(name5, content5));
				this.AppendSpalte(EncryptedStrings.Get(677978), totalAnnualCashFlow[num]);
				// Cells beyond count3 are written as empty strings to keep five cells per row.
				if (num + 1 < count3)
				{
					this.AppendSpalte(EncryptedStrings.Get(677990), totalAnnualCashFlow[num + 1]);
				}
				else
				{
					this.AppendSpalte(EncryptedStrings.Get(678002), "");
				}
				if (num + 2 < count3)
				{
					this.AppendSpalte(EncryptedStrings.Get(678014), totalAnnualCashFlow[num + 2]);
				}
				else
				{
					this.AppendSpalte(EncryptedStrings.Get(678026), "");
				}
				if (num + 3 < count3)
				{
					this.AppendSpalte(EncryptedStrings.Get(678038), totalAnnualCashFlow[num + 3]);
				}
				else
				{
					this.AppendSpalte(EncryptedStrings.Get(678050), "");
				}
				if (num + 4 < count3)
				{
					this.AppendSpalte(EncryptedStrings.Get(678062), totalAnnualCashFlow[num + 4]);
				}
				else
				{
					this.AppendSpalte(EncryptedStrings.Get(678074), "");
				}
				// The cumulative row comes last in each block and is written only when its series
				// reaches num. A shorter cumulative series drops only this row, because nothing
				// follows it in the pass.
				Position cumulativeCashFlow = this.EconomyData.CashFlowTable.CumulativeCashFlow;
				int count4 = cumulativeCashFlow.Count;
				if (num >= count4)
				{
					continue;
				}
				XElement xelement6 = this.Felder;
				XName name6 = EncryptedStrings.Get(678086);
				object[] content6 = new object[]
				{
					NewName(EncryptedStrings.Get(678102)),
					Wert(EncryptedStrings.Get(678120)),
					Boolean(),
					NextName(EncryptedStrings.Get(678134)),
					Wert(EncryptedStrings.Get(678154)),
					Boolean(),
					NextName(EncryptedStrings.Get(678166)),
					Wert(EncryptedStrings.Get(678180)),
					Boolean(),
					NextName(EncryptedStrings.Get(678194)),
					Wert(cumulativeCashFlow.BeschreibenderText),
					Text()
				};
				xelement6.Add(new XElement(name6, content6));
				this.AppendSpalte(EncryptedStrings.Get(678212), cumulativeCashFlow[num]);
				// As with the other rows, missing trailing years become empty cells so the block's
				// columns stay aligned.
				if (num + 1 < count4)
				{
					this.AppendSpalte(EncryptedStrings.Get(678230), cumulativeCashFlow[num + 1]);
				}
				else
				{
					this.AppendSpalte(EncryptedStrings.Get(678248), "");
				}
				if (num + 2 < count4)
				{
					this.AppendSpalte(EncryptedStrings.Get(678266), cumulativeCashFlow[num + 2]);
				}
				else
				{
					this.AppendSpalte(EncryptedStrings.Get(678284), "");
				}
				if (num + 3 < count4)
				{
					this.AppendSpalte(EncryptedStrings.Get(678302), cumulativeCashFlow[num + 3]);
				}
				else
				{
					this.AppendSpalte(EncryptedStrings.Get(678320), "");
				}
				if (num + 4 < count4)
				{
					this.AppendSpalte(EncryptedStrings.Get(678338), cumulativeCashFlow[num + 4]);
				}
				else
				{
					this.AppendSpalte(EncryptedStrings.Get(678356), "");
				}
			}
		}
	}
}
