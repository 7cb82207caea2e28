/*
 * Builds the result tables and charts for a grid-connected system. It uses the shared simulation
 * results and a North American economy result model. The constructor always builds the simulation
 * group. It builds the economy group only when the constraints file loaded through ConfigManager
 * reports IsUSEconomy, and in that case it first refreshes the economy results. The constraints
 * file is reloaded at each check, both here and in MappingOfEconomy and CreateGridSimulation.
 * RefreshEconomyResults collects the first module field's generator power, tilt and azimuth
 * together with the yearly feed-in, and passes them to EconomyResults.RefreshData. If the web
 * service fails or no utilities are found, it shows a message and swaps in a fresh, empty result
 * model.
 */
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using QuareTix.EvneVan;
using QuareTix.Common;
using QuareTix.DB.PV;
using Infragistics.UltraChart.Shared.Styles;
using QuareTix.PVexpress.Deklarationen;

namespace QuareTix.PVexpress.Deklarationen
{
    public class ResultsOnGridPresenter : ResultsPresenter
    {
        private readonly SimulationResults SimulationResults;
        /// <summary>
        /// This field is not readonly, because RefreshEconomyResults replaces it with a new
        /// EconomyNAResultModel when the refresh fails. The economy grid and charts read whichever
        /// instance is current.
        /// </summary>
        private QuareTix.EvneVan.EconomyNAResultModel EconomyResults;

        public ResultsOnGridPresenter(IResultsView aView)
        {
            View = aView;

            SimulationResults = ModelClass.Instance.Result.SimulationResults;

            EconomyResults = ModelClass.Instance.EconomyNAResultModel;

            // create base groups
            CreateSimulationGroup();

            var constraints = new ConstraintSerializer();

            // RefreshEconomyResults has to run before CreateEconomyGroup, because the economy
            // table and charts read EconomyResults.
            if (constraints.Load(ConfigManager.Instance.ConstraintsFileName).IsUSEconomy())
            {
                RefreshEconomyResults();
                CreateEconomyGroup();
            }
        }

        /// <summary>
        /// For US economy, it fills a new wrapper first from the economy input model and then from
        /// the results. It then copies each key/value pair returned by CreateDiagramms into
        /// wrapper.Bilder. Otherwise it returns an empty wrapper.
        /// </summary>
        protected override EconomyWrapper MappingOfEconomy()
        {
            var constraints = new ConstraintSerializer();
            if (constraints.Load(ConfigManager.Instance.ConstraintsFileName).IsUSEconomy())
            {
                EconomyWrapper wrapper = new EconomyWrapper();
                ModelClass.Instance.EconomyNAModel.FillWrapper(wrapper);
                EconomyResults.FillWrapper(wrapper);

                Dictionary<string, string> Diagrams = CreateDiagramms(_Economy);
                foreach (KeyValuePair<string, string> item in Diagrams)
                {
                    wrapper.Bilder.Add(item.Key, item.Value);
                }

                return wrapper;
            }
            return new EconomyWrapper();
        }

        protected override DataTable CreateGridSimulation()
        {
            var table = new DataTable();

            var column = new DataColumn {DataType = typeof (string), ReadOnly = true};
            table.Columns.Add(column);

            column = new DataColumn {DataType = typeof (string), ReadOnly = true};
            table.Columns.Add(column);

            DataRow row = table.NewRow();
            // The label starts as the grid feed-in text. For US economy only the label is swapped
            // to the production text, and the value in column 1 is the same
            // JaehrlicheNetzeinspeisung either way.
            row[0] = Properties.Resources.RS_JaehrlicheNetzeinspeisung;
            var constraints = new ConstraintSerializer();
            if (constraints.Load(ConfigManager.Instance.ConstraintsFileName).IsUSEconomy())
            {
                row[0] = Properties.Resources.RS_JaehrlicheStromproduktion;
            }

            row[1] = SimulationResults.JaehrlicheNetzeinspeisung.ValueAndUnitInCurrentUnitSystem(0);
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = Properties.Resources.RS_Anlagennutzungsgrad;
            row[1] = SimulationResults.PR.ValueAndUnitInCurrentUnitSystem(2);
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = Properties.Resources.RS_SpezJahresertrag;
            // The value is formatted with 0 passed for precision, followed by the literal " kWh /
            // " and the localized word for year.
            row[1] = SimulationResults.SpezJahresErtrag.ValueAndUnitInCurrentUnitSystem(0) + @" kWh / " +
                     Properties.Resources.RS_Jahr;
            table.Rows.Add(row);

            return table;
        }

        protected override List<Diagramm> CreateDiagrammeSimulation()
        {
            var diagrams = new List<Diagramm>();
            // GenerateResultsTable is called before FillResultsTable, and only after both does the
            // code read ResultsTable for the monthly yield chart.
            SimulationResults.GenerateResultsTable();
            SimulationResults.FillResultsTable();
            DataTable resultsTable = SimulationResults.ResultsTable;
            
            // This is the only simulation chart here. It keeps the default chart type and sets
            // ColumnSpacing to 2.
            var chart = new Diagramm(resultsTable, Properties.Resources.RS_SolarErtrag, Properties.Resources.RS_ErtragInKWh ,Properties.Resources.RS_Monate) {ColumnSpacing = 2};
            diagrams.Add(chart);

            return diagrams;
        }

        protected override DataTable CreateGridEconomy()
        {
         

            var table = new DataTable();

            var column = new DataColumn {DataType = typeof (string), ReadOnly = true};
            table.Columns.Add(column);

            column = new DataColumn {DataType = typeof (string), ReadOnly = true};
            table.Columns.Add(column);

            DataRow row = table.NewRow();
            row[0] = Properties.Resources.RS_Rendite;
            row[1] = EconomyResults.InternalRateOfReturnGUI;
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = Properties.Resources.RS_Amortisationsdauer;
            row[1] = EconomyResults.PayBackPeriodGUI;
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = Properties.Resources.RS_KumulierterCashflow;
            row[1] = EconomyResults.CumulatedCashFlowGUI;
            table.Rows.Add(row);
            return table;
        }

        protected override List<Diagramm> CreateDiagrammeEconomy()
        {
            var diagrams = new List<Diagramm>();
            DataTable cashFlowTable = FillZahlungsfolgenTable();

            // The currency symbol comes from the current thread culture, so the axis label follows
            // the user's regional settings.
            string yAxis = Properties.Resources.RS_BarwerteIn + @" " + NumberFormatInfo.CurrentInfo.CurrencySymbol;
            string xAxis = Properties.Resources.RS_JahreOhneKlammern;

            var cashflowDiagramm = new Diagramm(cashFlowTable, Properties.Resources.RS_KumulierterCashflow, yAxis, xAxis) {IsPartOfReport = true};

            diagrams.Add(cashflowDiagramm);


            DataTable stromkostenTable = FillStromKostenTable();
            yAxis = Properties.Resources.RS_JaehrlicheStromkostenIn + @" " + NumberFormatInfo.CurrentInfo.CurrencySymbol;
            // The legend order matches the row order of FillStromKostenTable: before-investment
            // first, after-investment second.
            var legende = new List<string> {Properties.Resources.RS_BeforeSolarSystem, Properties.Resources.RS_AfterSolarSystem};

            // The chart title is the RS_Stromkostenentwicklung format string with the model's
            // PriceEscalation inserted.
            string diagrammName = string.Format(Properties.Resources.RS_Stromkostenentwicklung, ModelClass.Instance.EconomyNAModel.PriceEscalation);
            var stromkostenDiagramm = new Diagramm(stromkostenTable, diagrammName, yAxis, xAxis)
                                          {
                                              ChartType = ChartType.LineChart,
                                              Legende = legende,
                                              IsPartOfReport = true
                                          };
            diagrams.Add(stromkostenDiagramm);

            return diagrams;
        }

        /// <summary>
        /// Builds a one-row table with one float column per cash-flow year, named "0", "1" and so
        /// on. For example, three years give columns "0", "1", "2" and the row [cf0, cf1, cf2] of
        /// cumulative values. An empty CashFlowTable gives no columns and one empty row.
        /// </summary>
        private DataTable FillZahlungsfolgenTable()
        {
            DataTable table = new DataTable();

            //leere die tabelle
            table.Rows.Clear();
            table.Columns.Clear();

            // The row array is sized to the year count up front, and the same running index fills
            // both the column name and the array slot.
            object[] row = new object[EconomyResults.CashFlowTable.Count];
            int indizierung = 0;
            foreach (CashFlowYear item in EconomyResults.CashFlowTable)
            {
                table.Columns.Add(indizierung.ToString(), typeof (float));

                row[indizierung] = item.CumulativeCashFlow;
                indizierung++;
            }

            table.Rows.Add(row);
            return table;
        }

        /// <summary>
        /// Builds a table with two double rows, costs before and after the solar system, and one
        /// column per year named by its index. The column count comes from ElectricityCostsBefore.
        /// </summary>
        private DataTable FillStromKostenTable()
        {
            DataTable table = new DataTable();
            //leere die tabelle
            table.Rows.Clear();
            table.Columns.Clear();

            //erzeuge Spalten
            for (int i = 0; i < EconomyResults.ElectricityCostsBefore.Count; i++)
            {
                table.Columns.Add(i.ToString(), typeof (double));
            }

            object[] rowBeforeInvest = new object[EconomyResults.ElectricityCostsBefore.Count];
            object[] rowAfterInvest = new object[EconomyResults.ElectricityCostsBefore.Count];

            for (int i = 0; i < EconomyResults.ElectricityCostsBefore.Count; i++)
            {
                rowBeforeInvest[i] = EconomyResults.ElectricityCostsBefore[i];
                // ElectricityCostsAfter is read with the same index, so it must hold at least as
                // many entries as ElectricityCostsBefore.
                rowAfterInvest[i] = EconomyResults.ElectricityCostsAfter[i];
            }

            // Because the table has no primary key, LoadDataRow adds each array as a new row
            // instead of updating an existing one. With false, the rows are not accepted.
            table.LoadDataRow(rowBeforeInvest,false);
            table.LoadDataRow(rowAfterInvest, false);
            return table;
        }


        /// <summary>
        /// Public, and called from the constructor before the economy group is built.
        /// </summary>
        public void RefreshEconomyResults()
        {
            // The yearly feed-in is taken as its SI value and passed last to RefreshData.
            double YearlyFeedInIS = SimulationResults.JaehrlicheNetzeinspeisung.YearlyValueSI;

            string GeneratorPower, Tilt, Azimuth;
            // Only Modulfelder[0] is used, so at least one module field must exist. The values are
            // formatted with the invariant culture, which keeps the decimal separator independent
            // of the user's locale.
            GeneratorPower =
                ModelClass.Instance.PVModule.Modulfelder[0].Generatorleistung.ToString(
                    CultureInfo.InvariantCulture);
            Tilt =
                ModelClass.Instance.PVModule.Modulfelder[0].Modulneigung.Value.ToString(
                    CultureInfo.InvariantCulture);
            Azimuth =
                ModelClass.Instance.PVModule.Modulfelder[0].Modulausrichtung.Value.ToString(
                    CultureInfo.InvariantCulture);

            var ksViewLoader = new KSViewLoader(ConfigManager.Instance.MoLanguageDomain);
            // IsRegisterd is assigned the loader's ShowNotAvailableDlg value.
            EconomyResults.IsRegisterd = ksViewLoader.ShowNotAvailableDlg;

            var ksModel = new KSModel(ConfigManager.Instance.MoLanguageDomain);
            // BELBEFEN_Calls.SNR is set from the serial number only when the KS model reports a
            // registration. Otherwise it keeps its previous value.
            if (ksModel.IsRegistered)
            {
                var ksWrapper = new KS_wrapper(ConfigManager.Instance.MoLanguageDomain);
                BELBEFEN_Calls.SNR = ksWrapper.GetSerialNumber();
            }


            // Only WebServiceException and NoUtilitiesException are caught. Any other exception
            // from RefreshData propagates to the caller.
            try
            {
                EconomyResults.RefreshData(ModelClass.Instance.EconomyNAModel,
                                           ModelClass.Instance.ProjectData.AnlagenStandort.ZIPCode.Value, GeneratorPower,
                                           Tilt, Azimuth, YearlyFeedInIS);
            }
            catch (WebServiceException)
            {
                MessageBox.Show(Properties.Resources.RS_InternetPruefen + @"\n\n" + Properties.Resources.RS_KeineNeuenErgebnisseWirtschaftlichkeit);
                // After the message, EconomyResults is replaced with a new, empty
                // EconomyNAResultModel. The economy group that the constructor builds next then
                // shows that model's values instead of stale data.
                EconomyResults = new EconomyNAResultModel();
            }
            catch (NoUtilitiesException)
            {
                MessageBox.Show(Properties.Resources.RS_KeineTarifeErmittelt + @"\n\n" +
                                Properties.Resources.RS_KeineNeuenErgebnisseWirtschaftlichkeit);
                EconomyResults = new EconomyNAResultModel();
            }
        }
    }
}
