using QuareTix.Simulation;
using System.Diagnostics;

namespace QuareTix.SimulationElectricalSystems
{
    /// <summary>
    /// Context type for systems with no or full capacity
    /// </summary>
    public class YesNo : ContextType
    {
        #region private
        /// <summary>
        /// The only instance, created once by the static constructor and shared by every port and
        /// variable of this context.
        /// </summary>
        private static readonly YesNo _instance;
        #endregion private

        #region constructors
        /// <summary>
        /// Private constructor to enforce singleton behavior
        /// </summary>
        private YesNo()
        {
            this.name = "YESNO";
            this.unit = "";
            this.minValue = "";
            this.maxValue = "";
            // Defaults to "true", so unconnected yes/no values start as yes.
            this.initialValue = "true";
        }
        #endregion constructors

        #region properties
        /// <summary>
        /// The instance property returns the singleton instance of YesNo
        /// </summary>
        public static YesNo Instance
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
        static YesNo()
        {
               // The runtime runs a static constructor once and thread-safely, so no locking is
               // needed here.
               _instance = new YesNo();
        }
    }
}
