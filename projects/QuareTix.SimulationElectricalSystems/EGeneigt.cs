namespace QuareTix.SimulationElectricalSystems
{
    using System;
    using QuareTix.Simulation;
    using QuareTix.SimulationLibrary;

    /// <summary>
    /// Strahlung auf eine geneigte Fläche (Modell nach Hay und Davies): die Direktstrahlung und
    /// der zirkumsolare Anteil der Diffusstrahlung fallen aus der Richtung der Sonne ein
    /// (anisotrop), der übrige Himmel und die Reflexion am Boden (Albedo) isotrop.
    /// Eingänge in W/m² (horizontal) und rad; gezählt wird die Einstrahlung auf die Fläche (J/m²).
    /// </summary>
    public class EGeneigt : Component
    {
        /// <summary>
        /// Reflexionsgrad des Bodens (0..1).
        /// </summary>
        private Parameter<double> Albedo;

        private Port<double> aufstellW, azimutKollektor, hSonne, azimutSonne, Eextrat, EdiffusHorizontal, EdirektHorizontal;
        private Port<double> cosEinfallsW, EIsotrop, EAnIsotrop;
        private SumPort StrahlungsEnergieBrutto;

        public EGeneigt(string name, SimulationInfo info) : base(name, info)
        {
            this.Albedo = new Parameter<double>(this, "Albedo", Faktor0bis1.Instance);

            this.aufstellW = new Port<double>(this, "aufstellW_in", info);
            this.azimutKollektor = new Port<double>(this, "azimut_in", info);
            this.hSonne = new Port<double>(this, "hSonne_in", info);
            this.azimutSonne = new Port<double>(this, "azimutSonne_in", info);
            this.Eextrat = new Port<double>(this, "Eextrat_in", info, RadiationContext.Instance);
            this.EdiffusHorizontal = new Port<double>(this, "Ehorizontal_diffus_in", info, RadiationContext.Instance);
            this.EdirektHorizontal = new Port<double>(this, "Ehorizontal_direkt_in", info, RadiationContext.Instance);

            this.cosEinfallsW = new Port<double>(this, "cosEinfalsW_out", info);
            this.EIsotrop = new Port<double>(this, "EIsotrop_out", info, RadiationContext.Instance);
            this.EAnIsotrop = new Port<double>(this, "EAnIsotrop_out", info, RadiationContext.Instance);
            this.StrahlungsEnergieBrutto = new SumPort(this, "strahlungsEnergieBrutto_out", info, RadiationEnergyContext.Instance);
        }

        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
        {
            if (!(this.aufstellW.NewValueAvailable && this.azimutKollektor.NewValueAvailable && this.hSonne.NewValueAvailable
                  && this.azimutSonne.NewValueAvailable && this.Eextrat.NewValueAvailable
                  && this.EdiffusHorizontal.NewValueAvailable && this.EdirektHorizontal.NewValueAvailable))
                return SimulationStatus.NotCompleted;

            double cosTheta, isotrop, anisotrop;
            Berechne(this.aufstellW.NewValue, this.azimutKollektor.NewValue, this.hSonne.NewValue, this.azimutSonne.NewValue,
                     this.Eextrat.NewValue, this.EdiffusHorizontal.NewValue, this.EdirektHorizontal.NewValue, this.Albedo.Value,
                     out cosTheta, out isotrop, out anisotrop);

            this.cosEinfallsW.NewValue = cosTheta;
            this.EIsotrop.NewValue = isotrop;
            this.EAnIsotrop.NewValue = anisotrop;
            this.StrahlungsEnergieBrutto.NewValue = (isotrop + anisotrop) * this.info.StepSize;

            return SimulationStatus.StepOK;
        }

        /// <summary>
        /// Einfallswinkel (Kosinus) und die isotrope und anisotrope Strahlung auf der Fläche mit
        /// Neigung beta und Azimut gamma bei Sonnenhöhe h und Sonnenazimut psi (alles rad).
        /// </summary>
        internal static void Berechne(double beta, double gamma, double h, double psi, double e0,
                                      double diffus, double direkt, double albedo,
                                      out double cosTheta, out double isotrop, out double anisotrop)
        {
            double sinH = Math.Sin(h);
            cosTheta = sinH * Math.Cos(beta) + Math.Cos(h) * Math.Sin(beta) * Math.Cos(psi - gamma);

            double direktNormal = sinH > 0.01 ? direkt / sinH : 0.0;
            // Anisotropieindex: Anteil der Diffusstrahlung, der wie die Direktstrahlung einfällt.
            double anisotropie = e0 > 0.0 ? Math.Min(1.0, direktNormal / e0) : 0.0;

            anisotrop = Math.Max(0.0, cosTheta) * (direktNormal + (sinH > 0.01 ? diffus * anisotropie / sinH : 0.0));
            isotrop = diffus * (1.0 - anisotropie) * (1.0 + Math.Cos(beta)) / 2.0
                      + (diffus + direkt) * albedo * (1.0 - Math.Cos(beta)) / 2.0;
        }
    }
}
