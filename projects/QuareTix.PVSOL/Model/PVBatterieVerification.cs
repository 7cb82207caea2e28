/*
 * Validates a PVBatterieCalculationModel and records failures in a caller-supplied dictionary
 * keyed by field name, with messages taken from the Resource class. CeckProduct chains the
 * individual checks and reports whether all of them passed.
 */
namespace QuareTix.PVSOL.Model
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using QuareTix.PVSOL.Properties;

    public class PVBatterieVerification
    {
        private PVBatterieCalculationModel PVBatterieCalculationModel { get; set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PVBatterieVerification(PVBatterieCalculationModel PVBatterieCalculationModel)
        {
            this.PVBatterieCalculationModel = PVBatterieCalculationModel;
        }

        /// <summary>
        /// Returns true and adds nothing to errorList.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckResistence(Dictionary<string, string> errorList)
        {
            bool ret = true;
            return ret;
        }

        /// <summary>
        /// Any capacity exactly equal to 0 fails. For example, [100, 0, 50] adds one Capacities
        /// entry and returns false, while an empty list passes. Dictionary.Add throws
        /// ArgumentException if errorList already holds a Capacities key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckCapacities(Dictionary<string, string> errorList)
        {
            var linres = this.PVBatterieCalculationModel.Capacities.FindAll(x => x == 0);
            if (linres.Count > 0)
            {
                errorList.Add("Capacities", Resource.RS_DieBatteriekapazitaetenKoennenNicht0Sein);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The &amp;&amp; operator short-circuits, so CheckCapacities runs only when
        /// CheckResistence returned true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CeckProduct(Dictionary<string, string> errorList)
        {
            bool ret = CheckResistence(errorList);
            ret = ret && CheckCapacities(errorList);
            return ret;
        }
    }
}
