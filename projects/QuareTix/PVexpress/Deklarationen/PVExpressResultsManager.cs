/*
 * Configures how photovoltaic simulation results are gathered: the constructor builds four result
 * groups, each pairing simulation loggings with delegate methods that turn the logged time series
 * into yearly and monthly values. Each delegate first reduces a logging through GetResultSum into
 * a total and a monthly array. It then scales that by an emission factor, the total generator
 * power, or a module area built from module count, MPP voltage, MPP current and efficiency.
 * CalculateDerivedResults runs afterwards and divides grid feed-in by the tilted irradiation and
 * by zwischenE, so it depends on the groups having been evaluated first. All inputs and outputs
 * live on the ModelClass singleton.
 */
#region Using Directives

using System.Collections.Generic;
using QuareTix.Common.Forms;
using QuareTix.Simulation;
using QuareTix.DB.PV;
using QuareTix.PVexpress;

#endregion

namespace QuareTix.PVexpress.Deklarationen
{
    /* This class sets:
     * 
     * 1. the results/logginglists to be read from a simulation
     * 2. how to calculate according to Simrule
     * 3. derived results - calculate after deliverResults
     * 
     * You need to implement also:
     * 1. supporting methods used bye the delegates
     * 2. ready functions for derived results
     */

    public class PVExpressResultsManager : SimulationFrameworkResultsManager
    {
        /// <summary>
        /// Intermediate result kept outside the model results; CalculateWithWirkungsgradUndFlaechen
        /// fills it in the fourth group, and CalculateDerivedResults reads it back as the divisor
        /// of PR.
        /// </summary>
        private SimulationResults.ResultsType zwischenE ; 

        public PVExpressResultsManager()
        {
            // Created here so it exists before it is registered as a result target in the fourth
            // group.
            zwischenE = new SimulationResults.ResultsType();
            // add resultGroups in order of their results calculation
            this.resultGroups = new List<SimulationResult>();

            // First group: sums the grid-meter logging into Eigenverbrauch.
            SimulationResult result0 = new SimulationResult();
            // get list of energies
            result0.DirectResultsList.Add(ModelClass.Instance.Result.SimulationResults.Eigenverbrauch, this.CalculateSum);
            // get from grid meter
            result0.Loggings.Add(new Logging(SimDict.Netz[0], SimDict.port_ZaehlerAbgezogen)); // log the energy during each timestep, [0]:KeyValue, port_...:LoggingName
            this.resultGroups.Add(result0);

            // Second group: all three delegates read values[0], the single grid logging on port_E
            // added below, so feed-in, specific yield and emission saving share one series.
            SimulationResult result1 = new SimulationResult();
            // cumulate logs for grid feeding
            result1.DirectResultsList.Add(ModelClass.Instance.Result.SimulationResults.JaehrlicheNetzeinspeisung, this.CalculateSum);
            // case specific calculation
            result1.DirectResultsList.Add(ModelClass.Instance.Result.SimulationResults.SpezJahresErtrag, this.CalculateSpezJahresErtrag);
            result1.DirectResultsList.Add(ModelClass.Instance.Result.SimulationResults.Emissionseinsparung, this.CalculateEmissionsEinsparung);
            // log electricity to grid
            result1.Loggings.Add(new Logging(SimDict.Netz[0], SimDict.port_E));
            this.resultGroups.Add(result1);

            // Third group: horizontal irradiation, scaled by the combined module area of all
            // fields.
            SimulationResult result2 = new SimulationResult();
            // cumulate the log for Einstrahlung and multiply it with the total module area
            result2.DirectResultsList.Add(ModelClass.Instance.Result.SimulationResults.EinstrahlungHor, this.CalculateFlaechenbezug);

            // log the data from this port
            result2.Loggings.Add(new Logging(SimDict.EHorizontal[0], SimDict.port_strahlungsEnergieOut));
            this.resultGroups.Add(result2);

            // Fourth group: one logging per module field; both delegates walk the same list and
            // weight each field by its own area.
            SimulationResult result3 = new SimulationResult();
            // cumulate the log for Einstrahlung and calculate the area for each tilted panel
            result3.DirectResultsList.Add(ModelClass.Instance.Result.SimulationResults.EinstrahlungGeneigt, this.CalculateFlaechenbezugEinzeln);

            // Registering zwischenE as a result target lets the framework fill this private field
            // the same way as the model results.
            result3.DirectResultsList.Add(this.zwischenE, this.CalculateWithWirkungsgradUndFlaechen);

            // log the data from this port
            for (int i = 0; i < ModelClass.Instance.PVModule.Modulfelder.Count; i++)
            {
                // The logging key is the first EGeneigt entry combined with the field index i,
                // giving one logging per entry in Modulfelder.
                Logging l = new Logging(SimDict.EGeneigt[0]+i, SimDict.port_strahlungsEnergieBruttoOut);
                // The field ID is stored on the logging so the delegates can fetch the matching
                // field through GetModulfeld instead of relying on list position.
                l.id = ModelClass.Instance.PVModule.Modulfelder[i].ModulfeldID;
                result3.Loggings.Add(l);
            }
                
            this.resultGroups.Add(result3);
        }

        public override void CalculateDerivedResults()
        {
            // System efficiency is feed-in divided by irradiation on the tilted fields; with
            // double division, a month or year with zero irradiation gives Infinity or NaN rather
            // than an exception.
            ModelClass.Instance.Result.SimulationResults.EtaSystem.YearlyValueSI = ModelClass.Instance.Result.SimulationResults.JaehrlicheNetzeinspeisung.YearlyValueSI / ModelClass.Instance.Result.SimulationResults.EinstrahlungGeneigt.YearlyValueSI;
            for (int i = 0; i < 12; i++)
            {
                ModelClass.Instance.Result.SimulationResults.EtaSystem.MonthlyValuesSI[i] = ModelClass.Instance.Result.SimulationResults.JaehrlicheNetzeinspeisung.MonthlyValuesSI[i] / ModelClass.Instance.Result.SimulationResults.EinstrahlungGeneigt.MonthlyValuesSI[i];
            }

            // zwischenE is only filled while the fourth group is calculated, so this method must
            // run after results are delivered.
            ModelClass.Instance.Result.SimulationResults.PR.YearlyValueSI = ModelClass.Instance.Result.SimulationResults.JaehrlicheNetzeinspeisung.YearlyValueSI / zwischenE.YearlyValueSI;
            for (int i = 0; i < 12; i++)
            {
                ModelClass.Instance.Result.SimulationResults.PR.MonthlyValuesSI[i] = ModelClass.Instance.Result.SimulationResults.JaehrlicheNetzeinspeisung.MonthlyValuesSI[i] / zwischenE.MonthlyValuesSI[i];
            }
            
        }

        public void CalculateEmissionsEinsparung(List<Logging> values, double[] time, SimulationResults.ResultsType resultRef)
        {
            // get output of log class
            double sumres;
            double[] monthlyRes;
            // Only the first logging is used; GetResultSum returns its total and a per-month
            // array.
            this.GetResultSum(values[0].Values, time, out sumres, out monthlyRes);
            // The same fixed factor scales every month and the year, so the saving stays
            // proportional to the fed-in energy.
            double EmissionsfaktorStrom = 2.461111111111111e-07;
            for(int i = 0; i< 12; i++)
                resultRef.MonthlyValuesSI[i] = monthlyRes[i] * EmissionsfaktorStrom;
            resultRef.YearlyValueSI = sumres * EmissionsfaktorStrom;
        }

        public void CalculateFlaechenbezug(List<Logging> values, double[] time, SimulationResults.ResultsType resultRef)       
        {
            // get output of log class
            double sumres;
            double[] monthlyRes;
            this.GetResultSum(values[0].Values, time, out sumres, out monthlyRes);
            // calculate area
            double flaeche = 0.0;
            // Total area over all fields, each counted as Modulanzahl × MPP voltage × MPP current
            // ÷ efficiency ÷ 1000; e.g. 10 modules at 30 V, 8 A and efficiency 0.16 give 2400 ÷
            // 0.16 ÷ 1000 = 15.
            for (int i = 0; i < ModelClass.Instance.PVModule.Modulfelder.Count; i++)
            {
                flaeche = flaeche + ModelClass.Instance.PVModule.Modulfelder[i].Modulanzahl.Value * ModelClass.Instance.PVModule.Modulfelder[i].Modul.MPP_Voltage.Value * ModelClass.Instance.PVModule.Modulfelder[i].Modul.MPP_Current.Value/(ModelClass.Instance.PVModule.Modulfelder[i].Modul.ModuleEfficiency.Value)/1000;
            }
            for (int i = 0; i < 12; i++)
            {
                // Writes into the existing MonthlyValuesSI array, which must already hold 12
                // entries.
                resultRef.MonthlyValuesSI[i] = monthlyRes[i] * flaeche;
            }
            resultRef.YearlyValueSI = sumres* flaeche;
        }

        public void CalculateFlaechenbezugEinzeln(List<Logging> values, double[] time, SimulationResults.ResultsType resultRef)
        {
            // Reset first because the loop adds to these values field by field; without it, values
            // already in resultRef would be carried into the sum.
            resultRef.MonthlyValuesSI = new double[12];
            resultRef.YearlyValueSI = 0;
            // Loggings from other ports are skipped, so only tilted-irradiation series contribute.
            foreach (Logging l in values)
            {
                // details properties from the log
                if (l.LoggingName != SimDict.port_strahlungsEnergieBruttoOut) {continue;}

                double sumres;
                double[] monthlyRes;
                this.GetResultSum(l.Values, time, out sumres, out monthlyRes);
                // calculate area
                double flaeche;

                // Same area formula as CalculateFlaechenbezug, but only for the field whose ID the
                // logging carries.
                flaeche = ModelClass.Instance.PVModule.GetModulfeld(l.id).Modulanzahl.Value * ModelClass.Instance.PVModule.GetModulfeld(l.id).Modul.MPP_Voltage.Value * ModelClass.Instance.PVModule.GetModulfeld(l.id).Modul.MPP_Current.Value / (ModelClass.Instance.PVModule.GetModulfeld(l.id).Modul.ModuleEfficiency.Value) / 1000;
                
                for (int i = 0; i < 12; i++)
                {
                    resultRef.MonthlyValuesSI[i] =  resultRef.MonthlyValuesSI[i] + monthlyRes[i] * flaeche;
                }
                // E.g. two fields with sums 1000 and 800 and areas 15 and 10 give 15000 + 8000 =
                // 23000.
                resultRef.YearlyValueSI = resultRef.YearlyValueSI + sumres * flaeche;
            }
        }


        public void CalculateSpezJahresErtrag(List<Logging> values, double[] time, SimulationResults.ResultsType resultRef)
        {
            // get output of log class
            double sumres;
            double[] monthlyRes;
            this.GetResultSum(values[0].Values, time, out sumres, out monthlyRes);
            // Divides by the total generator power, so a total of zero yields Infinity or NaN.
            for (int i = 0; i < 12; i++)
                resultRef.MonthlyValuesSI[i] = monthlyRes[i] / ModelClass.Instance.PVModule.GesamtGeneratorleistung;
            resultRef.YearlyValueSI = sumres / ModelClass.Instance.PVModule.GesamtGeneratorleistung;
        }

        public void CalculateSum(List<Logging> values, double[] time, SimulationResults.ResultsType resultRef)
        {
            
            // add all provided energies
            double sumres;
            double[] monthlyRes;
            this.GetResultSum(values[0].Values, time, out sumres, out monthlyRes);
            resultRef.YearlyValueSI = sumres;
            // Replaces the monthly array with the one GetResultSum produced instead of writing
            // into the existing one.
            resultRef.MonthlyValuesSI = monthlyRes;
        }

        public void CalculateWithWirkungsgradUndFlaechen(List<Logging> values, double[] time, SimulationResults.ResultsType resultRef)
        {
            // Reset because the loop accumulates, as in CalculateFlaechenbezugEinzeln.
            resultRef.MonthlyValuesSI = new double[12];
            resultRef.YearlyValueSI = 0;
            // countMF advances on every logging, skipped or not, so values[countMF] always refers
            // to the current logging l.
            int countMF = 0;
            foreach (Logging l in values)
            {
                // details properties from the log
                if (l.LoggingName != SimDict.port_strahlungsEnergieBruttoOut) { countMF++; continue; }
                
                double sumres;
                double[] monthlyRes;
                this.GetResultSum(values[countMF].Values, time, out sumres, out monthlyRes);
                countMF++;
                // calculate area
                double flaeche;

                flaeche = ModelClass.Instance.PVModule.GetModulfeld(l.id).Modulanzahl.Value * ModelClass.Instance.PVModule.GetModulfeld(l.id).Modul.MPP_Voltage.Value * ModelClass.Instance.PVModule.GetModulfeld(l.id).Modul.MPP_Current.Value / (ModelClass.Instance.PVModule.GetModulfeld(l.id).Modul.ModuleEfficiency.Value) / 1000;
                double wirkungsgrad;
                wirkungsgrad = ModelClass.Instance.PVModule.GetModulfeld(l.id).Modul.ModuleEfficiency.Value;

                for (int i = 0; i < 12; i++)
                {
                    // Because flaeche already divides by the efficiency, multiplying by
                    // wirkungsgrad cancels it: each field adds sum × Modulanzahl × MPP voltage ×
                    // MPP current ÷ 1000, e.g. 10 modules at 30 V and 8 A weight the sum by 2.4
                    // whatever the efficiency.
                    resultRef.MonthlyValuesSI[i] = resultRef.MonthlyValuesSI[i] + monthlyRes[i] * flaeche * wirkungsgrad;
                }
                resultRef.YearlyValueSI = resultRef.YearlyValueSI + sumres * flaeche * wirkungsgrad;
            }
        }
    }
}
