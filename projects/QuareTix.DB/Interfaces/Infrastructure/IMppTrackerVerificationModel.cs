/*
 * Per-tracker values: current, power and MPP voltage limits as doubles, plus a Guid ID and an int
 * Postion.
 */
using System;

namespace QuareTix.Interfaces.Infrastructure{
    /// <summary>
    /// The item type of MppTrackerVerificationModels on IPvInvCalviVelnVerificationModel.
    /// </summary>
    public interface  IMppTrackerVerificationModel{
        Guid ID  { get; set; }
        double MaxCurrentPerMPP_Tracker{ get; set; }
        double MaxPowerPerMPP_Tracker  { get; set; }
        /// <summary>
        /// U_MPP_Max and U_MPP_Min are independent setters; nothing in this interface ties one to
        /// the other.
        /// </summary>
        double U_MPP_Max  { get; set; }
        double U_MPP_Min  { get; set; }
        int Postion  { get; set; }
    }
}
