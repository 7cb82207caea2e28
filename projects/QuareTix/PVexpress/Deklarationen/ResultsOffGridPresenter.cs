/*
 * Builds the result tables and charts for an off-grid system by reading the shared model
 * singleton. The constructor caches the off-grid simulation results and the off-grid economy
 * model, loads the results and runs the component-list controller on the economy model. Only after
 * that does it call the base presenter's simulation and economy group builders. The overrides turn
 * those two cached objects into two-column label/value tables and a list of line charts. The
 * economy table reads component counts from the economy model's KomponentenListe, so the
 * controller call has to come before CreateEconomyGroup.
 */
using System.Collections.Generic;
using System.Data;
using QuareTix.Common;
using QuareTix.Source.Deklarationen;
using Infragistics.UltraChart.Shared.Styles;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Source.Deklarationen.Controllers;

namespace QuareTix.PVexpress.Deklarationen
{
    public class ResultsOffGridPresenter : ResultsPresenter
    {
        /// <summary>
        /// Both fields are taken from ModelClass.Instance once, in the constructor. Every table and
        /// chart below reads these same instances, so if the singleton later points to new objects,
        /// this presenter does not see them.
        /// </summary>
        private readonly SimulationResultsOffGrid SimulationResults;
        private readonly EconomyOffGridModel EconomyModel;

        public ResultsOffGridPresenter(IResultsView aView)
        {
            View = aView;

            SimulationResults = ModelClass.Instance.OffGridResults.SimulationResults;
            EconomyModel = ModelClass.Instance.EconomyOffGridModel;

            // Results are loaded before any group is built, because every row and chart below
            // reads properties of SimulationResults.
            SimulationResults.LoadResults();

            // The controller works on the same EconomyModel instance that CountnumberComponents
            // later iterates, so it must run before CreateEconomyGroup.
            var comp_controller = new ComponentenlisteController();
            comp_controller.Componentenliste(EconomyModel);

            CreateSimulationGroup();
            CreateEconomyGroup();
        }


        /// <summary>
        /// Two untyped, read-only string columns: column 0 holds the localized label and column 1
        /// the formatted value with its unit. The nine rows always appear in this fixed order.
        /// </summary>
        protected override DataTable CreateGridSimulation()
        {
            var table = new DataTable();

            var column = new DataColumn {DataType = typeof (string), ReadOnly = true};
            table.Columns.Add(column);

            column = new DataColumn {DataType = typeof (string), ReadOnly = true};
            table.Columns.Add(column);

            DataRow row = table.NewRow();
            row[0] = Properties.Resources.RS_Anlagennutzungsgrad;
            // Efficiency, coverage and cycle-load rows pass 2 to ValueAndUnitInCurrentUnitSystem,
            // while the energy, fuel, consumption and loss totals pass 0.
            row[1] = SimulationResults.Anlagennutzungsgrad.ValueAndUnitInCurrentUnitSystem(2);
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = Properties.Resources.RS_Systemwirkungsgrad;
            row[1] = SimulationResults.Systemswirkungsgrad.ValueAndUnitInCurrentUnitSystem(2);
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = Properties.Resources.RS_SolareDeckungsrate;
            row[1] = SimulationResults.Solaredeckungsrate.ValueAndUnitInCurrentUnitSystem(2);
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = Properties.Resources.RS_PVGeneratorEnergie;
            row[1] = SimulationResults.PVGeneratorenergie_geregelt.ValueAndUnitInCurrentUnitSystem(0);
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = Properties.Resources.RS_ZusatzgeneratorEnergie;
            row[1] = SimulationResults.Zusatzgeneratorenergie.ValueAndUnitInCurrentUnitSystem(0);
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = Properties.Resources.RS_Brennstoffverbrauch;
            row[1] = SimulationResults.Brennstoffverbrauch.ValueAndUnitInCurrentUnitSystem(0);
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = Properties.Resources.RS_Stromverbrauch;
            row[1] = SimulationResults.Verbrauch_geregelt.ValueAndUnitInCurrentUnitSystem(0);
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = Properties.Resources.RS_Kabelverluste;
            row[1] = SimulationResults.Systemverluste.ValueAndUnitInCurrentUnitSystem(0);
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = Properties.Resources.RS_Zyklenbelastung;
            row[1] = SimulationResults.Zyklenbelastung.ValueAndUnitInCurrentUnitSystem(2);
            table.Rows.Add(row);

            return table;
        }

        /// <summary>
        /// Every chart shares the year x-axis label. The list holds six fixed charts followed by
        /// one chart per entry in Cluster_Table.
        /// </summary>
        protected override List<Diagramm> CreateDiagrammeSimulation()
        {
            var diagrams = new List<Diagramm>();

            string xAxis = Properties.Resources.RS_Jahr;
            var legendenEinstrahlung = new List<string>
                {
                    Properties.Resources.RS_Horizontal,
                    Properties.Resources.RS_GeneigteFläche
                };

            // Built from "kW/m" plus the superscript-two character, which gives the unit label for
            // the irradiation chart.
            string yAxis = "kW/m" + "\xB2";

            Diagramm chart = new Diagramm(SimulationResults.Einstrahlung_Table, Properties.Resources.RS_Einstrahlung,
                                          yAxis, xAxis)
                {
                    ChartType = ChartType.LineChart, 
                    Legende = legendenEinstrahlung
                };

            diagrams.Add(chart);

            yAxis = "\xB0" + "C";

            chart = new Diagramm(SimulationResults.Aussentemperatur_Table, Properties.Resources.RS_Außentemperatur,
                                 yAxis, xAxis) {ChartType = ChartType.LineChart};

            diagrams.Add(chart);

            var legendeStrom = new List<string>
                {
                    Properties.Resources.RS_VerbrauchTheoretisch, Properties.Resources.RS_VerbrauchSimulation
                };

            // From here on yAxis stays "kWh". The same string is handed to the consumption,
            // generator, battery-inverter, PV and per-cluster charts.
            yAxis = "kWh";

            chart = new Diagramm(SimulationResults.Verbrauch_Table, Properties.Resources.RS_Stromverbrauch, yAxis, xAxis)
                {
                    ChartType = ChartType.LineChart,
                    Legende = legendeStrom
                };
            diagrams.Add(chart);

            chart = new Diagramm(SimulationResults.Zusatzgeneratorenergie_Table,
                                 Properties.Resources.RS_ZusatzgeneratorEnergie, yAxis, xAxis)
                {ChartType = ChartType.LineChart};
            diagrams.Add(chart);

            var legende = new List<string> {Properties.Resources.RS_AbgegebeneEnergie, Properties.Resources.RS_AufgenommeneEnergie};
            chart = new Diagramm(SimulationResults.ClusterEnergy_Table,
                                 Properties.Resources.RS_EnergieAusDenBatteriewechselrichtern, yAxis, xAxis)
                {
                    ChartType = ChartType.LineChart,
                    Legende = legende
                };
            diagrams.Add(chart);

            var legendePV = new List<string>{Properties.Resources.RS_MaximalPVEnergie, Properties.Resources.RS_NutzbarePVEnergie};

            // This is the only off-grid simulation chart with IsPartOfReport set. The other charts
            // keep whatever default Diagramm gives them.
            chart = new Diagramm(SimulationResults.PVGeneratorenergie_Table,
                                 Properties.Resources.RS_PVGeneratorEnergie, yAxis, xAxis)
                {
                    ChartType = ChartType.LineChart, 
                    Legende = legendePV,
                    IsPartOfReport = true
                };
            diagrams.Add(chart);

            // The index runs from 1 to Length and every access uses index - 1, so it visits tables
            // 0..Length-1. For example, two cluster tables give index 1 and 2, which read
            // Cluster_Table[0]/Clusters[0] and Cluster_Table[1]/Clusters[1]. Titles are paired
            // with tables by position, so Clusterkonfiguration.Clusters needs at least as many
            // entries as Cluster_Table. An empty Cluster_Table adds no charts.
            for (int index = 1; index < SimulationResults.Cluster_Table.Length+1; index++)
            {
                var legendeBatterie = new List<string> {Properties.Resources.RS_SOC};
                chart = new Diagramm(SimulationResults.Cluster_Table[index - 1],
                                    ModelClass.Instance.Clusterkonfiguration.Clusters[index - 1].ClusterName, yAxis,
                                     xAxis) {ChartType = ChartType.LineChart, Legende = legendeBatterie};

                diagrams.Add(chart);
            }

            return diagrams;
        }

        /// <summary>
        /// Same two-column string layout as the simulation table. The five component rows are
        /// totals from CountnumberComponents, and the cost rows are formatted with
        /// ToCurrencyString.
        /// </summary>
        protected override DataTable CreateGridEconomy()
        {
            var table = new DataTable();

            var column = new DataColumn {DataType = typeof (string), ReadOnly = true};
            table.Columns.Add(column);

            column = new DataColumn {DataType = typeof (string), ReadOnly = true};
            table.Columns.Add(column);

            DataRow row = table.NewRow();
            row[0] = Properties.Resources.RS_Betrachtungszeitraum;
            // The RS_Jahre resource is used as a composite format string, and the period value is
            // inserted into its placeholder.
            row[1] = string.Format(Properties.Resources.RS_Jahre, EconomyModel.Betrachtungszeitraum.Value);
            table.Rows.Add(row);

            row = table.NewRow();
            // The label is the localized word for count, a space, then the component name.
            row[0] = Properties.Resources.RS_Anzahl + @" " + Properties.Resources.RS_Module;
            row[1] = CountnumberComponents(Construction_Devices.PVModule);
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = Properties.Resources.RS_Anzahl + @" " + Properties.Resources.RS_Wechselrichter;
            row[1] = CountnumberComponents(Construction_Devices.Solarwechselrichter);
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = Properties.Resources.RS_Anzahl + @" " + Properties.Resources.RS_Batteriewechselrichter;
            row[1] = CountnumberComponents(Construction_Devices.Batteriewechselrichter);
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = Properties.Resources.RS_Anzahl + @" " + Properties.Resources.RS_Batterien;
            row[1] = CountnumberComponents(Construction_Devices.Batterie);
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = Properties.Resources.RS_Anzahl + @" " + Properties.Resources.RS_Zusatzgeneratoren;
            row[1] = CountnumberComponents(Construction_Devices.Zusatzgenerator);
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = Properties.Resources.RS_Brennstoffkosten;
            // The annual fuel cost gets a " / " and the localized word for year appended after the
            // currency text.
            row[1] = EconomyModel.JahresBrennstoffkosten.ToCurrencyString() + @" / " + Properties.Resources.RS_Jahr;
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = Properties.Resources.RS_SummeInvestitionkosten;
            row[1] = EconomyModel.Gesamtkosten.ToCurrencyString();
            table.Rows.Add(row);

            row = table.NewRow();
            row[0] = Properties.Resources.RS_SpezifischeKosten;
            // The specific cost is suffixed with "/kW" directly after the currency text.
            row[1] = EconomyModel.SpezKosten.ToCurrencyString() + "/kW";
            table.Rows.Add(row);
            return table;
        }

        /// <summary>
        /// Returns the sum of the Anzahl quantities of all list entries whose Komponente equals
        /// Element, not the number of matching entries. For example, two PVModule entries with
        /// Anzahl 10 and 4 give 14. If nothing matches, the result is 0.
        /// </summary>
        private int CountnumberComponents(Construction_Devices Element)
        {
            int anzahl = 0;
            foreach (Komponent item in EconomyModel.KomponentenListe)
            {
                if (item.Komponente == Element)
                {
                    anzahl = anzahl + item.Anzahl;
                }
            }
            return anzahl;
        }
    }
}
