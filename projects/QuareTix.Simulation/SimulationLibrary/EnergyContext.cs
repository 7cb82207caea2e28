/*
 * Single shared context for energy in watt-seconds, unbounded, with a starting value of zero for
 * parameters that use it.
 */
namespace QuareTix.SimulationLibrary
{
    public class EnergyContext : QuareTix.Simulation.ContextType
    {
        private EnergyContext()
        {
            name = "Energy";
            unit = "Ws";
            minValue = "";
            maxValue = "";
            initialValue = "0";
        }

        public static EnergyContext Instance { get { return _instance; } }
        private static readonly EnergyContext _instance = new EnergyContext();
    }
}
