/*
 * Holds one MPP tracker's limits: maximum current and power, the allowed MPP voltage range, an
 * identifier and a position value.
 */
using System;
using QuareTix.Common;

namespace QuareTix.DB.PV
{
    public class DBMppTracker : ObservableObject
    {
        public Guid ID { get; set; }
        public double MaxCurrentPerMPP_Tracker { get; set; }
        public double MaxPowerPerMPP_Tracker { get; set; }
        public double U_MPP_Min { get; set; }
        public double U_MPP_Max { get; set; }
        public int Postion { get; set; }
    }
}
