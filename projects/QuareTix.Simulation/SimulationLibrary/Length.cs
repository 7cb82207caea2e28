/*
 * Supplies the single shared context type for lengths in metres. It has no minimum or maximum and
 * an initial value of "0". The static constructor creates it before Instance is first read.
 */
using QuareTix.Simulation;
using System.Diagnostics;

namespace QuareTix.SimulationLibrary
{
    public class Length : ContextType
    {
        #region private
        private static readonly Length _instance;
        #endregion private

        #region constructors
        /// <summary>
        /// Private
        /// </summary>
        private Length()
        {
            this.name = "LENGTH";
            this.unit = "m";
            this.minValue = "";
            this.maxValue = "";
            // A StateVariable<T> in this context with no initial value of its own converts this
            // string, so it starts at 0.
            this.initialValue = "0";
        }
        #endregion constructors

        #region properties
        public static Length Instance
        {
            [DebuggerHidden]
            get { return _instance; }
        }
        #endregion properties

        /// <summary>
        /// Static constructor.
        /// </summary>
        [DebuggerHidden]
        static Length()
        {
            _instance = new Length();
        }
    }
}
