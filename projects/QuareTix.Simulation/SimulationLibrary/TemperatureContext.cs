/*
 * Defines the shared temperature context in kelvin, with a lower bound "0.0", no upper bound and a
 * start value of "290".
 */
using QuareTix.Simulation;

namespace QuareTix.SimulationLibrary
{
    /// <summary>
    /// Temperatur (defintitionsdatei)
    /// </summary>
    public class TemperatureContext : ContextType
    {
        /// <summary>Instanz</summary>
        private static readonly TemperatureContext _instance =
            new TemperatureContext();

        /// <summary>
        /// Konstruktor
        /// </summary>
        private TemperatureContext()
        {
            name = "Temperatur";
            unit = "K";
            minValue = "0.0";
            maxValue = ""; //no upper limit
            // Parsed with the invariant culture when nothing else is set, so a double connection
            // starts at 290.0.
            initialValue = "290";
        }

        /// <summary>
        /// Instanz
        /// </summary>
        public static TemperatureContext Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
