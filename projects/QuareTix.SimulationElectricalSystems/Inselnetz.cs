/*
 * Models an island grid as a simulation component that holds every connected port at the grid
 * voltage and balances PV, three consumer groups, a generator and any number of battery cluster
 * connections, reporting power and energy totals. Each time step runs in three passes. First the
 * voltage is published. Then PV and consumer requests and each cluster's SOC are read, consumer
 * groups are shed by SOC and load rules, the generator mode is chosen and target currents are sent
 * to the clusters. Finally the clusters' actual currents are read and the mismatch is absorbed by
 * the generator or the PV side. Cluster connections come from AddParts, and the controllers and
 * the generator's full current are built in Initialise, so both must run before the first step.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using QuareTix.Simulation;
using QuareTix.Simulation.ObjectInterface;
using QuareTix.SimulationLibrary;

namespace QuareTix.SimulationElectricalSystems
{
    /// <summary>
    /// Step state lives in the instance fields below and carries over between steps and passes.
    /// GenBetrieb in particular carries the generator mode from one step to the next, so switching
    /// decisions depend on the previous state.
    /// </summary>
    public class Inselnetz : Component
    {
        #region Generatorbetrieb-Definitionen

        /// <summary>
        /// Generator mode: off, switched on by the SOC controller, or switched on by the load
        /// hysteresis. SetGeneratorbetrieb and GenBetriebCheckLast move between them, and
        /// Initialise starts at Aus.
        /// </summary>
        private enum Generatorbetrieb { Aus, EinWegenSOC, EinWegenLast };

        #endregion Generatorbetrieb-Definitionen

        #region Parameter

        #region Netzparameter
        //Netzspannung
        private Parameter<double> Unetz;

        #endregion

        #region Verbraucherprio1-Parameter
        //SOC_Uschnitt1
        private Parameter<double> Prio1_T1;
        //SOC_Uschnitt2
        private Parameter<double> Prio1_T2;
        //SOC_Ezyklen
        private Parameter<double> Prio1_SOC1;
        private Parameter<double> Prio1_SOC2;
        private Parameter<double> Prio1_SOC3;
        private Parameter<double> Prio1_SOC4;
        /// <summary>
        /// When true, PrioCheck also sheds the second consumer group whenever the Prio1Last
        /// controller's Check on the total requested current is false. Initialise divides the two
        /// power limits below by Unetz to turn them into current thresholds.
        /// </summary>
        private Parameter<bool> Prio1_Last;
        private Parameter<double> Prio1_Last_obere;
        private Parameter<double> Prio1_Last_untere;

        #endregion Verbraucherprio1-Parameter

        #region Verbraucherprio2-Parameter
        //SOC_Uschnitt1
        private Parameter<double> Prio2_T1;
        //SOC_Uschnitt2
        private Parameter<double> Prio2_T2;
        //SOC_Ezyklen
        private Parameter<double> Prio2_SOC1;
        private Parameter<double> Prio2_SOC2;
        private Parameter<double> Prio2_SOC3;
        private Parameter<double> Prio2_SOC4;
        /// <summary>
        /// Same role as the Prio1 options, but PrioCheck uses them to decide shedding of the third
        /// consumer group.
        /// </summary>
        private Parameter<bool> Prio2_Last;
        private Parameter<double> Prio2_Last_obere;
        private Parameter<double> Prio2_Last_untere;

        #endregion Verbraucherprio2-Parameter

        #region Generator-Parameter
        //SOC_Uschnitt1
        private Parameter<double> Gen_T1;
        //SOC_Uschnitt2
        private Parameter<double> Gen_T2;
        //SOC_Ezyklen
        private Parameter<double> Gen_SOC1;
        private Parameter<double> Gen_SOC2;
        private Parameter<double> Gen_SOC3;
        private Parameter<double> Gen_SOC4;
        /// <summary>
        /// When true, an idle generator may be switched on by load in GenBetriebCheckLast. The
        /// upper and lower powers are its switch-on and switch-off thresholds.
        /// </summary>
        private Parameter<bool> Gen_Last;
        private Parameter<double> Gen_Last_obere;
        private Parameter<double> Gen_Last_untere;

        //Nennstrom
        private Parameter<double> Igen;
        /// <summary>
        /// Igen times AnzahlPhasen gives Igen_voll in Initialise. Imax_AC caps the generator target
        /// in SetIgen_soll and can trigger an abort in pass 2.
        /// </summary>
        private Parameter<double> AnzahlPhasen;
        private Parameter<double> Imax_AC;

        #endregion Generator-Parameter
        /// <summary>
        /// Fraction of current lost in cabling, applied to consumer and PV currents. It must stay
        /// below 1, since PV currents are divided by (1 - Kabelverluste).
        /// </summary>
        private Parameter<double> Kabelverluste;
        #endregion Parameter

        #region Variablen
        //Generator-Ueberlast
        double GeneratorUeberlast;
        /// <summary>
        /// Currents of the running step: _soll values are requests or targets, _ist values are what
        /// is actually served after shedding, curtailment and cluster response.
        /// </summary>
        double Ipv;
        double Ipv_soll;
        double Ipv_ist;
        double Iver1_soll;
        double Iver1_ist;
        double Iver2_soll;
        double Iver2_ist;
        double Iver3_soll;
        double Iver3_ist;
        double Iver_ist;
        /// <summary>
        /// Served consumer current before cable losses; Iver_ist is this times (1 + Kabelverluste).
        /// </summary>
        double Iver_ist_ohneVerluste;
        double Iver_soll;
        /// <summary>
        /// Generator full current, Igen times AnzahlPhasen, set only in Initialise.
        /// </summary>
        double Igen_voll;
        double Igen_soll;
        double Igen_ist;
        /// <summary>
        /// Positive means the clusters must supply current; negative means there is a surplus for
        /// them to take.
        /// </summary>
        double Iclusters_soll;
        double Iclusters_ist;
        double Iverlust;
        double IverlustPV;

        /// <summary>
        /// Filled by AddParts. Each entry carries its own ports, SOC and Pnenn, and the list is
        /// walked in every pass.
        /// </summary>
        private List<AnschlussCluster> Clusteranschluesse;
        /// <summary>
        /// Prio1 and Prio2 decide shedding from the lowest cluster SOC; Prio1Last and Prio2Last
        /// decide it from the total requested consumer current.
        /// </summary>
        SOC_Steuerung Prio1;
        SOC_Steuerung Prio2;
        SOC_Steuerung Prio1Last;
        SOC_Steuerung Prio2Last;

        SOC_Steuerung SOCGenBetrieb;
        Generatorbetrieb GenBetrieb;

        #endregion
        #region state 
        /// <summary>
        /// Cleared at the start of every call and set to a message when pass 2 ends in Abort.
        /// </summary>
        StateVariable<string> Meldungen;
        /// <summary>
        /// Set in pass 2 on a limit breach, which turns that pass's result into Abort.
        /// </summary>
        bool StopSimulation;
        #endregion state
        #region Ports
        //Ausgaenge
        //Ausgangsspannungen
        private Port<double> OutUpv;
        //Eingangsstroeme   
        private Port<double> InIpv_soll;
        private Port<double> OutUver0;
        private Port<double> InIver0_soll;
        private Port<double> OutUver1;
        private Port<double> InIver1_soll;
        private Port<double> OutUver2;
        private Port<double> InIver2_soll;
        private Port<double> OutUgen;
        private Port<double> OutIgen_ist;
        //Ueberlast
        private MaxPort GenUeberlast;
        /// <summary>
        /// Average ports carry power (current times Unetz). The sum ports with the matching suffix
        /// carry energy per step (power times info.StepSize).
        /// </summary>
        private AveragePort Ppv_geregelt;
        private AveragePort Ppv_ungeregelt;
        private AveragePort Pver_ungeregelt;
        private AveragePort Pver_geregelt;
        private AveragePort Pgen;
        private AveragePort Pclusters;
        private SumPort Epv_geregelt;
        private SumPort Epv_ungeregelt;
        private SumPort Ever_ungeregelt;
        private SumPort Ever_geregelt;
        private SumPort Egen;
        private SumPort Eclusters;
        private AveragePort Pverluste;
        private SumPort Everluste;
        #endregion Ports

        /// <summary>
        /// Creates every port, state variable and parameter with its name and context. No parameter
        /// values are read here; they are first used in Initialise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public Inselnetz(string name, SimulationInfo info)
            : base(name, info)
        {
            Clusteranschluesse = new List<AnschlussCluster>();
            //Ausgaenge
            //Ausgangsspannungen
            OutUpv = new Port<double>(this, "Upv", info, VoltageContext.Instance);
            OutUver0 = new Port<double>(this, "Uver0", info, VoltageContext.Instance);
            OutUver1 = new Port<double>(this, "Uver1", info, VoltageContext.Instance);
            OutUver2 = new Port<double>(this, "Uver2", info, VoltageContext.Instance);
            OutUgen = new Port<double>(this, "Ugen", info, VoltageContext.Instance);
            //Eingangsstroeme   
            InIpv_soll = new Port<double>(this, "Ipv_soll", info, CurrentContext.Instance);
            InIver0_soll = new Port<double>(this, "Iver0_soll", info, CurrentContext.Instance);
            InIver1_soll = new Port<double>(this, "Iver1_soll", info, CurrentContext.Instance);
            InIver2_soll = new Port<double>(this, "Iver2_soll", info, CurrentContext.Instance);
            OutIgen_ist = new Port<double>(this, "Igen_ist", info, CurrentContext.Instance);
            //Ueberlast
            GenUeberlast = new MaxPort(this, "GenUeberlast", info);
            Epv_geregelt = new SumPort(this, "Epv_geregelt", info);
            Epv_ungeregelt = new SumPort(this, "Epv_ungeregelt", info);
            Eclusters = new SumPort(this, "Eclusters", info);
            Ever_ungeregelt = new SumPort(this, "Ever_ungeregelt", info);
            Ever_geregelt = new SumPort(this, "Ever_geregelt", info);
            Egen = new SumPort(this, "Egen", info);
            Ppv_geregelt = new AveragePort(this, "Ppv_geregelt", info);
            Ppv_ungeregelt = new AveragePort(this, "Ppv_ungeregelt", info);
            Pclusters = new AveragePort(this, "Pclusters", info);
            Pver_ungeregelt = new AveragePort(this, "Pver_ungeregelt", info);
            Pver_geregelt = new AveragePort(this, "Per_geregelt", info);
            Pgen = new AveragePort(this, "Pgen", info);
            Pverluste = new AveragePort(this, "Pverluste", info);
            Everluste = new SumPort(this, "Everluste", info);
            Meldungen = new StateVariable<string>(this, "Meldungen", info);
            //Netzspannung
            Unetz = new Parameter<double>(this, "Unetz", CurrentContext.Instance);
            //SOC_Uschnitt1
            Prio1_T1 = new Parameter<double>(this, "Prio1_T1", TimeContext.Instance);
            //SOC_Uschnitt2
            Prio1_T2 = new Parameter<double>(this, "Prio1_T2", TimeContext.Instance);
            //SOC_Ezyklen
            Prio1_SOC1 = new Parameter<double>(this, "Prio1_SOC1", Faktor0bis1.Instance);
            Prio1_SOC2 = new Parameter<double>(this, "Prio1_SOC2", Faktor0bis1.Instance);
            Prio1_SOC3 = new Parameter<double>(this, "Prio1_SOC3", Faktor0bis1.Instance);
            Prio1_SOC4 = new Parameter<double>(this, "Prio1_SOC4", Faktor0bis1.Instance);
            Prio1_Last = new Parameter<bool>(this, "Prio1_Last", YesNo.Instance);
            Prio1_Last_obere = new Parameter<double>(this, "Prio1_Last_obere", PowerContext.Instance);
            Prio1_Last_untere = new Parameter<double>(this, "Prio1_Last_untere", PowerContext.Instance);
            //SOC_Uschnitt1
            Prio2_T1 = new Parameter<double>(this, "Prio2_T1", TimeContext.Instance);
            //SOC_Uschnitt2
            Prio2_T2 = new Parameter<double>(this, "Prio2_T2", TimeContext.Instance);
            //SOC_Ezyklen
            Prio2_SOC1 = new Parameter<double>(this, "Prio2_SOC1", Faktor0bis1.Instance);
            Prio2_SOC2 = new Parameter<double>(this, "Prio2_SOC2", Faktor0bis1.Instance);
            Prio2_SOC3 = new Parameter<double>(this, "Prio2_SOC3", Faktor0bis1.Instance);
            Prio2_SOC4 = new Parameter<double>(this, "Prio2_SOC4", Faktor0bis1.Instance);
            Prio2_Last = new Parameter<bool>(this, "Prio2_Last", YesNo.Instance);
            Prio2_Last_obere = new Parameter<double>(this, "Prio2_Last_obere", PowerContext.Instance);
            Prio2_Last_untere = new Parameter<double>(this, "Prio2_Last_untere", PowerContext.Instance);
            //SOC_Uschnitt1
            Gen_T1 = new Parameter<double>(this, "Gen_T1", TimeContext.Instance);
            //SOC_Uschnitt2
            Gen_T2 = new Parameter<double>(this, "Gen_T2", TimeContext.Instance);
            //SOC_Ezyklen
            Gen_SOC1 = new Parameter<double>(this, "Gen_SOC1", Faktor0bis1.Instance);
            Gen_SOC2 = new Parameter<double>(this, "Gen_SOC2", Faktor0bis1.Instance);
            Gen_SOC3 = new Parameter<double>(this, "Gen_SOC3", Faktor0bis1.Instance);
            Gen_SOC4 = new Parameter<double>(this, "Gen_SOC4", Faktor0bis1.Instance);
            Gen_Last = new Parameter<bool>(this, "Gen_Last", YesNo.Instance);
            Gen_Last_obere = new Parameter<double>(this, "Gen_Last_obere", PowerContext.Instance);
            Gen_Last_untere = new Parameter<double>(this, "Gen_Last_untere", PowerContext.Instance);
            //Nennstrom
            Igen = new Parameter<double>(this, "Igen", CurrentContext.Instance);
            Imax_AC = new Parameter<double>(this, "Imax_AC", CurrentContext.Instance);
            AnzahlPhasen = new Parameter<double>(this, "AnzahlPhasen", NumberOff.Instance);
            Kabelverluste = new Parameter<double>(this, "Kabelverluste", Faktor0bis1.Instance);
        }

        #region Submodelle pruefen und hinzufuegen
        /// <summary>
        /// Keeps only subcomponents whose Type string equals the AnschlussCluster class name. It
        /// builds a connection for each one, owned by this component, and hands over its parameter
        /// interfaces. Other kinds are ignored, and repeated entries become separate connections.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void AddParts(List<ISubComponent> SubComponents)
        {
            foreach (ISubComponent T in SubComponents)
            {
                if (T.Type == typeof(AnschlussCluster).Name)
                {
                    AnschlussCluster tmp = new AnschlussCluster(this, T.Name);
                    tmp.SetParameters(T.ParameterInterfaces);
                    Clusteranschluesse.Add(tmp);
                }
            }
        }
        #endregion Submodelle pruefen und hinzufuegen

        #region Generatormanagement
        /// <summary>
        /// Generator target current: zero when off, otherwise the full current capped at Imax_AC.
        /// For example, Igen 16 with 3 phases gives 48, and an Imax_AC of 40 yields 40. It must run
        /// after SetGeneratorbetrieb in the same pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetIgen_soll()
        {
            if (GenBetrieb == Generatorbetrieb.Aus)
            {
                Igen_soll = 0;
            }
            else
            {
                Igen_soll = Math.Min(Igen_voll, Imax_AC.Value);
            }
        }
        #endregion Generatormanagement

        #region Managment ueber Clusteranschluesse

        /// <summary>
        /// Sum of the clusters' nominal powers, the denominator when a positive demand is split by
        /// Pnenn; it is 0 when there are no clusters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double GesamtPnenn()
        {
            double PnennSum = 0;
            foreach (AnschlussCluster T in Clusteranschluesse)
            {
                PnennSum += T.Pnenn.Value;
            }
            return PnennSum;
        }

        /// <summary>
        /// Decides how much of each consumer group's request is served. The first group is always
        /// served; the second is dropped when PrioCheck for Prio1 asks for shedding, and the third
        /// likewise for Prio2. Both checks see the total requested current, not what remains after
        /// shedding, so dropping one group does not change the other's decision within the step.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Verbrauchermanagement()
        {
            double MinSOC = GetMinSOC();
            Iver_soll = Iver1_soll + Iver2_soll + Iver3_soll;
            Iver1_ist = Iver1_soll;
            if (!PrioCheck(true, MinSOC, Iver_soll))
            {
                Iver2_ist = Iver2_soll;
            }
            else
            {
                Iver2_ist = 0;
            }
            if (!PrioCheck(false, MinSOC, Iver_soll))
            {
                Iver3_ist = Iver3_soll;
            }
            else
            {
                Iver3_ist = 0;
            }
            // Result before cable losses; the caller scales it by (1 + Kabelverluste).
            Iver_ist_ohneVerluste = Iver1_ist + Iver2_ist + Iver3_ist;
        }

        /// <summary>
        /// Updates the generator mode once per step. The SOC controller is asked only while the
        /// mode is off or SOC-driven, so a load-driven generator ignores SOC until the load
        /// hysteresis turns it off. The load test runs only when the generator is off with Gen_Last
        /// enabled, or is already load-driven, so a SOC-driven generator skips it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetGeneratorbetrieb()
        {
            if ((GenBetrieb == Generatorbetrieb.Aus) || (GenBetrieb == Generatorbetrieb.EinWegenSOC))
            {
                if (SOCGenBetrieb.Check(GetMinSOC()))
                {
                    GenBetrieb = Generatorbetrieb.EinWegenSOC;
                }
                else
                {
                    GenBetrieb = Generatorbetrieb.Aus;
                }
            }
            if ((GenBetrieb == Generatorbetrieb.Aus && Gen_Last.Value) || (GenBetrieb == Generatorbetrieb.EinWegenLast))
            {
                // Passes the net load after PV, Iver_ist (with losses) minus Ipv_soll. This is why
                // consumer management and loss scaling must run before this method.
                GenBetriebCheckLast(Iver_ist - Ipv_soll);

            }
        }

        /// <summary>
        /// Lowest cluster SOC. It starts from 100, so any cluster value below that wins; with no
        /// clusters the result stays 100.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double GetMinSOC()
        {
            double MinSOC = 100;
            foreach (AnschlussCluster T in Clusteranschluesse)
            {

                MinSOC = Math.Min(MinSOC, T.SOC);
            }
            return MinSOC;
        }

        #endregion Managment ueber Clusteranschluesse

        #region SOC-basiertes PrioManagement

        /// <summary>
        /// Returns true when the group should be shed. That happens when the SOC controller's Check
        /// on MinSOC is true, or when the load controller's Check on CurrentLoad is false and the
        /// group's Last option is on. With Last off, only the SOC result counts. Both Check calls
        /// run every time, even when the first already decides.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool PrioCheck(bool isPrio1, double MinSOC, double CurrentLoad)
        {
            if (isPrio1)
            {
                bool first = Prio1.Check(MinSOC);
                bool second = Prio1Last.Check(CurrentLoad);
                second = !second;
                return (first || (second && Prio1_Last.Value));
            }
            else
            {
                bool first = Prio2.Check(MinSOC);
                bool second = Prio2Last.Check(CurrentLoad);
                second = !second;
                return (first || (second && Prio2_Last.Value));
            }

        }

        #endregion SOC-basiertes PrioManagement

        #region Lastmanagement

        /// <summary>
        /// Hysteresis on net load power, ILast times Unetz. From off, power above Gen_Last_obere
        /// switches the generator on; once on, power must fall below Gen_Last_untere to switch it
        /// off. With Unetz 230 and 20 A, the 4600 W exceed an upper limit of 4000 W. Power exactly
        /// at a threshold, or mode EinWegenSOC, leaves the mode unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GenBetriebCheckLast(double ILast)
        {
            if (GenBetrieb == Generatorbetrieb.Aus && ILast * Unetz.Value > Gen_Last_obere.Value)
            {
                GenBetrieb = Generatorbetrieb.EinWegenLast;
            }
            else if (GenBetrieb == Generatorbetrieb.Aus && ILast * Unetz.Value < Gen_Last_obere.Value)
            {
                GenBetrieb = Generatorbetrieb.Aus;
            }
            else if (GenBetrieb == Generatorbetrieb.EinWegenLast && ILast * Unetz.Value < Gen_Last_untere.Value)
            {
                GenBetrieb = Generatorbetrieb.Aus;
            }
            else if (GenBetrieb == Generatorbetrieb.EinWegenLast && ILast * Unetz.Value > Gen_Last_untere.Value)
            {
                GenBetrieb = Generatorbetrieb.EinWegenLast;
            }
        }
        #endregion Lastmanagement

        #region SOC-basierte Stromverteilung

        /// <summary>
        /// Sum of free capacity (1 - SOC) over all clusters, the denominator for splitting a
        /// surplus. It is 0 with no clusters or when every SOC is 1, and the caller checks for
        /// that.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double Summe1minusSOC()
        {
            double SOC = 0;
            for (int i = 0; i < Clusteranschluesse.Count; i++)
            {
                SOC += (1 - Clusteranschluesse[i].SOC);
            }
            return SOC;
        }

        #endregion SOC-basierte Stromverteilung

        #region Simulation
        /// <summary>
        /// Returns NotReady while inputs are missing, RepeatStep after passes 0 and 1, and
        /// Converged or Abort after pass 2. Pass 2 relies on the targets, generator mode and served
        /// consumer currents that pass 1 left in the fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
        {
            SimulationStatus returnValue = SimulationStatus.NotReady;
            // Cleared on every call, so a message is visible only from the aborting pass until the
            // next call.
            Meldungen.Value = "";
            // Each time step runs as three passes: voltages are set, inputs are read and setpoints
            // sent, then cluster results are collected. RepeatStep moves to the next pass, and
            // Converged resets loop to 0.
            switch (loop)
            {
                case 0:
                    #region Spannungen an Ausgaenge anlegen
                    // Every output and every cluster receives Unetz as its voltage before any
                    // current is requested.
                    OutUpv.NewValue = Unetz.Value;
                    OutUver0.NewValue = Unetz.Value;
                    OutUver1.NewValue = Unetz.Value;
                    OutUver2.NewValue = Unetz.Value;
                    for (int i = 0; i < Clusteranschluesse.Count; i++)
                    {
                        Clusteranschluesse[i].OutUcluster.NewValue = Unetz.Value;
                    }
                    #endregion

                    loop++;
                    returnValue = SimulationStatus.RepeatStep;
                    break;

                case 1:
                    #region Eingaenge lesen
                    // Returning NotReady without advancing loop keeps the component in the same pass
                    // until every input port has a new value.
                    if (!InIpv_soll.NewValueAvailable || !InIver0_soll.NewValueAvailable
                            || !InIver1_soll.NewValueAvailable || !InIver2_soll.NewValueAvailable)
                    {
                        return returnValue;
                    }
                    for (int i = 0; i < Clusteranschluesse.Count; i++)
                    {
                        if (!Clusteranschluesse[i].InSOC.NewValueAvailable)
                        {
                            {
                                return returnValue;
                            }
                        }
                    }

                    // SOC values are copied only after all clusters have reported, so one pass
                    // never mixes new and old SOCs.
                    for (int i = 0; i < Clusteranschluesse.Count; i++)
                    {
                        Clusteranschluesse[i].SOC = Clusteranschluesse[i].InSOC.NewValue;
                    }
                    //pruefen ob alle Werte vorhanden
                    #region Strom-Eingaenge
                    //VerbraucherInputWerte
                    Ipv = InIpv_soll.NewValue;
                    // Cable loss reduces PV feed-in reaching the grid and raises draw when PV
                    // current is negative. Ipv 10 with Kabelverluste 0.05 gives 9.5; Ipv -10 gives
                    // about -10.53.
                    if (Ipv > 0)
                    {
                        Ipv_soll = Ipv * (1 - Kabelverluste.Value);
                    }
                    else
                    {
                        Ipv_soll = Ipv / (1 - Kabelverluste.Value);
                    }
                    Iver1_soll = InIver0_soll.NewValue;
                    Iver2_soll = InIver1_soll.NewValue;
                    Iver3_soll = InIver2_soll.NewValue;
                    Verbrauchermanagement();
                    // Consumers draw more from the grid than they use: 20 A served with
                    // Kabelverluste 0.05 gives Iver_ist 21 and Iverlust 1.
                    Iver_ist = Iver_ist_ohneVerluste * (1 + Kabelverluste.Value);
                    Iverlust = Iver_ist_ohneVerluste * Kabelverluste.Value;

                    // Order matters: the mode needs Iver_ist and Ipv_soll, and the generator
                    // target needs the mode.
                    SetGeneratorbetrieb();
                    SetIgen_soll();

                    //sind es noch Last so muel sie von Quellen und Bateriesystemen uebernommen werden
                    Iclusters_soll = Iver_ist - Ipv_soll - Igen_soll;
                    for (int i = 0; i < Clusteranschluesse.Count; i++)
                    {
                        // Surplus goes to each cluster in proportion to its free capacity (1 −
                        // SOC): SOCs 0.2 and 0.6 give shares 0.8/1.2 and 0.4/1.2. If every SOC is
                        // 1 the sum is zero and the surplus is split evenly.
                        if (Iclusters_soll < 0)
                        {
                            double sumSOC = Summe1minusSOC();
                            double SOCanteil = sumSOC != 0 ? (1 - Clusteranschluesse[i].SOC) / sumSOC : 1.0 / Clusteranschluesse.Count;
                            Clusteranschluesse[i].OutIcluster_soll.NewValue = Iclusters_soll * SOCanteil;
                        }
                        else
                        {
                            // A demand is split by nominal power: Pnenn 5000 and 10000 with 30 A
                            // needed give 10 A and 20 A.
                            double sumPnenn = GesamtPnenn();
                            Clusteranschluesse[i].OutIcluster_soll.NewValue = Iclusters_soll * Clusteranschluesse[i].Pnenn.Value / sumPnenn;
                        }
                    }
                    #endregion
                    #region Leistungs-Ausgaenge
                    //VerbraucherOutValues
                    Pver_ungeregelt.NewValue = Iver_soll * Unetz.Value;
                    // The unregulated values report the requested consumer current and raw PV
                    // current, before shedding, losses or curtailment.
                    Ever_ungeregelt.NewValue = Iver_soll * Unetz.Value * info.StepSize;
                    Ppv_ungeregelt.NewValue = Ipv * Unetz.Value;
                    Epv_ungeregelt.NewValue = Ipv * Unetz.Value * info.StepSize;
                    #endregion

                    loop++;
                    returnValue = SimulationStatus.RepeatStep;
                    break;

                case 2:
                    // Waits, like pass 1, until every cluster reports its actual current; with no
                    // clusters the sum below stays 0.
                    for (int i = 0; i < Clusteranschluesse.Count; i++)
                    {
                        if (!Clusteranschluesse[i].InIcluster_ist.NewValueAvailable)
                        {
                            return returnValue;
                        }
                    }
                    Iclusters_ist = 0;
                    for (int i = 0; i < Clusteranschluesse.Count; i++)
                    {
                        Iclusters_ist += Clusteranschluesse[i].InIcluster_ist.NewValue;
                    }
                    //END Eingaenge lesen
                    #endregion
                    Igen_ist = Igen_soll;
                    // Defaults assume the clusters met their targets: generator at its target, no
                    // overload, PV at its loss-adjusted request. The branches below override
                    // these.
                    GeneratorUeberlast = 0;
                    Ipv_ist = Ipv_soll;
                    #region Simulation
                    // A running generator absorbs the clusters' shortfall or excess. If the
                    // clusters deliver 5 A less than targeted, Igen_ist rises by 5 A.
                    if (GenBetrieb != Generatorbetrieb.Aus)
                    {
                        Igen_ist = Igen_soll + (Iclusters_soll - Iclusters_ist);
                        if (Igen_ist < 0) //Generatorstrom < 0
                        {
                            // A negative generator current is not kept, so the excess is taken off
                            // PV instead: Ipv_soll 10 and Igen_ist -3 give Ipv_ist 7.
                            Ipv_ist = Ipv_soll + Igen_ist;
                            Igen_ist = 0;
                        }
                        else if (Igen_ist > Igen_voll) //Generatorueberlast
                        {
                            // Overload power is the current above Igen_voll times Unetz, and the
                            // current itself is not capped. Because of the else-if order, the
                            // Imax_AC abort below is tested only when the current stays within
                            // Igen_voll.
                            GeneratorUeberlast = (Igen_ist - Igen_voll) * Unetz.Value;
                        }
                        else if (Igen_ist > Imax_AC.Value) //Generatorueberlast
                        {
                            Meldungen.Value = "Genstrom groesser Maximalstrom";
                            StopSimulation = true;
                        }
                    }
                    else
                    {
                        // Without the generator, clusters delivering nothing while supply was
                        // needed set every served current, including consumers and losses, to
                        // zero.
                        if (Iclusters_ist == 0 && Iclusters_soll > 0)
                        {
                            Igen_ist = 0;
                            Ipv_ist = 0;
                            Iver_ist = 0;
                            Iver_ist_ohneVerluste = 0;
                            Iverlust = 0;
                        }
                        else if (Iclusters_ist == 0 && Iclusters_soll < 0)
                        {
                            Igen_ist = 0;
                            // Clusters taking nothing while a surplus was expected curtail PV by
                            // that surplus: Ipv_soll 10 and Iclusters_soll -4 give Ipv_ist 6.
                            Ipv_ist = Ipv_soll + (Iclusters_soll - Iclusters_ist);
                        }
                        else if (Iclusters_ist > 0 && Iclusters_ist < 0.99999999 * Iclusters_soll)
                        {
                            // A partial cluster delivery below the target, allowing a relative
                            // tolerance of 1e-8, cannot be covered without a generator, so the
                            // step aborts.
                            Meldungen.Value = "Clustersstrom kleiner Soll bei Gen aus";
                            StopSimulation = true;
                        }
                        else
                        {
                            // Otherwise PV balances the grid and supplies whatever the consumers
                            // draw beyond the clusters' actual current.
                            Ipv_ist = Iver_ist - Iclusters_ist;
                        }
                    }
                    //Strom negativ - wird bei Clustern als Strom wieder Abgegeben
                    //bei PV und Gen wird er im Netz verbraucht
                    if (Ipv_ist > 0)
                    {
                        // Converts grid-side PV current back to the source side: 9.5 A with
                        // Kabelverluste 0.05 becomes 10 A, with IverlustPV 0.5 A. Negative current
                        // is shrunk by the same factor, and its loss stays positive.
                        IverlustPV = Ipv_ist * Kabelverluste.Value / (1 - Kabelverluste.Value);
                        Ipv_ist = Ipv_ist / (1 - Kabelverluste.Value);
                    }
                    else
                    {
                        IverlustPV = -1 * Kabelverluste.Value * Ipv_ist;
                        Ipv_ist = Ipv_ist * (1 - Kabelverluste.Value);
                    }
                    #endregion Simulation

                    #region Ausgaenge
                    // Served consumer power excludes cable losses, which are reported separately
                    // as consumer plus PV losses.
                    OutUgen.NewValue = Unetz.Value;
                    OutIgen_ist.NewValue = Igen_ist;
                    GenUeberlast.NewValue = GeneratorUeberlast;
                    Pgen.NewValue = Igen_ist * Unetz.Value;
                    Egen.NewValue = Igen_ist * Unetz.Value * info.StepSize;
                    Pver_geregelt.NewValue = Iver_ist_ohneVerluste * Unetz.Value;
                    Ever_geregelt.NewValue = Iver_ist_ohneVerluste * Unetz.Value * info.StepSize;
                    Pverluste.NewValue = (Iverlust + IverlustPV) * Unetz.Value;
                    Everluste.NewValue = (Iverlust + IverlustPV) * Unetz.Value * info.StepSize;
                    Ppv_geregelt.NewValue = Ipv_ist * Unetz.Value;
                    Epv_geregelt.NewValue = Ipv_ist * Unetz.Value * info.StepSize;
                    Pclusters.NewValue = Iclusters_ist * Unetz.Value;
                    Eclusters.NewValue = Iclusters_ist * Unetz.Value * info.StepSize;
                    #endregion Ausgaenge
                    // Abort leaves loop at 2; Converged resets it so the next step starts at pass
                    // 0.
                    if (StopSimulation)
                    {
                        returnValue = SimulationStatus.Abort;
                    }
                    else
                    {
                        loop = 0;
                        returnValue = SimulationStatus.Converged;
                    }
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Builds the controllers from parameter values after base initialisation and resets the
        /// generator to off. The load controllers reuse SOC_Steuerung with T1 0, T2 86400 and SOC3
        /// and SOC4 at 0. Their power limits are divided by Unetz so they compare currents: 4600 W
        /// at 230 V becomes 20 A. Igen_voll is computed only here, so later changes to Igen or
        /// AnzahlPhasen take effect only after the next Initialise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Initialise()
        {
            base.Initialise();
            Prio1 = new SOC_Steuerung(Prio1_T1.Value, Prio1_T2.Value,
                    Prio1_SOC1.Value, Prio1_SOC2.Value, Prio1_SOC3.Value,
                    Prio1_SOC4.Value, info);

            Prio2 = new SOC_Steuerung(Prio2_T1.Value, Prio2_T2.Value,
                    Prio2_SOC1.Value, Prio2_SOC2.Value, Prio2_SOC3.Value,
                    Prio2_SOC4.Value, info);

            SOCGenBetrieb = new SOC_Steuerung(Gen_T1.Value, Gen_T2.Value,
                    Gen_SOC1.Value, Gen_SOC2.Value, Gen_SOC3.Value,
                    Gen_SOC4.Value, info);

            Prio1Last = new SOC_Steuerung(0, 3600 * 24, Prio1_Last_obere.Value / Unetz.Value, Prio1_Last_untere.Value / Unetz.Value,
                0, 0, info);
            Prio2Last = new SOC_Steuerung(0, 3600 * 24, Prio2_Last_obere.Value / Unetz.Value, Prio2_Last_untere.Value / Unetz.Value,
                0, 0, info);
            GenBetrieb = Generatorbetrieb.Aus;
            Igen_voll = Igen.Value * AnzahlPhasen.Value;
        }
        #endregion Simulation
    }
}
