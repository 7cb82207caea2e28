/*
 * Defines capacitance as one shared context type with unit F, no bounds and initial value "0";
 * ports compare contexts by reference, so everyone must use Instance.
 */
using QuareTix.Simulation;

namespace QuareTix.SimulationLibrary
{
    /// <summary>
    /// Capacitance
    /// </summary>
    public class Capacitance : ContextType
    {
        /// <summary>Instanz</summary>
        private static readonly Capacitance _instance =
            new Capacitance();

        /// <summary>
        /// Konstruktor
        /// </summary>
        private Capacitance()
        {
            name = "Capacitance";
            unit = "F";
            minValue = "";
            maxValue = ""; 
            // Converted into the connection's type at start, for example 0.0 for double.
            initialValue = "0";
        }

        /// <summary>
        /// Instanz
        /// </summary>
        public static Capacitance Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
