/*
 * Single shared context for AC voltage in volts, unbounded, with an initial value of 400.
 */
namespace QuareTix.SimulationLibrary 
{
    public class VoltageContext : QuareTix.Simulation.ContextType
    {
        private VoltageContext()
        {
            name = "voltage_ac";
            unit = "V";
            minValue = "";
            maxValue = "";
            initialValue = "400";
        }
        public static VoltageContext Instance { get { return _instance; } }
        private static readonly VoltageContext _instance = new VoltageContext();
    }
}
