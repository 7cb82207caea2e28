namespace QuareTix.SimulationElectricalSystems
{
    using QuareTix.Simulation;
    using QuareTix.SimulationLibrary;

    /// <summary>
    /// Ausrichtung einer Modulfläche: Aufstellwinkel (Neigung gegen die Horizontale) und Azimut
    /// (von Süden, nach Westen positiv), beide in rad. Art "NONE" ist die feste Aufstellung; die
    /// Plant-Builder setzen nur diese.
    /// </summary>
    public class Nachfuehrung : Component
    {
        private Parameter<string> ArtNachfuehrung;
        private Parameter<double> Aufstellwinkel, Azimut;

        private Port<double> hSonne, azimutSonne;
        private Port<double> aufstellW, azimut;

        public Nachfuehrung(string name, SimulationInfo info) : base(name, info)
        {
            this.ArtNachfuehrung = new Parameter<string>(this, "Art_Nachfuehrung", IndikatorString.Instance);
            this.Aufstellwinkel = new Parameter<double>(this, "Aufstellwinkel");
            this.Azimut = new Parameter<double>(this, "Azimut");

            this.hSonne = new Port<double>(this, "hSonne_in", info);
            this.azimutSonne = new Port<double>(this, "azimutSonne_in", info);
            this.aufstellW = new Port<double>(this, "aufstellW_out", info);
            this.azimut = new Port<double>(this, "azimut_out", info);
        }

        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
        {
            this.aufstellW.NewValue = this.Aufstellwinkel.Value;
            this.azimut.NewValue = this.Azimut.Value;
            return SimulationStatus.StepOK;
        }
    }
}
