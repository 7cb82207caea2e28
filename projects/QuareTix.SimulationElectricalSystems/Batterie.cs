/*
 * Models a battery pack as a simulation component. Each step it reads the pack current, divides it
 * across the parallel cells, integrates stored charge with efficiency and self-discharge losses,
 * and derives the terminal voltage from a two-dimensional voltage table plus two RC branches
 * solved by Runge-Kutta. The constructor registers ports, parameters and state variables.
 * Initialise must build the voltage table and the capacity curve before the first step, because
 * CalculateC and CalculateU read both. Positive current lowers Q (discharge) and negative current
 * raises it (charge).
 */
using System;
using MathHelpers = QuareTix.Simulation.MathHelpers;
using Simulation = QuareTix.Simulation;

namespace QuareTix.SimulationElectricalSystems
{
    public class Batterie : Simulation.Component
    {
        Simulation.Parameter<double> ReihenZellen = null; //Anzahl der Zellen in Reihe geschaltet
        Simulation.Parameter<double> ParallelZellen = null; //Anzahl der Zellen parallell geschaltet

        /// <summary>
        /// Support points of the capacity-versus-current curve: I_x holds per-cell currents and C_y
        /// the matching capacities. Initialise turns them into C, which CalculateC interpolates at
        /// the magnitude of Izelle.
        /// </summary>
        Simulation.ParameterArray<double> C_y = null;
        Simulation.ParameterArray<double> I_x = null;
        Simulation.Parameter<double> alpha = null;

        Simulation.Parameter<double> LadeWK = null; // Wirkungsgrad Laden
        Simulation.Parameter<double> EntladeWK = null; // Wirkungsgrad Entladen

        Simulation.Parameter<double> Selbstentladung = null; // Selbstentladung in % pro Tag

        /// <summary>
        /// Axes of the voltage table. var1_I gives one current per row, and its length sizes the
        /// row array in Initialise. var2_DOD gives the depth-of-discharge points, which CalculateU
        /// queries with (1 − SOC) · 100.
        /// </summary>
        Simulation.ParameterArray<double> var2_DOD = null;
        Simulation.ParameterArray<double> var1_I = null;
        Simulation.ParameterArray<double> I0 = null;
        /// <summary>
        /// Voltage rows of the table. Initialise stores them in reverse order, IL2 as row 0 down to
        /// I10 as row 17.
        /// </summary>
        Simulation.ParameterArray<double> I10 = null;
        Simulation.ParameterArray<double> I15 = null;
        Simulation.ParameterArray<double> I20 = null;
        Simulation.ParameterArray<double> I30 = null;
        Simulation.ParameterArray<double> I45 = null;
        Simulation.ParameterArray<double> I60 = null;
        Simulation.ParameterArray<double> I90 = null;
        Simulation.ParameterArray<double> I120 = null;
        Simulation.ParameterArray<double> I180 = null;
        Simulation.ParameterArray<double> I300 = null;
        Simulation.ParameterArray<double> I480 = null;
        Simulation.ParameterArray<double> I600 = null;
        Simulation.ParameterArray<double> I1200 = null;
        Simulation.ParameterArray<double> I3000 = null;
        Simulation.ParameterArray<double> I6000 = null;
        Simulation.ParameterArray<double> I600000 = null;
        Simulation.ParameterArray<double> IL1 = null;
        Simulation.ParameterArray<double> IL2 = null;

        /// <summary>
        /// Time constants of the two RC branches; each sets how fast Uc1 or Uc2 relaxes toward its
        /// share of the dynamic voltage.
        /// </summary>
        Simulation.Parameter<double> tau1 =null;
        Simulation.Parameter<double> tau2 =null;
        Simulation.Parameter<double> KuR = null;
        Simulation.Parameter<double> Kuc1 = null;
        Simulation.Parameter<double> Kuc2 = null;
        Simulation.Parameter<double> h = null;  //Anlaufkoeffizient
        Simulation.Parameter<double> Cm = null; // Thermische Masse
        Simulation.Parameter<double> m = null;  // Masse

        /// <summary>
        /// Coefficients of the parabola evaluated in CalculateN; Na1 and Nc1 are multiplied by the
        /// pack current I.
        /// </summary>
        Simulation.Parameter<double> Na0 = null;    // Parameter Batteriealterung 
        Simulation.Parameter<double> Na1 = null;    // Parameter Batteriealterung
        Simulation.Parameter<double> Nb0 = null;    // Parameter Batteriealterung
        Simulation.Parameter<double> Nc0 = null;    // Parameter Batteriealterung
        Simulation.Parameter<double> Nc1 = null;    // Parameter Batteriealterung


        Simulation.Port<double> InI = null;
        Simulation.Port<double> OutU = null;

        Simulation.Port<double> OutSOC = null;
        Simulation.Port<double> OutCbatt = null;

        /// <summary>
        /// Ukurven is the voltage table looked up by cell current and depth of discharge; C is the
        /// capacity curve over cell current. Both are null until Initialise runs.
        /// </summary>
        MathHelpers.Matrix Ukurven = null;                     
        MathHelpers.Vektor C = null;

        //Simulationsvariablen
        double U;
        double Udyn;
        double Ustat;
        double U_alt;
        double I;
        /// <summary>
        /// Pack current divided by ParallelZellen; both the capacity and the voltage lookups use
        /// this per-cell value.
        /// </summary>
        double Izelle;
        /// <summary>
        /// Recomputed each step by CalculateIv from Q, temperature and SOH, then subtracted from Q
        /// together with the load current.
        /// </summary>
        double Iv; // Interner Strom
        double Ustat_alt;

        double U0;
        double URi;
        double Uc1_next;
        double Uc2_next;

        double[] DiffRC1;
        double[] DiffRC2;
        double U_RC;
        /// <summary>
        /// Capacity after current, temperature and SOH corrections; Cmom · 3600 is the full charge
        /// that SOC is measured against.
        /// </summary>
        double Cmom;
        double Nt;
        double N;

        double progress1;
        double progress2;
        double Uc;
        double Uc_alt;
        /// <summary>
        /// Efficiency factor for whichever direction the current flows; CalculateWK sets it for
        /// charging and for discharging.
        /// </summary>
        double LadeWKmom;

        /// <summary>
        /// Stored charge, seeded in Initialise from SOC and integrated each step in CalculateSOC.
        /// </summary>
        Simulation.StateVariable<double> Q=null;    //Ladung
        Simulation.StateVariable<double> Uc1=null;  // Spannung an Kapazitaet 1
        Simulation.StateVariable<double> Uc2 = null; // Spannung an Kapazitaet 2
        Simulation.StateVariable<double> SOC=null;  //StateOfCharge im Bezug auf Cmom
        Simulation.StateVariable<double> SOC_nenn=null;  //StateOfCharge im Bezug auf C = 7.2e6
        Simulation.StateVariable<double> SOH=null;  //StateOfHealth 
        Simulation.StateVariable<double> T=null;  // Temperatur
        /// <summary>
        /// These state variables only publish intermediate voltages and the capacity each step; no
        /// calculation here reads them back.
        /// </summary>
        Simulation.StateVariable<double> U0_ = null;
        Simulation.StateVariable<double> Ustat_ = null;
        Simulation.StateVariable<double> Udyn_ = null;
        Simulation.StateVariable<double> Uc_ = null;
        Simulation.StateVariable<double> C_ = null;

        /// <summary>
        /// Rebuilt on every CalculateU call from the current targets and time constants.
        /// </summary>
        MathHelpers.DiffEquation RC1 = null;
        MathHelpers.DiffEquation RC2 = null;

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Batterie(string name, Simulation.SimulationInfo info) : base(name, info) 
        {
            //--------------------------------
            //Anfangsbedingungen     

            Ustat_alt = 0;

            //--------------------------------
            //Port Deklaration

            InI = new Simulation.Port<double>(this, "I", info, QuareTix.SimulationLibrary.CurrentContext.Instance);
            OutU = new Simulation.Port<double>(this, "U", info, QuareTix.SimulationLibrary.VoltageContext.Instance);
            OutSOC = new Simulation.Port<double>(this, "SOC", info);
            OutCbatt = new Simulation.Port<double>(this, "Cbatt", info);

            //--------------------------------
            //Parameter Deklaration

            ReihenZellen=new Simulation.Parameter<double>(this, "ReihenZellen");
            ParallelZellen = new Simulation.Parameter<double>(this, "ParallelZellen");
            C_y = new Simulation.ParameterArray<double>(this, "C_y");
            I_x = new Simulation.ParameterArray<double>(this, "I_x");
            alpha = new Simulation.Parameter<double>(this, "alpha");
            Selbstentladung = new Simulation.Parameter<double>(this, "Selbstentladung");
            LadeWK = new Simulation.Parameter<double>(this, "LadeWK");
            EntladeWK = new Simulation.Parameter<double>(this, "EntladeWK");
            var2_DOD = new Simulation.ParameterArray<double>(this, "var2_DOD");
            var1_I = new Simulation.ParameterArray<double>(this, "var1_I");
            I0 = new Simulation.ParameterArray<double>(this, "I0");
            I10 = new Simulation.ParameterArray<double>(this, "I10");
            I15 = new Simulation.ParameterArray<double>(this, "I15");
            I20 = new Simulation.ParameterArray<double>(this, "I20");
            I30 = new Simulation.ParameterArray<double>(this, "I30");
            I45 = new Simulation.ParameterArray<double>(this, "I45");
            I60 = new Simulation.ParameterArray<double>(this, "I60");
            I90 = new Simulation.ParameterArray<double>(this, "I90");
            I120 = new Simulation.ParameterArray<double>(this, "I120");
            I180 = new Simulation.ParameterArray<double>(this, "I180");
            I300 = new Simulation.ParameterArray<double>(this, "I300");
            I480 = new Simulation.ParameterArray<double>(this, "I480");
            I600 = new Simulation.ParameterArray<double>(this, "I600");
            I1200 = new Simulation.ParameterArray<double>(this, "I1200");
            I3000 = new Simulation.ParameterArray<double>(this, "I3000");
            I6000 = new Simulation.ParameterArray<double>(this, "I6000");
            I600000 = new Simulation.ParameterArray<double>(this, "I600000");
            IL1 = new Simulation.ParameterArray<double>(this, "IL1");
            IL2 = new Simulation.ParameterArray<double>(this, "IL2");
            tau1 = new Simulation.Parameter<double>(this, "tau1");
            tau2 = new Simulation.Parameter<double>(this, "tau2");
            KuR = new Simulation.Parameter<double>(this, "KuR");
            Kuc1 = new Simulation.Parameter<double>(this, "Kuc1");
            Kuc2 = new Simulation.Parameter<double>(this, "Kuc2");
            h = new Simulation.Parameter<double>(this, "h");
            Cm = new Simulation.Parameter<double>(this, "Cm");
            m = new Simulation.Parameter<double>(this, "m");
            Na0 = new Simulation.Parameter<double>(this, "Na0");
            Na1 = new Simulation.Parameter<double>(this, "Na1");
            Nb0 = new Simulation.Parameter<double>(this, "Nb0");
            Nc0 = new Simulation.Parameter<double>(this, "Nc0");
            Nc1 = new Simulation.Parameter<double>(this, "Nc1");

            //--------------------------------
            //State Variables

            Uc1 = new Simulation.StateVariable<double>(this, "Uc1", info);
            Uc2 = new Simulation.StateVariable<double>(this, "Uc2", info);
            SOC = new Simulation.StateVariable<double>(this, "SOC", info);
            SOC_nenn = new Simulation.StateVariable<double>(this, "SOC_nenn", info);
            Q = new Simulation.StateVariable<double>(this, "Q", info);
            SOH = new Simulation.StateVariable<double>(this, "SOH", info);
            T = new Simulation.StateVariable<double>(this, "T", info);
            U0_ = new Simulation.StateVariable<double>(this, "U0", info);
            Ustat_ = new Simulation.StateVariable<double>(this, "Ustat", info);
            Udyn_ = new Simulation.StateVariable<double>(this, "Udyn", info);
            Uc_ = new Simulation.StateVariable<double>(this, "Uc", info);
            C_ = new Simulation.StateVariable<double>(this, "C", info);
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void CalculateWK()
        {
            // Negative current charges, so the charging efficiency applies. With SOH = 0.8 the
            // charging factor is 0.5 + 0.4 = 0.9 of LadeWK. The discharging factor is 1.4 − 0.32 =
            // 1.08 of EntladeWK, so an aged pack loses more charge per ampere drawn.
            if (I < 0.0)
            {
                LadeWKmom = LadeWK.Value * (0.5 + 0.5 * SOH.Value);
            }
            else
            {
                LadeWKmom = EntladeWK.Value * (1.4 - 0.4 * SOH.Value);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void CalculateIv()
        {
            // Percent per day is turned into a rate on Q per second by dividing by 100 and 86400.
            // The rate doubles per 10 K above 20 °C and grows as SOH falls. Example:
            // Selbstentladung = 1, SOH = 1, T = 30 gives 0.01 · 1 · 2 · Q / 86400.
            Iv = Selbstentladung.Value / 100 * (3 - 2 * SOH.Value) * Math.Pow(2, (T.Value - 20) / 10) * Q.Value / (86400);
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void CalculateSOC()
        {
            CalculateIv();
            CalculateWK();
            // Candidate charge after one step: the efficiency-weighted load current plus
            // self-discharge, times the step size. CalculateC runs next so the bounds below use
            // this step's capacity.
            Double Q_neu = Q.Value - (I * LadeWKmom + Iv) * info.StepSize;
            CalculateC();
            // The update is rejected only if it would push SOC above 1.3 while rising, or below 0
            // while falling; moves back toward range are always accepted. Example: Cmom = 2 gives
            // 7200. Q = 9300 (SOC 1.29) rising to 9400 (1.306) is refused, so Q stays at 9300.
            if (!((Q_neu / (Cmom * 3600) > 1.3 && Q_neu > Q.Value) ||
                ((Q_neu / (Cmom * 3600) < 0 && Q_neu < Q.Value))))
            { Q.Value = Q_neu; }
            SOC.Value = Q.Value / (Cmom * 3600);
            // 7.2e6 equals the 2000 · 3600 used to seed Q in Initialise, so SOC_nenn starts equal
            // to SOC.
            SOC_nenn.Value = Q.Value / (7.2e6);
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void CalculateC()
        {
            // This local C_ shadows the C_ state variable, which therefore stays unchanged here.
            // Example: curve value 2 with 10 parallel cells gives 20. With alpha = 0.01 and T = 15
            // that becomes 18, and SOH = 0.8 scales it by 0.85 to 15.3.
            double C_ = C.CalculateY_lin(Math.Abs(Izelle)) * ParallelZellen.Value;
            double Cmom2 = C_ * (1 + alpha.Value * (T.Value - 25));
            Cmom =  (0.25 + 0.75 * SOH.Value) * Cmom2;
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CalculateT()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CalculateSOH()
        {
            CalculateN();
            // Grows by 0.2 per kelvin away from 20 °C in either direction; T = 35 gives 3.
            Nt = 2 * Math.Abs(T.Value - 20) / 10;
            SOH.Value = SOH.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CalculateN()
        {
            // The parabola is evaluated at SOC and has its vertex at Nb0. Example: Na0 = 100, Na1
            // = 0, Nb0 = 0.5, Nc0 = 1000, SOC = 0.8 gives 100 · 0.09 + 1000 = 1009.
            Double DOD = SOC.Value;
            double Na0m = Na0.Value + Na1.Value * I;
            double Nb0m = Nb0.Value;
            double Nc0m = Nc0.Value + Nc1.Value * I;
            N = Na0m * Math.Pow(DOD - Nb0m, 2) + Nc0m;
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool CalculateU()
        {
            bool cont;

            double prec_rkm = 1.0e-7;   // Abbruchgrenze 
            double Ktemp;
            double h;
            double hback = 0;

            // Epsilon runs from 1.0 at SOH = 1 to 1.04 at SOH = 0. Ktemp reacts more strongly
            // while charging: at T = 35 it is 0.75 when charging and 0.97 when discharging.
            double Epsilon = 1.04 - 0.04 * SOH.Value;

            if (I < 0.0)
            {
                Ktemp = 1.0 - 0.025 * (T.Value - 25);
            }
            else
            {
                Ktemp = 1.0 - 0.003 * (T.Value - 25);
            }

            // U0 is the table voltage at zero current and Ustat the voltage at the actual cell
            // current. Both use depth of discharge in percent, so SOC = 0.7 looks up 30, and both
            // are scaled to the pack by ReihenZellen.
            U0 = Ukurven.CalculateY_lin(0, (1 - SOC.Value) * 100) * ReihenZellen.Value;
            Ustat = Ktemp * Epsilon * Ukurven.CalculateY_lin(Izelle, (1 - SOC.Value) * 100) * ReihenZellen.Value; // Zellspannung * Reihenzellen = Gesamtspannung

            // The gap between loaded and no-load voltage is split into 30 % that appears at once
            // and 40 % and 30 % that the two RC branches approach over time.
            Udyn = Ustat - U0;
            URi = 0.3 * Udyn;
            double U1 = 0.4 * Udyn;
            double U2 = 0.3 * Udyn;

            // Previous RC sum, kept to measure the relative change returned at the end.
            Uc_alt = Uc1.Value + Uc2.Value;

            // Fraction of the way still left to each target; 0 means the branch has settled. When
            // a target is 0 the division gives NaN or infinity, which also counts as not settled.
            progress1 = (U1 - Uc1.Value) / U1;
            progress2 = (U2 - Uc2.Value) / U2;

            // lin. Diffgl. 1.Ordnung lösen

            if (Uc1.Value == 0)
            {
                // Initial Runge-Kutta step, scaled by the present capacitor voltage when it is
                // nonzero.
                h = 1e-10;
            }
            else //Schrittweitensteuerung
            {
                h = 1e-10 * Uc1.Value;
            }

            // The pair holds U1/tau1 and −1/tau1, matching dUc/dt = (U1 − Uc)/tau1, a first-order
            // lag toward U1.
            DiffRC1 = new double[2] { U1 / tau1.Value, -1.0 / tau1.Value };
            RC1 = new MathHelpers.DiffEquation(DiffRC1);

            if (Ustat_alt != Ustat || progress1 != 0)
            {
                //Runge-Kutta mit Schrittweitensteuerung
                if (!RC1.RungeKutta(Uc1.Value, info.StepSize, ref hback, h, ref Uc1_next))
                {
                    // When the full-step solve returns false, the step is walked in sub-steps of
                    // the size handed back in hback. The walk stops early and sets Uc1 to U1 once
                    // it comes within a relative 1e-7 of the target.
                    double h_sum = 0;
                    Uc1_next = Uc1.Value;
                    while (h_sum + hback < info.StepSize)
                    {
                        h_sum = h_sum + hback;
                        RC1.RungeKutta(Uc1_next, hback, ref hback, h, ref Uc1_next);
                        if (Math.Abs(Uc1_next - U1) < prec_rkm * U1)    //Standardabbruchfehler
                        {
                            Uc1.Value = U1;
                            h_sum = info.StepSize;
                        }
                    }
                    // Covers the rest of the step. After an early stop h_sum equals the step size,
                    // so the remainder is 0 and no extra solve runs.
                    hback = info.StepSize - h_sum;
                    if (hback != 0)
                    {
                        RC1.RungeKutta(Uc1_next, hback, ref hback, h, ref Uc1_next);
                    }
                }
            }
            else // Keine Veraenderung am Eingang
            {
                Uc1_next = Uc1.Value;
            }

            // Snap to the target if the solve crossed it, grew past it from zero, or landed within
            // tolerance; this stops the branch overshooting or oscillating around U1.
            if (Math.Sign(Uc1.Value - U1) != Math.Sign(Uc1_next - U1) ||
                (Uc1.Value == 0 && Math.Abs(Uc1_next) > Math.Abs(U1)) ||
                Math.Abs(Uc1_next - U1) < prec_rkm * U1)  //Standardabbruchfehler
            {
                Uc1.Value = U1;
            }
            else
            {
                Uc1.Value = Uc1_next;
            }

            //Schrittweitensteuerung
            if (Uc2.Value == 0)
            {
                h = 1e-10;
            }
            else
            {
                h = 1e-10 * Uc2.Value;
            }

            // The second branch repeats the same steps with U2 and tau2; hback is shared with the
            // first branch.
            DiffRC2 = new double[2] { U2 / tau2.Value, -1.0 / tau2.Value };
            RC2 = new MathHelpers.DiffEquation(DiffRC2);

            if (Ustat_alt != Ustat || progress2 != 0)
            {
                //Runge-Kutta mit Schrittweitensteuerung
                if (!RC2.RungeKutta(Uc2.Value, info.StepSize, ref hback, h, ref Uc2_next))
                {
                    double h_sum = 0;
                    Uc2_next = Uc2.Value;
                    while (h_sum + hback < info.StepSize)
                    {
                        h_sum = h_sum + hback;
                        RC2.RungeKutta(Uc2_next, hback, ref hback, h, ref Uc2_next);
                        if (Math.Abs(Uc2_next - U2) < prec_rkm * U2)    //Standardabbruchfehler
                        {
                            Uc2.Value = U2;
                            h_sum = info.StepSize;
                        }
                    }
                    hback = info.StepSize - h_sum;
                    if (hback != 0)
                    {
                        RC2.RungeKutta(Uc2_next, hback, ref hback, h, ref Uc2_next);
                    }
                }
            }
            else // Keine Veraenderung am Eingang
            {
                Uc2_next = Uc2.Value;
            }

            if (Math.Sign(Uc2.Value - U2) != Math.Sign(Uc2_next - U2) ||
                (Uc2.Value == 0 && Math.Abs(Uc2_next) > Math.Abs(U2)) ||
                Math.Abs(Uc2_next - U2) < prec_rkm * U2)  //Standardabbruchfehler
            {
                Uc2.Value = U2;
            }
            else
            {
                Uc2.Value = Uc2_next;
            }

            // Stored so a later call can skip integration when Ustat is unchanged and a branch has
            // settled.
            Ustat_alt = Ustat;
            Uc = Uc1.Value + Uc2.Value;
            // Terminal voltage: the no-load voltage, the immediate 30 % share and both RC
            // voltages.
            U = U0 + URi + Uc;

            // Reports whether the RC sum moved by more than 1 % relative to its previous value in
            // this call.
            if (Math.Abs((Uc_alt - Uc) / Uc_alt) > 0.01)
            {
                cont = true;
            }
            else
            {
                cont = false;
            }

            return cont;
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override Simulation.SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
        {
            Simulation.SimulationStatus status;

            // The port's previous value drives the whole step.
            I = InI.OldValue;
            Izelle = I / ParallelZellen.Value; // Ströme auf die Zelle heruntergebrochen !!!
            // Izelle must be set before this call because CalculateC reads it. SOC must be updated
            // before CalculateU, which looks up the voltage by SOC.
            CalculateSOC();
            CalculateT();  // keine Funktion
            CalculateSOH();

            if (CalculateU())
            {
                OutU.NewValue = U;
                U0_.Value = U0;
                Ustat_.Value = Ustat;
                Udyn_.Value = Udyn;
                Uc_.Value = Uc;
                C_.Value = Cmom;
                OutCbatt.NewValue = Cmom;
                OutSOC.NewValue = SOC.Value;
                status = Simulation.SimulationStatus.Ok;
            }
            else 
            { 
                OutU.NewValue = U;
                U0_.Value = U0;
                Ustat_.Value = Ustat;
                Udyn_.Value = Udyn;
                Uc_.Value = Uc;
                C_.Value = Cmom;
                OutCbatt.NewValue = Cmom;
                OutSOC.NewValue = SOC.Value;
                status = Simulation.SimulationStatus.Ok;
            }

            return status;
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Initialise()
        {
            base.Initialise();

            // Sized by var1_I, but rows 0 to 17 are always written, so var1_I needs at least 18
            // entries. Rows beyond index 17 stay null.
            double[][] values = new double[var1_I.Value.Length][];
            values[0] = IL2.Value;
            values[1] = IL1.Value;
            values[2] = I600000.Value;
            values[3] = I6000.Value;
            values[4] = I3000.Value;
            values[5] = I1200.Value;
            values[6] = I600.Value;
            values[7] = I480.Value;
            values[8] = I300.Value;
            values[9] = I180.Value;
            values[10] = I120.Value;
            values[11] = I90.Value;
            values[12] = I60.Value;
            values[13] = I45.Value;
            values[14] = I30.Value;
            values[15] = I20.Value;
            values[16] = I15.Value;
            values[17] = I10.Value;

            Ukurven = new MathHelpers.Matrix(var1_I.Value, var2_DOD.Value, values);

            // Berechnung der lin. gew. Kapazität aus den StützStellen
            C = new MathHelpers.Vektor(I_x.Value, C_y.Value, 1.0, info.StepSize);

            // Must follow the construction of C and Ukurven. CalculateU here already advances Uc1
            // and Uc2 once and sets Ustat_alt.
            CalculateC();
            CalculateU();
            C_.Value = Cmom;
            // Seeds charge from the SOC state using a fixed capacity of 2000, not Cmom; SOC = 0.5
            // gives 3.6e6.
            Q.Value = SOC.Value * 2000 * 3600;


        }

    }

}
