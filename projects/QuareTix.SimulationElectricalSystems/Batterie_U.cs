using System;
using System.Linq;
using QuareTix.Simulation;
using QuareTix.SimulationLibrary;
using QuareTix.Simulation.MathHelpers;

namespace QuareTix.SimulationElectricalSystems
{
    public class Batterie_U : Component
    {
        // Parameter variables
        private Parameter<bool> Dynamisch;

        // Parameter of battery storage
        private Parameter<double> ReihenBatterien;
        private Parameter<double> ParallelBatterien;
        private Parameter<double> ReihenZellen;
        private Parameter<double> ParallelZellen;
        private Parameter<double> LadeWK;
        private Parameter<double> EntladeWK;
        private Parameter<double> Selbstentladung;
        private Parameter<int> Bauart;
        private Parameter<int> Gitterbauart;
        private Parameter<int> Technologie;
        private ParameterArray<double> C_y;
        private ParameterArray<double> I_x;
        private Parameter<double> U0_nenn;
        private Parameter<double> Ri_nenn;
        private Parameter<double> m;
        private Parameter<double> Hoehe;
        private Parameter<double> Laenge;
        private Parameter<double> Breite;
        private Parameter<double> Zyklen;
        private Parameter<int> Norm;
        // Port variables
        private Port<double> InI;
        private Port<double> OutU;
        private Port<double> OutSOC;
        private Port<double> OutSOH;
        private Port<double> OutCbatt;
        private Port<double> OutAnzahlLoops;

        //counter variable for Anzahl of loops we did in UDyn
        double AnzahlLoops;

        // Variables for simulation
        private double ReqStepsize;                                 // from simulating component requested step size
        private double nextReqStepsize;                             // from simulating component requested next step size

        // object to hold internal resistance characteristic line
        private Spline Rzelle;

        // object to hold internal OCV(SOC)/U0 characteristic line
        private Spline U0zelle;

        // object to hold internal Charge characteristic line
        private Spline C;

        // nominal capacity at 10h time discharge current
        private double C10;

        private double Ri;                                          // internal resistance [Ohm]
        private double Rk;                                          // compensation resistance according to JUNG (factor) [-]
        private double U;

        private double Ubatt;
        private double Udyn;
        private double Udyn_alt;
        private double I;
        private double Ibatt;
        private double Iv;         //Selbstentladung
        private double U0;
        private double Ur;
        private double Uc1_next;
        private double Uc2_next;
        double[] DiffRC1;
        double[] DiffRC2;
        private double Nt;                                          // stress factor due to temperature [-]
        private double N;                                           // stress factor due to supercharge [-]
        private double progress1;                                   // relative change in Uc1
        private double progress2;                                   // relative change in Uc2
        private double Uc;
        private double Uc_alt;

        private double LadeWKmom;
        private double Cbatt;
        bool RequestTimeStepReduction, StopSimulation;
        private double tol_schritt;

        // state variables
        private StateVariable<double> SOC;                          // battery state of charge [-]
        private StateVariable<double> SOH;                          // battery state of aging [-]
        private StateVariable<double> Zyklenbelastung;              // zyklen weighth [Ah]
        private StateVariable<double> Uc1;                          // overvoltage within 30s timeconstant
        private StateVariable<double> Uc2;                          // overvoltage within 300s timeconstants
        private StateVariable<double> T;                            // temperature
        private DiffEquation RC1;
        private DiffEquation RC2;
        private StateVariable<string> Meldungen;

        // variables used in calculations
        private double tau1;                                        // ~ 30s
        private double tau2;                                        // ~ 300s
        private double KuR;                                         // factor to split current flow by the three variants [-]
        private double Kuc1;                                        // factor to split current flow by the three variants [-]
        private double Kuc2;                                        // factor to split current flow by the three variants [-]
        private double Qzyklen_norm;                                // maximum weighth
        private double Cs;                                      // (korrigierte) Wärmeübergangszahl Oberfläche/Luft W/(m²·K)
        private double Ck;                                      // (korrigierte) Wärmeübergangszahl metallische Teile/Luft W/(m²·K)
        private double Cm;                                      // spez. Wärmeleitvermögen J/(kg·K)
        private double Flaeche;                                     // Oberfläche der Batterie m²
      
        private double U0_alt;                                     
        private double SOC_alt;
        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        /// <param name="name">gegebener Name der internen Variablen für das Modell</param>
        public Batterie_U(string name, SimulationInfo info)
            : base(name, info)
        {
            U0_alt = 1.41;
            SOC_alt = 1.0;
            // Input and output ports
            InI = new Port<double>(this, "I", info, CurrentContext.Instance);
            OutU = new Port<double>(this, "Inn", info, VoltageContext.Instance);
            OutSOC = new Port<double>(this, "SOC", info, Faktor0bis1.Instance);
            OutSOH = new Port<double>(this, "SOH", info, Faktor0bis1.Instance);
            OutCbatt = new Port<double>(this, "Cbatt", info);
            OutAnzahlLoops = new Port<double>(this, "AnzahlLoops", info, NumberOff.Instance);


            // Parameters
            Dynamisch = new Parameter<bool>(this, "Dynamisch", YesNo.Instance);
            ReihenZellen = new Parameter<double>(this, "ReihenZellen", NumberOff.Instance);
            ParallelZellen = new Parameter<double>(this, "ParallelZellen", NumberOff.Instance);
            ReihenBatterien = new Parameter<double>(this, "ReihenBatterien", NumberOff.Instance);
            ParallelBatterien = new Parameter<double>(this, "ParallelBatterien", NumberOff.Instance);
            Selbstentladung = new Parameter<double>(this, "Selbstentladung", Faktor0bis1.Instance);
            LadeWK = new Parameter<double>(this, "LadeWK", Faktor0bis1.Instance);
            EntladeWK = new Parameter<double>(this, "EntladeWK", Faktor0bis1.Instance);
            C_y = new ParameterArray<double>(this, "C_y", Capacitance.Instance);
            I_x = new ParameterArray<double>(this, "I_x", HourTime.Instance);
            U0_nenn = new Parameter<double>(this, "U0_nenn", VoltageContext.Instance);
            Ri_nenn = new Parameter<double>(this, "Ri_nenn", Resistance.Instance);
            m = new Parameter<double>(this, "m", Weight.Instance);
            Hoehe = new Parameter<double>(this, "Hoehe", Length.Instance);
            Laenge = new Parameter<double>(this, "Laenge", Length.Instance);
            Breite = new Parameter<double>(this, "Breite", Length.Instance);
            Zyklen = new Parameter<double>(this, "Zyklen", NumberOff.Instance);
            Bauart = new Parameter<int>(this, "Bauart", IndikatorNumber.Instance);
            Gitterbauart = new Parameter<int>(this, "Gitterbauart", IndikatorNumber.Instance);
            Technologie = new Parameter<int>(this, "Technologie", IndikatorNumber.Instance);
            Norm = new Parameter<int>(this, "Norm", IndikatorNumber.Instance);

            // Variables
            Uc1 = new StateVariable<double>(this, "Uc1", info);
            Uc2 = new StateVariable<double>(this, "Uc2", info);
            SOC = new StateVariable<double>(this, "SOC", info, Faktor0bis1.Instance);
            Zyklenbelastung = new StateVariable<double>(this, "Zyklenbelastung", info);
            SOH = new StateVariable<double>(this, "SOH", info, Faktor0bis1.Instance);
            T = new StateVariable<double>(this, "T", info, C_Temperature.Instance);

            // Variables for messages
            Meldungen = new StateVariable<string>(this, "Meldungen", info);
        }

        /// <summary>
        /// Berechnung des Wirkungsgrads Lade bzw. Entladevorgang
        /// </summary>
        private void CalculateWK()
        {
            // Negative current is charging; charging efficiency falls with ageing (SOH 0.5 gives
            // 0.75 of LadeWK), while the discharge factor rises (SOH 0.5 gives 1.2 of EntladeWK).
            if (Ibatt < 0)
            {
                LadeWKmom = LadeWK.Value * (0.5 + 0.5 * SOH.Value);
            }
            else
            {
                LadeWKmom = EntladeWK.Value * (1.4 - 0.4 * SOH.Value);
            }
        }
        /// <summary>
        /// Berechnung des Ladezustands SOC
        /// </summary>
        private void CalculateSOC()
        {
            CalculateWK();

            //Berechnung Kapazität in Ah in Abhängigkeit von SOH und T
            Cbatt = (0.2 + 0.8 * SOH.Value) * C.Rechne(Ibatt);
            Cbatt = Cbatt * (1 + 0.007 * (T.Value - 20));

            // Berechnung Selbstentladung ueber T und SOH
            if (Bauart.Value == 3)
            {
                // Self-discharge doubles every 10 K above 20 °C and is scaled by SOC and capacity;
                // 744 is the number of hours in 31 days, so the capacity in Ah gives a current in A.
                Iv = Selbstentladung.Value * System.Math.Pow(2, (T.Value - 20) / 10.0) * SOC.Value * Cbatt / 744;
            }
            else
            {
                // For other designs ageing raises self-discharge: factor 1 at SOH 1, 3 at SOH 0.
                Iv = Selbstentladung.Value * (3 - (2 * SOH.Value)) * System.Math.Pow(2, (T.Value - 20) / 10.0) * SOC.Value * Cbatt / 744;
            }

            //SOC fuer Folgeschritt berechnen
            double SOC_neu = SOC.Value - (Ibatt * LadeWKmom + Iv) * info.StepSize / 3600 / Cbatt;

            //Fehler berechnen, weil sich innerhalb des Steps der SOC um mehr als 3% aendert
            if (System.Math.Abs(SOC_neu - SOC.Value) > 0.03)
            {
                ReqStepsize = info.MinStepSize;
                RequestTimeStepReduction = true;
            }

            //Ueberwachung auf Grenzen
            if (SOC_neu < 0)
            {
                Meldungen.Value = "wichtige Meldung: Simulation wird wegen Batteriespannungseinbruch gestoppt";
                SOC.Value = 0;
                StopSimulation = true;
            }
            else if (SOC_neu > 1.0)
            {
                SOC.Value = 1.0;
                Iv = Iv + Ibatt;
            }
            else
            {
                SOC.Value = SOC_neu;
            }
        }

        /// <summary>
        /// Berechnung Zelltemperatur
        /// </summary>
        private void CalculateT()
        {
            // Heat input is the power lost over the internal drop plus self-discharge power at
            // terminal voltage.
            double Iq = System.Math.Abs(Ibatt * (Ubatt - U0)) + Ubatt * Iv;

            //anlyse der thermischen Übergangszahl bei Benutzung der Normansätze nach 30 m/s Luftgeschwindigkeit
            double Qdiss1 = Flaeche * Ck * (T.Value - 20);
            double Qdiss2 = Flaeche * Cs * (T.Value - 20);
            double Tneu = Iq - Qdiss1 - Qdiss2;
            // Explicit Euler step of m*Cm*dT/dt = heat in - heat out, with 20 °C as ambient.
            T.Value += Tneu / (m.Value * Cm) * info.StepSize;
        }

        /// <summary>
        /// Berechnung der Alterung SOH
        /// </summary>
        private void CalculateSOH()
        {
            double SOH_neu = SOH.Value;

            //Berechnung der akkumulierten Zyklenbelastung
            CalculateN();
            Nt = 1.0;

            if (Ibatt + Iv > 0)
            {
                // Only discharge (positive Ibatt + Iv) ages the battery; the step's charge
                // throughput in As is taken relative to Qzyklen_norm.
                SOH_neu = SOH.Value - System.Math.Abs(Ibatt + Iv) * Nt * N * info.StepSize / Qzyklen_norm;
                Zyklenbelastung.Value += System.Math.Abs(Ibatt + Iv) * Nt * N * info.StepSize / Qzyklen_norm;
            }
                //Berechnung der SOH
                if (SOH_neu <= 0)
                {
                    SOH.Value = 1;
                }
                else
                {
                    SOH.Value = SOH_neu;
                }
            }

           
        
        /// <summary>
        /// Berechnung aufgrund vom SOC und SOH
        /// </summary>
        private void CalculateN()
        {
            N = 1.0;
        }

        /// <summary>
        /// Berechnung vom Batteriestrom und der Batteriespannung Ubatt/U
        /// </summary>
        private void CalculateU(out bool RequestTimeStepReduction, out bool StopSimulation)
        {
            StopSimulation = false;

            //Ladung
            double Tfaktor, Alphafaktor;
            if (Ibatt < 0)
            {
                // Internal resistance falls 2.5 % per kelvin above 20 °C when charging but only
                // 0.3 % when discharging.
                Tfaktor = 1.0 - 0.025 * (T.Value - 20);
            }
            //Entladung
            else
            {
                Tfaktor = 1.0 - 0.003 * (T.Value - 20);
            }

            Alphafaktor = 1.04 - 0.04 * SOH.Value;
            // The resistance curve is looked up per parallel cell, and the result is scaled up by
            // series cells and down by parallel cells.
            double Izelle = Ibatt / ParallelZellen.Value;

            //Vorsicht ist beim NICD-Akkumulator geboten, da die Zellenspannung abhängig von der Ladevorzeit ist.
            //Hier wird ein Postulierter Spannungsfehler ermittelt, welcher von der Ladung/Entladung abhängt.
            double U0_SOC;
            if (Technologie.Value == 2)
            {
                // For Technologie 2 the open-circuit voltage follows SOC changes with a slope of
                // 0.035 per percent and stays between the curve value minus 0.7 and the curve
                // value.
                U0_SOC = Rechne_U0_NiCd(U0_alt, SOC_alt * 100, SOC.Value * 100);
            }
            else
            {
                U0_SOC = U0zelle.Rechne(SOC.Value * 100);
            }
            Ri = Tfaktor * Alphafaktor * Rzelle_rechne(Izelle) * Rk * ReihenZellen.Value / ParallelZellen.Value; 
            U0 = U0_SOC * U0_nenn.Value * ReihenZellen.Value;
            // U0_alt is stored per cell and per nominal voltage so Rechne_U0_NiCd can compare it
            // with the per-cell curve next step.
            U0_alt = U0 / (U0_nenn.Value * ReihenZellen.Value);
            SOC_alt = SOC.Value;
            tol_schritt = 0.1;
            if (Dynamisch.Value)
            {
                CalculateUdyn();
                // Relative change of the total overvoltage against its previous value; an
                // unchanged overvoltage counts as settled even when it is zero, where the ratio
                // would not be finite, while one rising from zero counts as a large change.
                if (Uc == Uc_alt || System.Math.Abs((Uc_alt - Uc) / Uc_alt) < tol_schritt)
                {
                    // The next step may grow back to the log interval once the overvoltage settles
                    // within tol_schritt.
                    nextReqStepsize = info.LogInterval;
                    RequestTimeStepReduction = false;
                }
                else
                {
                    // Halving the current step, e.g. 60 s becomes 30 s; SimulateTimeStep only
                    // restarts while StepSize is above MinStepSize, so halving stops there.
                    ReqStepsize = info.StepSize / 2.0;
                    RequestTimeStepReduction = true;
                }
            }
            else
            {
                Ur = Ri * Ibatt;
                Uc = 0;
                nextReqStepsize = info.LogInterval;
                RequestTimeStepReduction = false;
            }
            Ubatt = U0 - Ur - Uc;
            if (Ubatt <= 0)
            {
                Meldungen.Value = "wichtige Meldung: Simulation wird wegen Batteriespannungseinbruch gestoppt";
                StopSimulation = true;
            }
        }

        private double Rechne_U0_NiCd(double U0_alt, double SOC_alt, double SOC_neu)
        {
            double U0_ = 0.0;
            U0_ = U0_alt + (SOC_neu - SOC_alt) * 0.035;

            if (U0_ > U0zelle.Rechne(SOC_neu))
            {
                U0_ = U0zelle.Rechne(SOC_neu);
            }
            else if (U0_ < U0zelle.Rechne(SOC_neu) - 0.7)
            {
                U0_ = U0zelle.Rechne(SOC_neu) - 0.7;
            }
            return U0_;
        }

        /// <summary>
        /// Rechne Rzelle
        /// </summary>
        private double Rzelle_rechne(double Izelle)
        {
            // Charging currents use the resistance at zero current, since the curve starts at 0.
            if (Izelle >= 0)
            {
                return Rzelle.Rechne(Izelle);
            }
            else
            {
                return Rzelle.Rechne(0);
            }
        }

        /// <summary>
        /// Dynamischer Berechnungsteil für die Batteriespannung bez. Konstantspannung und Ladungsschlucker
        /// </summary>
        private void CalculateUdyn()
        {
            double dummy = 0;
            AnzahlLoops = 0;

            // The settling tolerance inside the RC integration is 90 % of the step-acceptance
            // tolerance, e.g. 0.9 * 0.1 = 0.09.
            double tol_schritt = (0.9 * this.tol_schritt);
            double abweichung = 0.1;
            // The static voltage drop Ri*Ibatt is split into a pure resistive part and two RC
            // targets; KuR + Kuc1 + Kuc2 = 0.3 + 0.4 + 0.3 = 1, so in steady state Ur + Uc equals
            // Ri*Ibatt.
            Udyn = Ri * Ibatt;
            Ur = KuR * Udyn;
            double Uc1_stat = Kuc1 * Udyn;
            double Uc2_stat = Kuc2 * Udyn;
            Uc_alt = Uc1.Value + Uc2.Value;
            // Progress is the relative distance of each RC voltage to its target; when the target
            // is zero this divides by zero.
            progress1 = (Uc1_stat - Uc1.Value) / Uc1_stat;
            progress2 = (Uc2_stat - Uc2.Value) / Uc2_stat;


            //RC1
            double temp1;
            if (Uc1.Value != 0)
            {
                // The integrator's error tolerance is 10 % of the present RC voltage, or a fixed
                // 0.1 when the voltage is zero.
                temp1 = abweichung * Uc1.Value;
            }
            else
            {
                temp1 = abweichung;
            }

            // Coefficients of dUc/dt = Uc_stat/tau - Uc/tau, a first-order lag toward Uc_stat with
            // time constant tau.
            DiffRC1 = new double[] {Uc1_stat / tau1, -(1 / tau1)};

            RC1 = new DiffEquation(DiffRC1);
            // Integration is skipped only when the drop is unchanged and the RC voltage already
            // equals its target.
            if (Udyn_alt != Udyn || progress1 != 0)
            {
                // When one Runge-Kutta step over the whole step size fails, dummy holds the
                // suggested substep; the loop walks substeps until the step size is covered.
                if (!RC1.RungeKutta(Uc1.Value, info.StepSize, ref dummy, temp1, ref Uc1_next))

                {
                    double tmp = 0;
                    Uc1_next = Uc1.Value;
                    while (tmp + dummy < info.StepSize)
                    {
                        tmp += dummy;
                        AnzahlLoops += 1;
                        RC1.RungeKutta(Uc1_next, dummy, ref dummy, temp1, ref Uc1_next);
                        
                            // Once within tolerance of the target, the voltage snaps to it and tmp
                            // is set so the loop ends.
                            if (System.Math.Abs(Uc1_next - Uc1_stat) < tol_schritt * Uc1_stat)
                            {
                                Uc1.Value = Uc1_stat;
                                tmp = info.StepSize;
                            }
                            
                    }

                    // The remaining time is integrated with one final partial substep so the total
                    // covered equals StepSize.
                    dummy = info.StepSize - tmp;
                    if (dummy != 0)
                    {
                        RC1.RungeKutta(Uc1_next, dummy, ref dummy, temp1, ref Uc1_next);

                    }

                }
            }
            else
            {
                Uc1_next = Uc1.Value;
            }
            // The result is replaced by the target when integration overshoots it (sign of the
            // distance flips), when starting from zero it lands beyond the target, or when it is
            // already within tolerance.
            if ((System.Math.Sign(Uc1.Value - Uc1_stat) != System.Math.Sign(Uc1_next - Uc1_stat)) || Uc1.Value == 0 && System.Math.Abs(Uc1_next) > System.Math.Abs(Uc1_stat) || System.Math.Abs(Uc1_next - Uc1_stat) < tol_schritt * Uc1_stat)
            {
                Uc1.Value = Uc1_stat;
            }
            else
            {
                Uc1.Value = Uc1_next;
            }

            //RC2
            double temp2;
            if (Uc2.Value != 0)
            {
                temp2 = abweichung * Uc2.Value;
            }
            else
            {
                temp2 = abweichung;
            }
            DiffRC2 = new double[] { Uc2_stat / tau2, -( 1 / tau2) };
            RC2 = new DiffEquation(DiffRC2);
            // Same scheme as RC1 with the longer time constant tau2.
            if (Udyn_alt != Udyn || progress2 != 0)
            {

                if (!RC2.RungeKutta(Uc2.Value, info.StepSize, ref dummy, temp2, ref Uc2_next))
                {
                    double tmp = 0;
                    Uc2_next = Uc2.Value;
                    while (tmp + dummy < info.StepSize)
                    {
                        tmp += dummy;
                        AnzahlLoops += 1;
                        RC2.RungeKutta(Uc2_next, dummy, ref dummy, temp2, ref Uc2_next);
                        
                            if (System.Math.Abs(Uc2_next - Uc2_stat) < tol_schritt * Uc2_stat)
                            {
                                Uc2.Value = Uc2_stat;
                                tmp = info.StepSize;
                            }
                            
                    }
                    dummy = info.StepSize - tmp;
                    if (dummy != 0)
                    {
                        RC2.RungeKutta(Uc2_next, dummy, ref dummy, temp2, ref Uc2_next);
                    }

                }
            }
            else
            {
                Uc2_next = Uc2.Value;
            }
            // Same overshoot and settling rules as for RC1.
            if (System.Math.Sign(Uc2.Value - Uc2_stat) != System.Math.Sign(Uc2_next - Uc2_stat) || Uc2.Value == 0 && System.Math.Abs(Uc2_next) > System.Math.Abs(Uc2_stat) || System.Math.Abs(Uc2_next - Uc2_stat) < tol_schritt * Uc2_stat)
            {
                Uc2.Value = Uc2_stat;
            }
            else
            {
                Uc2.Value = Uc2_next;
            }
            Uc = Uc1.Value + Uc2.Value;
            // Remembered so the next step can skip integration when the drop has not changed.
            Udyn_alt = Udyn;
        }

        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize,
                                                             ref double? requestedNextStepSize)
        {
            SimulationStatus retv = SimulationStatus.Ok;

            Meldungen.Value = "";

            // The input port's previous value is read, so the current drawn in this step does not
            // affect this step's voltage; dividing by ParallelBatterien gives the current of one
            // battery string.
            I = InI.OldValue;
            Ibatt = I / ParallelBatterien.Value;

            // Voltage is computed first from the SOC, SOH and T left by the previous step; SOH and
            // SOC are then updated and T last, because CalculateT uses the Ubatt and U0 just
            // computed and the Iv set by CalculateSOC.
            CalculateU(out RequestTimeStepReduction, out StopSimulation);

            CalculateSOH();
            CalculateSOC();

            CalculateT();

            U = Ubatt * ReihenBatterien.Value;
            OutU.NewValue = U;
            OutSOC.NewValue = SOC.Value;
            OutSOH.NewValue = SOH.Value;
            OutCbatt.NewValue = Cbatt;
            OutAnzahlLoops.NewValue = AnzahlLoops;



            if (RequestTimeStepReduction && info.StepSize > info.MinStepSize)
            {
                requestedStepSize = ReqStepsize;
                retv = SimulationStatus.RestartWithDifferentStepSize;
            }
            else
            {
                if (StopSimulation)
                {
                    retv = SimulationStatus.Terminated;
                }
                else
                {
                    requestedNextStepSize = nextReqStepsize;
                    retv = SimulationStatus.ContinueWithDifferentNextStepSize;
                }
            }
            return retv;
        }

        /// <summary>
        /// Initialisierung des Akkumulators
        /// </summary>
        protected override void Initialise()
        {
            base.Initialise();

            // Rzelle: Internal resistance characterisitc as a function of current 'Inn'
            double[] Izelle;
            if (Gitterbauart.Value == 1)
            {
                Izelle = new double[] { 0, 0.8, 2.5, 5, 7.5, 12.5, 20, 30, 40, 60, 75, 100, 1000 };
                double[] Rzelle_arr = new double[] { 4.538, 4.538, 3.338, 2.156, 1.766, 1.565, 1.308, 1.109, 1.094, 1.074, 1.004, 1, 1 };
                Rzelle = new Spline(Izelle, Rzelle_arr, Izelle.Length);
            }
            else
            {
                Izelle = new double[] { 0, 0.8, 2.5, 5, 10, 15, 25, 40, 60, 80, 120, 150, 200, 1000 };
                double[] Rzelle_arr = new double[] { 4.538, 4.538, 4.119, 1.814, 1.559, 1.472, 1.379, 1.271, 1.317, 1.181, 1.056, 1.022, 1, 1 };

                Rzelle = new Spline(Izelle, Rzelle_arr, Izelle.Length);
            }

			// U0zelle: Open Circuit Voltage (OCV) characteristic as a function of SOC
            double[] SOC = new double[11] { 0, 10, 20, 30, 40, 50, 60, 70, 80, 90, 100 };
            double[] U0zelle1 = new double[11];

            if (Bauart.Value == 3 && Technologie.Value == 1)
            { // V18
                U0zelle1[10] = 1.075;
                U0zelle1[9] = 1.064;
                U0zelle1[8] = 1.053;
                U0zelle1[7] = 1.042;
                U0zelle1[6] = 1.031;
                U0zelle1[5] = 1.02;
                U0zelle1[4] = 1.009;
                U0zelle1[3] = 0.998;
                U0zelle1[2] = 0.987;
                U0zelle1[1] = 0.976;
                U0zelle1[0] = 0.965;
                U0zelle = new Spline(SOC, U0zelle1, SOC.Length);

            }
            else if ((Bauart.Value == 1 || Bauart.Value == 2) && Technologie.Value == 1)
            {
                U0zelle1[10] = 1.05;
                U0zelle1[9] = 1.0425;
                U0zelle1[8] = 1.035;
                U0zelle1[7] = 1.0275;
                U0zelle1[6] = 1.020;
                U0zelle1[5] = 1.0125;
                U0zelle1[4] = 1.005;
                U0zelle1[3] = 0.9975;
                U0zelle1[2] = 0.99;
                U0zelle1[1] = 0.9825;
                U0zelle1[0] = 0.975;
                U0zelle = new Spline(SOC, U0zelle1, SOC.Length);
            }
            else if (Technologie.Value == 2)
            {
                U0zelle1[10] = 1.044;
                U0zelle1[9] = 1.005;
                U0zelle1[8] = 1.002;
                U0zelle1[7] = 1.001;
                U0zelle1[6] = 1.0007;
                U0zelle1[5] = 0.998;
                U0zelle1[4] = 0.994;
                U0zelle1[3] = 0.989;
                U0zelle1[2] = 0.980;
                U0zelle1[1] = 0.962;
                U0zelle1[0] = 0.933;
                U0zelle = new Spline(SOC, U0zelle1, SOC.Length);
            }

            //=============Aufbau Ladungskennlinie

            double[] IperC = new double[I_x.Value.Length];
            for (int i = 0; i < I_x.Value.Length; i++)
            {
                // Each point's capacity divided by its duration gives the discharge current, so
                // the capacity curve C is indexed by current; a zero duration divides by zero.
                IperC[i] = C_y.Value[i] / (I_x.Value[i]);
            }

            C = new Spline(IperC, C_y.Value, I_x.Value.Length);

            //C-Rate bei 10h Entladung ermitteln
            CalculateC10();
            Calculate_koeffRi();

            //=============Im Programm genutzte Variablen
            tau1 = 30;
            tau2 = 300;
            KuR = 0.3;
            Kuc1 = 0.4;
            Kuc2 = 0.3;
            // Surface area of a cuboid from height, width and length.
            Flaeche = Hoehe.Value * Breite.Value * 2 + Hoehe.Value * Laenge.Value * 2 + Breite.Value * Laenge.Value * 2;

            Cs = 4; //wird aus Simulink-Batterier4.mdl übernommen
            Ck = 2; //wird aus Simulink-Batterier4.mdl übernommen
            if (Bauart.Value == 3)
            {
                // Lifetime throughput in As: cycles times a depth of 40 % (60 % for other designs)
                // of C10, times 3600 s/h.
                Qzyklen_norm = Zyklen.Value * 0.4 * C10 * 3600;
                Cm = 800; // bezieht sich auf die spezifische Wärmekapaziät der Edelstahlzelle Wh/(kg·K)
            }
            else
            {
                Qzyklen_norm = Zyklen.Value * 0.6 * C10 * 3600;
                Cm = 1100;
            }
            Udyn_alt = 0;
        }

        /// <summary>
        /// Berechnung von C10, nötig für Ri-Berechnung
        /// </summary>
        private void CalculateC10()
        {
            //Spline enthält: I, value, Nmax
            Spline C = new Spline(I_x.Value, C_y.Value, I_x.Value.Length);

            //C-Rate bei 10h Entladung ermitteln
            C10 = C.Rechne(10);
        }


        /// <summary>
        /// Berechnung des Ri-Korrekturfaktors Rk über Formel in der zu implementierenden Norm
        /// </summary>
        private void Calculate_koeffRi()
        {
            // It is the 10-hour current; the resistance curve is sampled at 4 and 20 times this
            // current per parallel cell.
            double It = C10 / 10;

            //durchschnittliche Zellentemperatur: 20 °C analog Startwert T=20 s
            //sonst würde eine Neuberechnung der Faktoren in den Algorithmus aufgenommen werden müssen. :-(
            double a = Rzelle.Rechne(4 * It / ParallelZellen.Value);
            double b = Rzelle.Rechne(20 * It / ParallelZellen.Value);
            //das Verhältnis der Ri liefert uns Rk~
            double c = b / a;
            //werden mit Nominalspannung und -kapazität vs alter Ri ! verglichen also nicht Reihenzellenzahl ! einbeziehen
            double Ri_alt = System.Math.Abs(16 * Ri_nenn.Value * (ParallelZellen.Value / ReihenZellen.Value) / (4 - 20 * c));

            double Ri_neu = Ri_alt;
            Rk = Ri_neu / a;
        }
    }
}
