/*
 * Builds the XML form-field data for the results section and the title page of a generated report.
 * WriteErgebnisse and WriteTitelblatt each reset the shared Felder element, run the field writers,
 * and then wrap Felder in a VARIABLEN element tagged with TYP "txt". WriteDetailErgebnisse fills
 * the result fields from the off-grid simulation results and the off-grid economy model when
 * PBKonfig.Ergebnisse is true. Otherwise it writes a subset of the same field names with empty
 * values. WriteTitelblatt adds date, page number and image fields to the company, customer and
 * project data, saving the project picture to a temporary file so that it can be referenced by
 * path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;
using System.Xml.XPath;
using QuareTix.Common;
using QuareTix.Common.Forms;
using QuareTix.Properties;
using Infragistics.Win.UltraWinGrid;
using f = System.IO.File;
using System.Linq;

namespace QuareTix.PVexpress.Deklarationen
{
    internal partial class ReportWriter
    {
        #region properties

        /// <summary>
        /// Only the first entry is read: its key becomes the value of the result image field, and
        /// its value is formatted into the caption. With results enabled, an empty dictionary makes
        /// ElementAt(0) throw ArgumentOutOfRangeException.
        /// </summary>
        public Dictionary<string,string> SimulationsBilder { get { return simulationsBilder; } set { simulationsBilder = value; } }

        public EconomyWrapper EconomyData { get { return economyData; } set { economyData = value; } }

        #endregion
        
        #region private methods

        /// <summary>
        /// Appends the result fields to the current Felder element, so WriteErgebnisse must assign
        /// a fresh Felder before calling it.
        /// </summary>
        private void WriteDetailErgebnisse()
        {
            // Results is only read in the enabled branch.
            var Results = ModelClass.Instance.OffGridResults.SimulationResults;
            if(PBKonfig.Ergebnisse)
            {
                // Each FORMULARFELD starts with NewName and continues with NextName entries, each
                // followed by Wert and a type marker (Text, Boolean or Bild). PR_ERGEBNISSE is
                // written twice, once as the heading text and once as the flag. Measured values go
                // through ValueAndUnitInCurrentUnitSystem, so the text carries the unit of the
                // active unit system.
                Felder.Add(
                    new XElement("FORMULARFELD",
                            NewName("PR_ERGEBNISSE"), Wert(Resources.RS_Ergebnisse), Text(),
                            NextName("PR_ERGEBNISSE"), Wert(PBKonfig.Ergebnisse.ToString()), Boolean(),
                            NextName("PR_BilderbuchErgebnisse"), Wert("1"), Boolean(),
                            NextName("PR_BilderbuchErgebnisseSimulation"), Wert("1"), Boolean(),
                            NextName("PR_BilderbuchErgebnisseText"), Wert(Resources.RS_Simulation), Text(),
                            NextName("PR_ErgebnisPVGenerator"), Wert("1"), Boolean(),
                            NextName("PR_ErgebnisPVGeneratorEnergie"), Wert(Resources.RS_PVGeneratorEnergie), Text(),
                            NextName("PR_ErgebnisPVGeneratorEnergieZahl"), Wert(Results.PVGeneratorenergie_geregelt.ValueAndUnitInCurrentUnitSystem()), Text()),
                    new XElement("FORMULARFELD",
                            NewName("PR_ErgebnisZusatzgenerator"), Wert("1"), Boolean(),
                            NextName("PR_ErgebnisZusatzgeneratorEnergie"), Wert(Resources.RS_ZusatzgeneratorEnergie), Text(),
                            NextName("PR_ErgebnisZusatzgeneratorEnergieZahl"), Wert(Results.Zusatzgeneratorenergie.ValueAndUnitInCurrentUnitSystem()), Text()),
                    new XElement("FORMULARFELD",
                            NewName("PR_ErgebnisStromverbrauch"), Wert(Resources.RS_Stromverbrauch), Text(),
                            NextName("PR_ErgebnisStromverbrauchZahl"), Wert(Results.Verbrauch_geregelt.ValueAndUnitInCurrentUnitSystem()), Text()),
                    new XElement("FORMULARFELD",
                            NewName("PR_ErgebnisKabelverluste"), Wert(Resources.RS_Kabelverluste), Text(),
                            NextName("PR_ErgebnisKabelverlusteZahl"), Wert(Results.Systemverluste.ValueAndUnitInCurrentUnitSystem()), Text()),
                    new XElement("FORMULARFELD",
                            NewName("PR_ErgebnisAnlagenNutzungsgrad"), Wert(Resources.RS_Anlagennutzungsgrad), Text(),
                            NextName("PR_ErgebnisAnlagenNutzungsgradZahl"), Wert(Results.Anlagennutzungsgrad.ValueAndUnitInCurrentUnitSystem()), Text()),
                    new XElement("FORMULARFELD",
                            NewName("PR_ErgebnisSolareDeckungsrate"), Wert(Resources.RS_SolareDeckungsrate), Text(),
                            NextName("PR_ErgebnisSolareDeckungsrateZahl"), Wert(Results.Solaredeckungsrate.ValueAndUnitInCurrentUnitSystem()), Text()),
                    new XElement("FORMULARFELD",
                            NewName("PR_ErgebnisSystemwirkungsgrad"), Wert(Resources.RS_Systemwirkungsgrad), Text(),
                            NextName("PR_ErgebnisSystemwirkungsgradZahl"), Wert(Results.Systemswirkungsgrad.ValueAndUnitInCurrentUnitSystem()), Text()),
                    new XElement("FORMULARFELD",
                            NewName("PR_ErgebnisZyklenbelastung"), Wert(Resources.RS_Zyklenbelastung), Text(),
                            NextName("PR_ErgebnisZyklenbelastungZahl"), Wert(Results.Zyklenbelastung.ValueAndUnitInCurrentUnitSystem()), Text()),
                    new XElement("FORMULARFELD",
                            NewName("PR_ErgebnisBilder"), Wert("1"), Boolean(),
                            NextName("PR_ErgebnisBildAnzeigen"), Wert("1"), Boolean(),
                            NextName("PR_ErgebnisBild_" + 1), Wert(SimulationsBilder.ElementAt(0).Key), Bild(),
                            NextName("PR_ErgebnisBildText_" + 1), Wert(string.Format(Resources.RS_Abbildung, SimulationsBilder.ElementAt(0).Value)), Text()),
                    new XElement("FORMULARFELD",
                            NewName("PR_WIRTSCHAFTLICHKEIT"), Wert("1"), Boolean(),
                            NextName("PR_EINZEL_WIRTSCHAFTLICHKEIT"), Wert("1"), Boolean(),
                            NextName("PR_GEMEINSAM_WIRTSCHAFTLICHKEIT"), Wert("1"), Boolean(),
                            NextName("PR_ErgebnisWirtschaftlichkeit"), Wert(Resources.RS_Wirtschaftlichkeit), Text(), 
                            NextName("PR_ErgebnisBetrachtungszeitraum"), Wert(Resources.RS_Betrachtungszeitraum), Text(), 
                            NextName("PR_ErgebnisBetrachtungszeitraumZahl"), Wert(string.Format(Resources.RS_Jahre, ModelClass.Instance.EconomyOffGridModel.Betrachtungszeitraum.Value)), Text()),
                    new XElement("FORMULARFELD",
                            NewName("PR_GEMEINSAM_WIRTSCHAFTLICHKEIT"), Wert("1"), Boolean(),
                            NextName("PR_GEMEINSAM_SUMMEINVESTITIONSKOSTEN"), Wert(Resources.RS_SummeInvestitionkosten), Text(), 
                            NextName("PR_GEMEINSAM_SUMMEINVESTITIONSKOSTENZAHL"), Wert(ModelClass.Instance.EconomyOffGridModel.Gesamtkosten.ToCurrencyString().ToString()), Text())); 
                // The yearly fuel cost is written as a two-column row with the localized year word
                // appended after a space.
                WriteZweiSpalten(Resources.RS_Brennstoffkosten, ModelClass.Instance.EconomyOffGridModel.JahresBrennstoffkosten.ToCurrencyString() + " " + Resources.RS_Jahr);
                // The specific cost is rounded to two decimals before currency formatting, so
                // 0.4567 becomes 0.46. The unit text " €/kWh" is appended literally rather than
                // taken from resources.
                WriteZweiSpalten(Resources.RS_SpezifischeKosten, Math.Round(ModelClass.Instance.EconomyOffGridModel.SpezKosten, 2).ToCurrencyString() + " €/kWh");
                // Both branches write the single fuel-cost fields with empty values, so these
                // names are present in the output either way.
                Felder.Add(new XElement("FORMULARFELD",
                            NewName("PR_EINZEL_BRENNSTOFFKOSTEN"), Wert(""), Boolean(),
                            NextName("PR_EINZEL_BRENNSTOFFKOSTENZAHL"), Wert(""), Text())); 
            }
            else
            {
                // Repeats the leading result field names with empty texts and an empty image,
                // while the Boolean fields stay "1". PR_ERGEBNISSE is set to
                // PBKonfig.Ergebnisse.ToString(), which is "False" in this branch.
                Felder.Add(
                    new XElement("FORMULARFELD",
                            NewName("PR_ERGEBNISSE"), Wert(""), Text(),
                                NextName("PR_ERGEBNISSE"), Wert(PBKonfig.Ergebnisse.ToString()), Boolean(),
                                NextName("PR_BilderbuchErgebnisse"), Wert("1"), Boolean(), 
                                NextName("PR_BilderbuchErgebnisseSimulation"), Wert("1"), Boolean(),
                                NextName("PR_BilderbuchErgebnisseText"), Wert(""), Text(),
                                NextName("PR_ErgebnisPVGenerator"), Wert("1"), Boolean(),
                                NextName("PR_ErgebnisPVGeneratorEnergie"), Wert(""), Text(),
                                NextName("PR_ErgebnisPVGeneratorEnergieZahl"), Wert(""), Text(),
                                NextName("PR_ErgebnisBild_" + 1), Wert(""), Bild(),
                                NextName("PR_ErgebnisBildText_" + 1), Wert(""), Text()
                                )); 

                Felder.Add(
                    new XElement("FORMULARFELD",
                            NewName("PR_EINZEL_BRENNSTOFFKOSTEN"), Wert(""), Boolean(),
                            NextName("PR_EINZEL_BRENNSTOFFKOSTENZAHL"), Wert(""), Text()));
            }
        }

        /// <summary>
        /// Produces the results block: a VARIABLEN element whose FORMULARFELDER holds only what
        /// WriteDetailErgebnisse added.
        /// </summary>
        private XElement WriteErgebnisse()
        {
            // The reset must come first, because Felder is shared state. Otherwise fields left
            // over from a previous writer would appear in this block.
            Felder = new XElement("FORMULARFELDER");
            WriteDetailErgebnisse();
            return new XElement("VARIABLEN",
                new XElement("TYP", "txt"),
                Felder);
        }

        /// <summary>
        /// Produces the title page block from the company, customer and project writers plus date,
        /// page number and three image fields.
        /// </summary>
        private XElement WriteTitelblatt()
        {
            // The reset comes before WriteFirma, WriteKunde and WriteProject, which run in that
            // order against this fresh Felder.
            Felder = new XElement("FORMULARFELDER");
            WriteFirma();
            WriteKunde();
            WriteProject();
            // The project image is held as an Image object, but the image field needs a file path,
            // so it is saved to a temporary file first.
            Image Projektabb = ModelClass.Instance.ProjectData.Projektabbildung.Value;
            // With no project image, the path stays empty and getImageVariable receives an empty
            // string.
            string ProjektabbPath = string.Empty;
            if(Projektabb != null)
            {
                // A fresh temp name is requested each call, and the file is written before the XML
                // that references it is built.
                ProjektabbPath = ConfigManager.Instance.GetTempImageName();
                Projektabb.Save(ProjektabbPath);
            }
            // The date, page and image fields go into their own FORMULARFELDER, and Felder follows
            // as a second FORMULARFELDER inside the same VARIABLEN. The date uses the current
            // culture's short date format, and the page number comes from GetFirstPage converted
            // to text.
            return
                new XElement("VARIABLEN",
                    new XElement("TYP", "txt"),
                    new XElement("FORMULARFELDER",
                        getVariable("PR_Datum", DateTime.Now.ToShortDateString()),
                        getNumericVariable("PR_Seitenzahl", GetFirstPage().ToString()),
                        getImageVariable("Projektabbildung", ProjektabbPath),
                        getImageVariable("Firmenlogo", IniObj.Instance.UserData.Bildpfad),
                        getImageVariable("FirmenHintergrund",ConfigManager.Instance.GetBackgroundImage())),
                    Felder);
        }
        #endregion
    }
}
