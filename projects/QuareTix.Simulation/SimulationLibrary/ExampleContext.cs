using QuareTix.Simulation;
using System.Diagnostics;

namespace QuareTix.SimulationLibrary
{
    /// <summary>
    /// Example context type for documentation.
    /// </summary>
    public class ExampleContext : ContextType
    {
        #region private
        /// <summary>
        /// The single shared instance, created by the static constructor.
        /// </summary>
        private static readonly ExampleContext _instance;
        #endregion private

        #region constructors
        /// <summary>
        /// Private constructor to enforce singleton behavior
        /// </summary>
        private ExampleContext()
        {
            this.name = "EXAMPLE";
            this.unit = "km/h";
            this.minValue = "";
            this.maxValue = "";
            // Any state variable, port or parameter using this context starts from 0 unless it
            // sets its own initial value.
            this.initialValue = "0";
        }
        #endregion constructors

        #region properties
        /// <summary>
        /// The instance property returns the singleton instance of ExampleContext
        /// </summary>
        public static ExampleContext Instance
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
        static ExampleContext()
        {
            // The runtime runs this once, before the first use of the class.
            _instance = new ExampleContext();
        }
    }
}
