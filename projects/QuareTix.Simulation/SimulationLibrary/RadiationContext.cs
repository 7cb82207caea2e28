/*
 * Single shared context for solar radiation in watts per square metre, unbounded, with a starting
 * value of 1000.
 */
namespace QuareTix.SimulationLibrary
{
    public class RadiationContext : QuareTix.Simulation.ContextType
    {
        private RadiationContext()
        {
            name = "solar_radiation";
            unit = "W/m²";
            minValue = "";
            maxValue = "";
            initialValue = "1000";
        }
        public static RadiationContext Instance { get { return _instance; } }
        private static readonly RadiationContext _instance = new RadiationContext();
    }
}
