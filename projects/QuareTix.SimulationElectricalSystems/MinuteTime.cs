/*
 * Defines one shared context type for time values in hours, with unit hrs and initial value 1,
 * reached only through the static Instance because the constructor is private.
 */
using QuareTix.Simulation;

// unit definition "Time[hrs]"
namespace QuareTix.SimulationElectricalSystems
{
    public class MinuteTime : ContextType
    {
        private static readonly MinuteTime _instance = new MinuteTime();

        private MinuteTime()
            : base()
        {
            this.name = "Time[hrs]";
            this.unit = "hrs";
            this.minValue = "";
            this.maxValue = "";
            this.initialValue = "1";
        }

        public static MinuteTime Instance { get { return _instance; } }
    }
}
