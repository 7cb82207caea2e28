/*
 * Runs a fixed set of plausibility checks over an off-grid PV design and returns the problems it
 * finds as a list of error objects, each marked as an error or a warning. The constructor takes
 * the generator, cluster, consumption and module-field models from the shared ModelClass instance
 * once, and the checks read those. CheckAll creates a fresh list in FehlerList, runs the
 * grid-voltage, generator, consumption, PV and cluster checks in that order, and returns the list,
 * so entries appear in that order.
 */
using System.Collections.Generic;
using QuareTix.TelriLor;
namespace QuareTix.PVexpress.Deklarationen
{
    public class OffGridUeberpruefung
    {
        private ZusatzgeneratorModel Zusatzgenerator = null;
        private ClusterkonfigurationModel Clusters = null;
        private VerbrauchModel Verbrauch = null;
        private List<ModuleArea> GeneratorData = null;
        private ZusatzgeneratorController zusatzgeneratorController = null;
        private EconomyOffGridModel EconomyOffCalviVeltroller = null;
        private List<ErrorObj> FehlerList = null;
        /// <summary>
        /// Runs once per instance, and every later CheckAll uses the model objects fetched here.
        /// </summary>
        public OffGridUeberpruefung()
        {
            this.Zusatzgenerator = ModelClass.Instance.ZusatzgeneratorData;
            this.Clusters = ModelClass.Instance.Clusterkonfiguration;
            this.Verbrauch = ModelClass.Instance.VerbrauchData;
            this.GeneratorData = ModelClass.Instance.PVModule.Modulfelder;
            this.EconomyOffCalviVeltroller = ModelClass.Instance.EconomyOffGridModel;
            this.zusatzgeneratorController = new ZusatzgeneratorController();
        }
        public List<ErrorObj> CheckAll()
        {
            // A new list is created on each call, so repeated CheckAll calls do not carry over
            // results from an earlier run.
            FehlerList = new List<ErrorObj>();
            CheckUnetz();
            CheckZusatzgenerator();
            CheckVerbrauch();
            CheckPVAnlage();
            CheckClusters();
            return FehlerList;
        }
        private void CheckUnetz()
        {
            // Cluster 0 serves as the reference value, so at least one cluster must exist.
            double NetzSpg = Clusters.Clusters[0].BattWechselrichter.Parameter.AC_RatedVoltage; //Bedingung überhaupt direkt ein Wert einzusetzen
            bool equalClusters = true;
		    // Compares each cluster's rated AC voltage with the cluster before it and stops at the
		    // first difference; for 230, 230, 400 the loop breaks at index 2.
		    for(int i = 1; i < Clusters.Clusters.Count; i++)
		    {
                if (NetzSpg != Clusters.Clusters[i].BattWechselrichter.Parameter.AC_RatedVoltage)
                { 
                    equalClusters=false;
                    break;
                }
                NetzSpg = Clusters.Clusters[i].BattWechselrichter.Parameter.AC_RatedVoltage;
		    }
            // At most one of the two errors is added, because the generator's rated voltage is
            // compared only once all clusters agree.
            if (!equalClusters)
            {
                FehlerList.Add(new ErrorObj(ErrorMessages.ClusterNetzspannung,ErrorType.Fehler));
            }
            else if (NetzSpg != this.Zusatzgenerator.Parameter.AC_RatedVoltage)
            {
                FehlerList.Add(new ErrorObj(ErrorMessages.ZusatzgeneratorNennspannung, ErrorType.Fehler));
            }
        }

        private void CheckClusters()
        {
            // Peak consumption above the summed cluster power is only a warning.
            if (Verbrauch.VerbrauchsleistungMax > Clusters.GesamtLeistung)
            {
                FehlerList.Add(new ErrorObj(ErrorMessages.ClustersVerbrauch,ErrorType.Warnung));
            }
            for (int i = 0; i < Clusters.Clusters.Count; i++)
            {
                // A cluster passes when its battery voltage lies within the inverter's input
                // range, limits included; otherwise an error naming the cluster is added.
                if(!(Clusters.Clusters[i].UBattGesamt_ist > Clusters.Clusters[i].BattWechselrichter.Parameter.Batt_MaxInputVoltage)
                    && !(Clusters.Clusters[i].UBattGesamt_ist < Clusters.Clusters[i].BattWechselrichter.Parameter.Batt_MinInputVoltage))
                {
                    continue;
                }
                FehlerList.Add(new ErrorObj(string.Format(ErrorMessages.Batteriespannung,Clusters.Clusters[i].ClusterName),ErrorType.Fehler));
            }
            // Both phase rules look only at the inverter count of cluster 0.
            if (Clusters.Clusters[0].AnzahlWR.Value > 4 && Verbrauch.IsEinPhasig)
            {
                FehlerList.Add(new ErrorObj(ErrorMessages.EinPhasigeSysteme,ErrorType.Fehler));
            }
            if (Clusters.Clusters[0].AnzahlWR.Value != 3 && Verbrauch.IsDreiPhasig)
            {
                FehlerList.Add(new ErrorObj(ErrorMessages.DreiPhasigeSysteme, ErrorType.Fehler));
            }
            bool validCluster = true;
            // The loop starts at index 1, so a single cluster is never checked here. Every further
            // cluster needs an AC_RatedPower_25C of exactly 5000, and with single-phase
            // consumption any second cluster fails. Either way, at most one error is added.
            for (int i = 1; i < Clusters.Clusters.Count; i++)
            {
                if (Clusters.Clusters[i].BattWechselrichter.Parameter.AC_RatedPower_25C == 5000 && !(Clusters.Clusters.Count > 1 && Verbrauch.IsEinPhasig))
                { 
                    continue;
                }
                validCluster = false;
                break;
            }
            if (!validCluster)
            {
                FehlerList.Add(new ErrorObj(ErrorMessages.MultiClusterSysteme,ErrorType.Fehler));
            }
            for (int i = 0; i < Clusters.Clusters.Count; i++)
            {
                // The allowed charge current scales with the inverter count: 130 per device times
                // 3 devices gives 390, so a set value of 400 adds an error quoting 390.
                double currentMaxCurrent = Clusters.Clusters[i].BattWechselrichter.Parameter.Batt_MaxCurrent * Clusters.Clusters[i].AnzahlWR.Value;
                double currentSetCurrent = Clusters.Clusters[i].MaxLadestrom;
                if (currentSetCurrent > currentMaxCurrent)
                {
                    FehlerList.Add(new ErrorObj(string.Format(ErrorMessages.MaxLadeStrom,currentMaxCurrent,Clusters.Clusters[i].ClusterName),ErrorType.Fehler));
	            }
            }
            // Each box type is compared with its own PV limit, and the else-if chain adds at most
            // one box error.
            if (InstalledPvPower > 300 && Clusters.selectedMcBox.Id == ClusterkonfigurationModel.McBox36)
            {
                FehlerList.Add(new ErrorObj(string.Format(ErrorMessages.McBoxZuKlein,Clusters.selectedMcBox.Name,300),ErrorType.Fehler));
            }
            else if(InstalledPvPower > 110 && Clusters.selectedMcBox.Id == ClusterkonfigurationModel.McBox12)
            {
                FehlerList.Add(new ErrorObj(string.Format(ErrorMessages.McBoxZuKlein, Clusters.selectedMcBox.Name, 110), ErrorType.Fehler));
            }
            else if (InstalledPvPower > 55 && Clusters.selectedMcBox.Id == ClusterkonfigurationModel.McBox6)
            {
                FehlerList.Add(new ErrorObj(string.Format(ErrorMessages.McBoxZuKlein, Clusters.selectedMcBox.Name, 55), ErrorType.Fehler));
            }
            // With no inverter power, a positive PV sum divides to infinity and is flagged, while
            // 0 divided by 0 gives NaN and is not.
            if (InstalledPvPower / InstalledSIPower > 2)
            {
                FehlerList.Add(new ErrorObj(string.Format(ErrorMessages.PVZuSILeistungZuGross, 2), ErrorType.Fehler));
            }
        }
        /// <summary>
        /// Sums the generator power of all module fields, giving zero when there are none.
        /// </summary>
        public double InstalledPvPower
        {
            get
            {
                double leistung = 0;
                for (int i = 0; i < GeneratorData.Count; i++)
                {
                    leistung += GeneratorData[i].Generatorleistung;
                }
                return leistung;
            }
        }
        public double InstalledSIPower
        {
            get
            {
                double leistung = 0;
                for (int i = 0; i < Clusters.Clusters.Count; i++)
                {
                    // Multiplies rated power per device by the device count for each cluster and
                    // divides the total by 1000. Two clusters of 3 × 5000 give 30, and with 70 on
                    // the PV side the ratio 2.33 exceeds 2.
                    leistung += Clusters.Clusters[i].BattWechselrichter.Parameter.AC_RatedPower_25C * Clusters.Clusters[i].AnzahlWR.Value;
                }
                return leistung / 1000;
            }
        }
        private void CheckVerbrauch()
        {
            // Only an annual consumption of exactly zero is reported.
            if (Verbrauch.VerbrauchJahr == 0)
            {
                FehlerList.Add(new ErrorObj(ErrorMessages.KeinVerbrauch,ErrorType.Fehler));
            }
        }
        private void CheckZusatzgenerator()
        {
            // A single-phase generator with three-phase consumption, or the reverse, is an error;
            // other phase counts pass.
            if (Zusatzgenerator.Parameter.NumberOfPhases == 1 && Verbrauch.IsDreiPhasig)
            {
                FehlerList.Add(new ErrorObj(ErrorMessages.DreiphasenZusatzgenerator,ErrorType.Fehler));
            }
            else if (Zusatzgenerator.Parameter.NumberOfPhases == 3 && Verbrauch.IsEinPhasig)
            {
                FehlerList.Add(new ErrorObj(ErrorMessages.EinphasenZusatzgenerator,ErrorType.Fehler));
            }
            // The permitted range is tested first, so a generator outside it gets only the "not
            // permitted" warning. The recommended range is tested only for generators inside the
            // permitted range.
            if (Zusatzgenerator.Dauerleistung_GesamtPhasen > zusatzgeneratorController.MaxLeistung
                || Zusatzgenerator.Dauerleistung_GesamtPhasen < zusatzgeneratorController.MinLeistung)
            {
                FehlerList.Add(new ErrorObj(ErrorMessages.ZusatzgeneratorNichtZulaessig, ErrorType.Warnung));
            }
            else if (Zusatzgenerator.Dauerleistung_GesamtPhasen > zusatzgeneratorController.MaxEmpLeistung
                || Zusatzgenerator.Dauerleistung_GesamtPhasen < zusatzgeneratorController.MinEmpLeistung)
            {
                FehlerList.Add(new ErrorObj(ErrorMessages.ZusatzgeneratorNichtEmpfohlen, ErrorType.Warnung));
            }
        }
        private void CheckPVAnlage()
        {
            // Single-phase consumption combined with any inverter of more than one phase is an
            // error.
            if (Verbrauch.IsEinPhasig && ModelClass.Instance.InverterData.HasInverterWithMoreThanOnePhase)
            {
                FehlerList.Add(new ErrorObj(ErrorMessages.DreiPhasigerWRbeiEinphasgemNetz,ErrorType.Fehler));
            }
        }
    }
}
