/*
 * Supplies the single shared context type for radiation energy, with no bounds and an initial
 * value of "0". The static constructor creates the object, and Instance returns it to every
 * caller.
 */
using QuareTix.Simulation;
using System.Diagnostics;

namespace QuareTix.SimulationLibrary
{
    public class RadiationEnergyContext : ContextType
    {
        #region private
        private static readonly RadiationEnergyContext _instance;
        #endregion private

        #region constructors
        /// <summary>
        /// Private
        /// </summary>
        private RadiationEnergyContext()
        {
            this.name = "RADIATIONENERGY";
            this.unit = "W/h^2";
            this.minValue = "";
            this.maxValue = "";
            // A ParameterArray in this context splits this string on ';', so it starts as a
            // one-element array holding 0.
            this.initialValue = "0";
        }
        #endregion constructors

        #region properties
        public static RadiationEnergyContext Instance
        {
            [DebuggerHidden]
            get { return _instance; }
        }
        #endregion properties

        /// <summary>
        /// Static constructor.
        /// </summary>
        [DebuggerHidden]
        static RadiationEnergyContext()
        {
            _instance = new RadiationEnergyContext();
        }
    }
}
