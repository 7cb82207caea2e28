using QuareTix.Simulation;
using System.Diagnostics;

namespace QuareTix.SimulationLibrary
{
    /// <summary>
    /// ContextType to connect guid ids
    /// </summary>
    public class GuidContext : ContextType
    {
        #region private
        /// <summary>
        /// The single shared instance, created by the static constructor.
        /// </summary>
        private static readonly GuidContext _instance;
        #endregion private

        #region constructors
        /// <summary>
        /// Private constructor to enforce singleton behavior
        /// </summary>
        private GuidContext()
        {
            this.name = "GUID";
            this.unit = "";
            this.minValue = "";
            this.maxValue = "";
            // An empty initial value makes users fall back to their type default: a single default
            // element for parameter arrays and "0" or default(T) for state variables.
            this.initialValue = "";
        }
        #endregion constructors

        #region properties
        /// <summary>
        /// The instance property returns the singleton instance of GuidContext
        /// </summary>
        public static GuidContext Instance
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
        static GuidContext()
        {
            _instance = new GuidContext();
        }
    }
}
