/*
 * Builds the simulation components for the off-grid part of a plant: a cluster's battery, the
 * island grid, the additional generator and a load group. Each Add method looks up a component
 * class in SimDict.ComponentClasses and creates a Component with that class's type and library. It
 * then reads its inputs from the shared ModelClass.Instance models, writes them as
 * invariant-culture strings through AddParameterToComponent or SetStateVariableInitialWert, adds
 * the component to Plant.ComponentInterfaces and returns it. The generator's SOCStart settings
 * feed both the island grid's generator parameters and the battery's initial state of charge.
 */
namespace QuareTix.PVexpress.Deklarationen
{
    using QuareTix.Simulation.Component.CSX;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using QuareTix.Kabel.Model;
    using QuareTix.Simulation.ObjectInterface;
    using QuareTix.DB.PV;

    public abstract partial class SimulationFrameworkPlantBuilder
    {
        /// <summary>
        /// Diese Methode Setzt die Parameter der Batterie
        /// </summary>
        /// <param name="name">Name des Simulationsobjektes</param>
        /// <param name="cluster">Index des Clusters, dessen Batterie geladen werden soll</param>
        protected Component AddBatterie(string name, int cluster)
        {
            IComponent simCon;
            // SimDict.ComponentClasses must contain this key. The result of TryGetValue is not
            // checked, so a missing key leaves simCon null and the next line throws a
            // NullReferenceException. The same lookup opens every Add method in this file.
            SimDict.ComponentClasses.TryGetValue(SimDict.Batterie[1], out simCon);
            var comp = new Component(name, simCon.Type, simCon.Library);
            // cluster must be a valid index into Clusters. Every battery value below is read from
            // this one cluster's configuration.
            var cl = ModelClass.Instance.Clusterkonfiguration.Clusters[cluster];

            AddParameterToComponent(comp, SimDict.pn_Dynamisch, "False");
            // The number of batteries in series and of parallel strings comes from the cluster
            // configuration, whereas the cell counts further down come from the battery's own
            // parameter set.
            AddParameterToComponent(comp, SimDict.pn_ReihenBatterien, cl.AnzahlBattReihe.ToString());
            AddParameterToComponent(comp, SimDict.pn_ParallelBatterien, cl.AnzahlBattStraenge.ToString());
            // Converting through InvariantCulture keeps '.' as the decimal separator whatever the
            // current culture is, so a value such as 0.85 is written as "0.85" and never as
            // "0,85". The numeric parameters in this file are formatted this way.
            AddParameterToComponent(comp, SimDict.pn_Bauart, Convert.ChangeType(cl.Batterie.Parameter.ConstructionId, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Gitterbauart, Convert.ChangeType(cl.Batterie.Parameter.GridId, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_LadeWK, Convert.ChangeType(cl.Batterie.Parameter.ChargeEfficiency, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_EntladeWK, Convert.ChangeType(cl.Batterie.Parameter.DischargeEfficiency, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Selbstentladung, Convert.ChangeType(cl.Batterie.Parameter.Selfdischarge, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Technologie, Convert.ChangeType(cl.Batterie.Parameter.BatteryTypeId, typeof(string), CultureInfo.InvariantCulture).ToString());

            // The model expects both axes of the capacity-current curve as ';'-separated lists
            // of equal length, with no trailing separator.
            string I_x = "";
            string C_y = "";
            List<TupelViewModel<double, double>> Ia_Kurve = cl.Batterie.Parameter.CapacityCurrentCurve1;

            // Every point except the last gets a trailing separator. The last point is appended on
            // its own below. With points (1,100) and (5,80), I_x becomes "1 ; 5" and C_y becomes
            // "100 ; 80".
            for (int i = 0; i <= Ia_Kurve.Count-2; i++)
            {
                TupelViewModel<double, double> tupel = Ia_Kurve.ElementAt(i);
                I_x += Convert.ChangeType(tupel.Value1, typeof(string), CultureInfo.InvariantCulture).ToString() + " ; ";
                C_y += Convert.ChangeType(tupel.Value2, typeof(string), CultureInfo.InvariantCulture).ToString() + " ; ";
            }
            // The last point must exist. With one point the loop does not run and each string
            // holds just that point. With an empty curve the loop does not run either, and
            // ElementAt(-1) throws an ArgumentOutOfRangeException.
            TupelViewModel<double, double> tupel2 = Ia_Kurve.ElementAt(Ia_Kurve.Count-1);
            I_x += Convert.ChangeType(tupel2.Value1, typeof(string), CultureInfo.InvariantCulture).ToString(); 
            C_y += Convert.ChangeType(tupel2.Value2, typeof(string), CultureInfo.InvariantCulture).ToString();

            AddParameterToComponent(comp, SimDict.pn_C_y, C_y);
            AddParameterToComponent(comp, SimDict.pn_I_x, I_x);

            AddParameterToComponent(comp, SimDict.pn_ReihenZellen, Convert.ChangeType(cl.Batterie.Parameter.NumberOfCellsSerie, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_ParallelZellen, Convert.ChangeType(cl.Batterie.Parameter.NumberOfCellsParallel, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_U0_nenn, Convert.ChangeType(cl.Batterie.Parameter.RatedVoltage, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Ri_nenn, Convert.ChangeType(cl.Batterie.Parameter.InternalResistance, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_m, Convert.ChangeType(cl.Batterie.Parameter.Weight, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Hoehe, Convert.ChangeType(cl.Batterie.Parameter.Height, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Laenge, Convert.ChangeType(cl.Batterie.Parameter.Length, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Breite, Convert.ChangeType(cl.Batterie.Parameter.Width, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Zyklen, Convert.ChangeType(cl.Batterie.Parameter.LifeCycles, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Norm, Convert.ChangeType(cl.Batterie.Parameter.NormId, typeof(string), CultureInfo.InvariantCulture).ToString());

            ZusatzgeneratorModel zgen = ModelClass.Instance.ZusatzgeneratorData;
            // Each start charge level is the mean of two percent thresholds taken as fractions.
            // With SOC1 = 40 and SOC2 = 60 the first level is (0.4 + 0.6) / 2 = 0.5.
            double Startladesatz1 = ((zgen.SOCStart.SOC1.Value / 100.0) + (zgen.SOCStart.SOC2.Value / 100.0)) / 2;
            double Startladesatz2 = ((zgen.SOCStart.SOC3.Value / 100.0) + (zgen.SOCStart.SOC4.Value / 100.0)) / 2;

            double TimeS1 = (zgen.SOCStart.Time1_secs.ToInvariantDouble());
            double TimeS2 = (zgen.SOCStart.Time2_secs.ToInvariantDouble());

            // Zeit1 is the span from TimeS2 across midnight to TimeS1, and Zeit2 is the span from
            // TimeS1 to TimeS2, so their sum is always 86400. With TimeS1 = 21600 and TimeS2 =
            // 64800 both spans are 43200. Both stay non-negative only while TimeS1 is not later
            // than TimeS2.
            double Zeit1 = 24*3600-TimeS2 + TimeS1;
            double Zeit2 = TimeS2- TimeS1;

            // SOC0 is the time-weighted mean of the two start levels, scaled to percent. Levels
            // 0.5 and 0.3 with spans of 43200 each give (0.5 * 43200 + 0.3 * 43200) / 86400 * 100
            // = 40.
            double SOC0 = ((Startladesatz1*Zeit1 + Startladesatz2*Zeit2)/(Zeit1+Zeit2))*100.0;

            // Dividing by 100 turns the percent back into a fraction, and rounding keeps four
            // decimals. So 40 becomes 0.4, and 41.666... becomes 0.4167.
            SOC0 = Math.Round((SOC0 / 100.0), 4);

            SetStateVariableInitialWert(comp, SimDict.var_SOC, SOC0.ToInvariantString() );
            // Apart from the SOC, the battery's state variables start from fixed values that do
            // not depend on the model data.
            SetStateVariableInitialWert(comp, SimDict.var_SOH, "1" );
            SetStateVariableInitialWert(comp, SimDict.var_Zyklenbelastung, "0");
            SetStateVariableInitialWert(comp, SimDict.var_T, "20");
            SetStateVariableInitialWert(comp, SimDict.var_Meldungen, "");

            // Registering the component in the shared Plant just before returning it is the last
            // step of every Add method in this file.
            Plant.ComponentInterfaces.Add(comp);
            return comp;
        }

        /// <summary>
        /// Diese Methode Setzt die Parameter des Inselnetzes
        /// </summary>
        /// <param name="name">Name des Simulationsobjektes</param>
        protected Component AddInselnetz(string name)
        {
            IComponent simCon;
            SimDict.ComponentClasses.TryGetValue(SimDict.Inselnetz[1], out simCon);
            var comp = new Component(name, simCon.Type, simCon.Library);

            VerbrauchModel verb = ModelClass.Instance.VerbrauchData;
            ZusatzgeneratorModel zgen = ModelClass.Instance.ZusatzgeneratorData;
            ClusterkonfigurationModel clc = ModelClass.Instance.Clusterkonfiguration;

            // The grid voltage is taken from the first cluster's battery inverter only. Clusters
            // must therefore hold at least one entry, and further clusters do not affect this
            // value.
            AddParameterToComponent(comp, SimDict.pn_NetzSpannung, Convert.ChangeType(clc.Clusters[0].BattWechselrichter.Parameter.AC_RatedVoltage, typeof(string), CultureInfo.InvariantCulture).ToString());

            // Both load priorities and the generator start each get the same nine parameters: two
            // times passed unchanged, four SOC thresholds divided by 100, a start load value, and
            // upper and lower load thresholds multiplied by 1000.
            AddParameterToComponent(comp, SimDict.pn_Prio1_T1, Convert.ChangeType(verb.Prio1.Prio.Time1_secs, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Prio1_T2, Convert.ChangeType(verb.Prio1.Prio.Time2_secs, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Prio1_SOC1, Convert.ChangeType(verb.Prio1.Prio.SOC1 / 100, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Prio1_SOC2, Convert.ChangeType(verb.Prio1.Prio.SOC2 / 100, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Prio1_SOC3, Convert.ChangeType(verb.Prio1.Prio.SOC3 / 100, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Prio1_SOC4, Convert.ChangeType(verb.Prio1.Prio.SOC4 / 100, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Prio1_Last, Convert.ChangeType(verb.Prio1.Prio.LastStart.Value, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Prio1_Last_obere, Convert.ChangeType(verb.Prio1.Prio.StartLastschwelle * 1000, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Prio1_Last_untere, Convert.ChangeType(verb.Prio1.Prio.StoppLastschwelle * 1000, typeof(string), CultureInfo.InvariantCulture).ToString());

            AddParameterToComponent(comp, SimDict.pn_Prio2_T1, Convert.ChangeType(verb.Prio2.Prio.Time1_secs, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Prio2_T2, Convert.ChangeType(verb.Prio2.Prio.Time2_secs, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Prio2_SOC1, Convert.ChangeType(verb.Prio2.Prio.SOC1 / 100, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Prio2_SOC2, Convert.ChangeType(verb.Prio2.Prio.SOC2 / 100, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Prio2_SOC3, Convert.ChangeType(verb.Prio2.Prio.SOC3 / 100, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Prio2_SOC4, Convert.ChangeType(verb.Prio2.Prio.SOC4 / 100, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Prio2_Last, Convert.ChangeType(verb.Prio2.Prio.LastStart.Value, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Prio2_Last_obere, Convert.ChangeType(verb.Prio2.Prio.StartLastschwelle * 1000, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Prio2_Last_untere, Convert.ChangeType(verb.Prio2.Prio.StoppLastschwelle * 1000, typeof(string), CultureInfo.InvariantCulture).ToString());

            // These generator values come from the same SOCStart settings that AddBatterie
            // averages into the battery's initial SOC, so changing SOCStart changes both
            // components.
            AddParameterToComponent(comp, SimDict.pn_Gen_T1, Convert.ChangeType(zgen.SOCStart.Time1_secs, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Gen_T2, Convert.ChangeType(zgen.SOCStart.Time2_secs, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Gen_SOC1, Convert.ChangeType(zgen.SOCStart.SOC1 / 100, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Gen_SOC2, Convert.ChangeType(zgen.SOCStart.SOC2 / 100, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Gen_SOC3, Convert.ChangeType(zgen.SOCStart.SOC3 / 100, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Gen_SOC4, Convert.ChangeType(zgen.SOCStart.SOC4 / 100, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Gen_Last, Convert.ChangeType(zgen.SOCStart.LastStart.Value, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Gen_Last_obere, Convert.ChangeType(zgen.SOCStart.StartLastschwelle*1000, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Gen_Last_untere, Convert.ChangeType(zgen.SOCStart.StoppLastschwelle*1000, typeof(string), CultureInfo.InvariantCulture).ToString());

            AddParameterToComponent(comp, SimDict.pn_Igen, Convert.ChangeType(zgen.Generatorstrom.Value, typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_AnzahlPhasen, Convert.ChangeType(zgen.Parameter.NumberOfPhases, typeof(string), CultureInfo.InvariantCulture).ToString());
            // The maximum AC current depends on which box is selected in the cluster
            // configuration; GetImax_AC makes that choice.
            AddParameterToComponent(comp, SimDict.pn_Imax_AC, Convert.ChangeType(GetImax_AC(), typeof(string), CultureInfo.InvariantCulture).ToString());
            AddParameterToComponent(comp, SimDict.pn_Kabelverluste, Convert.ChangeType(verb.Kabelverluste / 100, typeof(string), CultureInfo.InvariantCulture).ToString());
            // The island grid's only state variable here is its message text, which starts empty.
            SetStateVariableInitialWert(comp, SimDict.var_Meldung, "");
            
            Plant.ComponentInterfaces.Add(comp);
            return comp;
        }

        /// <summary>
        /// Returns the maximum AC current for the island grid. When the selected box's Id equals
        /// ClusterkonfigurationModel.OhneMcBox, the existingCurrent stored on it is used. Otherwise
        /// the box's own MaxCurrent is used. selectedMcBox must be set.
        /// </summary>
        private double GetImax_AC()
        {
            double I_max_AC = 0;
            if (ModelClass.Instance.Clusterkonfiguration.selectedMcBox.Id == ClusterkonfigurationModel.OhneMcBox)
            {
                I_max_AC = ModelClass.Instance.Clusterkonfiguration.selectedMcBox.existingCurrent;
            }
            else
            {
                I_max_AC = ModelClass.Instance.Clusterkonfiguration.selectedMcBox.MaxCurrent;
            }

            return I_max_AC;
        }

        /// <summary>
        /// Diese Methode Setzt die Parameter des Zusatzgenerators
        /// </summary>
        /// <param name="name">Name des Simulationsobjektes</param>
        protected Component AddZusatzgenerator(string name)
        {
            IComponent simCon;
            SimDict.ComponentClasses.TryGetValue(SimDict.Zusatzgenerator[1], out simCon);
            var comp = new Component(name, simCon.Type, simCon.Library);

            ZusatzgeneratorModel ZGen = ModelClass.Instance.ZusatzgeneratorData;

            // The rated power is multiplied by 1000. The consumption curve below is scaled the
            // other way: its loads are divided by 1000 and its utilisation values by 100.
            AddParameterToComponent(comp, SimDict.pn_Pnenn, Convert.ChangeType(ZGen.Parameter.AC_RatedPower * 1000.0f, typeof(string), CultureInfo.InvariantCulture).ToString());//Leistung

            StringBuilder sbL = new StringBuilder(); //Leistung
            StringBuilder sbA = new StringBuilder(); //Auslastung

            // Each consumption point adds one entry to both lists in the same order, so the lists
            // stay paired. Value1 divided by 100 and rounded to two decimals goes to the
            // utilisation list. Value2 divided by 1000 and rounded to five decimals goes to the
            // power list. Points (50, 1234) and (100, 2500) give "0.5 ; 1 " and "1.234 ; 2.5 "
            // once the last separator is removed, trailing space included.
            foreach (TupelViewModel<double, double> tuple in ZGen.Parameter.Consumption)
            {
                sbA.Append(Math.Round(tuple.Value1 / 100, 2).ToString(CultureInfo.InvariantCulture) + @" ; ");
                sbL.Append(Math.Round(tuple.Value2 / 1000, 5).ToString(CultureInfo.InvariantCulture) + @" ; ");
            }

            // Removing the last two characters drops the final "; " separator. An empty
            // Consumption list makes Remove throw an ArgumentOutOfRangeException because the
            // length is 0.
            AddParameterToComponent(comp, SimDict.pn_Verbrauch, sbL.Remove(sbL.Length - 2, 2).ToString());
            AddParameterToComponent(comp, SimDict.pn_Auslastung, sbA.Remove(sbA.Length - 2, 2).ToString());
            AddParameterToComponent(comp, SimDict.pn_AnzahlPhasen, ZGen.Parameter.NumberOfPhases.ToString(CultureInfo.InvariantCulture));
            Plant.ComponentInterfaces.Add(comp);
            return comp;
        }

        /// <summary>
        /// Builds the load component for one consumption group. Each Priolast entry becomes a value
        /// multiplied by 1000 and a matching time of i * 3600 plus verschiebungMessintervall, both
        /// built in the same loop so their entries stay paired. The time list goes to pn_Schaltung
        /// and the value list to pn_Schaltzeitpunkt.
        /// </summary>
        protected Component AddVerbraucher(string name, VerbrauchGruppe Verbrauch)
        {
            IComponent simCon;
            SimDict.ComponentClasses.TryGetValue(SimDict.Verbraucher[1], out simCon);
            var comp = new Component(name, simCon.Type, simCon.Library);
            double[] Prio_p2 = Verbrauch.Priolast;
            StringBuilder P2s = new StringBuilder();
            StringBuilder zeitReihe = new StringBuilder();
            for (int i = 0; i < Prio_p2.Count(); i++)
            {
                P2s.Append( "; " + Convert.ChangeType(Prio_p2[i]*1000, typeof(string), CultureInfo.InvariantCulture).ToString()); 
                // Each hourly value holds from its hour on (in seconds), which starts, like the
                // simulation, shifted by the meteo data's measuring interval.
                zeitReihe.Append("; " + (i * 3600 + verschiebungMessintervall).ToString(CultureInfo.InvariantCulture));
            }
            // Every entry was prefixed with "; ", and removing only the first character leaves a
            // leading space. With Priolast {0.5, 1.5} and verschiebungMessintervall 0, P2s becomes
            // " 500; 1500" and zeitReihe becomes " 0; 3600". An empty Priolast makes this Remove
            // throw an ArgumentOutOfRangeException.
            P2s.Remove(0, 1);
            zeitReihe.Remove(0, 1);
            AddParameterToComponent(comp, SimDict.pn_Schaltung, zeitReihe.ToString());
            AddParameterToComponent(comp, SimDict.pn_Schaltzeitpunkt, P2s.ToString());
            Plant.ComponentInterfaces.Add(comp);
            return comp;
        }
    }
}
