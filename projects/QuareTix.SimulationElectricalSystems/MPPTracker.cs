/*
 * Models a DC tracker between a PV generator and an inverter input, working in two solver passes
 * per time step. In the first pass it takes the requested MPP voltage, clamps it to the inverter
 * window if enabled, publishes it as the generator voltage and asks the solver to resolve. In the
 * second pass it reads the generator current and either the output voltage or the output current,
 * limits the current, subtracts the series-resistance drop, derives two efficiencies and computes
 * the other output by power balance. Fields such as Ua carry state from the first pass into the
 * second, so the passes must run in that order.
 */
using System;
using QuareTix.Simulation;
using QuareTix.SimulationLibrary;

namespace QuareTix.SimulationElectricalSystems
{
    public class MPPTracker : Component
    {
        #region Fields

        private Parameter<bool> WRcheck;
        private Parameter<double> Uwr_min;
        private Parameter<double> Uwr_max;
        private ParameterArray<double> WK_Kenn;
        private Parameter<double> AbweichungNennwirkungsgrad;
        private Parameter<double> ETA_Mpp_20;
        private Parameter<double> ETA_Mpp_100;
        private Parameter<double> P_DC_Nenn;
        private Parameter<double> U_DC_Nenn;
        private Parameter<double> I_DC_max;
        private Parameter<double> Rs;

        /// <summary>
        /// Ceilings for output voltage and current, set to 100000 in the constructor; the
        /// power-balance methods fall back to them instead of dividing by a very small current or
        /// voltage.
        /// </summary>
        private double Ub_max;
        private double Ib_max;
        private double ETA_Mpp;
        private double ETA_U;
        /// <summary>
        /// Ua is the tracked generator voltage from the first pass; Ui is that voltage less the
        /// drop over Rs.
        /// </summary>
        private double Ua, Ui;
        private double Pver;
        private double Ia;
        private double Umpp;
        private double Ub;
        private double Ib;
        private double Pa;
        private double Pb;
        /// <summary>
        /// Generator current after the I_DC_max limit; input energy, losses and both efficiencies
        /// use this rather than Ia.
        /// </summary>
        private double Ia_begr;
        private double Ib_min;
        private double Ub_min;

        private Port<double> InUmpp;
        private Port<double> OutUgen;
        private Port<double> InIgen;
        private Port<double> I;
        private Port<double> U;
        /// <summary>
        /// Energy ports per step: Ea input, Eb output, Ever loss; Ever is written in both
        /// second-pass branches, Ea and Eb only in the voltage-input branch.
        /// </summary>
        private SumPort Ea;
        private SumPort Eb;
        private SumPort Ever;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Registers each parameter and port on this component by name, with a context type that
        /// fixes its unit and range.
        /// </summary>
        public MPPTracker(string name, SimulationInfo info)
            : base(name, info)
        {
            this.Ub_max = 100000;
            this.Ib_max = 100000;

            this.WRcheck = new Parameter<bool>(this, "WRcheck", YesNo.Instance);
            this.Uwr_min = new Parameter<double>(this, "Uwr_min", VoltageContext.Instance);
            this.Uwr_max = new Parameter<double>(this, "Uwr_max", VoltageContext.Instance);
            this.WK_Kenn = new ParameterArray<double>(this, "WK_Kenn", Faktor0bis1.Instance);
            this.AbweichungNennwirkungsgrad = new Parameter<double>(this, "AbweichungNennwirkungsgrad", Faktor0bis1.Instance);
            this.ETA_Mpp_20 = new Parameter<double>(this, "ETA_Mpp_20", Faktor0bis1.Instance);
            this.ETA_Mpp_100 = new Parameter<double>(this, "ETA_Mpp_100", Faktor0bis1.Instance);
            this.P_DC_Nenn = new Parameter<double>(this, "P_DC_Nenn", kW_PowerContext.Instance);
            this.U_DC_Nenn = new Parameter<double>(this, "U_DC_Nenn", VoltageContext.Instance);
            this.I_DC_max = new Parameter<double>(this, "I_DC_max", CurrentContext.Instance);
            this.Rs = new Parameter<double>(this, "Rs", Resistance.Instance);

            this.InUmpp = new Port<double>(this, "InUmpp", info, VoltageContext.Instance);
            this.OutUgen = new Port<double>(this, "OutUgen", info, VoltageContext.Instance);
            this.InIgen = new Port<double>(this, "InIgen", info, CurrentContext.Instance);
            this.I = new Port<double>(this, "I", info, CurrentContext.Instance);
            this.U = new Port<double>(this, "U", info, VoltageContext.Instance);
            this.Ea = new SumPort(this, "Ea", info, EnergyContext.Instance);
            this.Eb = new SumPort(this, "Eb", info, EnergyContext.Instance);
            this.Ever = new SumPort(this, "Ever", info, EnergyContext.Instance);
        }

        #endregion Constructors

        #region Methods

        private void CheckMaxStrom()
        {
            // Example: Ia = 12 A with I_DC_max = 10 A gives Ia_begr = 10 A; Ia = 8 A passes
            // through unchanged.
            if(Ia > this.I_DC_max.Value)
            {
                Ia_begr = this.I_DC_max.Value;
            }
            else
            {
                Ia_begr = Ia;
            }
        }

        private double TrackMPP()
        {
            double U_out = Umpp;

            // With WRcheck off the MPP voltage passes through unclamped; with it on, Umpp = 900 V
            // and Uwr_max = 800 V give 800 V.
            if(this.WRcheck.Value)
            {
                if (Umpp > this.Uwr_max.Value) U_out = this.Uwr_max.Value;
                if (Umpp < this.Uwr_min.Value) U_out = this.Uwr_min.Value;
            }

            return U_out;
        }

        private void CalculateI()
        {
            Pa = Ia_begr * Ui;
            // Output power is input power scaled by both efficiencies, so CalculateETA_U and
            // CalculateETA_Mpp must run before this.
            Pb = Pa * ETA_U * ETA_Mpp;

            if(Pa == 0)
                Ib = 0;
            else
            {
                // Below this voltage Pb / Ub would exceed Ib_max, so the current is capped; this
                // also covers Ub = 0, which would otherwise divide by zero.
                Ub_min = Pb / Ib_max;

                if(Ub <= Ub_min)
                    Ib = Ib_max;
                else
                    Ib = Pb / Ub;
            }
        }

        private void CalculateU()
        {
            Pa = Ia_begr * Ui;
            Pb = Pa * ETA_U * ETA_Mpp;

            // With no power the voltage comes from a fixed straight line in Ib rather than from Pb
            // / Ib.
            if(Pb == 0)
                Ub = 80 - 20*Ib;
            else
            {
                // Mirror of CalculateI: below Ib_min the voltage is capped at Ub_max instead of
                // dividing by a tiny current.
                Ib_min = Pb / Ub_max;

                if(Ib <= Ib_min)
                    Ub = Ub_max;
                else
                    Ub = Pb / Ib;
            }
        }

        private void CalculateETA_Mpp()
        {
            // Load ratio of internal power to rated power; P_DC_Nenn is in kW, hence the factor
            // 1000. Example: 395 V times 10 A over 5 kW gives x = 0.79, so ETA_Mpp_100 applies.
            double x = Ui * Ia_begr / (P_DC_Nenn.Value*1000);

            // Below 20 % load the efficiency rises linearly: with ETA_Mpp_100 = 0.99 and
            // ETA_Mpp_20 = 0.97, x = 0 gives 0.95, x = 0.1 gives 0.97 and x = 0.2 reaches 0.99.
            if(x < 0.2)
                ETA_Mpp = ETA_Mpp_100.Value-2*(ETA_Mpp_100.Value-ETA_Mpp_20.Value) + x/0.2*2*(ETA_Mpp_100.Value-ETA_Mpp_20.Value);
            else
                ETA_Mpp = ETA_Mpp_100.Value;
        }

        private void CalculateETA_U()
        {
            // Efficiency drops with the distance from rated voltage: Ui = 400 V, U_DC_Nenn = 350 V
            // and a deviation factor of 0.1 give 1 − 50·0.1/100 = 0.95.
            ETA_U = 1.0 - Math.Abs((Ui-U_DC_Nenn.Value)*AbweichungNennwirkungsgrad.Value) / 100;
        }

        private void CalculateLosses()
        {
            // Example: Ua = 400 V, Rs = 0.5 Ω and Ia_begr = 10 A give Ui = 395 V and Pver = −50 W,
            // so Pver is always −Rs·Ia_begr² and Ever is booked with that sign.
            Ui = Ua - Rs.Value * Ia_begr;
            Pver = (Ui - Ua) * Ia_begr;

            Ever.NewValue = Pver * info.StepSize;
        }

        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
        {
            // Stays NotReady if the inputs needed by the current pass have not yet arrived, so the
            // solver calls again.
            SimulationStatus status = SimulationStatus.NotReady;

            switch (loop)
            {
                case 0:  // Vorgabe für Spannung Pv Modul
                    {
                        if (this.InUmpp.NewValueAvailable)
                        {
                            Umpp = this.InUmpp.NewValue;
                            Ua = TrackMPP();
                            this.OutUgen.NewValue = Ua;
                            ++loop;
                            status = SimulationStatus.ResolveRequested;
                        }
                    }
                    break;
                case 1: // Spannung und Strom werten als Eingabe auß Kontrollcheck festgelegt
                    {
                        if(this.InIgen.NewValueAvailable&&this.U.NewValueAvailable)
                        {
                            // Eingang auf Spannungs oder Strom Eingang von PV-Modul
                            Ia = this.InIgen.NewValue; // Strom direkt vom PVModul sonst Vorgabe von Leistugn im WR
                            Ub = this.U.NewValue;// Spannung zur PV-Strom-Kennlinie wenn entsprechender Einstellknopf im NVE benutzt wird und Leistugn im WR vorhanden

                            // The current limit must come before input energy, losses and
                            // efficiencies, as all of them use Ia_begr.
                            CheckMaxStrom(); // PVModul > WR

                            // Input energy uses the voltage before the Rs drop and the limited
                            // current.
                            Ea.NewValue = Ua * Ia_begr * info.StepSize;

                            CalculateLosses();

                            CalculateETA_Mpp();
                            CalculateETA_U();

                            CalculateI();

                            // Power times the step size in seconds, in Ws as Ea and Ever.
                            Eb.NewValue = Ub * Ib * info.StepSize;
                            this.I.NewValue = Ib;

                            loop = 0;
                            status = SimulationStatus.Ready;
                        }
                        else if(this.InIgen.NewValueAvailable && this.I.NewValueAvailable)
                        {
                            // Eingang auf Leistugn im WR || von PV-Modul
                            Ia = this.InIgen.NewValue; // Strom direkt vom PVModul sonst Vorgabe von Leistugn im WR
                            Ib = this.I.NewValue; // Eingangs Vorgabe auf Leistugn im WR wenn vorhanden Strom von PV-Modul verändern

                            // The current limit and losses come first, as the efficiencies use
                            // Ia_begr and Ui.
                            CheckMaxStrom();

                            CalculateLosses();

                            CalculateETA_Mpp();
                            CalculateETA_U();

                            CalculateU();

                            this.U.NewValue = Ub; // Ausgabe auf Strom/Spannugn zur PV-Strom-Kennlinie wenn entsprechender Einstellknopf mitn NVE benutzt wird

                            // Resetting loop makes the next time step start again at the voltage
                            // request.
                            loop = 0;
                            status = SimulationStatus.Ready;
                        }
                    }
                    break;
            }

            return status;
        }

        protected override void Initialise()
        {
            base.Initialise();
        }

        #endregion Methods
    }
}
