/*
 * Holds the combined limits of one MPP group, built by InverterWrapper.GenerateMPPs, which sums
 * current and power over the group's trackers and takes ID and voltages from its last one.
 */
using System;

namespace QuareTix.PVexpress.Deklarationen
{
    public class MPPWrapper
    {
        #region Properties bzw. elementare Methoden
        public Guid ID
        {
            get;
            set;
        }

        public double MaxCurrent
        {
            get;
            set;
        }

        public double MaxPower
        {
            get;
            set;
        }

        public double UMPPMax
        {
            get;
            set;
        }

        public double UMPPMin
        {
            get;
            set;
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Konstruktor
        /// </summary>
        public MPPWrapper()
        {
            // Starting at zero matters because GenerateMPPs adds each tracker's current and power
            // with +=.
            MaxCurrent = 0.0;
            MaxPower = 0.0;
        }

        /// <summary>
        /// Compares the four limits with exact double equality and ignores ID, so groups built from
        /// different trackers with identical limits count as equal.
        /// </summary>
        public bool ValueEqual(MPPWrapper anObjToCompare)
        {
            return (MaxCurrent == anObjToCompare.MaxCurrent
                && UMPPMin == anObjToCompare.UMPPMin
                && UMPPMax == anObjToCompare.UMPPMax
                && MaxPower == anObjToCompare.MaxPower);
        }
        #endregion
    }
}
