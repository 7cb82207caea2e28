/*
 * Models a battery inverter cluster that takes a requested cluster current, cluster voltage,
 * battery voltage and SOC from its ports and returns the actual cluster current and battery
 * current. Each time step runs in two passes selected by `loop`: the first copies SOC through, and
 * the second chooses one of three paths. A positive request goes to CheckIentlade with its
 * overload state machine, a negative request goes to Laderegelung with SetLadestrategie and the
 * integral controller URegelung, and low SOC puts the model into the Batterieschonbetrieb stages.
 * The helpers share the WK spline, which converts power between the cluster and battery sides, and
 * they raise step-size requests that SimulateTimeStep turns into a repeated, shorter step.
 */
using System;
using QuareTix.Simulation;
using QuareTix.Simulation.MathHelpers;
using QuareTix.SimulationLibrary;

namespace QuareTix.SimulationElectricalSystems
{
    class Cluster : Component
    {
        /// <summary>
        /// Written once per completed second pass; negative values are capped at -ILadeMax only on
        /// the Laderegelung path.
        /// </summary>
        internal Port<double> OutIbatt;

        internal Port<double> InUbatt;
        internal Port<double> InIcluster_soll;

        internal Port<double> OutIcluster_ist;
        internal Port<double> OutSOC;

        internal Port<double> InSOC;
        internal Port<double> InUcluster;

        internal Port<double> ILade_soll;
        
        /// <summary>
        /// Sample points of the WK spline: Initialise uses Auslastung_x as x values and WK_y as y
        /// values with Auslastung_x.Length as count, so both arrays must have the same length.
        /// </summary>
        ParameterArray<double> WK_y; // y
        ParameterArray<double> Auslastung_x; // x
        Parameter<double> P_StandBy;
        Parameter<double> P_OhneLast;
        Parameter<double> AnzahlWR;
        Parameter<double> Imax;
        Parameter<double> Imax30;
        Parameter<double> Erholungszeit;
        /// <summary>
        /// The stage parameters are only read in Initialise, which passes each SOCStufe value and
        /// 1.05 times it to a SOC_Steuerung instance.
        /// </summary>
        Parameter<double> T1Stufe1;
        Parameter<double> T2Stufe1;
        Parameter<double> SOCStufe1;
        Parameter<double> T1Stufe2;
        Parameter<double> T2Stufe2;
        Parameter<double> SOCStufe2;
        Parameter<double> SOCStufe3;
        Parameter<double> ILadeMax;

        /// <summary>
        /// TLade1 to TLade3 are compared with seconds elapsed since LadeStart; Zyklus2 and Zyklus3
        /// are compared with elapsed seconds divided by 86400, so they are in days.
        /// </summary>
        Parameter<double> TLade1;
        Parameter<double> TLade2;
        Parameter<double> TLade3;
        Parameter<double> Zyklus2;
        Parameter<double> Zyklus3;
        Parameter<double> ULade1;
        Parameter<double> ULade2;
        Parameter<double> ULade3;
        Parameter<double> ULadeFloat;

        
        Spline WK;
        Ladestrategie ladestrategie;
        Batteriewechselrichterbetrieb BattWRBetrieb;
        Batterieschonbetrieb Battschonbetrieb;
        /// <summary>
        /// Checked in the order Stufe3, Stufe2, Stufe1, so the deepest stage that reports true
        /// wins.
        /// </summary>
        SOC_Steuerung Stufe1, Stufe2, Stufe3;
        /// <summary>
        /// Simulation time of the last Stufe2 release check; it starts at 0, so the first check
        /// happens at 7200 s or later.
        /// </summary>
        double Stufe2LastCheck;
        double Ubatt, Ubatt_alt, Ibatt;
        double Icluster_soll, Icluster_ist, Ucluster, UeberlastTrigger, SOC, U_diff;
        double ILade;
        /// <summary>
        /// Indexed by (int)ladestrategie for every state except BulkPhase, so the enum's numeric
        /// values must match positions 1 to 4; position 4 holds ULadeFloat.
        /// </summary>
        double[] ULade;
        /// <summary>
        /// Set in Initialise to Kp 0, Ki 50 and anti-windup gain 1, so URegelung acts as a pure
        /// integral controller.
        /// </summary>
        double Kp_regler, Ki_regler, K_antiWindUp, antiWindUp, int_U_diff;
        /// <summary>
        /// FullEnde and EqualizingEnde start at 0, so Full or Equalizing first becomes possible
        /// once the simulation time exceeds Zyklus2 or Zyklus3 days.
        /// </summary>
        double LadeStart, FullEnde, EqualizingEnde;
        /// <summary>
        /// Set by URegelung and CheckIentlade and read at the end of the second pass; ReqStepsize
        /// is the step length in seconds to retry with.
        /// </summary>
        bool RequestTimeStepReduction;
        double ReqStepsize, nextReqStepsize;
        StateVariable<string> Meldungen;
        /// <summary>
        /// Only set, never cleared, in this class; once true every second pass reports
        /// CompleteSimulation.
        /// </summary>
        bool StopSimulation;

        public Cluster(string name, SimulationInfo info)
            : base(name, info)
        {
            OutIbatt = new Port<double>(this, "OutIbatt", info, CurrentContext.Instance);

            InUbatt = new Port<double>(this, "InUbatt", info, VoltageContext.Instance);
            InIcluster_soll = new Port<double>(this, "InIcluster_soll", info, CurrentContext.Instance);
            
            OutIcluster_ist = new Port<double>(this, "OutIcluster_ist", info, CurrentContext.Instance);
            OutSOC = new Port<double>(this, "OutSOC", info);

            InSOC = new Port<double>(this, "InSOC", info);
            InUcluster = new Port<double>(this, "InUcluster", info, VoltageContext.Instance);

            ILade_soll = new Port<double>(this, "ILade_soll", info, CurrentContext.Instance);
            
            Meldungen = new StateVariable<string>(this, "Meldungen", info);
            
            WK_y = new ParameterArray<double>(this, "WK_y", Faktor0bis1.Instance);
            Auslastung_x = new ParameterArray<double>(this, "Auslastung_x", Faktor0bis1.Instance);
            AnzahlWR = new Parameter<double>(this, "AnzahlWR", NumberOff.Instance);
            Imax = new Parameter<double>(this, "Imax", CurrentContext.Instance);
            Imax30 = new Parameter<double>(this, "Imax30", CurrentContext.Instance);
            Erholungszeit = new Parameter<double>(this, "Erholungszeit", MinuteTime.Instance);
            P_StandBy = new Parameter<double>(this, "P_StandBy", PowerContext.Instance);
            P_OhneLast = new Parameter<double>(this, "P_OhneLast", PowerContext.Instance);
            T1Stufe1 = new Parameter<double>(this, "T1Stufe1", TimeContext.Instance);
            T2Stufe1 = new Parameter<double>(this, "T2Stufe1", TimeContext.Instance);
            SOCStufe1 = new Parameter<double>(this, "SOCStufe1", Faktor0bis1.Instance);
            T1Stufe2 = new Parameter<double>(this, "T1Stufe2", TimeContext.Instance);
            T2Stufe2 = new Parameter<double>(this, "T2Stufe2", TimeContext.Instance);
            SOCStufe2 = new Parameter<double>(this, "SOCStufe2", Faktor0bis1.Instance);
            SOCStufe3 = new Parameter<double>(this, "SOCStufe3", Faktor0bis1.Instance);
            ILadeMax = new Parameter<double>(this, "ILadeMax", CurrentContext.Instance);
            TLade1 = new Parameter<double>(this, "TLade1", TimeContext.Instance);
            TLade2 = new Parameter<double>(this, "TLade2", TimeContext.Instance);
            TLade3 = new Parameter<double>(this, "TLade3", TimeContext.Instance);
            ULade1 = new Parameter<double>(this, "ULade1", VoltageContext.Instance);
            ULade2 = new Parameter<double>(this, "ULade2", VoltageContext.Instance);
            ULade3 = new Parameter<double>(this, "ULade3", VoltageContext.Instance);
            ULadeFloat = new Parameter<double>(this, "ULadeFloat", VoltageContext.Instance);
            Zyklus2 = new Parameter<double>(this, "Zyklus2", DayTime.Instance);
            Zyklus3 = new Parameter<double>(this, "Zyklus3", DayTime.Instance);

        }


        // Berechnung des tatsächlichen Batterienenstroms (Entladen), sowie des Icluster_ist
        // (abhängig vom Icluster_soll von der batterienahen Regelung kommend)
        internal void Laderegelung(double Icluster_soll, out double Icluster_ist, out double Ibatt)
        {
            // Berechnung der tatsächlich abgerufenen Leistung in Abhängigkeit 
            // des Icluster_soll vom Cluster-Regler
            double Pc = Icluster_soll * Ucluster;
            // Per-inverter power relative to rated power Imax*Ucluster; e.g. Icluster_soll -40 A,
            // Ucluster 230 V, 2 inverters, Imax 20 A gives -9200/2/4600 = -1, and WK is evaluated
            // at 1.
            double s_rel = Pc / AnzahlWR.Value / (Imax.Value * Ucluster);
            // Cluster power scaled by the WK value; Pb_off is the matching battery current and is
            // used only in BulkPhase.
            double Pc_off = Pc * WK.Rechne(Math.Abs(s_rel));
            double Pb_off = Pc_off / Ubatt;

            // The state is updated first so that the ULade index below uses the current state.
            SetLadestrategie();

            if (ladestrategie != Ladestrategie.BulkPhase)
            {
                // In Boost, Full, Equalizing and Float the battery current comes from the voltage
                // controller toward that state's ULade voltage.
                URegelung(ULade[(int)ladestrategie], out ILade);
            }
            else { ILade = Pb_off; }
            
            // Batterieentladung:
            Ibatt = ILade;

            // Reverse conversion: battery power is divided by the WK value at its relative load to
            // get the cluster current.
            Pc_off = Ibatt * Ubatt;
            s_rel = Pc_off / AnzahlWR.Value / (Imax.Value * Ucluster);
            Pc = Pc_off * (1/WK.Rechne(Math.Abs(s_rel)));
            Icluster_ist = Pc / Ucluster;

            // Entladung

            if (Icluster_ist > 0)
            {
                // A positive result is clamped to zero; storing -ILade in antiWindUp makes the
                // next URegelung call pull the integrator back by that amount.
                Icluster_ist = 0;
                antiWindUp = -ILade;
                Ibatt = 0;
            }
            else
            {
                // Both values are negative here, so a lower ist means more current than requested;
                // e.g. soll -30 A and ist -40 A gives ist -30 A, and the battery current is
                // recomputed from it.
                if (Icluster_ist < Icluster_soll)
                {
                    Icluster_ist = Icluster_soll;
                    s_rel = Icluster_ist / AnzahlWR.Value / Imax.Value;
                    Pc = Icluster_ist * Ucluster;
                    Pc_off = Pc * WK.Rechne(Math.Abs(s_rel));
                    Ibatt = Pc_off / Ubatt;
                    
                    // The excess of controller current over the current actually drawn, fed back
                    // to the integrator.
                    antiWindUp = Math.Abs(ILade) - Math.Abs(Ibatt);
                }
            }

            // The battery current is capped at ILadeMax in magnitude and the cluster current is
            // recomputed, so both outputs stay consistent.
            if (Ibatt < -ILadeMax.Value)
            {
                Ibatt = -ILadeMax.Value;
                antiWindUp = Math.Abs(ILade) - Math.Abs(ILadeMax.Value);
                Pc_off = Ibatt * Ubatt;
                s_rel = Pc_off / AnzahlWR.Value / (Imax.Value * Ucluster);
                Pc = Pc_off * (1/WK.Rechne(Math.Abs(s_rel)));
                Icluster_ist = Pc / Ucluster;
            }
        }

        /// <summary>
        /// State machine advanced on each Laderegelung call, and it changes at most one state per
        /// call.
        /// </summary>
        private void SetLadestrategie()
        {
            // From BulkPhase, Equalizing is tried first, then Full, then Boost, and each needs SOC
            // above 0.7 and Ubatt above that state's voltage. Example: Zyklus2 7 and FullEnde 0 at
            // 700000 s gives 8.1 days, so Full is eligible when Ubatt exceeds ULade[2].
            if (ladestrategie == Ladestrategie.BulkPhase && Ubatt > ULade[3] && ((info.SimulationTime - EqualizingEnde) / 86400) > Zyklus3.Value && SOC > 0.7)
            {
                ladestrategie = Ladestrategie.Equalizing;
                LadeStart = info.SimulationTime;
            }
            else
                if (ladestrategie == Ladestrategie.BulkPhase && Ubatt > ULade[2] && ((info.SimulationTime - FullEnde) / 86400) > Zyklus2.Value && SOC > 0.7)
                {
                    ladestrategie = Ladestrategie.Full;
                    LadeStart = info.SimulationTime;
                }
                else
                    if (ladestrategie == Ladestrategie.BulkPhase && Ubatt > ULade[1] && SOC > 0.7)
                    {
                        ladestrategie = Ladestrategie.Boost;
                        LadeStart = info.SimulationTime;
                    }
                    else
                        if (ladestrategie == Ladestrategie.BulkPhase)
                        { ladestrategie = Ladestrategie.BulkPhase; }
                        else
                            if (ladestrategie == Ladestrategie.Boost && (info.SimulationTime - LadeStart) > TLade1.Value)
                            {
                                ladestrategie = Ladestrategie.Float;
                            }
                            else
                                if (ladestrategie == Ladestrategie.Boost)
                                { ladestrategie = Ladestrategie.Boost; }
                                else
                                    if (ladestrategie == Ladestrategie.Full && (info.SimulationTime - LadeStart) > TLade2.Value)
                                    {
                                        ladestrategie = Ladestrategie.Float;
                                        // Ends of Full and Equalizing restart their Zyklus
                                        // intervals.
                                        FullEnde = info.SimulationTime;
                                    }
                                    else
                                        if (ladestrategie == Ladestrategie.Full)
                                        { ladestrategie = Ladestrategie.Full; }
                                        else
                                            if (ladestrategie == Ladestrategie.Equalizing && (info.SimulationTime - LadeStart) > TLade3.Value)
                                            {
                                                ladestrategie = Ladestrategie.Float;
                                                EqualizingEnde = info.SimulationTime;
                                            }
                                            else
                                                if (ladestrategie == Ladestrategie.Equalizing)
                                                { ladestrategie = Ladestrategie.Equalizing; }
                                                else
                                                    if (ladestrategie == Ladestrategie.Float && SOC > 0.7)
                                                    { ladestrategie = Ladestrategie.Float; }
                                                    else
                                                        if (ladestrategie == Ladestrategie.Float)
                                                        { ladestrategie = Ladestrategie.BulkPhase; }
        }

        void URegelung(double Usoll, out double I)
        {
            // A relative change under 10% since the previous call clears the request, and anything
            // else asks for MinStepSize. Ubatt_alt starts at 0, so the first call always asks;
            // e.g. 48 V to 53 V is 10.4% and asks.
            if (Ubatt_alt != 0 && Math.Abs((Ubatt - Ubatt_alt) / Ubatt_alt) < 0.1)
            {
                nextReqStepsize = info.StepSize;
                RequestTimeStepReduction = false;
            }
            else
            {
                ReqStepsize = info.MinStepSize;
                RequestTimeStepReduction = true;
            }

            U_diff = Usoll - Ubatt;
            Ubatt_alt = Ubatt;
            // Integrates the voltage error over the step and subtracts the anti-windup feedback;
            // antiWindUp is then zeroed so each feedback value is applied once.
            int_U_diff = int_U_diff + Ki_regler * U_diff * info.StepSize - K_antiWindUp * antiWindUp;
            antiWindUp = 0;

            // Sign is inverted, so a battery voltage below Usoll gives a positive U_diff, a
            // growing integral and a more negative current.
            I = -(Kp_regler * U_diff + int_U_diff);
        }

        /// <summary>
        /// Per-inverter current is limited by an overload cycle. In normal, exceeding Imax switches
        /// to ueberlast, which allows up to Imax30 for 30 minutes from UeberlastTrigger.
        /// nachUeberlast then limits to Imax until Erholungszeit+30 minutes after the trigger,
        /// after which normal or a new overload follows. With Erholungszeit 60 and the trigger at
        /// 1000 s, overload runs to 2800 s and recovery to 6400 s.
        /// </summary>
        void CheckIentlade(double Icluster_soll, out double Icluster_ist, out double Ibatt)
        {
            double Icluster_WR = 0;
            double Icluster_WR_soll = Icluster_soll / AnzahlWR.Value;
            
            if (BattWRBetrieb == Batteriewechselrichterbetrieb.normal)
            {
                if (Icluster_WR_soll > Imax.Value)
                {
                    BattWRBetrieb = Batteriewechselrichterbetrieb.ueberlast;
                    UeberlastTrigger = info.SimulationTime;
                    Icluster_WR = Math.Min(Icluster_WR_soll, Imax30.Value);

                    // Asks for steps no longer than the 1800-second overload window.
                    ReqStepsize = 30*60;
                    RequestTimeStepReduction = true;
                }
                else Icluster_WR = Icluster_WR_soll;
            }
            else 
                if (BattWRBetrieb == Batteriewechselrichterbetrieb.ueberlast)
                {
                    if (info.SimulationTime < UeberlastTrigger + 30 * 60)
                    {
                        if(Icluster_WR_soll > Imax.Value)
                        {
                            Icluster_WR = Math.Min(Icluster_WR_soll,Imax30.Value);
                        }
                        else
                        {
                            Icluster_WR = Icluster_WR_soll;
                            // Demand dropping to Imax or below ends the overload early and starts
                            // the recovery period.
                            BattWRBetrieb = Batteriewechselrichterbetrieb.nachUeberlast;
                        }
                    }
                    else
                    {
                        BattWRBetrieb = Batteriewechselrichterbetrieb.nachUeberlast;
                        if (Icluster_WR_soll > Imax.Value)
                        {
                            Icluster_WR = Imax.Value;

                            // Seconds remaining until the recovery period ends, so a retried step
                            // ends at that boundary.
                            ReqStepsize = UeberlastTrigger + (Erholungszeit.Value + 30) * 60 - info.SimulationTime;
                            RequestTimeStepReduction = true;
                        }
                        else Icluster_WR = Icluster_WR_soll;
                    }
                }
                else
                    if (BattWRBetrieb == Batteriewechselrichterbetrieb.nachUeberlast)
                    {
                        if (info.SimulationTime < UeberlastTrigger + (Erholungszeit.Value + 30) * 60)
                        {
                            if (Icluster_WR_soll > Imax.Value)
                            {
                                Icluster_WR = Imax.Value;

                                ReqStepsize = UeberlastTrigger + (Erholungszeit.Value + 30) * 60 - info.SimulationTime;
                                RequestTimeStepReduction = true;
                            }
                            else Icluster_WR = Icluster_WR_soll;
                        }
                        else
                        {
                            if (Icluster_WR_soll > Imax.Value)
                            {
                                BattWRBetrieb = Batteriewechselrichterbetrieb.ueberlast;
                                UeberlastTrigger = info.SimulationTime;
                                Icluster_WR = Math.Min(Icluster_WR_soll, Imax30.Value);

                                ReqStepsize = 30 * 60;
                                RequestTimeStepReduction = true;
                            }
                            else
                            {
                                BattWRBetrieb = Batteriewechselrichterbetrieb.normal;
                                Icluster_WR = Icluster_WR_soll;
                            }
                        }


                    }

            // An SOC of exactly 0 yields zero cluster current while the overload state still
            // advances.
            if (SOC != 0)
            {
                Icluster_ist = Icluster_WR * AnzahlWR.Value;
            }
            else
            {
                Icluster_ist = 0;
            }

            double s_rel = Icluster_ist / AnzahlWR.Value / Imax.Value;
            double Pc = Icluster_ist * Ucluster;
            // Battery power is the cluster power divided by the WK value, so the battery side
            // supplies more than the cluster delivers when WK is below 1.
            double Pc_off = Pc * (1/WK.Rechne(s_rel));
            Ibatt = Pc_off / Ubatt;
        }

        /// <summary>
        /// Sets the protection stage from SOC and the matching battery current; Stufe3 also ends
        /// the simulation and posts a message.
        /// </summary>
        void CheckBatterieschonbetrieb(out double Ibatt)
        {
            if (Stufe3.Check(SOC))
            {
                Battschonbetrieb = Batterieschonbetrieb.Stufe3;
                Ibatt = 0;
                StopSimulation = true;

                Meldungen.Value = "Batterie leer, Simulation beendet";
            }
            else
                if (Stufe2.Check(SOC))
                {
                    Battschonbetrieb = Batterieschonbetrieb.Stufe2;
                    Ibatt = P_StandBy.Value / Ucluster;
                }
                else
                    if (Stufe1.Check(SOC))
                    {
                        Battschonbetrieb = Batterieschonbetrieb.Stufe1;
                        Ibatt = P_StandBy.Value / Ucluster;
                    }
                    else
                    {
                        Battschonbetrieb = Batterieschonbetrieb.Aus;
                        // Without protection the cluster draws P_OhneLast; the Stufe1 and Stufe2
                        // branches above draw P_StandBy.
                        Ibatt = P_OhneLast.Value / Ucluster;
                    }

        }

        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
        {
            SimulationStatus result = default(SimulationStatus);

            switch (loop)
            {
                case 0: // SOC einlesen
                    // Without new input the default status is returned and loop is unchanged, so
                    // the next call retries this pass.
                    if (!InSOC.NewValueAvailable)
                    {
                        return result;
                    }

                    SOC = InSOC.NewValue;
                    OutSOC.NewValue = InSOC.NewValue;

                    // loop is now 1, so the next call for this step goes to the second pass.
                    loop++;

                    result = SimulationStatus.RepeatStep;
                    break;
                case 1:
                    // All three inputs must be new before anything is computed.
                    if (!InIcluster_soll.NewValueAvailable ||
                        !InUcluster.NewValueAvailable || !InUbatt.NewValueAvailable)
                    {
                        return result;
                    }
                    
                  
                    Icluster_soll = InIcluster_soll.NewValue;
                    Ucluster = InUcluster.NewValue;
                    Ubatt = InUbatt.NewValue;
 
                    // Bei Batteriewechselrichterbetrieb Lader:
                    if (Battschonbetrieb == Batterieschonbetrieb.Aus)
                    {
                        // A positive request first rechecks protection and uses the CheckIentlade
                        // path only if no stage was entered.
                        if (Icluster_soll > 0)
                        {
                            CheckBatterieschonbetrieb (out Ibatt);
                            if (Battschonbetrieb == Batterieschonbetrieb.Aus)
                                {CheckIentlade(Icluster_soll, out Icluster_ist, out Ibatt);}
                            else
                            {Icluster_ist = 0;}
                        }
                        else

                             // Bei Batteriewechselrichterbetrieb Wechselrichter: 
                            if (Icluster_soll < 0)

                            {

                                Laderegelung(Icluster_soll, out Icluster_ist, out Ibatt);

                            }
                            // Bei keiner der beiden Fälle:
                            else
                            {
                                Icluster_ist = 0;
                                CheckBatterieschonbetrieb(out Ibatt);
                                
                            }    
                   }
                    else
                   {
                       // While a protection stage is active, the cluster delivers nothing and the
                       // stage is rechecked every step.
                       Icluster_ist = 0;

                       CheckBatterieschonbetrieb(out Ibatt);

                       if (Battschonbetrieb == Batterieschonbetrieb.Stufe2)
                       {
                           // At Stufe2, a negative request every 7200 s or later switches
                           // protection off, so Laderegelung runs on the next step.
                           if (info.SimulationTime - Stufe2LastCheck >= 2 * 60 * 60)
                           {
                               Stufe2LastCheck = info.SimulationTime;
                               if (Icluster_soll < 0)
                               {
                                   Battschonbetrieb = Batterieschonbetrieb.Aus;
                               }
                           }

                       }
                   }
                   // ILade changes only in Laderegelung, so the other paths log its last value.
                   ILade_soll.NewValue = ILade; // Solldaten loggen
                    OutIcluster_ist.NewValue = Icluster_ist; // Istdaten an Cluster-Regelung übergeben
                    OutIbatt.NewValue = Ibatt; // Ausgabe an batterienahe Regelung   

                    if (StopSimulation == true)
                    {
                        result = SimulationStatus.CompleteSimulation;

                    }
                    else
                    {
                        // The step is repeated only if it is longer than both MinStepSize and the
                        // request; e.g. StepSize 3600 and ReqStepsize 1800 retries at 1800, which
                        // is then accepted.
                        if (RequestTimeStepReduction && info.StepSize > info.MinStepSize && info.StepSize > ReqStepsize)
                        {
                            requestedStepSize = ReqStepsize;

                            result = SimulationStatus.RepeatStepWithSettings;

                        }
                        else
                        {
                            // Accepting resets the pass counter and clears the request for the
                            // next step.
                            loop = 0;
                            RequestTimeStepReduction = false;

                            result = SimulationStatus.SuccessfulStep;
                        }
                    }
                    break;
            }

            return result;
        }
        protected override void Initialise()
        {
            base.Initialise();
            
            // Must be built before any step because every current conversion evaluates WK.
            WK = new Spline(Auslastung_x.Value, WK_y.Value, Auslastung_x.Value.Length);
           
            ladestrategie = Ladestrategie.BulkPhase;
            BattWRBetrieb = Batteriewechselrichterbetrieb.normal;
            Battschonbetrieb = Batterieschonbetrieb.Aus;


            // Each stage gets its SOC threshold and 1.05 times it, e.g. 0.2 and 0.21; Stufe3 uses
            // fixed times 0 and 86400 s.
            Stufe1 = new SOC_Steuerung(T1Stufe1.Value, T2Stufe1.Value, SOCStufe1.Value * 1.05,  SOCStufe1.Value, 0, 0, info);
            Stufe2 = new SOC_Steuerung(T1Stufe2.Value, T2Stufe2.Value, SOCStufe2.Value * 1.05, SOCStufe2.Value, 0, 0, info);
            Stufe3 = new SOC_Steuerung(0, 24 * 60 * 60, SOCStufe3.Value * 1.05, SOCStufe3.Value, 0, 0, info);

            // Filled so that (int)ladestrategie selects the voltage of each non-bulk state.
            ULade = new double[5];
            ULade[0] = 0;
            ULade[1] = ULade1.Value;
            ULade[2] = ULade2.Value;
            ULade[3] = ULade3.Value;
            ULade[4] = ULadeFloat.Value;

            Kp_regler = 0;
            Ki_regler = 50;
            K_antiWindUp = 1;
            int_U_diff = 0;
            antiWindUp = 0;

            // Without a request both start at the simulation step size.
            ReqStepsize = info.StepSize;
            nextReqStepsize = info.StepSize;
        }

        
    }
}
