using System;
using System.Runtime.CompilerServices;
using QuareTix.Simulation;
using QuareTix.Simulation.ObjectInterface;
using QuareTix.SimulationLibrary;
using QuareTix.Simulation.MathHelpers;
namespace QuareTix.SimulationElectricalSystems
{
    /// <summary>
    /// Stromrichter mit zwei Spannungsebenen für Batteriewechselrichter
    /// Ia, Ua, Ub -> Ib
    /// </summary>
    public class BiWechselrichter : Simulation.Component
    {
        #region Parameter
        /// <summary>
        /// Verbrauchsleistung im Standby-Modus (kW)
        /// </summary>
        private Parameter<double> P_Standby;
        /// <summary>
        /// Nennleistung des Wechselrichters (W)
        /// </summary>
        private Parameter<double> Nennleistung;
        /// <summary>
        /// Maximaler Strom im Batteriewechselrichter (positiv)
        /// </summary>
        private Parameter<double> I_AC_max;
        /// <summary>
        /// Wirkungsgradkennlinie: Ausgangswirkungsgrade
        /// </summary>
        private ParameterArray<double> WK_y;
        /// <summary>
        /// Wirkungsgradkennlinie: Relativleistung (zu Nennleistung)
        /// </summary>
        private ParameterArray<double> WK_x;
        /// <summary>
        /// Spline der Effizienzkurve
        /// </summary>
        private Spline WK;
        #endregion
        #region Variablen
        /// <summary>
        /// Strom Anschlussseite vom Wechselrichter Eingang (A)
        /// </summary>
        private double Ia;
        /// <summary>
        /// Input current after clipping to I_AC_max; only this value feeds the power calculation,
        /// never Ia itself.
        /// </summary>
        private double Ia_begr;
        /// <summary>
        /// Spannung Anschlussseite am Wechselrichtereingang (V)
        /// </summary>
        private double Ua;
        /// <summary>
        /// Ausgangsstrom am AC-Bus
        /// </summary>
        private double Ib;
        /// <summary>
        /// Ausgangsspannung am AC-Bus
        /// </summary>
        private double Ub;
        private double Pa;
        private double Pb;
        #endregion
        #region InPorts
        /// <summary>
        /// Strom Anschlussseite am Wechselrichtereingang (A)
        /// </summary>
        private Port<double> InIa;
        /// <summary>
        /// Spannung Anschlussseite am Wechselrichtereingang (V)
        /// </summary>
        private Port<double> InUa;
        /// <summary>
        /// Spannung am AC-Bus (V)
        /// </summary>
        private Port<double> InUb;
        #endregion
        #region OutPorts
        /// <summary>
        /// Ausgangsstrom zum AC_Bus (A)
        /// </summary>
        private Port<double> OutIb;
        #endregion
        #region Konstruktor
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BiWechselrichter(string name, SimulationInfo info)
            : base(name, info)
        {
            WK_y = new ParameterArray<double>(this, "WK_y");
            WK_x = new ParameterArray<double>(this, "WK_x");
            P_Standby = new Parameter<double>(this, "P_Standby");
            Nennleistung = new Parameter<double>(this, "Nennleistung");
            I_AC_max = new Parameter<double>(this, "I_AC_max");
            InIa = new Port<double>(this, "InIa", info, CurrentContext.Instance);
            InUa = new Port<double>(this, "InUa", info, VoltageContext.Instance);
            OutIb = new Port<double>(this, "OutIb", info, CurrentContext.Instance);
            InUb = new Port<double>(this, "InUb", info, VoltageContext.Instance);
        }
        #endregion
        #region Methoden
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckMaxStrom()
        {
            // Only the positive side is clipped; negative currents pass through unchanged.
            if (Ia > I_AC_max.Value)
            {
                Ia_begr = I_AC_max.Value;
            }
            else
            {
                Ia_begr = Ia;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CalculateIb()
        {
            double weta;
            if (Ia_begr == 0)
            {
                // Zero current means standby: the kW parameter is turned into W and drawn from the
                // bus as negative power, e.g. P_Standby 0.05 gives Pb = -50 W.
                Pb = -P_Standby.Value * 1000;
            }
            else
            {
                Pa = Ua * Ia_begr;
                // The spline is indexed by relative power, so WK_x must cover the range Pa /
                // Nennleistung can reach; e.g. Ua 48 V times 20 A against 2000 W gives 0.48.
                weta = WK.Rechne(Pa / Nennleistung.Value);
                Pb = Pa * weta;
            }
            // Ub of zero gives an infinite or NaN output current, since nothing guards the
            // division.
            Ib = Pb / Ub;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override SimulationStatus SimulateTimeStep(ref Double? requestedStepSize, ref Double? requestedNextStepSize)
        {
            SimulationStatus erg = SimulationStatus.Continue;
            // Output is produced only when all three inputs have new values in this step;
            // otherwise the previous output stays and the status is Continue.
            if (InIa.NewValueAvailable && InUa.NewValueAvailable && InUb.NewValueAvailable)
            {
                Ia = InIa.NewValue;
                Ua = InUa.NewValue;
                Ub = InUb.NewValue;
                // Clipping must run before CalculateIb, which reads Ia_begr.
                CheckMaxStrom();
                CalculateIb();
                OutIb.NewValue = Ib;
                erg = SimulationStatus.Update;
            }
            return erg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Initialise()
        {
            base.Initialise();
            // The spline is built here rather than in the constructor because parameter values are
            // only read at initialisation; WK_x and WK_y must have equal length.
            WK = new Spline(WK_x.Value, WK_y.Value, 4);
        }
        #endregion
    }

}
