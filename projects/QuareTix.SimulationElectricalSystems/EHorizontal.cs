namespace QuareTix.SimulationElectricalSystems
{
    using System;
    using QuareTix.Simulation;
    using QuareTix.SimulationLibrary;

    /// <summary>
    /// Teilt die Globalstrahlung auf die horizontale Fläche (W/m², aus dem Meteo) in diffuse und
    /// direkte Strahlung auf (Korrelation nach Erbs über den Klarheitsindex) und zählt die
    /// horizontale Einstrahlung (J/m²).
    /// </summary>
    public class EHorizontal : Component
    {
        /// <summary>
        /// Anteil, um den die Abweichung des Spektrums die nutzbare Strahlung mindert (0..1).
        /// </summary>
        private Parameter<double> VerlusteSpektrum;

        private Port<double> Ein, hSonne, azimutSonne, Eextrat;
        private Port<double> Ediffus, Edirekt;
        private SumPort StrahlungsEnergie;

        public EHorizontal(string name, SimulationInfo info) : base(name, info)
        {
            this.VerlusteSpektrum = new Parameter<double>(this, "Verluste_durch_Spektrums_Abweichung", Faktor0bis1.Instance);

            this.Ein = new Port<double>(this, "E_in", info, RadiationContext.Instance);
            this.hSonne = new Port<double>(this, "hSonne_in", info);
            this.azimutSonne = new Port<double>(this, "azimutSonne_in", info);
            this.Eextrat = new Port<double>(this, "Eextrat_in", info, RadiationContext.Instance);
            this.Ediffus = new Port<double>(this, "Ediffus_out", info, RadiationContext.Instance);
            this.Edirekt = new Port<double>(this, "Edirekt_out", info, RadiationContext.Instance);
            this.StrahlungsEnergie = new SumPort(this, "Strahlungsenergie_out", info, RadiationEnergyContext.Instance);
        }

        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
        {
            if (!(this.Ein.NewValueAvailable && this.hSonne.NewValueAvailable && this.Eextrat.NewValueAvailable))
                return SimulationStatus.NotCompleted;

            double g = Math.Max(0.0, this.Ein.NewValue);
            double diffus = g * Diffusanteil(g, this.hSonne.NewValue, this.Eextrat.NewValue);
            double faktor = 1.0 - this.VerlusteSpektrum.Value;

            this.Ediffus.NewValue = diffus * faktor;
            this.Edirekt.NewValue = (g - diffus) * faktor;
            this.StrahlungsEnergie.NewValue = g * this.info.StepSize;

            return SimulationStatus.StepOK;
        }

        /// <summary>
        /// Diffuser Anteil der Globalstrahlung g bei Sonnenhöhe h (rad) und extraterrestrischer
        /// Strahlung e0 (W/m², senkrecht zur Sonne). Steht die Sonne nicht über dem Horizont, ist
        /// alle Strahlung diffus.
        /// </summary>
        internal static double Diffusanteil(double g, double h, double e0)
        {
            double e0h = e0 * Math.Sin(h);
            if (h <= 0.0 || e0h <= 0.0 || g <= 0.0)
                return 1.0;
            double kt = Math.Min(1.0, g / e0h);
            if (kt <= 0.22)
                return 1.0 - 0.09 * kt;
            if (kt <= 0.8)
                return 0.9511 - 0.1604 * kt + 4.388 * kt * kt - 16.638 * Math.Pow(kt, 3) + 12.336 * Math.Pow(kt, 4);
            return 0.165;
        }
    }
}
