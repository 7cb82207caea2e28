/*
 * Runs the application's different simulations on one shared SimulationFrameworkManager. Each
 * public run picks a plant builder, builds the plant and the timing info, loads both into the
 * manager, registers loggings, starts the simulation and reads back the logged arrays. Runs with a
 * results manager fill its loggings first, then call each direct-result handler with all loggings
 * and the time axis, and in some cases compute derived results. Builder, plant, timing info,
 * results manager and time axis are fields that each run overwrites, so WriteXMLPlant and
 * WriteCSVResults act on the most recent run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using QuareTix.Properties;
using QuareTix.DB.PV;
using QuareTix.Simulation;
using QuareTix.Simulation.ObjectInterface;
using QuareTix.Kabel;
using QuareTix.Common;
using QuareTix.TelriLor;
using QuareTix.PVSOL;

namespace QuareTix.PVexpress.Deklarationen
{
    using QuareTix.Simulation.Component.CSX;
    public class SimulationFrameworkController
    {
        public SimulationFrameworkController()
        {
            this.manager = new SimulationFrameworkManager();
            this.time = null;
        }

        /// <summary>
        /// These fields hold the state of the most recent run. Every public run replaces builder,
        /// plant and timing info, and sets resultsManager to null for runs that collect no result
        /// groups.
        /// </summary>
        private SimulationFrameworkPlantBuilder builder;
        private SimulationInfos i;
        private SimulationFrameworkManager manager;
        private Plant p;
        private SimulationFrameworkResultsManager resultsManager;
        /// <summary>
        /// Time axis of the most recent run that read one; WriteCSVResults exports against it.
        /// </summary>
        protected double[] time;

        /// <summary>
        /// Builds a reduced plant for one module field at the given temperature and irradiance and
        /// simulates it with the timing arguments 1, 1, 0, 1. It returns the last logged Umpp value
        /// of the PV generator, and the logging is registered after LoadSystem and before
        /// StartSimulation.
        /// </summary>
        public double CalculateUmpp(Guid modulFeldId, double temperature, double einstrahlung)
        {
            this.builder = new ReducedPVOnGridPlantBuilder(modulFeldId, temperature, einstrahlung);
            this.resultsManager = null;
            this.p = this.builder.BuildPlant();
            this.i = this.builder.BuildSimulationInfos(1, 1, 0, 1);

            this.manager.LoadSystem(this.p, this.i);

            this.manager.SetLogging(SimDict.PVGenerator[0], SimDict.PVGenerator[0] + SimDict.port_part_OutUmpp);

            this.manager.StartSimulation();

            double[] result;
            string unitName;
            this.manager.ReturnResult<double>(SimDict.PVGenerator[0], SimDict.PVGenerator[0] + SimDict.port_part_OutUmpp, out result, out unitName);
            double umpp = result[result.Length - 1];
            return umpp;
        }

        /// <summary>
        /// Follows the same sequence as CalculateUmpp, but logs and returns the last value of the
        /// OutU0 port instead.
        /// </summary>
        public double CalculateU0(Guid modulFeldId, double temperature, double einstrahlung)
        {
            this.builder = new ReducedPVOnGridPlantBuilder(modulFeldId, temperature, einstrahlung);
            this.resultsManager = null;
            this.p = this.builder.BuildPlant();
            this.i = this.builder.BuildSimulationInfos(1, 1, 0, 1);

            this.manager.LoadSystem(this.p, this.i);

            XmlDocument xmlDoc = this.manager.GetXML();
            this.manager.SetLogging(SimDict.PVGenerator[0], SimDict.PVGenerator[0] + SimDict.port_part_OutU0);

            this.manager.StartSimulation();

            double[] result;
            string unitName;
            this.manager.ReturnResult<double>(SimDict.PVGenerator[0], SimDict.PVGenerator[0] + SimDict.port_part_OutU0, out result, out unitName);
            double u0 = result[result.Length - 1];
            return u0;
        }

        /// <summary>
        /// Full-year on-grid run: the end time is 31536000 seconds (365 days) plus the builder's
        /// shift, and the start is that same shift.
        /// </summary>
        public void SimulatePVOnGridPlant()
        {
            this.builder = new PVOnGridPlantBuilder();
            this.resultsManager = new PVExpressResultsManager();
            this.p = this.builder.BuildPlant();
            this.i = this.builder.BuildSimulationInfos(3600, 60, this.builder.VerschiebungMessintervall, 31536000 + this.builder.VerschiebungMessintervall);

            this.manager.LoadSystem(this.p, this.i);

            // Every logging of every result group is registered before the start, and the same
            // loggings are read back in the pass after it.
            foreach (var results in this.resultsManager.ResultGroups)
            {
                foreach (var logging in results.Loggings)
                {
                    SetLogging(logging.ComponentName, logging.LoggingName);
                }
            }

            this.manager.StartSimulation();

            // Reads the time axis and checks that it spans the expected period; see GetTimeResult.
            GetTimeResult(out this.time);
            
            foreach (var results in this.resultsManager.ResultGroups)
            {
                foreach (var logging in results.Loggings)
                {
                    double[] result;
                    string unitName;
                    GetResult(logging.ComponentName, logging.LoggingName, out result, out unitName);

                    logging.Values = result;
                    logging.UnitName = unitName;
                }
            }

            // Direct results run in a separate pass after every logging of every group holds its
            // values, because each handler receives its group's whole Loggings collection together
            // with the time axis and its own key.
            foreach (var results in this.resultsManager.ResultGroups)
            {
                foreach (var directResult in results.DirectResultsList)
                {
                    directResult.Value(results.Loggings, this.time, directResult.Key);
                }
            }
            
            this.resultsManager.CalculateDerivedResults();
        }

        /// <summary>
        /// Runs the same full year with the single-module builder and returns logged values instead
        /// of computing derived results.
        /// </summary>
        public double[] SimulatePVOnGrid1Modul()
        {
            this.builder = new PVOnGridPlant1ModulBuilder();
            this.resultsManager = new PVExpress1ModulResultsManager();
            this.p = this.builder.BuildPlant();
            this.i = this.builder.BuildSimulationInfos(3600, 60, this.builder.VerschiebungMessintervall, 31536000 + this.builder.VerschiebungMessintervall);

            this.manager.LoadSystem(this.p, this.i);

            foreach (var results in this.resultsManager.ResultGroups)
            {
                foreach (var logging in results.Loggings)
                {
                    SetLogging(logging.ComponentName, logging.LoggingName);
                }
            }

            this.manager.StartSimulation();

            GetTimeResult(out this.time);

            // The method returns whatever the last logging visited holds, and this 8760-element
            // array only remains when no logging exists.
            double[] einstrahlung = new double[8760]; 
            double einstrahlungSumme = 0;
            foreach (var results in this.resultsManager.ResultGroups)
            {
                foreach (var logging in results.Loggings)
                {
                    double[] result;
                    string unitName;
                    GetResult(logging.ComponentName, logging.LoggingName, out result, out unitName);

                    logging.Values = result;
                    einstrahlung = logging.Values;

                    logging.UnitName = unitName;
                }
            }

            foreach (var results in this.resultsManager.ResultGroups)
            {
                foreach (var directResult in results.DirectResultsList)
                {
                    directResult.Value(results.Loggings, this.time, directResult.Key);
                }
            }

            return einstrahlung;
        }

        /// <summary>
        /// Rebuilds the off-grid model XML into a throwaway results object and compares it with the
        /// model string stored with the last off-grid results. If they differ, an information
        /// message reports the missing results and false is returned. If they are equal, the stored
        /// messages are sent again and true is returned.
        /// </summary>
        public bool CheckOffGridSimulation()
        {
            bool retVal = false;
            string xmlModel = BuildOffGridSimulation(60, new SimulationResultsOffGrid());
            if (xmlModel != ModelClass.Instance.OffGridResults.SimulationResults.ModelString)
            {
                FehlerController.Instance.SendErrors(new ErrorObj(Resources.RS_ErgebnisseNichtVorhanden, TelriLor.ErrorType.Information));
            }
            else
            { 
                List<ErrorObj> errors = new List<ErrorObj>();
                foreach (var item in ModelClass.Instance.OffGridResults.SimulationResults.Meldungen)
                {
                    errors.Add(new ErrorObj(item.Message, item.Type));
                }

                FehlerController.Instance.SendErrorMessage(errors);
                retVal = true;
            }

            return retVal;
        }

        public string BuildOffGridSimulation(double schrittweite, SimulationResultsOffGrid results)
        {
            // The passed results are cleared before a new results manager is bound to them.
            results.ResetResults();
            this.builder = new PVOffGridPlantBuilder();
            this.resultsManager = new OffGridResultsManager(results);
            this.p = this.builder.BuildPlant();
            this.i = this.builder.BuildSimulationInfos(3600, 60, this.builder.VerschiebungMessintervall, 31536000 + this.builder.VerschiebungMessintervall);

            this.manager.LoadSystem(this.p, this.i);

            foreach (var results2 in this.resultsManager.ResultGroups)
            {
                foreach (var logging in results2.Loggings)
                {
                    SetLogging(logging.ComponentName, logging.LoggingName);
                }
            }

            // Messages are logged for the island grid and, for each index of results.SOC, for one
            // battery and one cluster named by appending that index, so three SOC entries give the
            // suffixes 0, 1 and 2.
            SetLogging(SimDict.Inselnetz[0], SimDict.var_Meldungen);
            for (int i = 0; i < results.SOC.Count(); i++)
            {
                SetLogging(SimDict.Batterie[0] + i, SimDict.var_Meldungen);
                SetLogging(SimDict.Cluster[0] + i, SimDict.var_Meldungen);
            }

            // Only the inner XML of the System node (components and connections) is kept. This is the
            // string compared in CheckOffGridSimulation. The schrittweite argument is not used
            // here.
            string offGridModel = this.manager.GetXML().DocumentElement.SelectNodes("System")[0].InnerXml;

            return offGridModel;
        }

        /// <summary>
        /// Builds the off-grid model, runs it and fills the results and messages. It returns the
        /// model XML that CheckOffGridSimulation later compares against the stored string.
        /// </summary>
        public string SimulatePVOffGridPlant(bool withWindow, SimulationResultsOffGrid results)
        {
            string xmlModel = BuildOffGridSimulation(60, results);

            // With a window, the manager is handed to a presenter and the modal dialog blocks
            // until it is closed; otherwise the simulation is started directly.
            if (withWindow)
            {
                ShowSimulationWindow();
            }
            else
            {
                this.manager.StartSimulation();
            }
            
            // The time axis is read directly here, without the span check in GetTimeResult.
            this.manager.ReturnResultTime(out this.time);

            foreach (var results2 in this.resultsManager.ResultGroups)
            {
                foreach (var logging in results2.Loggings)
                {
                    double[] result;
                    string unitName;
                    GetResult(logging.ComponentName, logging.LoggingName, out result, out unitName);

                    logging.Values = result;
                    logging.UnitName = unitName;
                }
            }

            foreach (var results2 in this.resultsManager.ResultGroups)
            {
                foreach (var directResult in results2.DirectResultsList)
                {
                    directResult.Value(results2.Loggings, this.time, directResult.Key);
                }
            }

            this.resultsManager.CalculateDerivedResults();

            // Messages are gathered in a fixed order before SetMeldungen hands them on: the island
            // grid first, then for each index the battery and then the cluster.
            string[] inselnetzMeldungen;
            string inselnetzMeldungenUnit;
            this.manager.ReturnResult<string>(SimDict.Inselnetz[0], SimDict.var_Meldungen, out inselnetzMeldungen, out inselnetzMeldungenUnit);

            foreach (var item in inselnetzMeldungen)
            {
                resultsManager.Meldungen.Add(item);
            }

            // This count comes from the results stored in the model, while the logging above used
            // the passed results, so both counts must match, as they do when the stored object is
            // the one passed in.
            for (int i = 0; i < ModelClass.Instance.OffGridResults.SimulationResults.SOC.Count(); i++)
            {
                string[] clusterMeldungen;
                string clusterMeldungenUnit;
                this.manager.ReturnResult<string>(SimDict.Batterie[0] + i, SimDict.var_Meldungen, out clusterMeldungen, out clusterMeldungenUnit);
                foreach (var item in clusterMeldungen)
                {
                    resultsManager.Meldungen.Add(item);
                }

                this.manager.ReturnResult<string>(SimDict.Cluster[0] + i, SimDict.var_Meldungen, out clusterMeldungen, out clusterMeldungenUnit);
                foreach (var item in clusterMeldungen)
                {
                    resultsManager.Meldungen.Add(item);
                }
            }

            resultsManager.SetMeldungen();

            return xmlModel;
        }

        /// <summary>
        /// Simulates a year for one module field and sums the inclined plane's gross irradiation
        /// energy over the time steps.
        /// </summary>
        public double SimulateRadiation(Guid modulFeldId)
        {
            double[] time, values;
            string unit;

            this.builder = new RadiationPerSMPlantBuilder(modulFeldId);
            this.resultsManager = null;
            this.p = this.builder.BuildPlant();

            this.i = this.builder.BuildSimulationInfos(3600, 60, this.builder.VerschiebungMessintervall, 31536000 + this.builder.VerschiebungMessintervall);

            this.manager.LoadSystem(this.p, this.i);

            this.manager.SetLogging(SimDict.EGeneigt[0], SimDict.port_strahlungsEnergieBruttoOut);
            this.manager.StartSimulation();
            this.manager.ReturnResultTime(out time);
            this.manager.ReturnResult<double>(SimDict.EGeneigt[0], SimDict.port_strahlungsEnergieBruttoOut, out values, out unit);

            double result = 0;
            for (var zeitschritt = 0; zeitschritt < time.Length; zeitschritt++)
            {
                // Steps at time 0 or earlier and at 31536000 or later are left out, so only values
                // strictly inside the year are added.
                if (!(time[zeitschritt] <= 0 || time[zeitschritt] >= 31536000))
                {
                    result = result + values[zeitschritt];
                }
            }

            // The sum is converted to kWh per square metre by ValueFIX, called with the argument
            // 5.
            return UnitExtension.Instance.ValueFIX(result, 5, VES_UnitGroups.EnergieProFläche, VES_Units.kWhProQm);
        }

        /// <summary>
        /// Saves the XML of the system currently loaded in the manager, which is the one from the
        /// most recent run.
        /// </summary>
        public void WriteXMLPlant(string fileName)
        {
            XmlDocument doc = this.manager.GetXML();
            doc.Save(fileName);
        }

        /// <summary>
        /// Needs a run that set resultsManager; after CalculateUmpp, CalculateU0 or
        /// SimulateRadiation it is null.
        /// </summary>
        public void WriteCSVResults(string fileName)
        {
            this.resultsManager.ExportCSV(this.time, fileName);
        }

        private void ShowSimulationWindow()
        {
            //With progress window
            SimulationRunningPresenter presenter = new SimulationRunningPresenter(this.manager);
            QuareTix.Simulation.ProgressWindow.SimulationRunningWindow window = new QuareTix.Simulation.ProgressWindow.SimulationRunningWindow();
            presenter.View = window;
            window.Presenter = presenter;
            window.WindowTitle = ConfigManager.Instance.GetApplicationNameLong();
            window.ShowPauseButton = false;
            GUIConfigClass.Instance.ConfigureControls(window);
            window.ShowDialog();
        }

        private void GetResult(string componentName, string resultsName, out double[] values, out string unitName)
        {
            this.manager.ReturnResult<double>(componentName, resultsName, out values, out unitName);
        }

        /// <summary>
        /// The check adds one step to the distance between the first and last time and requires the
        /// total to equal MonthEndTimes[12]. For example, with hourly steps from 3600 to 31536000,
        /// 31532400 plus 3600 gives 31536000, which passes if MonthEndTimes[12] is 31536000. The
        /// check needs at least two time values and a set resultsManager.
        /// </summary>
        private void GetTimeResult(out double[] time)
        {
            this.manager.ReturnResultTime(out time);
            if (!((time[time.Length - 1] - time[0]) + (time[1] - time[0]) == resultsManager.MonthEndTimes[12]))
            {
                throw new Exception(Resources.RS_LastModelTöstInvalidTime + time[0] + Resources.RS_undTime + time[time.Length - 1] + Resources.RS_DeterminedExceptionEnd);
            }
        }

        private void SetLogging(string componentName, string logName)
        {
            manager.SetLogging(componentName, logName);
        }

    }

}
