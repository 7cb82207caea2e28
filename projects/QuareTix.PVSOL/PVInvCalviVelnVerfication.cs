/*
 * Checks an inverter's entered ratings for consistency and writes one readable message per failed
 * check into a caller-supplied dictionary keyed by field name. CheckModules runs the voltage,
 * power and efficiency checks in that order, and runs the per-tracker current and power check only
 * when more than one MPP tracker is listed. Every check reads the same model, and GetDescription
 * and GetUnit look up captions and units in its FieldDescriptions to build each message. Because
 * all checks share one dictionary, a key already present decides which message survives, and
 * several checks end their whole method when they meet such a key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuareTix.Common;
using QuareTix.PVSOL.Properties;

namespace QuareTix.PVSOL
{
    public class PVInvCalviVelnVerfication
    {
        /// <summary>
        /// Set once by the constructor and only read afterwards; every check and helper takes its
        /// values, tracker list and field descriptions from here.
        /// </summary>
        private PVInvCalviVelnVerficationModel verficationModel { get; set; }
                
        /// <summary>
        /// Returns true only when every tracker in MppList Equals the first one, by counting
        /// matches against the full count; an empty list gives false.
        /// </summary>
        private bool MppTrackerAreEqual()
        {
            VerificationMPP anObj = verficationModel.MppList.FirstOrDefault();
            
            bool value;
            if (anObj == null)
            {
                value = false;
            }
            else
            {
                // With three trackers where only two match the first, the count is 2 against 3, so
                // the result is false.
                value = (verficationModel.MppList.FindAll(m => m.Equals(anObj)).Count == verficationModel.MppList.Count);
            }
            return value;
        }
        
        public PVInvCalviVelnVerfication(PVInvCalviVelnVerficationModel verficationModel)
        {
            this.verficationModel = verficationModel;
        }

        /// <summary>
        /// The dictionary keeps the order in which messages are added, so the voltage messages come
        /// first. The multistring check needs at least two trackers, which means a single tracker
        /// is never tested against MaxCurrentDC or MaxDC_Power.
        /// </summary>
        public void CheckModules(Dictionary<string, string> Errorlist, bool correctDS)
        {
            CheckSpannung(ref Errorlist);
            CheckLeistung(ref Errorlist);
            CheckEfficiency(ref Errorlist);
            if (verficationModel.MppList.Count > 1) 
                CheckMultistring(ref Errorlist);
        }

        /// <summary>
        /// Needs an entry in FieldDescriptions whose FieldName matches exactly; the first match
        /// supplies the caption shown in messages.
        /// </summary>
        private string GetDescription(string fieldName)
        {
            string description = verficationModel.FieldDescriptions.Where(fn => fn.FieldName.Equals(fieldName)).FirstOrDefault().FieldCaption;

            return description;
        }

        /// <summary>
        /// Uses the same lookup as GetDescription but returns the Unit of the first matching entry.
        /// </summary>
        private string GetUnit(string fieldName)
        {
            string unit = verficationModel.FieldDescriptions.Where(fn => fn.FieldName.Equals(fieldName)).FirstOrDefault().Unit;

            return unit;
        }

        /// <summary>
        /// Tests the device's nominal DC voltage against the maximum DC input, then walks the
        /// trackers. The nominal-voltage checks per tracker run only when the trackers differ from
        /// one another, while the Min/Max and MaxInputVoltageDC checks run for every tracker. Most
        /// per-tracker branches end the method after recording a message, so only the first
        /// offending tracker is reported.
        /// </summary>
        public void CheckSpannung(ref Dictionary<string, string> Errorlist)
        {
            string errorString;
            string key = "";
            //Der Geräte-Nennwert ist größer als der maximal zulässige Eingangsspannung am DC-Eingang.
            if (verficationModel.NominalVoltageDC > verficationModel.MaxInputVoltageDC)
            {
                errorString = string.Format(Resource.RS_UeberprufenMax,
                                                  GetDescription(verficationModel.FieldName(m => m.NominalVoltageDC)),
                                                  string.Format(Resource.RS_Wert1oder2, verficationModel.NominalVoltageDC),
                                                  GetUnit(verficationModel.FieldName(m => m.NominalVoltageDC)),
                                                  GetDescription(verficationModel.FieldName(m => m.MaxInputVoltageDC)),
                                                  string.Format(Resource.RS_Wert1oder2, verficationModel.MaxInputVoltageDC),
                                                  GetUnit(verficationModel.FieldName(m => m.MaxInputVoltageDC)));
                key = verficationModel.FieldName(m => m.NominalVoltageDC);

                // Uses the NominalVoltageDC field name as the key. The per-tracker nominal-voltage
                // checks below use the same key, so once this message is recorded, the first of
                // them that fires returns instead of adding a second message.
                Errorlist.Add(key, errorString);
            }

            foreach (VerificationMPP m in verficationModel.MppList)
            {
                // Evaluated again on each pass, but the list does not change inside the loop, so
                // every pass gets the same answer.
                if (!MppTrackerAreEqual())
                {
                    //Der Geräte-Nennwert je MPP-Tracker ist größer als der maximal zulässige Eingangsspannung am MPP-Tracker.
                    if (verficationModel.NominalVoltageDC > m.U_MPP_Max)
                    {
                        errorString = string.Format(Resource.RS_UeberprufenMax,
                                                          GetDescription(verficationModel.FieldName(v => v.NominalVoltageDC)),
                                                          string.Format(Resource.RS_Wert1oder2, verficationModel.NominalVoltageDC),
                                                          GetUnit(verficationModel.FieldName(v => v.NominalVoltageDC)),
                                                          GetDescription(m.FieldName(v => v.U_MPP_Max)),
                                                          string.Format(Resource.RS_Wert1oder2, m.U_MPP_Max),
                                                          GetUnit(m.FieldName(v => v.U_MPP_Max)));
                        key = verficationModel.FieldName(v => v.NominalVoltageDC);
                        // An existing key returns from the whole method, which also skips the
                        // Min/Max and input-voltage checks for this and any later trackers.
                        if (Errorlist.ContainsKey(key))
                            return;
                        Errorlist.Add(key, errorString);

                    }
                    //Der Geräte-Nennwert je MPP-Tracker ist kleiner als 80% vom MPP-Min Wert.
                    if (verficationModel.NominalVoltageDC < (m.U_MPP_Min * 0.8))
                    {
                        // The limit is 80 percent of the tracker's minimum MPP voltage. With
                        // U_MPP_Min = 200, the threshold is 160, so a nominal 150 fails, and the
                        // message shows 160 rather than 200 as the compared value.
                        errorString = string.Format(Errorstrings.UeberprufenMin,
                                                          GetDescription(verficationModel.FieldName(v => v.NominalVoltageDC)),
                                                          string.Format(Resource.RS_Wert1oder2, verficationModel.NominalVoltageDC),
                                                          GetUnit(verficationModel.FieldName(v => v.NominalVoltageDC)),
                                                          GetDescription(m.FieldName(v => v.U_MPP_Min)) + "",
                                                          string.Format(Resource.RS_Wert1oder2, m.U_MPP_Min * 0.8),
                                                          GetUnit(m.FieldName(v => v.U_MPP_Max)));
                        key = verficationModel.FieldName(v => v.NominalVoltageDC);
                        if (Errorlist.ContainsKey(key))
                            return;
                        Errorlist.Add(key, errorString);

                        // Returns even after a successful Add, so later trackers and the remaining
                        // checks for this tracker do not run.
                        return;
                    }
                }
                //Der Wert "MPP-Wert Min" ist größer als "MPP-Wert Max".
                if (m.U_MPP_Min > m.U_MPP_Max)
                {
                    errorString = string.Format(Errorstrings.UeberprufenMax,
                                                      GetDescription(m.FieldName(v => v.U_MPP_Min)),
                                                      string.Format(Resource.RS_Wert1oder2, m.U_MPP_Min),
                                                      GetUnit(m.FieldName(v => v.U_MPP_Min)),
                                                      GetDescription(m.FieldName(v => v.U_MPP_Max)),
                                                      string.Format(Resource.RS_Wert1oder2, m.U_MPP_Max),
                                                      GetUnit(m.FieldName(v => v.U_MPP_Max)));
                    // The key is a fixed literal rather than a FieldName lookup, so every tracker
                    // maps to the same entry.
                    key = "U_MPP_Min";
                    if (Errorlist.ContainsKey(key))
                        return;
                    Errorlist.Add(key, errorString);

                    return;
                }
                //Der Wert "MPP-Wert Max" ist größer als max. Eingangs-Spannung am DC-Eingang.
                if (m.U_MPP_Max > verficationModel.MaxInputVoltageDC)
                {
                    string unit = GetUnit(verficationModel.FieldName(v => v.MaxInputVoltageDC));
                    errorString = string.Format(Errorstrings.UeberprufenMax,
                                                      GetDescription(m.FieldName(v => v.U_MPP_Max)),
                                                      string.Format(Resource.RS_Wert1oder2, m.U_MPP_Max),
                                                      GetUnit(m.FieldName(v => v.U_MPP_Max)),
                                                      GetDescription(verficationModel.FieldName(v => v.MaxInputVoltageDC)),
                                                      string.Format(Resource.RS_Wert1oder2, verficationModel.MaxInputVoltageDC),
                                                      GetUnit(verficationModel.FieldName(v => v.MaxInputVoltageDC)));
                    // Builds the fixed key "U_MPP_Max 1" whichever tracker fails, so at most one
                    // such message can exist.
                    key = "U_MPP_Max" + string.Format(" {0}", 1);
                    if (Errorlist.ContainsKey(key))
                        return;
                    Errorlist.Add(key + "", errorString);

                    return;
                }
            }
        }

        /// <summary>
        /// Compares the DC power rating, the AC power rating and their maxima pairwise. Each
        /// failing check adds one message, and a key that is already present ends the method early.
        /// </summary>
        public void CheckLeistung(ref Dictionary<string, string> Errorlist)
        {
            string errorString;
            string key = "";

            //Der Wert des Skalierungsfaktors DC ist größer als Spitzen-DC-Leistung.
            if (verficationModel.DC_PowerRating > verficationModel.MaxDC_Power)
            {
                errorString = string.Format(Errorstrings.UeberprufenMax,
                                                  GetDescription(verficationModel.FieldName(m => m.DC_PowerRating)),
                                                  string.Format(Resource.RS_Wert1oder2, verficationModel.DC_PowerRating),
                                                  GetUnit(verficationModel.FieldName(m => m.DC_PowerRating)),
                                                  GetDescription(verficationModel.FieldName(m => m.MaxDC_Power)),
                                                  string.Format(Resource.RS_Wert1oder2, verficationModel.MaxDC_Power),
                                                  GetUnit(verficationModel.FieldName(m => m.MaxDC_Power)));
                key = verficationModel.FieldName(m => m.DC_PowerRating);
                // If the caller's dictionary already holds this key, the AC checks below are
                // skipped as well.
                if (Errorlist.ContainsKey(key))
                    return;
                Errorlist.Add(key, errorString);
            }

            //Der Wert " Nennleistung" ist größer als " max. AC-Nennleistung".
            if (verficationModel.AC_PowerRating > verficationModel.MaxAC_Power)
            {
                errorString = string.Format(Resource.RS_UeberprufenMax,
                                                  GetDescription(verficationModel.FieldName(m => m.AC_PowerRating)),
                                                  string.Format(Resource.RS_Wert1oder2, verficationModel.AC_PowerRating),
                                                  GetUnit(verficationModel.FieldName(m => m.AC_PowerRating)),
                                                  GetDescription(verficationModel.FieldName(m => m.MaxAC_Power)),
                                                  string.Format(Resource.RS_Wert1oder2, verficationModel.MaxAC_Power),
                                                  GetUnit(verficationModel.FieldName(m => m.MaxAC_Power)));
                // Appending an empty string leaves the key unchanged, so it is the plain
                // AC_PowerRating field name.
                key =  verficationModel.FieldName(m => m.AC_PowerRating)+  "";
                if (Errorlist.ContainsKey(key))
                    return;
                Errorlist.Add(key, errorString);
            }
            //Der Wert "AC-Nennleistung" ist groesser als "PV-Leistung".
            if (verficationModel.AC_PowerRating > verficationModel.DC_PowerRating)
            {
                errorString = string.Format(Resource.RS_UeberprufenMax,
                                                  GetDescription(verficationModel.FieldName(m => m.AC_PowerRating)),
                                                  string.Format(Resource.RS_Wert1oder2, verficationModel.AC_PowerRating),
                                                  GetUnit(verficationModel.FieldName(m => m.AC_PowerRating)),
                                                  GetDescription(verficationModel.FieldName(m => m.DC_PowerRating)),
                                                  string.Format(Resource.RS_Wert1oder2, verficationModel.DC_PowerRating),
                                                  GetUnit(verficationModel.FieldName(m => m.DC_PowerRating)));

                // Shares its key with the check above, so when both conditions hold, only the
                // first message is kept and the method returns here.
                key =  verficationModel.FieldName(m => m.AC_PowerRating);
                if (Errorlist.ContainsKey(key))
                    return;
                Errorlist.Add(key, errorString);
            }
            //Der Wert "Max. AC-Nennleistung" ist größer als "Spitzen-DC-Leistung".
            if (verficationModel.MaxAC_Power > verficationModel.MaxDC_Power)
            {
                errorString = string.Format(Errorstrings.UeberprufenMax,
                                                  GetDescription(verficationModel.FieldName(m => m.MaxAC_Power)),
                                                  string.Format(Resource.RS_Wert1oder2, verficationModel.MaxAC_Power),
                                                  GetUnit(verficationModel.FieldName(m => m.MaxAC_Power)),
                                                  GetDescription(verficationModel.FieldName(m => m.MaxDC_Power)),
                                                  string.Format(Resource.RS_Wert1oder2, verficationModel.MaxDC_Power),
                                                  GetUnit(verficationModel.FieldName(m => m.MaxDC_Power)));
                // Also keyed on AC_PowerRating, so this message is recorded only when neither of
                // the two AC checks above fired. Otherwise the method returns without adding it.
                key = verficationModel.FieldName(m => m.AC_PowerRating);
                if (Errorlist.ContainsKey(key))
                    return;
                Errorlist.Add(key, errorString);
            }
        }

        /// <summary>
        /// For each tracker, the current limit is tested first and the power limit only in the else
        /// branch. A failing tracker adds at most one message and then returns, so later trackers
        /// are not examined.
        /// </summary>
        public void CheckMultistring(ref Dictionary<string, string> Errorlist)
        {
            string errorString;
            string key = "";
            foreach (VerificationMPP m in verficationModel.MppList)
            {
                //Der Wert "Max. DC-Strom je MPP-Tracker" ist größer als "Max. DC-Strom".
                if (m.MaxCurrentPerMPP_Tracker > verficationModel.MaxCurrentDC)
                {
                    errorString = string.Format(Resource.RS_UeberprufenMax,
                                                      GetDescription(m.FieldName(v => v.MaxCurrentPerMPP_Tracker)),
                                                      string.Format(Resource.RS_Wert1oder2, m.MaxCurrentPerMPP_Tracker),
                                                      GetUnit(m.FieldName(v => v.MaxCurrentPerMPP_Tracker)),
                                                      GetDescription(verficationModel.FieldName(v => v.MaxCurrentDC)),
                                                      string.Format(Resource.RS_Wert1oder2, verficationModel.MaxCurrentDC),
                                                      GetUnit(verficationModel.FieldName(v => v.MaxCurrentDC)));

                    // The key comes from the tracker's field name, which is the same for every
                    // tracker, so repeated calls cannot record a second tracker's current message.
                    key = m.FieldName(v => v.MaxCurrentPerMPP_Tracker);
                    if (Errorlist.ContainsKey(key))
                        return;
                    Errorlist.Add(key, errorString);
                    return;
                }
                //Der Wert "Max. DC-Leistung je MPP-Tracker" ist größer als "Max. DC-Leistung".
                else if (m.MaxPowerPerMPP_Tracker > verficationModel.MaxDC_Power)
                {
                    errorString = string.Format(Resource.RS_UeberprufenMax,
                                                      GetDescription(m.FieldName(v => v.MaxPowerPerMPP_Tracker)),
                                                      string.Format(Resource.RS_Wert1oder2, m.MaxPowerPerMPP_Tracker),
                                                      GetUnit(m.FieldName(v => v.MaxPowerPerMPP_Tracker)),
                                                      GetDescription(verficationModel.FieldName(v => v.MaxDC_Power)),
                                                      string.Format(Resource.RS_Wert1oder2, verficationModel.MaxDC_Power),
                                                      GetUnit(verficationModel.FieldName(v => v.MaxDC_Power)));

                    key =  m.FieldName(v => v.MaxPowerPerMPP_Tracker);
                    if (Errorlist.ContainsKey(key))
                        return;
                    Errorlist.Add(key, errorString);
                    return;
                }
            }
        }

        /// <summary>
        /// Computes a weighted efficiency from the efficiency points and records a message when the
        /// result falls outside (0.5, 1].
        /// </summary>
        public void CheckEfficiency(ref Dictionary<string, string> Errorlist)
        {
            string errorString;
            // At least six points are required to index six ordered entries. With fewer points,
            // the check is skipped silently.
            if (verficationModel.EfficiencyPointsVerification.Count < 6)
                return;

           
            // Sorting by EtaX ties each weight to a position in load order, so the input order of
            // the points does not matter. Points beyond the sixth are ignored.
            VerificationEfficiencyPoint[] orderEfficiancyPointsVerification = verficationModel.EfficiencyPointsVerification.OrderBy(e => e.EtaX).ToArray();
            // The weights add up to 1.00, so the result is a weighted mean of the EtaY values. If
            // every EtaY is 0.95, the sum is 0.95 and passes. EtaY entered as percentages, such as
            // 95, give 95, which exceeds 1 and fails.
            double valueSum = 0.03 * orderEfficiancyPointsVerification[0].EtaY +
                                    0.06 * orderEfficiancyPointsVerification[1].EtaY +
                                    0.13 * orderEfficiancyPointsVerification[2].EtaY +
                                    0.10 * orderEfficiancyPointsVerification[3].EtaY +
                                    0.48 * orderEfficiancyPointsVerification[4].EtaY +
                                    0.20 * orderEfficiancyPointsVerification[5].EtaY;
             
            // Exactly 0.5 fails while exactly 1 passes, so the accepted range is open at the
            // bottom and closed at the top.
            if (valueSum <= 0.5 || valueSum > 1)
            {
                // The sum is scaled by 100 for display, so a failing value of 0.42 is shown as 42.
                errorString = string.Format(Resource.RS_UeberprufenEuro, string.Format("Euroeta : {0}", (valueSum * 100)));
                Errorlist.Add("Euroeta", errorString);
            }
        }
    }
}
