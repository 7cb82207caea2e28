/*
 * Provides one shared context type for factors between 0 and 1, with no unit and an initial value
 * of "0". The static constructor builds the object once, and Instance hands that same object to
 * every caller.
 */
using QuareTix.Simulation;
using System.Diagnostics;

namespace QuareTix.SimulationLibrary
{
    /// <summary>
    /// ContextType to define a factor between 0 and 1
    /// </summary>
    public class Faktor0bis1 : ContextType
    {
        #region private
        private static readonly Faktor0bis1  _instance;
        #endregion private

        #region constructors
        /// <summary>
        /// Private constructor
        /// </summary>
        private Faktor0bis1()
        {
            this.name = "FAKTOR0BIS1";
            this.unit = "";
            // The bounds are stored as text, like the other context fields, so "0" and "1" are
            // strings here and not numbers.
            this.minValue = "0";
            this.maxValue = "1";
            this.initialValue = "0";
        }
        #endregion constructors

        #region properties
        public static Faktor0bis1 Instance
        {
            [DebuggerHidden]
            get { return _instance; }
        }
        #endregion properties

        /// <summary>
        /// Static constructor.
        /// </summary>
        [DebuggerHidden]
        static Faktor0bis1()
        {
            _instance = new Faktor0bis1();
        }
    }
}
