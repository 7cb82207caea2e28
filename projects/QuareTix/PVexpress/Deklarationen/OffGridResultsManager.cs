/*
 * Configures and evaluates the result groups of an off-grid PV simulation. The constructor pairs
 * each target in a SimulationResultsOffGrid with a calculation routine and with the simulation
 * signals to log for it, adding per-cluster and per-module-field loggings where needed. Each
 * calculation routine takes the logged series and the time axis, reduces them to a yearly value
 * and twelve monthly values, and writes those into its target. CalculateDerivedResults then forms
 * efficiency and coverage ratios from targets that are already filled, including the private
 * zwischenE, so it must run after the group calculations. SetMeldungen adds warnings and messages
 * to the results, checking by id for duplicates among those looked up in SimMeldungenDict.
 */
namespace QuareTix.PVexpress.Deklarationen
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using QuareTix.PVexpress.Deklarationen;
    using QuareTix.Common;
    using QuareTix.Properties;
    using static QuareTix.PVexpress.Deklarationen.SimulationResults;

    

    public class OffGridResultsManager : SimulationFrameworkResultsManager
    {
        /// <summary>
        /// Target object that every result group writes into and that SetMeldungen and
        /// CalculateDerivedResults read; the constructor sets it once.
        /// </summary>
        SimulationResultsOffGrid Results;
        /// <summary>
        /// Intermediate yearly and monthly value, filled by CalculateWithWirkungsgradUndFlaechen in
        /// the tilted-irradiation group. It is used only as the divisor of Anlagennutzungsgrad in
        /// CalculateDerivedResults and is not part of Results.
        /// </summary>
        SimulationResults.ResultsType zwischenE = new SimulationResults.ResultsType();

        public OffGridResultsManager(SimulationResultsOffGrid results)
        {
            Results = results;
            resultGroups = new List<SimulationResult>();
            #region Batterie
            // One SOC group per cluster; Results.SOC must hold at least as many entries as there
            // are clusters, or the indexing fails.
            for (int i = 0 ; i < ModelClass.Instance.Clusterkonfiguration.Clusters.Count(); i++)
            {
                SimulationResult BatterieSOC = new SimulationResult();
                BatterieSOC.DirectResultsList.Add(Results.SOC[i], CalculateAverage);
                // The block name combines the first Batterie entry with the cluster index, so each
                // cluster's SOC signal is requested separately.
                BatterieSOC.Loggings.Add(new Logging(SimDict.Batterie[0] + i, SimDict.var_SOC, SimDict.Batterie[0] + i + " (" +Resources.RS_SOC+")"));
                resultGroups.Add(BatterieSOC);
            }
            #endregion

            #region PV
            // Each flow group lists its kWh port before its W port, because CalculateSum reduces
            // only values[0], the first logging it is handed.
            SimulationResult PVGeneratorenergie_ungeregelt = new SimulationResult();
            PVGeneratorenergie_ungeregelt.DirectResultsList.Add(Results.PVGeneratorenergie_ungeregelt, CalculateSum);
            PVGeneratorenergie_ungeregelt.Loggings.Add(new Logging(SimDict.Inselnetz[0], SimDict.port_Epv_ungeregelt, Resources.RS_MaximalPVEnergie+" (kWh)"));
            PVGeneratorenergie_ungeregelt.Loggings.Add(new Logging(SimDict.Inselnetz[0], SimDict.port_Ppv_ungeregelt, Resources.RS_MaximalPVEnergie + " (W)"));
            resultGroups.Add(PVGeneratorenergie_ungeregelt);

            SimulationResult PVGeneratorenergie_geregelt = new SimulationResult();
            PVGeneratorenergie_geregelt.DirectResultsList.Add(Results.PVGeneratorenergie_geregelt, CalculateSum);
            PVGeneratorenergie_geregelt.Loggings.Add(new Logging(SimDict.Inselnetz[0], SimDict.port_Epv_geregelt, Resources.RS_NutzbarePVEnergie + " (kWh)"));
            PVGeneratorenergie_geregelt.Loggings.Add(new Logging(SimDict.Inselnetz[0], SimDict.port_Ppv_geregelt, Resources.RS_NutzbarePVEnergie + " (W)"));
            resultGroups.Add(PVGeneratorenergie_geregelt);

            
            SimulationResult EinstrahlungHor = new SimulationResult();
            // CalculateFlaechenbezug scales the horizontal irradiation sum by one area derived
            // from all module fields together.
            EinstrahlungHor.DirectResultsList.Add(Results.EinstrahlungHor, CalculateFlaechenbezug);
            EinstrahlungHor.Loggings.Add(new Logging(SimDict.EHorizontal[0], SimDict.port_strahlungsEnergieOut, Resources.RS_EinstrahlungHor + " (kWh/m\xB2)"));
            resultGroups.Add(EinstrahlungHor);
         
            
            SimulationResult EinstrahlungGeneigt = new SimulationResult();
            // Both targets come from the same loggings. EinstrahlungGeneigt gets the per-field
            // irradiation scaled by each field's area, and zwischenE gets it scaled by each
            // field's MPP power in kW.
            EinstrahlungGeneigt.DirectResultsList.Add(Results.EinstrahlungGeneigt, CalculateFlaechenbezugEinzeln);
            EinstrahlungGeneigt.DirectResultsList.Add(zwischenE, CalculateWithWirkungsgradUndFlaechen);
            for (int i = 0; i < ModelClass.Instance.PVModule.Modulfelder.Count; i++)
            {
                Logging Ein = new Logging(SimDict.EGeneigt[0] + i, SimDict.port_strahlungsEnergieBruttoOut);
                // The field id on each logging lets the calculation routines find the matching
                // module field through GetModulfeld.
                Ein.id =ModelClass.Instance.PVModule.Modulfelder[i].ModulfeldID;
                Ein.SignalName = Resources.RS_EinstrahlungGeneigt + " (kWh/m\xB2)";
                EinstrahlungGeneigt.Loggings.Add(Ein);
            }
            
            resultGroups.Add(EinstrahlungGeneigt);    
            
            SimulationResult Aussentemperatur = new SimulationResult();
            Aussentemperatur.DirectResultsList.Add(Results.Aussentemperatur, CalculateAverage);
            // Ambient temperature is read from the PV generator block's input port and averaged
            // rather than summed.
            Aussentemperatur.Loggings.Add(new Logging(SimDict.PVGenerator[0], SimDict.port_InTumgebung, Resources.RS_Außentemperatur + " (\xB0C)"));
            resultGroups.Add(Aussentemperatur);
            
            #endregion

            #region Verbrauch
            SimulationResult Verbrauch_geregelt = new SimulationResult();
            Verbrauch_geregelt.DirectResultsList.Add(Results.Verbrauch_geregelt, CalculateSum);
            Verbrauch_geregelt.Loggings.Add(new Logging(SimDict.Inselnetz[0], SimDict.port_Ever_geregelt, Resources.RS_VerbrauchSimulation + " (kWh)"));
            Verbrauch_geregelt.Loggings.Add(new Logging(SimDict.Inselnetz[0], SimDict.port_Pver_geregelt, Resources.RS_VerbrauchSimulation + " (W)"));
            resultGroups.Add(Verbrauch_geregelt);

            SimulationResult Verbrauch_ungeregelt = new SimulationResult();
            Verbrauch_ungeregelt.DirectResultsList.Add(Results.Verbrauch_ungeregelt, CalculateSum);
            Verbrauch_ungeregelt.Loggings.Add(new Logging(SimDict.Inselnetz[0], SimDict.port_Ever_ungeregelt, Resources.RS_VerbrauchTheoretisch + " (kWh)"));
            Verbrauch_ungeregelt.Loggings.Add(new Logging(SimDict.Inselnetz[0], SimDict.port_Pver_ungeregelt, Resources.RS_VerbrauchTheoretisch + " (W)"));
            resultGroups.Add(Verbrauch_ungeregelt);

            SimulationResult Wechselrichtergroesse = new SimulationResult();
            // Both targets read the same cluster energy logging. ClusterEnergyGiven sums its
            // non-negative samples, and ClusterEnergyTaken sums the magnitudes of its non-positive
            // samples.
            Wechselrichtergroesse.DirectResultsList.Add(Results.ClusterEnergyGiven, CalculateSumCluster);
            Wechselrichtergroesse.DirectResultsList.Add(Results.ClusterEnergyTaken, CalculateSumClusterneg);
            Wechselrichtergroesse.Loggings.Add(new Logging(SimDict.Inselnetz[0], SimDict.port_Eclusters, Resources.RS_InselwechselrichterEnergie + " (kWh)"));
            Wechselrichtergroesse.Loggings.Add(new Logging(SimDict.Inselnetz[0], SimDict.port_Pclusters, Resources.RS_InselwechselrichterLeistung + " (W)"));
            resultGroups.Add(Wechselrichtergroesse);

            #endregion

            #region Generator
            SimulationResult Genenergie = new SimulationResult();
            Genenergie.DirectResultsList.Add(Results.Zusatzgeneratorenergie, CalculateSum);
            Genenergie.Loggings.Add(new Logging(SimDict.Inselnetz[0], SimDict.port_Egen, Resources.RS_ZusatzgeneratorEnergie + " (kWh)"));
            Genenergie.Loggings.Add(new Logging(SimDict.Inselnetz[0], SimDict.port_Pgen, Resources.RS_ZusatzgeneratorLeistung + " (W)"));
            resultGroups.Add(Genenergie);
            
            SimulationResult GenUeber = new SimulationResult();
            // Overload is reduced to its maximum; SetMeldungen later raises warning MW10201 when
            // this target holds a nonzero value.
            GenUeber.DirectResultsList.Add(Results.Zusatzgeneratorueberlastung, CalculateMax);
            GenUeber.Loggings.Add(new Logging(SimDict.Inselnetz[0], SimDict.port_GenUeberlast, Resources.RS_ZusatzgeneratorUeberlastung + " (W)"));
            resultGroups.Add(GenUeber);

            SimulationResult GenBrennstoffverbrauch = new SimulationResult();
            GenBrennstoffverbrauch.DirectResultsList.Add(Results.Brennstoffverbrauch, CalculateSum);
            GenBrennstoffverbrauch.Loggings.Add(new Logging(SimDict.Zusatzgenerator[0], SimDict.port_Brennstoffverbrauch, Resources.RS_Brennstoffverbrauch + " (kWh)"));
            resultGroups.Add(GenBrennstoffverbrauch);
            #endregion

            #region Leitungsverluste
            SimulationResult Leitungsverluste = new SimulationResult();
            Leitungsverluste.DirectResultsList.Add(Results.Systemverluste, CalculateSum);
            Leitungsverluste.Loggings.Add(new Logging(SimDict.Inselnetz[0], SimDict.port_Everluste, Resources.RS_Kabelverluste + " (kWh)"));
            Leitungsverluste.Loggings.Add(new Logging(SimDict.Inselnetz[0], SimDict.port_Pverluste, Resources.RS_Kabelverluste + " (W)"));
            resultGroups.Add(Leitungsverluste);
            #endregion
            #region Zyklenbelastung
            SimulationResult Zyklenbelastung = new SimulationResult();
            // Cycle load is one value for all clusters: the largest last value among the
            // per-cluster loggings, as computed by CalculateZyklenbelastung.
            Zyklenbelastung.DirectResultsList.Add(Results.Zyklenbelastung, CalculateZyklenbelastung);
            for (int i = 0; i < ModelClass.Instance.Clusterkonfiguration.Clusters.Count(); i++)
            {
                Logging ZyklenbelastungBatt = new Logging(SimDict.Batterie[0] + i, SimDict.var_Zyklenbelastung);
                ZyklenbelastungBatt.SignalName = Resources.RS_Zyklenbelastung + " (" + Resources.RS_Batterie + " " + i + ")";
                Zyklenbelastung.Loggings.Add(ZyklenbelastungBatt);
            }
            resultGroups.Add(Zyklenbelastung);
            #endregion
            // Starts the list of message ids empty; SetMeldungen looks up every non-empty id added
            // to it.
            Meldungen = new List<string>();
        }



        /// <summary>
        /// initializes the messages in the simulation
        /// </summary>
        public override void SetMeldungen()
        {
            SimMeldungenDict simMeldungenDict = new SimMeldungenDict();
            string message;
            IEnumerable<SimulationResults.Meldung> WarnmeldungInResults;
            // A nonzero generator overload at index 0 adds MW10201 with the formatted value and
            // unit. This message is added on every call, with no check for an existing entry.
            if(Results.Zusatzgeneratorueberlastung.ValueInCurrentUnitSystem(0)!=0)
            {
                message = string.Format(Resources.RS_MeldungGenUeberlastet, Results.Zusatzgeneratorueberlastung.ValueAndUnitInCurrentUnitSystem(0));
                Results.Meldungen.Add(new Meldung("MW10201", message, global::QuareTix.TelriLor.ErrorType.Warnung));
            }
            // Empty ids are skipped. Any other id is copied from SimMeldungenDict only if Results
            // has no message with that id yet; First throws InvalidOperationException if the
            // dictionary lacks the id.
            foreach (var meldungID in Meldungen)
            {
                if (meldungID != "")
                {
                    WarnmeldungInResults = Results.Meldungen.Where(m => m.Id == meldungID);
                    if (WarnmeldungInResults.Count() == 0)
                    {
                        IEnumerable<SimulationResults.Meldung> neueMeldung = simMeldungenDict.Meldungen.Where(m => m.Id == meldungID);
                        Meldung warnMeldung = neueMeldung.First();
                        Results.Meldungen.Add(warnMeldung);
                    }
                }
            }
            // Any error-type message already present suppresses the length check below.
            IEnumerable<SimulationResults.Meldung> wrngMeldung = Results.Meldungen.Where(m => m.Type == global::QuareTix.TelriLor.ErrorType.Fehler);
            // The check uses the first logging of the first group. That is the first battery's SOC
            // logging when clusters exist, and otherwise the uncontrolled PV energy logging. Any
            // count other than 8760 adds OT10001 once.
            if (resultGroups.First().Loggings.First().Values.Count() != 8760 && wrngMeldung.Count() == 0)
            {
                string meldungID = "OT10001";
                WarnmeldungInResults = Results.Meldungen.Where(m => m.Id == meldungID);
                if (WarnmeldungInResults.Count() == 0)
                {
                    IEnumerable<SimulationResults.Meldung> neueMeldung = simMeldungenDict.Meldungen.Where(m => m.Id == meldungID);
                    Meldung warnMeldung = neueMeldung.First();
                    Results.Meldungen.Add(warnMeldung);
                }
            }
        }



        /// <summary>
        /// Computes three ratios, first yearly and then for each of the twelve months, from targets
        /// the group calculations filled, so it must run after them. A zero divisor follows double
        /// arithmetic and yields NaN or infinity instead of throwing.
        /// </summary>
        public override void CalculateDerivedResults()
        {
            double EnergieV = Results.Verbrauch_geregelt.YearlyValueSI;
            double EnergiePV = Results.PVGeneratorenergie_ungeregelt.YearlyValueSI;
            double EnergiEGenerator = Results.Zusatzgeneratorenergie.YearlyValueSI;
            // System efficiency is controlled consumption divided by the sum of uncontrolled PV
            // energy and generator energy; for example, 800 / (1000 + 200) ≈ 0.667.
            Results.Systemswirkungsgrad.YearlyValueSI = EnergieV / (EnergiePV + EnergiEGenerator);
            for (int i = 0; i < 12; i++)
            {
                EnergieV = Results.Verbrauch_geregelt.MonthlyValuesSI[i];
                EnergiePV = Results.PVGeneratorenergie_ungeregelt.MonthlyValuesSI[i];
                EnergiEGenerator = Results.Zusatzgeneratorenergie.MonthlyValuesSI[i];
                Results.Systemswirkungsgrad.MonthlyValuesSI[i] = EnergieV / (EnergiePV + EnergiEGenerator);
            }

            double EnergiePVgenutzt = Results.PVGeneratorenergie_geregelt.YearlyValueSI;
            // Utilisation is controlled PV energy divided by zwischenE, the irradiation weighted
            // by module MPP power.
            Results.Anlagennutzungsgrad.YearlyValueSI = EnergiePVgenutzt / zwischenE.YearlyValueSI;
            for (int i = 0; i < 12; i++)
            {
                EnergiePVgenutzt = Results.PVGeneratorenergie_geregelt.MonthlyValuesSI[i];
                Results.Anlagennutzungsgrad.MonthlyValuesSI[i] = EnergiePVgenutzt / zwischenE.MonthlyValuesSI[i];
            }

            EnergiePVgenutzt = Results.PVGeneratorenergie_geregelt.YearlyValueSI;
            EnergiEGenerator = Results.Zusatzgeneratorenergie.YearlyValueSI;
            // Solar fraction is controlled PV divided by the sum of controlled PV and generator
            // energy; for example, 600 / (600 + 200) = 0.75.
            Results.Solaredeckungsrate.YearlyValueSI = EnergiePVgenutzt / (EnergiePVgenutzt + EnergiEGenerator);
            for (int i = 0; i < 12; i++)
            {
                EnergiePVgenutzt = Results.PVGeneratorenergie_geregelt.MonthlyValuesSI[i];
                EnergiEGenerator = Results.Zusatzgeneratorenergie.MonthlyValuesSI[i];
                Results.Solaredeckungsrate.MonthlyValuesSI[i] = EnergiePVgenutzt / (EnergiePVgenutzt + EnergiEGenerator);
            }
        }

        /// <summary>
        /// calculates the flowresults with the ability to go back to the area of all conversionplants
        /// </summary>
        /// <param name="values">List of all timeseries - here only one timeseries</param>
        /// <param name="time">a count of all available timesteps</param>
        /// <param name="resultRef">the list of all resultds as reference - the result for this input is inserted to the list</param>
        public void CalculateFlaechenbezug(List<Logging> values, double[] time, ResultsType resultRef)
        {
            double Erträge;
            double[] Ertraege_Monat;
            // Only the first logging is summed.
            GetResultSum(values[0].Values, time, out Erträge, out Ertraege_Monat);
            double Flaeche = 0;
            for (int i = 0; i < ModelClass.Instance.PVModule.Modulfelder.Count; i++)
            {
                // Area is summed over all fields as count × MPP voltage × MPP current / efficiency
                // / 1000. For example, 10 modules at 30 V and 10 A with efficiency 0.2 give 3000 /
                // 0.2 / 1000 = 15.
                Flaeche += (ModelClass.Instance.PVModule.Modulfelder[i].Modulanzahl.Value * ModelClass.Instance.PVModule.Modulfelder[i].Modul.MPP_Voltage.Value * ModelClass.Instance.PVModule.Modulfelder[i].Modul.MPP_Current.Value) / ModelClass.Instance.PVModule.Modulfelder[i].Modul.ModuleEfficiency.Value / 1000.0;
            }
            for (int i = 0; i < 12; i++)
            {
                // Every monthly sum and the yearly sum are multiplied by the same total area.
                resultRef.MonthlyValuesSI[i] = Ertraege_Monat[i]*Flaeche;
            }
            resultRef.YearlyValueSI = Erträge*Flaeche ;
        }

        /// <summary>
        /// Takes the yearly value from GetResultLast for every logging and keeps the largest.
        /// Because it starts from 0, the result stays 0 for an empty list or for all-negative
        /// values, and the monthly values stay zero.
        /// </summary>
        public void CalculateZyklenbelastung(List<Logging> values, double[] time, ResultsType resultRef)
        {
            resultRef.MonthlyValuesSI = new double[12];
            resultRef.YearlyValueSI = 0;
            double Erträge;
            double[] Ertraege_Monat;
            foreach (Logging Mess in values)
            {
                GetResultLast(Mess.Values, time, out Erträge, out Ertraege_Monat);
                if (resultRef.YearlyValueSI< Erträge)
                {
                    resultRef.YearlyValueSI = Erträge;
                }
            }
        }

        /// <summary>
        /// Sums irradiation per module field and weights each sum by that field's own area before
        /// adding it. Unlike CalculateFlaechenbezug, it does not use one total area, and it skips
        /// loggings with any other name.
        /// </summary>
        public void CalculateFlaechenbezugEinzeln(List<Logging> values, double[] time, ResultsType resultRef)
        {
                // Fresh zeroed arrays are needed because results accumulate with +=, so reusing
                // the previous array would add onto old values.
                resultRef.MonthlyValuesSI = new double[12];
                resultRef.YearlyValueSI = 0;
                double Erträge;
                double[] Ertraege_Monat;
                double Flaeche;
                foreach (Logging Mess in values)
                {
                    if (Mess.LoggingName != SimDict.port_strahlungsEnergieBruttoOut)
                        continue;
                    GetResultSum(Mess.Values, time, out Erträge, out Ertraege_Monat);

                    Flaeche = (ModelClass.Instance.PVModule.GetModulfeld(Mess.id).Modulanzahl.Value * ModelClass.Instance.PVModule.GetModulfeld(Mess.id).Modul.MPP_Voltage.Value * ModelClass.Instance.PVModule.GetModulfeld(Mess.id).Modul.MPP_Current.Value) / ModelClass.Instance.PVModule.GetModulfeld(Mess.id).Modul.ModuleEfficiency.Value / 1000.0;

                    for (int i = 0; i < 12; i++)
                    {
                        resultRef.MonthlyValuesSI[i] += Ertraege_Monat[i] * Flaeche;
                    }
                    resultRef.YearlyValueSI += Erträge * Flaeche;
                }
        }
        public void CalculateSum(List<Logging> values, double[] time, ResultsType resultRef)
        {
            double result;
            double[] Ertraege_Monat;
            GetResultSum(values[0].Values, time, out result, out Ertraege_Monat);
            resultRef.YearlyValueSI = result;
            // The array returned by GetResultSum is assigned by reference, so resultRef holds that
            // same array rather than a copy.
            resultRef.MonthlyValuesSI = Ertraege_Monat;
        }

        public void CalculateSumCluster(List<Logging> values, double[] time, ResultsType resultRef)
        {
            double result;
            double[] Ertraege_Monat;
            // Keeps only non-negative samples; negative ones count as zero.
            double[] positiv = GetPosetiveOrNegativeValues(values[0].Values, true);
            GetResultSum(positiv, time, out result, out Ertraege_Monat);
            resultRef.YearlyValueSI = result;
            resultRef.MonthlyValuesSI = Ertraege_Monat;
        }

        public void CalculateSumClusterneg(List<Logging> values, double[] time, ResultsType resultRef)
        {
            double result;
            double[] Ertraege_Monat;
            // Keeps magnitudes of non-positive samples, so the energy taken is reported as a
            // positive sum.
            double[] negativ = GetPosetiveOrNegativeValues(values[0].Values, false);

            GetResultSum(negativ, time, out result, out Ertraege_Monat);
            resultRef.YearlyValueSI = result;
            resultRef.MonthlyValuesSI = Ertraege_Monat;
        }

        /// <summary>
        /// For example, [5, -3, 0] gives [5, 0, 0] when positive values are requested and [0, 3, 0]
        /// otherwise. Zero passes both tests and contributes 0 either way.
        /// </summary>
        private double[] GetPosetiveOrNegativeValues(double[] Values, bool needposetiv)
        {
            double[] result = new double[Values.Length];
            for (int i = 0; i < Values.Length; i++)
            {
                if (needposetiv && Values[i] >= 0)
                {
                    result[i] = Values[i];
                }
                else if (!needposetiv && Values[i] <= 0)
                {
                    result[i] = Math.Abs(Values[i]);
                }
                else
                {
                    result[i] = 0;
                }
            }
            return result;
        }
        public void CalculateMax(List<Logging> values, double[] time, ResultsType resultRef)
        {
            double result;
            double[] resultmonth;
            GetResultMax(values[0].Values, time, out result, out resultmonth);
            resultRef.YearlyValueSI = result;
            resultRef.MonthlyValuesSI = resultmonth;
        }

        /// <summary>
        /// Used for the SOC and ambient temperature groups.
        /// </summary>
        public void CalculateAverage(List<Logging> values, double[] time, ResultsType resultRef)
        {
            double result;
            double[] resultmonth;
            GetResultAverage(values[0].Values, time, out result, out resultmonth);
            resultRef.YearlyValueSI = result;
            resultRef.MonthlyValuesSI = resultmonth;
        }

        /// <summary>
        /// Uses the same traversal as CalculateFlaechenbezugEinzeln, but the factor multiplies by
        /// ModuleEfficiency after dividing by it. It therefore reduces to count × MPP voltage × MPP
        /// current / 1000; for example, 10 × 30 V × 10 A / 1000 = 3 per unit of irradiation.
        /// </summary>
        public void CalculateWithWirkungsgradUndFlaechen(List<Logging> values, double[] time, ResultsType resultRef)
        {
         
            resultRef.MonthlyValuesSI = new double[12];
            resultRef.YearlyValueSI = 0;
            double Erträge;
            double[] Ertraege_Monat;
            double Flaeche;
            // i tracks the position of Mess in values and is incremented on both paths, so
            // values[i] is always the current logging.
            int i = 0;
            foreach (Logging Mess in values)
            {
                if (Mess.LoggingName != SimDict.port_strahlungsEnergieBruttoOut)
                {
                    i++;
                    continue;
                }
                GetResultSum(values[i].Values, time, out Erträge, out Ertraege_Monat);
                i++;
                Flaeche = (ModelClass.Instance.PVModule.GetModulfeld(Mess.id).Modulanzahl.Value * ModelClass.Instance.PVModule.GetModulfeld(Mess.id).Modul.MPP_Voltage.Value * ModelClass.Instance.PVModule.GetModulfeld(Mess.id).Modul.MPP_Current.Value) / ModelClass.Instance.PVModule.GetModulfeld(Mess.id).Modul.ModuleEfficiency.Value / 1000.0 * ModelClass.Instance.PVModule.GetModulfeld(Mess.id).Modul.ModuleEfficiency.Value;

                for (int monat = 0; monat < 12; monat++)
                {
                    resultRef.MonthlyValuesSI[monat] += Ertraege_Monat[monat] * Flaeche;
                }
                resultRef.YearlyValueSI += Erträge * Flaeche;
            }
        }
    }
}
