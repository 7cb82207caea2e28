/*
 * Describes time in seconds as a context type with an initial value of 0; the private constructor
 * and static field make Instance the only object of it.
 */
namespace QuareTix.SimulationElectricalSystems
{
    using QuareTix.Simulation;
    using QuareTix.Simulation.MathHelpers;

    public class DayTime : ContextType
    {
        private static readonly DayTime _instance = new DayTime();

        private DayTime()
        {
            name = "Time";
            unit = "s";
            minValue = "";
            maxValue = "";
            // Starts at 0 s, the start of the simulation.
            initialValue = "0";
        }

        public static DayTime Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
