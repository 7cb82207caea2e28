/*
 * Plain data holder for battery values: internal resistance, rated voltage, and lists of
 * capacities and currents.
 */
namespace QuareTix.PVSOL.Model
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class PVBatterieCalculationModel
    {
        /// <summary>
        /// Starts both lists empty rather than null, so callers such as CheckCapacities can
        /// enumerate them right away.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PVBatterieCalculationModel()
        {
            Capacities = new List<double>();
            Currents = new List<double>();
        }

        public double InternalResistance { get; set; }

        public double RatedVoltage { get; set; }

        public List<double> Capacities { get; set; }

        public List<double> Currents { get; set; }
    }
}
