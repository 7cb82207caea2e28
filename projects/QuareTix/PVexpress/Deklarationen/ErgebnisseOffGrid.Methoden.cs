using System;
using System.Collections.Generic;
using System.Data;
using QuareTix.Common;
 
namespace QuareTix.PVexpress.Deklarationen
{
    #region definitions
    /// <summary>
    /// Klasse zur Speicherung der Simulationsergebnisse für Off-Grid-Systeme aus SimLib
    /// </summary>
	public class SimulationResultsOffGrid
    {
        /// <summary>
        /// Die Englische Modellbezeichnung
        /// </summary>
        private string _Modell;
        /// <summary>
        /// Anlagennutzungsgrad im OffGrid -Modell
        /// </summary>
        private SimulationResults.ResultsType _Anlagennutzungsgrad;
        /// <summary>
        /// Systemwirkungsgrad im OffGrid - Modell
        /// </summary>
        private SimulationResults.ResultsType _Systemswirkungsgrad;
        /// <summary>
        /// Gesamtverluste im OffGrid - Modell
        /// </summary>
        private SimulationResults.ResultsType _Systemverluste;
        /// <summary>
        /// Solaredeckungsrate im OffGrid - Modell
        /// </summary>
        private SimulationResults.ResultsType _Solaredeckungsrate;
        /// <summary>
        /// Zyklenbelastung der Batterie im OffGrid - Modell
        /// </summary>
        private SimulationResults.ResultsType _Zyklenbelastung;
        /// <summary>
        /// Brennstoffverbrauch des Zusatzgenerators im OffGrid - Modell
        /// </summary>
        private SimulationResults.ResultsType _Brennstoffverbrauch;
        /// <summary>
        /// Zusatzgeneratorenergie im OffGrid - Modell
        /// </summary>
        private SimulationResults.ResultsType _Zusatzgeneratorenergie;
        /// <summary>
        /// Zusatzgeneratorüberlastung im OffGrid - Modell
        /// </summary>
        private SimulationResults.ResultsType _Zusatzgeneratorueberlastung;
        /// <summary>
        /// Gesamtverbrauch im OffGridModell - ungeregelt
        /// </summary>
        private SimulationResults.ResultsType _Verbrauch_ungeregelt;
        /// <summary>
        /// Gesamtverbrauch im OffGridModell - geregelt
        /// </summary>
        private SimulationResults.ResultsType _Verbrauch_geregelt;
        /// <summary>
        /// PV-Generatormenergie im OffGridModell - ungeregelt
        /// </summary>
        private SimulationResults.ResultsType _PVGeneratorenergie_ungeregelt;
        /// <summary>
        /// PV-Generatormenergie im OffGridModell - geregelt
        /// </summary>
        private SimulationResults.ResultsType _PVGeneratorenergie_geregelt;
        /// <summary>
        /// abgegebene Energie eines Clusters im OffGrid - Modell
        /// </summary>
        private SimulationResults.ResultsType _ClusterEnergyGiven;
        /// <summary>
        /// bezogene Energie eines Clusters im OffGrid - Modell
        /// </summary>
        private SimulationResults.ResultsType _ClusterEnergyTaken;
        /// <summary>
        /// Außentemperatur im OffGrid -Modell
        /// </summary>
        private SimulationResults.ResultsType _Aussentemperatur;
        /// <summary>
        /// Einstrahlung geneigt im OffGrid - Modell
        /// </summary>
        private SimulationResults.ResultsType _EinstrahlungGeneigt;
        /// <summary>
        /// Einstrahlung horizontal im OfFGrid - Modell
        /// </summary>
        private SimulationResults.ResultsType _EinstrahlungHor;
        /// <summary>
        /// SoC der Batterie im OffGrid - Modell
        /// </summary>
        private SimulationResults.ResultsType[] _SOC;
        /// <summary>
        /// Datatabelle Verbrauch OffGrid - Modell
        /// </summary>
        private DataTable _Verbrauch_Table;
        /// <summary>
        /// Datatabelle PV-Generatorenergie im OffGrid - Modell
        /// </summary>
        private DataTable _PVGeneratorenergie_Table;
        /// <summary>
        /// Datatabelle Außentemperatur im OffGrid - Modell
        /// </summary>
        private DataTable _Aussentemperatur_Table;
        /// <summary>
        /// Datatabelle Einstrahung im OffGrid - Modell
        /// </summary>
        private DataTable _Einstrahlung_Table;
        /// <summary>
        /// Datatabelle Zusatzgeneratorenergie im OffGrid - Modell
        /// </summary>
        private DataTable _Zusatzgeneratorenergie_Table;
        /// <summary>
        /// Datatabelle der abgegebenen und bezogete Energie der Cluster im OffGrid - Modell
        /// </summary>
        private DataTable _ClusterEnergy_Table;
        /// <summary>
        /// Array der Datatabellen des SoC Clusterverlaufs im OffGrid - Modell
        /// </summary>
        private DataTable[] _Cluster_Table;
        /// <summary>
        /// Meldungsliste OffGrid - Modell
        /// </summary>
        private List<SimulationResults.Meldung> _Meldungen;
        #endregion
 
        #region constructor
        /// <summary>
        /// Konstruktor
        /// </summary>
        public SimulationResultsOffGrid()
        {
            // Each result carries its unit group, so later conversion to the current unit system
            // knows which units apply. The groups set here must match those in ResetResults, or a
            // reset would change how a value is shown.
            this.Anlagennutzungsgrad = new SimulationResults.ResultsType(VES_UnitGroups.Prozent);
            this.Systemswirkungsgrad = new SimulationResults.ResultsType(VES_UnitGroups.Prozent);
            this.Systemverluste = new SimulationResults.ResultsType(VES_UnitGroups.Energie);
            this.Zyklenbelastung = new SimulationResults.ResultsType(VES_UnitGroups.Prozent);
            this.Solaredeckungsrate = new SimulationResults.ResultsType(VES_UnitGroups.Prozent);
            this.EinstrahlungHor = new SimulationResults.ResultsType(VES_UnitGroups.Energie);
            this.EinstrahlungGeneigt = new SimulationResults.ResultsType(VES_UnitGroups.Energie);
            // Outside temperature uses the temperature unit group. It is the only result that does
            // not use percent, energy, power or volume.
            this.Aussentemperatur = new SimulationResults.ResultsType(VES_UnitGroups.Temperatur);
            this.Verbrauch_ungeregelt = new SimulationResults.ResultsType(VES_UnitGroups.Energie);
            this.Verbrauch_geregelt = new SimulationResults.ResultsType(VES_UnitGroups.Energie);
            this.Zusatzgeneratorenergie = new SimulationResults.ResultsType(VES_UnitGroups.Energie);
            // Generator overload is a power value, unlike the generator energy above it.
            this.Zusatzgeneratorueberlastung = new SimulationResults.ResultsType(VES_UnitGroups.Leistung);
            // Fuel consumption is measured as a volume.
            this.Brennstoffverbrauch = new SimulationResults.ResultsType(VES_UnitGroups.Volumen);
            this.PVGeneratorenergie_ungeregelt = new SimulationResults.ResultsType(VES_UnitGroups.Energie);
            this.PVGeneratorenergie_geregelt = new SimulationResults.ResultsType(VES_UnitGroups.Energie);
            // A fresh instance starts with one SOC series. ResetResults later resizes the array to
            // match the number of clusters in the configuration.
            this.SOC = new SimulationResults.ResultsType[1];
            this.SOC[0] = new SimulationResults.ResultsType(VES_UnitGroups.Prozent);
            this.Meldungen = new List<SimulationResults.Meldung>();
            this.ClusterEnergyGiven = new SimulationResults.ResultsType(VES_UnitGroups.Energie);
            this.ClusterEnergyTaken = new SimulationResults.ResultsType(VES_UnitGroups.Energie);
        }
        #endregion
 
        #region public props
        /// <summary>
        /// Englischer Modellbezeichner. oder per Set updaten
        /// </summary>
        public string ModelString{get{return _Modell;}set{_Modell = value;}}
        /// <summary>
        /// Anlagennutzungsgrad im OffGridModell
        /// </summary>
        public SimulationResults.ResultsType Anlagennutzungsgrad{get{return _Anlagennutzungsgrad;}set{_Anlagennutzungsgrad = value;}}
        /// <summary>
        /// Systemwirkungsgrad im OffGridModell
        /// </summary>
        public SimulationResults.ResultsType Systemswirkungsgrad { get{return _Systemswirkungsgrad;}set{_Systemswirkungsgrad = value;}}
        /// <summary>
        /// Verluste im OffGridModell
        /// </summary>
        public SimulationResults.ResultsType Systemverluste { get{return _Systemverluste;}set{_Systemverluste = value;}}
        /// <summary>
        /// Solardeckungsrate im OffGridModell
        /// </summary>
        public SimulationResults.ResultsType Solaredeckungsrate { get{return _Solaredeckungsrate;}set{_Solaredeckungsrate = value;}}
        /// <summary>
        /// Zyklenbelastung im OffGridModell
        /// </summary>
        public SimulationResults.ResultsType Zyklenbelastung { get{return _Zyklenbelastung;}set{_Zyklenbelastung = value;}}
        /// <summary>
        /// Brennstoffverbrauch im OffGridModell
        /// </summary>
        public SimulationResults.ResultsType Brennstoffverbrauch{get{return _Brennstoffverbrauch;}set{_Brennstoffverbrauch = value;}}
        /// <summary>
        /// Zusatzgeneratorenergie im OffGridModell
        /// </summary>
        public SimulationResults.ResultsType Zusatzgeneratorenergie{get{return _Zusatzgeneratorenergie;}set{_Zusatzgeneratorenergie = value;}}
        /// <summary>
        /// Zusatzgeneratorüberlastung im OffGridModell
        /// </summary>
        public SimulationResults.ResultsType Zusatzgeneratorueberlastung{get{return _Zusatzgeneratorueberlastung;}set{_Zusatzgeneratorueberlastung = value;}}
        /// <summary>
        /// Gesamtverbrauch im OffGridModell ungeregelt
        /// </summary>
        public SimulationResults.ResultsType Verbrauch_ungeregelt { get{return _Verbrauch_ungeregelt;}set{_Verbrauch_ungeregelt = value;}}
        /// <summary>
        /// Gesamtverbrauch im OffGridModell geregelt
        /// </summary>
        public SimulationResults.ResultsType Verbrauch_geregelt { get{return _Verbrauch_geregelt;}set{_Verbrauch_geregelt = value;}}
        /// <summary>
        /// PV-Generatorenergie OffGridModell ungeregelt
        /// </summary>
        public SimulationResults.ResultsType PVGeneratorenergie_ungeregelt { get{return _PVGeneratorenergie_ungeregelt;}set{_PVGeneratorenergie_ungeregelt = value;}}
        /// <summary>
        /// PV-Generatorenergie OffGridModell geregelt
        /// </summary>
        public SimulationResults.ResultsType PVGeneratorenergie_geregelt { get{return _PVGeneratorenergie_geregelt;}set{_PVGeneratorenergie_geregelt = value;}}
        /// <summary>
        /// Außentemperatur im OffGridModell
        /// </summary>
        public SimulationResults.ResultsType Aussentemperatur { get{return _Aussentemperatur;}set{_Aussentemperatur = value;}}
        /// <summary>
        /// Einstrahlung geneigt im OffGridModell
        /// </summary>
        public SimulationResults.ResultsType EinstrahlungGeneigt { get{return _EinstrahlungGeneigt;}set{_EinstrahlungGeneigt = value;}}
        /// <summary>
        /// Einstrahlung horizontal im OffGridModell
        /// </summary>
        public SimulationResults.ResultsType EinstrahlungHor {get{return _EinstrahlungHor;}set{_EinstrahlungHor = value;}}
        /// <summary>
        /// SoC Verlauf des Batteriespeichers im OffGridModell
        /// </summary>
        public SimulationResults.ResultsType[] SOC { get{return _SOC;}set{_SOC = value;}}
        /// <summary>
        /// DataTable Verbrauch im OffGridModell
        /// </summary>
        public DataTable Verbrauch_Table{get{return _Verbrauch_Table;}set{_Verbrauch_Table = value;}}
        /// <summary>
        /// Data Table PV-Generatorenergie im OffGridModell
        /// </summary>
        public DataTable PVGeneratorenergie_Table{get{return _PVGeneratorenergie_Table;}set{_PVGeneratorenergie_Table = value;}}
        /// <summary>
        /// Data Table Außentemperatur im OffGridModell
        /// </summary>
        public DataTable Aussentemperatur_Table{get{return _Aussentemperatur_Table;}set{_Aussentemperatur_Table = value;}}
        /// <summary>
        /// Data Table Einstrahlung im OffGridModell
        /// </summary>
        public DataTable Einstrahlung_Table{get{return _Einstrahlung_Table;}set{_Einstrahlung_Table = value;}}
        /// <summary>
        /// Data Table Zusatzgeneratorenergie im OffGridModell
        /// </summary>
        public DataTable Zusatzgeneratorenergie_Table{get{return _Zusatzgeneratorenergie_Table;}set{_Zusatzgeneratorenergie_Table = value;}}
        /// <summary>
        /// Data Table abgegebene und bezogene Energie der Cluster im OffGridModell
        /// </summary>
        public DataTable ClusterEnergy_Table{get{return _ClusterEnergy_Table;}set{_ClusterEnergy_Table = value;}}
        /// <summary>
        /// Data Table Array SoC Clusterverlauf im OffGridModell
        /// </summary>
        public DataTable[] Cluster_Table{get{return _Cluster_Table;}set{_Cluster_Table = value;}}
        /// <summary>
        /// Meldungsliste im OffGridModell
        /// </summary>
        public List<SimulationResults.Meldung> Meldungen {get{return _Meldungen;}set{_Meldungen = value;}}
        /// <summary>
        /// Clusterenergie abgegeben im OffGridModell
        /// </summary>
        public SimulationResults.ResultsType ClusterEnergyGiven {get{return _ClusterEnergyGiven;}set{_ClusterEnergyGiven = value;}}
        /// <summary>
        /// Clusterenergie bezogen im OffGridModell
        /// </summary>
        public SimulationResults.ResultsType ClusterEnergyTaken {get{return _ClusterEnergyTaken;}set{_ClusterEnergyTaken = value;}}
        #endregion
        #region dialog functions
        /// <summary>
        /// Reset alle OffGrid - Ergebnisse aus dem ModelClass/ResultsClass
        /// </summary>
        public void ResetResults()
        {
            // The model name is set to an empty string instead of null, so readers of ModelString
            // after a reset do not need a null check.
            ModelString = "";
            // The cluster configuration is read once from the shared model instance. Its cluster
            // count fixes the size of the SOC array below.
            ClusterkonfigurationModel k = ModelClass.Instance.Clusterkonfiguration;
            // Every result is replaced by a new, empty instance rather than cleared in place. Any
            // code still holding one of the old objects keeps the old values and does not see the
            // reset.
            this.Anlagennutzungsgrad = new SimulationResults.ResultsType(VES_UnitGroups.Prozent);
            this.Systemswirkungsgrad = new SimulationResults.ResultsType(VES_UnitGroups.Prozent);
            this.Systemverluste = new SimulationResults.ResultsType(VES_UnitGroups.Energie);
            this.Zyklenbelastung = new SimulationResults.ResultsType(VES_UnitGroups.Prozent);
            this.Solaredeckungsrate = new SimulationResults.ResultsType(VES_UnitGroups.Prozent);
            this.EinstrahlungHor = new SimulationResults.ResultsType(VES_UnitGroups.Energie);
            this.EinstrahlungGeneigt = new SimulationResults.ResultsType(VES_UnitGroups.Energie);
            this.Aussentemperatur = new SimulationResults.ResultsType(VES_UnitGroups.Temperatur);
            this.Verbrauch_ungeregelt = new SimulationResults.ResultsType(VES_UnitGroups.Energie);
            this.Verbrauch_geregelt = new SimulationResults.ResultsType(VES_UnitGroups.Energie);
            this.Zusatzgeneratorenergie = new SimulationResults.ResultsType(VES_UnitGroups.Energie);
            this.Zusatzgeneratorueberlastung = new SimulationResults.ResultsType(VES_UnitGroups.Leistung);
            this.Brennstoffverbrauch = new SimulationResults.ResultsType(VES_UnitGroups.Volumen);
            this.PVGeneratorenergie_ungeregelt = new SimulationResults.ResultsType(VES_UnitGroups.Energie);
            this.PVGeneratorenergie_geregelt = new SimulationResults.ResultsType(VES_UnitGroups.Energie);
            this.ClusterEnergyGiven = new SimulationResults.ResultsType(VES_UnitGroups.Energie);
            this.ClusterEnergyTaken = new SimulationResults.ResultsType(VES_UnitGroups.Energie);
            // The array gets one entry per cluster in the current cluster configuration, so the
            // number of SOC series follows the model as it stands when the reset runs.
            // FillResultsTables reads SOC by the same cluster index, so a reset should come before
            // tables are built for a changed cluster count.
            this.SOC = new SimulationResults.ResultsType[k.Clusters.Count];
            for (int i = 0; i < k.Clusters.Count; i++)
            {
                this.SOC[i] = new SimulationResults.ResultsType(VES_UnitGroups.Prozent);
            }
 
            // The message list is replaced, so messages from an earlier simulation do not carry
            // over.
            this.Meldungen = new List<SimulationResults.Meldung>();
        }
        /// <summary>
        /// Ergebnisse laden
        /// </summary>
        public void LoadResults()
        {
            // Loading only rebuilds the display tables from the result objects already held. It
            // does not run or fetch a simulation.
            FillResultsTables();
        }
        /// <summary>
        /// Ergebnissetabelle mit SimLib-Ergebnissen füllen
        /// </summary>
        public void FillResultsTables()
        {
            // The cluster count from the shared model decides how many SoC tables are built at the
            // end of this method.
            ClusterkonfigurationModel k = ModelClass.Instance.Clusterkonfiguration;
            //Verbrauch
            Verbrauch_Table = GenerateResultsTable();
            Verbrauch_Table.Rows.Clear();
            // The row order carries the meaning: row 0 holds unregulated consumption and row 1
            // holds regulated consumption. A display that reads these rows by index depends on
            // this order.
            Verbrauch_Table.Rows.Add(this.Verbrauch_ungeregelt.MonthlyValuesInCurrentUnitSystem());
            Verbrauch_Table.Rows.Add(this.Verbrauch_geregelt.MonthlyValuesInCurrentUnitSystem());
            //PV Generatorenergie
            PVGeneratorenergie_Table = GenerateResultsTable();
            PVGeneratorenergie_Table.Rows.Clear();
            // Row 0 holds unregulated PV generator energy and row 1 holds regulated PV generator
            // energy, the same order as in the consumption table.
            PVGeneratorenergie_Table.Rows.Add(this.PVGeneratorenergie_ungeregelt.MonthlyValuesInCurrentUnitSystem());
            PVGeneratorenergie_Table.Rows.Add(this.PVGeneratorenergie_geregelt.MonthlyValuesInCurrentUnitSystem());
            //Aussentemperatur
            Aussentemperatur_Table = GenerateResultsTable();
            Aussentemperatur_Table.Rows.Clear();
            // The temperature table has only one row.
            Aussentemperatur_Table.Rows.Add(this.Aussentemperatur.MonthlyValuesInCurrentUnitSystem());
            //Einstrahlung
            Einstrahlung_Table = GenerateResultsTable();
            Einstrahlung_Table.Rows.Clear();
            // Row 0 holds horizontal irradiation and row 1 holds tilted irradiation.
            Einstrahlung_Table.Rows.Add(this.EinstrahlungHor.MonthlyValuesInCurrentUnitSystem());
            Einstrahlung_Table.Rows.Add(this.EinstrahlungGeneigt.MonthlyValuesInCurrentUnitSystem());
            //ClusterEnergy
            ClusterEnergy_Table = GenerateResultsTable();
            ClusterEnergy_Table.Rows.Clear();
            // Row 0 holds energy given by the clusters and row 1 holds energy taken by them.
            ClusterEnergy_Table.Rows.Add(this.ClusterEnergyGiven.MonthlyValuesInCurrentUnitSystem());
            ClusterEnergy_Table.Rows.Add(this.ClusterEnergyTaken.MonthlyValuesInCurrentUnitSystem());
            //Zusatzgeneratorenergie
            Zusatzgeneratorenergie_Table = GenerateResultsTable();
            Zusatzgeneratorenergie_Table.Rows.Clear();
            // The backup generator table has only one row, holding energy. Fuel consumption and
            // overload are not put into any table.
            Zusatzgeneratorenergie_Table.Rows.Add(this.Zusatzgeneratorenergie.MonthlyValuesInCurrentUnitSystem());
            //SoC Cluster
            Cluster_Table = new DataTable[k.Clusters.Count];
            for (int i=0;i<k.Clusters.Count;i++)
            {
                Cluster_Table[i] = GenerateResultsTable();
                Cluster_Table[i].Rows.Clear();
                // The SoC table for a cluster has a single row: the monthly state-of-charge values
                // of that cluster.
                Cluster_Table[i].Rows.Add(this.SOC[i].MonthlyValuesInCurrentUnitSystem());
            }
        }
        /// <summary>
        /// Ergebnisstabelle mit Monatsspalten erzeugen
        /// </summary>
        public DataTable GenerateResultsTable()
        {
            // Column names come from localized resources, so they depend on the UI language. Code
            // should reach columns by position, 0 for January through 11 for December, and not by
            // name.
            DataTable newTable = new DataTable();
            // All month columns are typed as double. Any value added to a row has to be
            // convertible to double.
            newTable.Columns.Add(Properties.Resources.RS_Jan, typeof(double));
            newTable.Columns.Add(Properties.Resources.RS_Feb, typeof(double));
            newTable.Columns.Add(Properties.Resources.RS_Mar, typeof(double));
            newTable.Columns.Add(Properties.Resources.RS_Apr, typeof(double));
            newTable.Columns.Add(Properties.Resources.RS_Mai, typeof(double));
            newTable.Columns.Add(Properties.Resources.RS_Jun, typeof(double));
            newTable.Columns.Add(Properties.Resources.RS_Jul, typeof(double));
            newTable.Columns.Add(Properties.Resources.RS_Aug, typeof(double));
            newTable.Columns.Add(Properties.Resources.RS_Sep, typeof(double));
            newTable.Columns.Add(Properties.Resources.RS_Okt, typeof(double));
            newTable.Columns.Add(Properties.Resources.RS_Nov, typeof(double));
            newTable.Columns.Add(Properties.Resources.RS_Dez, typeof(double));
            return newTable;
        }
        #endregion
    }
}
