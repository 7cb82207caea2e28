namespace QuareTix.SimulationElectricalSystems
{
    using System;
    using QuareTix.Simulation;
    using QuareTix.SimulationLibrary;

    /// <summary>
    /// Reflexionsverluste an der Moduloberfläche: die aus der Richtung der Sonne einfallende
    /// Strahlung wird mit dem Winkelkorrekturfaktor 1 - K (1/cos θ - 1) gewichtet, die isotrope
    /// mit dem Faktor für den mittleren Einfallswinkel von 60°. Ergebnis ist die
    /// Nettoeinstrahlung auf das Modul (W/m²).
    /// </summary>
    public class Reflektion : Component
    {
        /// <summary>
        /// Winkelkorrekturkoeffizient K des Moduls.
        /// </summary>
        private Parameter<double> WinkelK;

        private Port<double> cosEinfallsW, EIsotrop, EAnIsotrop;
        private Port<double> einstrahlungNetto;

        public Reflektion(string name, SimulationInfo info) : base(name, info)
        {
            this.WinkelK = new Parameter<double>(this, "Winkel_K");

            this.cosEinfallsW = new Port<double>(this, "cosEinfalsW_in", info);
            this.EIsotrop = new Port<double>(this, "EIsotrop_in", info, RadiationContext.Instance);
            this.EAnIsotrop = new Port<double>(this, "EAnIsotrop_in", info, RadiationContext.Instance);
            this.einstrahlungNetto = new Port<double>(this, "einstrahlungNetto_out", info, RadiationContext.Instance);
        }

        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
        {
            if (!(this.cosEinfallsW.NewValueAvailable && this.EIsotrop.NewValueAvailable && this.EAnIsotrop.NewValueAvailable))
                return SimulationStatus.NotCompleted;

            this.einstrahlungNetto.NewValue = this.EAnIsotrop.NewValue * Winkelfaktor(this.cosEinfallsW.NewValue, this.WinkelK.Value)
                                              + this.EIsotrop.NewValue * Winkelfaktor(0.5, this.WinkelK.Value);
            return SimulationStatus.StepOK;
        }

        /// <summary>
        /// Anteil der Strahlung, der bei diesem Einfallswinkel in das Modul gelangt (0..1).
        /// </summary>
        internal static double Winkelfaktor(double cosTheta, double k)
        {
            if (cosTheta <= 0.0)
                return 0.0;
            return Math.Max(0.0, Math.Min(1.0, 1.0 - k * (1.0 / cosTheta - 1.0)));
        }
    }
}
