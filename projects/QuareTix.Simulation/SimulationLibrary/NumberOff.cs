/*
 * Single shared context for counts, with unit "#", no bounds and an initial value of zero.
 */
namespace QuareTix.SimulationLibrary 
{
    public class NumberOff : QuareTix.Simulation.ContextType
    {
        private NumberOff()
        {
            name = "int";
            unit = "#";
            minValue = "";
            maxValue = "";
            initialValue = "0";
        }
        public static NumberOff Instance { get { return _instance; } }
        private static readonly NumberOff _instance = new NumberOff();
    }
}
