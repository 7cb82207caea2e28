/*
 * Assembles result groups, each pairing a name with a data table and a list of diagrams, and
 * writes a report from them. The table and diagram builders are virtual and here return empty
 * objects, so the content comes from overrides. CreateSimulationGroup and CreateEconomyGroup wrap
 * that output and append it to ResultsTree. StartReport first renders roof pictures, then hands
 * economy data and the saved simulation diagram images to a ReportWriter, starts it and sends the
 * collected errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuareTix.PVSOL;
using QuareTix.PVexpress.MainPages;
using QuareTix.PVexpress.Forms;
using QuareTix.Properties;
using System.Data;
using System.Windows.Forms;

namespace QuareTix.PVexpress.Deklarationen
{
    public class ResultsPresenter : IResultsPresenter
    {
        private List<ResultsGroup> resultsTree;
        protected IResultsView View { get; set; }
        public List<ResultsGroup> ResultsTree
        {
            get { return resultsTree; }
        }
        /// <summary>
        /// These resource strings name the groups and are also the keys CreateDiagramms searches
        /// for.
        /// </summary>
        protected static string _Simulation = Resources.RS_Simulation;
        protected static string _Economy = Resources.RS_Wirtschaftlichkeit;
        public ResultsPresenter()
        {
            resultsTree = new List<ResultsGroup>();
        }
        protected void CreateSimulationGroup()
        {
            System.Data.DataTable SimulationsGrid = CreateGridSimulation();
            List<Diagramm> SimulationsDiagramme = CreateDiagrammeSimulation();
            ResultsGroup child = new ResultsGroup( _Simulation, SimulationsGrid, SimulationsDiagramme);
            ResultsTree.Add(child);
        }
        protected void CreateEconomyGroup()
        {
            System.Data.DataTable EconomyGrid = CreateGridEconomy();
            List<Diagramm> EconomyDiagramme = CreateDiagrammeEconomy();
            ResultsGroup child = new ResultsGroup(_Economy, EconomyGrid, EconomyDiagramme);
            ResultsTree.Add(child);
        }
        private void SaveRoofs()
        {
            // A presenter is built for every module field, but a picture is written only for roof
            // fields; Roof2D needs an entry for each field index.
            for (int i = 0; i < ModelClass.Instance.PVModule.Modulfelder.Count; i++)
            {
                string graficfile = ConfigManager.Instance.GetRoofGraficFileName(i);
                Roof2DPresenter roofPresenter = new Roof2DPresenter(ModelClass.Instance.Roof2D[i]);
                if (ModelClass.Instance.PVModule.Modulfelder[i].IsRoof)
                {
                    roofPresenter.CreateRoofPicture(graficfile);
                }
            }
        }
        /// <summary>
        /// gibt ein DataTable
        /// </summary>
        protected virtual DataTable CreateGridSimulation()
        {
            DataTable tblSimulationsGrid = new DataTable();
          
            return tblSimulationsGrid;
        }

        //Hier werden die Diagramm Data Objekte erstellt
        protected virtual List<Diagramm> CreateDiagrammeSimulation()
        {
            List<Diagramm> simulationsDiagramme = new List<Diagramm>();
            return simulationsDiagramme;
        }

        protected virtual DataTable CreateGridEconomy()
        {
            DataTable tblWirtschlichkeitsGrid = new DataTable();
            
            return tblWirtschlichkeitsGrid;
        }

        //Hier werden die Diagramm Data Objekte erstellt
        protected virtual List<Diagramm> CreateDiagrammeEconomy()
        {
            List<Diagramm> wirtschaftlichkeitsDiagramme = new List<Diagramm>();
           
            return wirtschaftlichkeitsDiagramme;
        }

        public void StartReport(IntPtr anHandle)
        {
            this.SaveRoofs();
            ReportWriter reportWriter = new ReportWriter(anHandle);
            reportWriter.EconomyData = this.MappingOfEconomy();
            // Needs a simulation group in ResultsTree, so CreateSimulationGroup must have run
            // before StartReport.
            reportWriter.SimulationsBilder = this.CreateDiagramms(_Simulation);
            reportWriter.StartReport();
            // Errors are sent only after the report writer has been started, so an exception
            // earlier in this method skips this step.
            FehlerController.Instance.SendErrors();
        }
        protected virtual EconomyWrapper MappingOfEconomy()
        {
            EconomyWrapper data = new EconomyWrapper();
            return data;
        }

      
        protected Dictionary<string, string> CreateDiagramms(string Identifier)
        {
            Dictionary<string, string> diagramms = new Dictionary<string, string>();
            // The first group with a matching name is used; if there is none, ElementAt(0) throws.
            ResultsGroup child = ResultsTree.Where(aG => aG.Name == Identifier).ToList().ElementAt(0);

            foreach (Diagramm awa in child.Diagramme)
            {
                if (awa.IsPartOfReport)
                {
                    // Each report diagram is drawn into a fresh chart control only so it can be
                    // saved as an image.
                    ucDiagrammResults progress = new ucDiagrammResults();
                    progress.SetDiagramm(awa);
                    // The file name is the temp folder plus the diagram title plus the report
                    // image extension, so the title must be valid in a file name.
                    string filename = ConfigManager.Instance.TempFolder
                    + awa.Titel + Constants.ReportBildDateitypEndung;
                    progress.SaveChart(filename);
                    // The dictionary is keyed by file name, so two report diagrams with the same
                    // title make Add throw.
                    diagramms.Add(filename, awa.Titel);
                }
            }
            return diagramms;
        }

        public void ReportSettings()
        {
            FormReportSettings settings = new FormReportSettings();
            settings.ShowDialog();
        }
    }
}
