/*
 * Defines three source components that write their parameter "Wert" to an output port on every
 * step. They differ only in the unit context: temperature, radiation or voltage. They read no
 * input ports, so SimulateTimeStep never waits on other components and always returns StepOK.
 */
namespace QuareTix.SimulationElectricalSystems
{
    using QuareTix.Simulation;
    using QuareTix.SimulationLibrary;

    /// <summary>
    /// Gibt in jedem Schritt die Temperatur "Wert" (K) aus.
    /// </summary>
    public class KonstanteT : Component
    {
        private Parameter<double> Wert;
        private Port<double> Ausgang;

        public KonstanteT(string name, SimulationInfo info) : base(name, info)
        {
            // The parameter and the output port share the name "Wert" but are separate objects,
            // one read from the plant description and one connected to other components.
            this.Wert = new Parameter<double>(this, "Wert", TemperatureContext.Instance);
            this.Ausgang = new Port<double>(this, "Wert", info, TemperatureContext.Instance);
        }

        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
        {
            // Sets the port in every step, not just once, so connected components see a new value
            // available each step.
            this.Ausgang.NewValue = this.Wert.Value;
            return SimulationStatus.StepOK;
        }
    }

    /// <summary>
    /// Gibt in jedem Schritt die Einstrahlung "Wert" (W/m²) aus.
    /// </summary>
    public class KonstanteG : Component
    {
        private Parameter<double> Wert;
        private Port<double> Ausgang;

        public KonstanteG(string name, SimulationInfo info) : base(name, info)
        {
            // Same pattern as KonstanteT, but both the parameter and the port use the radiation
            // context.
            this.Wert = new Parameter<double>(this, "Wert", RadiationContext.Instance);
            this.Ausgang = new Port<double>(this, "Wert", info, RadiationContext.Instance);
        }

        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
        {
            this.Ausgang.NewValue = this.Wert.Value;
            return SimulationStatus.StepOK;
        }
    }

    /// <summary>
    /// Gibt in jedem Schritt die Spannung "Wert" (V) aus.
    /// </summary>
    public class KonstanteU : Component
    {
        private Parameter<double> Wert;
        private Port<double> Ausgang;

        public KonstanteU(string name, SimulationInfo info) : base(name, info)
        {
            // Same pattern again, with the voltage context on both the parameter and the port.
            this.Wert = new Parameter<double>(this, "Wert", VoltageContext.Instance);
            this.Ausgang = new Port<double>(this, "Wert", info, VoltageContext.Instance);
        }

        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
        {
            this.Ausgang.NewValue = this.Wert.Value;
            return SimulationStatus.StepOK;
        }
    }
}
