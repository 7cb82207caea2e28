using QuareTix.Simulation;
using System.Diagnostics;

namespace QuareTix.SimulationElectricalSystems
{
    /// <summary>
    /// Context type for battery weight
    /// </summary>
    public class Weight : ContextType
    {
        #region private
        /// <summary>
        /// The single shared instance, created by the static constructor.
        /// </summary>
        private static readonly Weight _instance;
        #endregion private

        #region constructors
        /// <summary>
        /// Private constructor to enforce singleton behavior
        /// </summary>
        private Weight()
        {
            this.name = "WEIGHT";
            this.unit = "kg";
            // The minimum of "0" records that weights are not negative; the maximum is left open.
            this.minValue = "0";
            this.maxValue = "";
            this.initialValue = "0";
        }
        #endregion constructors

        #region properties
        /// <summary>
        /// The instance property returns the singleton instance of Weight
        /// </summary>
        public static Weight Instance
        {
            [DebuggerHidden]
            get { return _instance; }
        }
        #endregion properties

        /// <summary>
        /// Static constructor. 
        /// Guarantees that the singleton instance will not be created until first access.
        /// </summary>
        [DebuggerHidden]
        static Weight()
        {
            // The runtime runs this once, before the first use of the class.
            _instance = new Weight();
        }
    }
}
