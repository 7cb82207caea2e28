/*
 * Bridges the model to a native roof DLL and to the results view. PVSOLTypeConversion supplies a
 * fixed table that maps names to codes. Roof2DPresenter writes the current module field, site
 * coordinates and sun elevation into a temp roof file. It then either exports that file as an
 * image or opens the roof dialog on it and reads it back. ErgebnisPresenter copies simulation
 * results from the shared ModelClass singleton into a view, and creates any missing roof images
 * before it starts a report. Errors collected by FehlerController are sent after the results page
 * is left and after the report has started.
 */
using System;
using System.Collections.Generic;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.PVexpress;
using System.IO;
using System.Text;
using QuareTix.Common;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Globalization;
using QuareTix.DB.PV;
using QuareTix.DB.PV3;
using QuareTix.EvneVan;
using QuareTix.TelriLor;
using QuareTix.Simulation;
using QuareTix.Simulation.ProgressWindow;
namespace QuareTix.PVSOL
{
    internal class PVSOLTypeConversion
    {
        /// <summary>
        /// Builds a new dictionary on every call, so callers may change it freely. "Haus" and
        /// "Scheune" map to the same code, and Add would throw if a key were repeated.
        /// </summary>
        public static Dictionary<string, int> GetEinbauSituationsDict()
        {
            Dictionary<string, int> mapping_Einbauort = new Dictionary<string, int>();
            mapping_Einbauort.Add("Haus", 2);
            mapping_Einbauort.Add("Scheune", 2);
            mapping_Einbauort.Add("Zelt", 1);
            mapping_Einbauort.Add("Propellerkopf", 3);


            return mapping_Einbauort;
        }
    }

    class Roof2DPresenter
    {
        private PolygonRoof2D polygonRoof2D;

        /// <summary>
        /// The unit system is pushed to the DLL here, so each new presenter applies the current
        /// setting before any export or dialog call.
        /// </summary>
        public Roof2DPresenter(PolygonRoof2D polygonRoof2D)
        {
            this.polygonRoof2D = polygonRoof2D;
            this.SetUnitSystem();
        }

        public void CreateRoofPicture(string imageFilename)
        {
            try
            {
                // The roof must be saved first because the export reads the same temp file name
                // that SaveRoof writes.
                this.SaveRoof();
                StringBuilder imageFile = new StringBuilder(imageFilename, 1000);
                StringBuilder roofFile = new StringBuilder(ConfigManager.Instance.GetRoofTempFileName(), 1000);
                PVSOL_DllWrapper.Export2dRoofAsBmp(roofFile, imageFile);
            }
            catch (Exception e)
            {
                throw;
            }
        }

        private void SetUnitSystem()
        {
            // Passes 2 to the DLL when the current unit system is SI, and 1 for any other system.
            int unit = 1;
            if (QuareTix.Common.UnitExtension.Instance.CurrentSystem == UnitEnum.UNIT_SI)
            {
                unit = 2;
            }
            PVSOL_DllWrapper.SetPhysUnitsSet(unit);
        }

        /// <summary>
        /// Gathers module, orientation and site data from ModelClass and stores them in
        /// polygonRoof2D and a ReferencePVModule. It writes both to the temp roof file, and the
        /// returned persistence object lets ShowRoofDlg read that file back after editing.
        /// </summary>
        private Roof2DPersistierung SaveRoof()
        {
            string roofFile = ConfigManager.Instance.GetRoofTempFileName();
            // Module Height, Width and SpecifiedOutputPower are divided by 1000 below, so a Height
            // of 1650 becomes 1.65.
            Products_PVModule module = ModelClass.Instance.PVModule.Modulfeld.Modul;

            //holt sich die Werte für die statische Verschattungsberechnung
            ReferencePVModule pv = new ReferencePVModule
            {
                Azimut = Convert.ToSingle(ModelClass.Instance.PVModule.Modulfeld.Modulausrichtung.Value),
                Neigung = Convert.ToSingle(ModelClass.Instance.PVModule.Modulfeld.Modulneigung.Value),
                FeldItemHeight = Convert.ToSingle(module.Height) / 1000,
                FeldItemWidth = Convert.ToSingle(module.Width) / 1000,
                ID = module.ID,
                PV_Power = Convert.ToSingle(module.SpecifiedOutputPower) / 1000,
                PVModuleDescription = module.Name
            };

            //Berechnung des HöhenWinkels auf die Sommer- bzw. Winterhalbkugel (je nachdem ob es Norderde od Südhalbkugel)
            string ort = ModelClass.Instance.ProjectData.MeteoFile.Value;
            StringBuilder ortSb = new StringBuilder(ort, 1000);
            DateTime date;
            // The latitude decides which fixed noon timestamp is used: a negative value selects
            // the first one below, and zero or a positive value selects the second.
            float breitengrad = PVSOLWrapperClass.Instance.GetBreitengrad(ort);
            if (breitengrad < 0)
            {
                date = new DateTime(2001, 6, 21, 12, 0, 0);
            }
            else
            {
                date = new DateTime(2001, 12, 21, 12, 0, 0);
            }
            // The timestamp goes to the DLL as an OLE Automation date together with the meteo file
            // name. The returned elevation angle is stored alongside the timestamp it belongs to.
            polygonRoof2D.ProjektdatenRoof2D.HoehenWinkel = Convert.ToSingle(PVSOL_DllWrapper.GetHoehenWinkel(ortSb, date.ToOADate()));
            polygonRoof2D.ProjektdatenRoof2D.DatumHoehenWinkel = date;

            //Holt Sich die Werte für die geographische Lage
            pv.Azimut = Convert.ToSingle(ModelClass.Instance.PVModule.Modulfeld.Modulausrichtung.Value);
            pv.Neigung = Convert.ToSingle(ModelClass.Instance.PVModule.Modulfeld.Modulneigung.Value);
            double tempLong = 0;
            double tempLat = 0;
            // Longitude and latitude come back through the ref arguments, so both stay 0 if the
            // call leaves them unchanged.
            PVSOL_DllWrapper.GetOrtsKoordinaten(new StringBuilder(ModelClass.Instance.ProjectData.MeteoFile.Value, 1000), ref tempLong, ref tempLat);
            pv.Laengengrad = Convert.ToSingle(tempLong);
            pv.Breitengrad = Convert.ToSingle(tempLat);

            //Werte für PolygonRoof2D
            polygonRoof2D.ProjektdatenRoof2D.Gamma = Convert.ToSingle(ModelClass.Instance.PVModule.Modulfeld.Modulneigung.Value);
            polygonRoof2D.ProjektdatenRoof2D.DatumHoehenWinkel = date;
            polygonRoof2D.ProjektdatenRoof2D.AnlagenArt = ModelClass.Instance.PVModule.Modulfeld.Einbausituation.Value;

            //speichert alle Werte zum SereialisationsObjekt pv
            Roof2DPersistierung r2D = new Roof2DPersistierung(polygonRoof2D, pv);
            // The wait cursor set here is not reset in this method; ShowRoofDlg resets it in its
            // finally block.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            r2D.Save(roofFile);
            return r2D;
        }

        public void ShowRoofDlg()
        {
            string roofFile = ConfigManager.Instance.GetRoofTempFileName();
            StringBuilder fileName = new StringBuilder(roofFile, 1000);
            StringBuilder dataString = new StringBuilder(1000);

            // SaveRoof runs before the dialog opens, so the dialog edits a file that reflects the
            // current model.
            Roof2DPersistierung r2D = this.SaveRoof();

            // 10000 is the default passed by ref. When ModulNumberLimit returns true, the value it
            // leaves in maxModules becomes the limit; otherwise the maximum of the model's
            // Modulanzahl is used.
            int maxModules = 10000;
            if (PVDBViewLoader.GetConstraintManager().ModulNumberLimit(ref maxModules))
            {
                PVSOL_DllWrapper.SetMaxValue(1, maxModules);
            }
            else
            {
                PVSOL_DllWrapper.SetMaxValue(1,
                    Convert.ToInt32(ModelClass.Instance.PVModule.Modulfeld.Modulanzahl.Max, CultureInfo.InvariantCulture));
            }

            try
            {
                // The temp file is read back into the persistence object only when the dialog
                // returns true; a false return leaves r2D as it was saved.
                if (PVSOL_DllWrapper.ShowRoofDialog(fileName, dataString))
                {
                    r2D.Load(roofFile);
                }
            }
            finally
            {
                // Restores the cursor that SaveRoof set to waiting, even when the dialog throws.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
    }
    public class ErgebnisPresenter : TelriLor.IErgebnisPresenter
    {
        /// <summary>
        /// Taken from ModelClass once in the constructor, so ShowResults and SolarErtrag read this
        /// object and not any later replacement.
        /// </summary>
        private readonly SimulationResults SimulationResults;
        private PVexpress.MainPages.IErgebnisView View;
        public ErgebnisPresenter(PVexpress.MainPages.IErgebnisView iErgebnisView)
        {
            View = iErgebnisView;
            SimulationResults = ModelClass.Instance.Result.SimulationResults;
        }

        public void Leave()
        {
            // Leaving the results page marks the report as available and then sends the collected
            // errors.
            ModelClass.Instance.Result.ReportModel.ReportAvailable = true;
            FehlerController.Instance.SendErrors();
        }

        public void ShowResults()
        {
            // A null view makes this method a no-op.
            if (View == null)
            {
                return;
            }

            View.JaehrlicheNetzeinspeisung = SimulationResults.JaehrlicheNetzeinspeisung.ValueAndUnitInCurrentUnitSystem(0);
            View.SpezJahresErtrag = SimulationResults.SpezJahresErtrag.ValueAndUnitInCurrentUnitSystem(0) + " " + QuareTix.Properties.Resources.RS_Jahr;
            View.PerfomanceRatio = SimulationResults.PR.ValueAndUnitInCurrentUnitSystem(2);
            // The table must be generated and then filled before the Diagramm below reads
            // ResultsTable.
            SimulationResults.GenerateResultsTable();
            SimulationResults.FillResultsTable();
            View.DiagrammResults = new Diagramm(SimulationResults.ResultsTable,
                QuareTix.Properties.Resources.RS_SolarErtrag,
                QuareTix.Properties.Resources.RS_ErtragInKWh,
                QuareTix.Properties.Resources.RS_Monate);
        }

        public double SolarErtrag
        {
            get
            {
                // Returns 0 when no results object was available at construction.
                if (SimulationResults != null)
                {
                    return SimulationResults.JaehrlicheNetzeinspeisung.YearlyValueSI;
                }
                else
                {
                    return 0;
                }
            }
        }

        public void StartReport(IntPtr anHandle)
        {
            // Each module field index has one image file name. Existing files are reused, and only
            // missing ones are created, each from the current polygon roof.
            for (int i = 0; i < ModelClass.Instance.PVModule.Modulfelder.Count; i++)
            {
                string address = ConfigManager.Instance.GetRoofGraficFileName(i);
                Roof2DPresenter roof2dPresenter = new Roof2DPresenter(ModelClass.Instance.GetCurrentPolygonRoof);
                if (!File.Exists(address))
                {
                    roof2dPresenter.CreateRoofPicture(address);
                }
            }
            ReportWriter report = new ReportWriter(anHandle);

            //sendet zuletzt das evtl aufgetretene Fehlermeldungen
            report.StartReport();
            // Sent after StartReport, so errors raised while the report is being built are
            // included.
            FehlerController.Instance.SendErrors();
        }
    }
}
