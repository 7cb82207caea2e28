/*
 * Builds the result part of a report as a flat sequence of "ReportElement" XML elements appended
 * to Felder, reading figures from EconomyData, PBKonfig and the ModelClass simulation results.
 * Each element is a list of named fields produced by the NewName/NextName, Wert and
 * Text/Boolean/Bild helpers. WriteZweiSpalten adds a new two-column row. AppendZweiSpalten and
 * AppendSpalte extend whichever element was added last, so the order of the Add calls decides
 * which row a value lands on. WriteTechResults always ends by calling WriteEconomyResults, which
 * adds nothing when the economy option is off.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Xml.Linq;
using QuareTix.DB.PV;

namespace QuareTix.PVexpress.Deklarationen
{
    partial class ReportWriter
    {
        /// <summary>
        /// Erstelle die Block für Preisdaten.
        /// </summary>
        private void WriteEconomyTable()
        {
            // Block header row carrying the economy flag as a boolean field; the optional
            // before-installation columns below are attached to this same element.
            Felder.Add(new XElement("ReportElement",
                NewName("Blocktitel"), Wert(Properties.Resources.RS_Wirtschaftlichkeitsanalyse), Text(),
                NextName("Wirtschaftlichkeit"), Wert(PBKonfig.Wirtschaftlichkeit.ToString()), Boolean()));
            // When the before-installation cost is visible, its three columns are appended to the
            // header element just added instead of opening a new row.
            if (EconomyData.StromkostenJaehrlVorInstallationDerAnlage.Visible)
            {
                var elements = Felder.Elements();
                // The last child is reached by counting the children and indexing one below the
                // count; this works here because the header was added on the previous line.
                var last = elements.ElementAt(elements.Count() - 1);
                last.Add(NextName("Spalte1"), Wert(Properties.Resources.RS_VorInstallationDerAnlage), Text(),
                NextName("Spalte2"), Wert(Properties.Resources.RS_JaehrlicheStromkosten), Text(),
                NextName("Spalte3"), Wert(EconomyData.StromkostenJaehrlVorInstallationDerAnlage.Wert), Text());
                
            }
            // Input section row: its section label shares the element with the investment line, so
            // this row is always written, unlike the optional rows that follow.
            Felder.Add(new XElement("ReportElement",
                NewName("Wids"),Wert(Properties.Resources.RS_EingangsgroessenInDieAnalyse), Text(),
                NextName("Spalte1"), Wert(Properties.Resources.RS_BruttoInvestitionskosten), Text(),
                NextName("Spalte2"), Wert(EconomyData.NettoInvestitionskosten.Wert), Text()));
            // Each optional input gets its own two-column row only when its field is visible;
            // hidden ones leave no trace in the report.
            if (EconomyData.InbetriebnahmeDerAnlage.Visible) WriteZweiSpalten(Properties.Resources.RS_InbetriebnahmederAnlage, EconomyData.InbetriebnahmeDerAnlage.Wert);
            if (EconomyData.Betrachtungszeitraum.Visible) WriteZweiSpalten(Properties.Resources.RS_Betrachtungszeitraum, EconomyData.Betrachtungszeitraum.Wert);
            if (EconomyData.BetriebskostenJaehrl.Visible) WriteZweiSpalten(Properties.Resources.RS_JaehrlicheBetriebskosten, EconomyData.BetriebskostenJaehrl.Wert);
            if (EconomyData.EnergieertragJaehrl.Visible) WriteZweiSpalten(Properties.Resources.RS_JaehrlicherEnergieertrag, EconomyData.EnergieertragJaehrl.Wert);

            // Header for the after-installation section; the first visible value of the next three
            // is appended to this header element, and any later visible ones become rows of their
            // own.
            Felder.Add(new XElement("ReportElement",
                NewName("Blocktitel"),Wert(Properties.Resources.RS_NachInstallationderSolaranlage), Text()));

            if (EconomyData.StromkostenJaehrlNachInstallationDerAnlage.Visible)
            {
                AppendZweiSpalten(Properties.Resources.RS_JaehrlicheStromkosten, EconomyData.StromkostenJaehrlNachInstallationDerAnlage.Wert);
            }
            // Savings go onto the header only if the after-installation cost did not already take
            // that place.
            if (EconomyData.EinsparungAnStromkosten.Visible && !EconomyData.StromkostenJaehrlNachInstallationDerAnlage.Visible)
            {
                AppendZweiSpalten(Properties.Resources.RS_JaehrlicheEinsparunganStromkosten, EconomyData.EinsparungAnStromkosten.Wert);
            }
            // Both visible: the cost already sits on the header, so the savings need a separate
            // row.
            if (EconomyData.EinsparungAnStromkosten.Visible && EconomyData.StromkostenJaehrlNachInstallationDerAnlage.Visible)
            {
                WriteZweiSpalten(Properties.Resources.RS_JaehrlicheEinsparunganStromkosten, EconomyData.EinsparungAnStromkosten.Wert);
            }
            // Feed-in tariff goes onto the header only when neither earlier value is visible.
            // Example: cost hidden, savings and tariff visible → savings appended to the header,
            // tariff written as its own row.
            if (EconomyData.EinspeiseverguetungImErstenJahr.Visible && !EconomyData.StromkostenJaehrlNachInstallationDerAnlage.Visible && !EconomyData.EinsparungAnStromkosten.Visible)
            {
                AppendZweiSpalten(Properties.Resources.RS_EinspeiseverguetungImErstenJahr, EconomyData.EinspeiseverguetungImErstenJahr.Wert);
            }
            if (EconomyData.EinspeiseverguetungImErstenJahr.Visible && (EconomyData.StromkostenJaehrlNachInstallationDerAnlage.Visible || EconomyData.EinsparungAnStromkosten.Visible))
            {
                WriteZweiSpalten(Properties.Resources.RS_EinspeiseverguetungImErstenJahr, EconomyData.EinspeiseverguetungImErstenJahr.Wert);
            }
            // Key-figures header always carries the return value in its columns.
            Felder.Add(new XElement("ReportElement",
                NewName("Blocktitel"),Wert(Properties.Resources.RS_WirtschaftlicheKenngroessen), Text(),
                NextName("Spalte1"), Wert(Properties.Resources.RS_Rendite), Text(),
                NextName("Spalte2"), Wert(EconomyData.Rentabilitaet.Wert), Text()));
            if (EconomyData.Amortisationsdauer.Visible) WriteZweiSpalten(Properties.Resources.RS_Amortisationsdauer, EconomyData.Amortisationsdauer.Wert);
            if (EconomyData.KumulierterCashFlow.Visible) WriteZweiSpalten(Properties.Resources.RS_KumulierterCashflow, EconomyData.KumulierterCashFlow.Wert);
            if (EconomyData.Kapitalwert.Visible) WriteZweiSpalten(Properties.Resources.RS_Kapitalwert, EconomyData.Kapitalwert.Wert);

            // One element per chart: the key is written as the image field and the value is
            // formatted into the caption resource.
            foreach (var bild in EconomyData.Bilder)  
            {
                this.Felder.Add(new XElement("ReportElement",
                    NewName("CloseRow"), Wert(""), Boolean(),
                     NextName("Bild"), Wert(bild.Key), Bild(),
                    NextName("Legende"), Wert(string.Format(Properties.Resources.RS_Abbildung,bild.Value)), Text()));
            }
            // With no charts, a single element with an empty image and caption is still added, so
            // the block always ends in an image element.
            if (EconomyData.Bilder.Count == 0)
            {
                Felder.Add(new System.Xml.Linq.XElement("ReportElement",
                     NextName("Bild"), Wert(""), Bild(),
                    NextName("Legende"), Wert(""), Text()));
            }
        }


        /// <summary>
        ///Erstelle den Block für technische Ergebnisse.
        /// </summary>
        private void WriteTechResults()
        {
            // Results are read from the shared model instance, so a simulation result must exist
            // before this runs.
            SimulationResults lResults = ModelClass.Instance.Result.SimulationResults;

            var label = Properties.Resources.RS_JaehrlicheNetzeinspeisung;
            // The constraints file is loaded on every call; for a US economy setting the header
            // shows annual production instead of annual grid feed-in.
            var constraints = new ConstraintSerializer().Load(ConfigManager.Instance.ConstraintsFileName);
            if (constraints.IsUSEconomy())
                label = Properties.Resources.RS_JaehrlicheStromproduktion;

            // All five result rows are added in one call, in order: power header with a check
            // image, performance ratio (two decimals), specific yield, avoided CO2 per year, and a
            // note row.
            Felder.Add(
                    new XElement("ReportElement",
                    NewName("Leistung"), Wert(Properties.Resources.RS_DieLeistung), Text(),
                    NextName("Boolean"), Wert("true"), Boolean(),
                    NextName("StromHeader"),Wert(label),Text(),
                    NextName("JaehrlicheNetzeinspeisung"), Wert(lResults.JaehrlicheNetzeinspeisung.ValueAndUnitInCurrentUnitSystem()), Text(),
                    NextName("ImgNetzeinspeisung"),Wert(ConfigManager.Instance.HakenBild()),Bild()),

                    new XElement("ReportElement",
                    NextName("Spalte1"), Wert(Properties.Resources.RS_Anlagennutzungsgrad), Text(),
                    NextName("Spalte2"), Wert(lResults.PR.ValueAndUnitInCurrentUnitSystem(2)), Text()),

                    new XElement("ReportElement",
                    NextName("Spalte1"), Wert(Properties.Resources.RS_SpezJahresertrag), Text(),
                    NextName("Spalte2"), Wert(lResults.SpezJahresErtrag.ValueAndUnitInCurrentUnitSystem()), Text()),

                    new XElement("ReportElement",
                    NextName("Spalte1"), Wert(Properties.Resources.RS_VermiedeneCO2Emissionen), Text(),
                    NextName("Spalte2"), Wert(lResults.Emissionseinsparung.ValueAndUnitInCurrentUnitSystem() + " " + Properties.Resources.RS_Jahr), Text()),

                    new XElement("ReportElement",
                    NewName("Hinweis"), Wert("false"), Boolean(),
                    NextName("Text"), Wert(Properties.Resources.RS_DieErgebnisseSindDurchEineMathematischeModellrechnungDerFirma), Text())
                    );

            // The economy block follows the technical block directly; it returns early on its own
            // when the economy option is off.
            WriteEconomyResults();
        }


        /// <summary>
        /// Erstelle Block für wirtschaftliche Ergebnisse.
        /// </summary>
        private void WriteEconomyResults()
        {
            // Economy option off: nothing is added, so the report carries no profit block.
            if (!PBKonfig.Wirtschaftlichkeit) return;
            // Profit header row: net investment text plus an empty image field.
            this.Felder.Add(new XElement("ReportElement",
            NewName("Blocktitle"), Wert(Properties.Resources.RS_IhrGewinn), Text(),
            NextName("Boolean"), Wert("true"), Boolean(),
            NextName("Img1"), Wert(Properties.Resources.RS_NettoInvestition), Text(),
            NextName("Bild1"), Wert(EconomyData.NettoInvestitionskosten.Wert), Text(),
            NextName("Bild"), Wert(""), Bild()));

            // Return row with the check image shown beside it.
            this.Felder.Add(new XElement("ReportElement",
                NextName("Spalte1"), Wert(Properties.Resources.RS_Rendite), Text(),
                NextName("Spalte2"), Wert(EconomyData.Rentabilitaet.Wert), Text(),
                NextName("Bild"), Wert(ConfigManager.Instance.HakenBild()), Bild()));

            if (EconomyData.Amortisationsdauer.Visible) WriteZweiSpalten(Properties.Resources.RS_Amortisationsdauer, EconomyData.Amortisationsdauer.Wert);
            if (EconomyData.Kapitalwert.Visible) WriteZweiSpalten(Properties.Resources.RS_Kapitalwert, EconomyData.Kapitalwert.Wert);
            if (EconomyData.Stromgestehungskosten.Visible) WriteZweiSpalten(Properties.Resources.RS_Sromgestehungskosten, EconomyData.Stromgestehungskosten.Wert);
            // Closing element with empty image and caption; here the image field is tagged with
            // Boolean() rather than Bild().
            Felder.Add(new System.Xml.Linq.XElement("ReportElement",
            NewName("Bild"), Wert(""), Boolean(),
            NextName("Legende"), Wert(""), Text()));
        }

        /// <summary>
        /// Adds a fresh element holding a label in Spalte1 and a value in Spalte2.
        /// </summary>
        private void WriteZweiSpalten(string aText, string aValue)
        {
            this.Felder.Add(new XElement("ReportElement",
                NextName("Spalte1"), Wert(aText), Text(),
                NextName("Spalte2"), Wert(aValue), Text()));
        }

        private void AppendZweiSpalten(string aText, string aValue)
        {
            // Extends the most recent element rather than adding one; with Felder empty,
            // ElementAt(-1) throws ArgumentOutOfRangeException.
            var elements = Felder.Elements();
            var last = elements.ElementAt(elements.Count() - 1);
            last.Add(NextName("Spalte1"), Wert(aText), Text(),
                NextName("Spalte2"), Wert(aValue), Text());
        }

        private void AppendSpalte(string aBezeichner, string aText)
        {
            // Same last-element lookup as AppendZweiSpalten, but adds a single field under the
            // given name.
            var elements = Felder.Elements();
            var last = elements.ElementAt(elements.Count() - 1);
            last.Add(NextName(aBezeichner), Wert(aText), Text());
        }

        /// <summary>
        /// Schreibt die Solarfelderdefinitionen auf den Report
        /// </summary>
        private void WriteAnlageOnGrid()
        {
            // Writes one element for the solar generator layout; the area name comes from the
            // first module field, so at least one module field must exist.
            Felder.Add(new XElement("ReportElement",
                NewName("BlockTitel"), Wert(Properties.Resources.RS_AufbauDerAnlage), Text(),
                NextName("Boolean"), Wert(PBKonfig.AnlagenAufbau.ToString()), Boolean(),
                NextName("Bezeichung"), Wert(Properties.Resources.RS_Solargenerator), Text(),
                NextName("Spalte2"), Wert(""), Boolean(),
                NextName("Zeile1"), Wert(@"m²" + Properties.Resources.RS_Modulflaeche), Text(),
                NextName("Spalte2"), Wert(ModelClass.Instance.PVModule.Modulfelder[0].ModulflaechenName), Text()));
        }
    }
}
