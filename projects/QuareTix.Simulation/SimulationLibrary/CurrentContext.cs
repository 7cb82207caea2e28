/*
 * Single shared context for DC current in amperes, with no bounds and a starting value of 574.04
 * for parameters that use it.
 */
namespace QuareTix.SimulationLibrary
{
    public class CurrentContext : QuareTix.Simulation.ContextType
    {
        private CurrentContext()
        {
            name = "current_dc";
            unit = "A";
            minValue = "";
            maxValue = "";
            initialValue = "574.04";
        }
        public static CurrentContext Instance { get { return _instance; } }
        private static readonly CurrentContext _instance = new CurrentContext();
    }
}
