/*
 * Defines two shared context types, power in kW and a temperature-dependent factor, each reachable
 * only through its static Instance. Both have empty bounds and the initial value "0". Ports
 * compare context types by reference, so a port and its connection match only when both use the
 * same Instance.
 */
using QuareTix.Simulation;

namespace QuareTix.SimulationLibrary
{
    /// <summary>
    /// Power (defintitionsdatei)
    /// </summary>
    public class PowerContext : ContextType
    {
        /// <summary>Instanz</summary>
        private static readonly PowerContext _instance =
            new PowerContext();

        /// <summary>
        /// Konstruktor
        /// </summary>
        private PowerContext()
        {
            name = "Power";
            unit = "kW";
            minValue = "";
            maxValue = ""; //no upper limit
            // When no custom value is set, connections and ports of this context start from this
            // text converted into their type, for example 0.0 for double.
            initialValue = "0"; 
        }

        /// <summary>
        /// Instanz
        /// </summary>
        public static PowerContext Instance
        {
            get
            {
                return _instance;
            }
        }
    }

    /// <summary>
    /// FaktorByTemperature (defintitionsdatei)
    /// </summary>
    public class FaktorByTemperature : ContextType
    {
        /// <summary>Instanz</summary>
        private static readonly FaktorByTemperature _instance =
            new FaktorByTemperature();

        /// <summary>
        /// Konstruktor
        /// </summary>
        private FaktorByTemperature()
        {
            name = "FaktorByTemperature";
            // The unit is only a descriptive string; its two parts separated by a semicolon are
            // not split anywhere in this code.
            unit = "Faktor;Temperatur";
            minValue = "";
            maxValue = ""; //no upper limit
            initialValue = "0";
        }

        /// <summary>
        /// Instanz
        /// </summary>
        public static FaktorByTemperature Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
