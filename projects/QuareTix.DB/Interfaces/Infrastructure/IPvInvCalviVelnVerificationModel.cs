/*
 * Flat verification model of a CalviVeln product. It holds DC and AC power ratings and maxima, the
 * feed-in threshold, standby and night consumption, and efficiency values. It also holds voltage
 * and current limits, wire cross sections, isolation and protection data, and identity fields. The
 * last member is a list of IMppTrackerVerificationModel items.
 */
using System;
using System.Collections.Generic;

namespace QuareTix.Interfaces.Infrastructure{

    public interface  IPvInvCalviVelnVerificationModel{
        double  DC_PowerRating  { get; set; }
        double  MaxDC_Power  { get; set; }
        double  AC_PowerRating  { get; set; }
        double  MaxAC_Power  { get; set; }
        double  FeedInFrom  { get; set; }
        double  StandbyConsumption  { get; set; }
        double  NightConsumption  { get; set; }
        double  MatchingEtaMPP20  { get; set; }
        double  MatchingEtaMPP100  { get; set; }
        double  MaxInputVoltageDC  { get; set; }
        double  MaxCurrentDC  { get; set; }
        double  NominalVoltageDC  { get; set; }
        double  EtaEU  { get; set; }
        double  EtaCEC  { get; set; }
        int NumberOfPhases  { get; set; }
        bool  WithTransformer  { get; set; }
        double  ChangeOfEtaDependentOnVoltage  { get; set; }
        /// <summary>
        /// DC_InputCount is a double, whereas NumberOfPhases and ParalellOperating are ints.
        /// </summary>
        double DC_InputCount  { get; set; }
        double  MinWireCrossSectionDC  { get; set; }
        double  MaxWireCrossSectionDC  { get; set; }
        bool  DC_IsolationSwitch  { get; set; }
        /// <summary>
        /// The protection class is held as a string, not as a number.
        /// </summary>
        string IP_ProtectionClass  { get; set; }
        double  MinWireCrossSectionAC  { get; set; }
        double  MaxWireCrossSectionAC  { get; set; }
        int  ParalellOperating  { get; set; }
        Guid ID  { get; set; }
        string Name  { get; set; }
        string CompanyName  { get; set; }
        List<IMppTrackerVerificationModel> MppTrackerVerificationModels{ get; set; }
    }
}
