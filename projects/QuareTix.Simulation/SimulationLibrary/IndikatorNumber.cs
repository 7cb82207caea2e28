/*
 * Defines a shared context type for counts per kind, with no bounds and initial value "0"; the
 * private constructor leaves Instance as the only object, which the reference comparison of
 * contexts on ports relies on.
 */
using QuareTix.Simulation;

namespace QuareTix.SimulationLibrary
{
    /// <summary>
    /// Anzahl jedes einer Sorte (definitionsdatei)
    /// </summary>
    public class IndikatorNumber : ContextType
    {
        /// <summary>Instanz</summary>
        private static readonly IndikatorNumber _instance =
            new IndikatorNumber();

        /// <summary>
        /// Konstruktor
        /// </summary>
        private IndikatorNumber()
        {
            // This name, not the class name, is what context-mismatch messages show.
            name = "AnzahlJeSorte";
            unit = "pro Sorte";
            minValue = "";
            maxValue = "";
            initialValue = "0";
        }

        /// <summary>
        /// Instanz
        /// </summary>
        public static IndikatorNumber Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
