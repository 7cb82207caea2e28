/*
 * Process-wide policy deciding whether warnings are thrown and whether exceptions are wrapped;
 * both checks read one static setting that defaults to Release.
 */
using System;

namespace QuareTix.Simulation
{
    // Simulation Framework Exceptions

    public static class ExceptionHandling
    {
        private static ExceptionPolicy currentPolicy = ExceptionPolicy.Release;
        public static ExceptionPolicy CurrentPolicy
        {
            get { return currentPolicy; }
            set { currentPolicy = value; }
        }

        /// <summary>
        /// Returns false only for the two warning types when the policy is not Debug; e.g.
        /// SimulationWarning under Release gives false, while any other type gives true.
        /// </summary>
        internal static bool Throw(Type ExceptionType)
        {
           
            if (ExceptionType == typeof(SimulationFrameworkWarning) || ExceptionType == typeof(SimulationWarning))
            {
                // warnings are always thrown if we're in debug mode
                if(currentPolicy != ExceptionPolicy.Debug) return false;
            }

            return true;
        }

        /// <summary>
        /// The argument is ignored: wrapping happens under every policy except Debug.
        /// </summary>
        internal static bool Wrap(Type ExceptionType)
        {
            if (currentPolicy == ExceptionPolicy.Debug) return false;
            return true;
        }
    }
}
