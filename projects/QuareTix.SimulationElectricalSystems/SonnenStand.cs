namespace QuareTix.SimulationElectricalSystems
{
    using System;
    using QuareTix.Simulation;
    using QuareTix.SimulationLibrary;

    /// <summary>
    /// Sonnenstand am Standort: Sonnenhöhe und Sonnenazimut (rad) sowie die extraterrestrische
    /// Strahlung senkrecht zur Sonne (W/m²), jeweils in der Mitte des Zeitschritts.
    /// Die Simulationszeit zählt in Sekunden ab dem 1. Januar 0:00 Uhr Ortszeit (Zeitzone des
    /// Standorts, ohne Sommerzeit), das Jahr hat 365 Tage.
    /// Der Azimut zählt von Süden, nach Westen positiv (Osten -π/2, Westen +π/2).
    /// </summary>
    public class SonnenStand : Component
    {
        /// <summary>
        /// Breitengrad (Nord positiv), Längengrad (Ost positiv), beide in Grad; Zeitzone in
        /// Stunden gegenüber UTC.
        /// </summary>
        private Parameter<double> BreitenGrad, LaengenGrad, ZeitZone;

        private Port<double> hSonne, azimutSonne, Eextrat;

        /// <summary>
        /// Solarkonstante in W/m².
        /// </summary>
        internal const double Solarkonstante = 1367.0;

        public SonnenStand(string name, SimulationInfo info) : base(name, info)
        {
            this.BreitenGrad = new Parameter<double>(this, "Breiten_Grad");
            this.LaengenGrad = new Parameter<double>(this, "Längen_Grad");
            this.ZeitZone = new Parameter<double>(this, "Zeit_Zone");

            this.hSonne = new Port<double>(this, "hSonne_out", info);
            this.azimutSonne = new Port<double>(this, "azimutSonne_out", info);
            this.Eextrat = new Port<double>(this, "Eextrat_out", info, RadiationContext.Instance);
        }

        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
        {
            // Mitte des Schritts, auf das Jahr zurückgeführt (der erste Schritt beginnt vor 0).
            double t = this.info.SimulationTime + this.info.StepSize / 2.0;
            t = ((t % 31536000.0) + 31536000.0) % 31536000.0;
            int tag = (int)Math.Floor(t / 86400.0) + 1;
            double stunde = (t - (tag - 1) * 86400.0) / 3600.0;

            double h, azimut;
            Berechne(this.BreitenGrad.Value, this.LaengenGrad.Value, this.ZeitZone.Value, tag, stunde, out h, out azimut);

            this.hSonne.NewValue = h;
            this.azimutSonne.NewValue = azimut;
            // Abstand Erde-Sonne über das Jahr: ±3,3 %.
            this.Eextrat.NewValue = Solarkonstante * (1.0 + 0.033 * Math.Cos(2.0 * Math.PI * tag / 365.0));

            return SimulationStatus.StepOK;
        }

        /// <summary>
        /// Sonnenhöhe und -azimut (rad) für den Tag im Jahr (1..365) und die Stunde der Ortszeit.
        /// Deklination nach Cooper, Zeitgleichung nach Spencer.
        /// </summary>
        internal static void Berechne(double breite, double laenge, double zeitzone, int tag, double stunde,
                                      out double h, out double azimut)
        {
            double phi = breite * Math.PI / 180.0;
            double delta = 23.45 * Math.PI / 180.0 * Math.Sin(2.0 * Math.PI * (284 + tag) / 365.0);

            double b = 2.0 * Math.PI * (tag - 1) / 365.0;
            double zeitgleichung = 229.18 * (0.000075 + 0.001868 * Math.Cos(b) - 0.032077 * Math.Sin(b)
                                             - 0.014615 * Math.Cos(2 * b) - 0.04089 * Math.Sin(2 * b)); // Minuten
            // Wahre Sonnenzeit: 4 Minuten je Grad Abstand vom Bezugsmeridian der Zeitzone.
            double sonnenzeit = stunde + (4.0 * (laenge - 15.0 * zeitzone) + zeitgleichung) / 60.0;
            double omega = (sonnenzeit - 12.0) * 15.0 * Math.PI / 180.0;

            double sinH = Math.Sin(phi) * Math.Sin(delta) + Math.Cos(phi) * Math.Cos(delta) * Math.Cos(omega);
            h = Math.Asin(Math.Max(-1.0, Math.Min(1.0, sinH)));

            // Azimut von Süden, nach Westen positiv; das Vorzeichen folgt dem Stundenwinkel.
            double cosH = Math.Cos(h);
            double cosAzimut = cosH < 1e-9 ? 1.0 : (sinH * Math.Sin(phi) - Math.Sin(delta)) / (cosH * Math.Cos(phi));
            azimut = Math.Acos(Math.Max(-1.0, Math.Min(1.0, cosAzimut)));
            if (omega < 0)
                azimut = -azimut;
        }
    }
}
