/*
 * Provides the single context type for power given in kilowatts, used for example by the tracker's
 * rated DC power. Callers share the one Instance rather than constructing their own.
 */
using QuareTix.Simulation;

namespace QuareTix.SimulationElectricalSystems
{
    public class kW_PowerContext : ContextType
    {
        #region Fields

        private static readonly kW_PowerContext _instance;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The static constructor runs once before first use, so Instance is set before it can be
        /// read.
        /// </summary>
        static kW_PowerContext()
        {
            _instance = new kW_PowerContext();
        }

        /// <summary>
        /// Private so that no second instance can be made.
        /// </summary>
        private kW_PowerContext()
        {
            this.name = "Leitung kW";
            this.unit = "kW";
            this.minValue = "";
            this.maxValue = "";
            // Initial value as a plain number, the unit being kW.
            this.initialValue = "0";
        }

        #endregion Constructors

        #region Properties

        public static kW_PowerContext Instance
        {
            get { return kW_PowerContext._instance; }
        }

        #endregion Properties
    }
}
