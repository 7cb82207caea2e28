/*
 * Checks a PV module's electrical datasheet values against plausibility ranges and adds one
 * message for each violation to a dictionary the caller supplies. CheckModules runs three stages
 * in order: temperature coefficients, then the STC point, then the part-load point. It stops after
 * any stage that leaves the dictionary non-empty, so later stages can assume the earlier values
 * passed. Each message fills the Errorstrings.UeberprufenMinMax format with the checked value, a
 * lower and an upper bound, and units looked up by property name. Keys are property names, except
 * fill-factor messages, which get a new GUID.
 */
using System;
using System.Collections.Generic;
using QuareTix.Interfaces.Infrastructure;

namespace QuareTix.PVSOL
{
    /// <summary>
    /// Prüfung von Schema- und Logikfehlern in Dateien IPvModuleVerificationModel
    /// </summary>
    public class PVModuleVerfication
    {
        /// <summary>
        /// Built from the same model, this looks up a display description and a unit for each
        /// property name used in the messages.
        /// </summary>
        private readonly Errorstrings errorstrings;
        private readonly IPvModuleVerificationModel pvModule;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PVModuleVerfication(IPvModuleVerificationModel pvModule)
        {
            this.pvModule = pvModule;
            // Created after pvModule is stored, because it is given the stored model.
            errorstrings=new Errorstrings(this.pvModule);
        }
       
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CheckModules(Dictionary<string, string> errorlist)
        {
            // The early returns test the dictionary's total count, so entries the caller added
            // before the call also end the run after the first stage. Because Dictionary.Add
            // throws on an existing key, a caller's dictionary must not already hold a key that a
            // check adds.
            CheckTemperaturKoeffizienten(ref errorlist);
            if (errorlist.Count > 0) return;

            CheckStcPunkt(ref errorlist);
            if (errorlist.Count > 0) return;

            CheckTeilLastPunkt(ref errorlist);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CheckTemperaturKoeffizienten(ref Dictionary<string, string> errorlist)
        {
            double? dvocmin;
            double? disCmin;
            string missioncritical;

            // Each coefficient is scaled by 100/1000, i.e. by 0.1. A VoltageCoefficient of -120
            // gives dvmin = -12, and with OpenCircuitVoltage 40 the sum 28 stays positive, so
            // nothing is reported. A coefficient of -450 gives -45, the sum drops to -5, and the
            // voltage message is added.
            var dvmin = (this.pvModule.VoltageCoefficient * 100) / 1000;
            var dimin = (this.pvModule.CurrentCoefficient * 100) / 1000;

            if (this.pvModule.OpenCircuitVoltage + dvmin <= 0 )
            {
                // The limit reported is the coefficient at which the sum above reaches zero, -10 ×
                // OpenCircuitVoltage, for example -400 when the voltage is 40.
                dvocmin = -pvModule.OpenCircuitVoltage / 100 * 1000;
				missioncritical = String.Format(Errorstrings.UeberprufenMinMax, errorstrings.GetDescription("OpenCircuitVoltage"), String.Format("{0}", pvModule.VoltageCoefficient),
				                                errorstrings.GetUnit("VoltageCoefficient"),
				                                String.Format("{0}", dvocmin), errorstrings.GetUnit("VoltageCoefficient"), 0, errorstrings.GetUnit("OpenCircuitVoltage"));
                errorlist.Add("OpenCircuitVoltage", missioncritical);
            }
            
            // Here the scaled coefficient is subtracted, so a positive CurrentCoefficient of at
            // least 10 × ShortCircuitCurrent is flagged. With Isc 9, a coefficient of 90 gives 9 −
            // 9 = 0 and is reported with a limit of 90. This check does not depend on the voltage
            // check, so one call can add both entries.
            if (this.pvModule.ShortCircuitCurrent - dimin <= 0)
            {
                disCmin =  pvModule.ShortCircuitCurrent / 100 * 1000;
                missioncritical = String.Format(Errorstrings.UeberprufenMinMax, errorstrings.GetDescription("ShortCircuitCurrent"), String.Format("{0}", pvModule.CurrentCoefficient),
                                                errorstrings.GetUnit("CurrentCoefficient"),
                                                String.Format("{0}", disCmin), errorstrings.GetUnit(""), 0, errorstrings.GetUnit("ShortCircuitCurrent"));
                errorlist.Add("ShortCircuitCurrent", missioncritical);
            }

        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CheckStcPunkt(ref Dictionary<string, string> errorlist)
        {
            // MPP_Current must lie between Isc/2 and Isc, for example 5 to 10 A for Isc 10.
            // MPP_Voltage must lie between Voc/2 and 0.99·Voc, for example 20 to 39.6 for Voc 40.
            string missioncritical;

            //Falls DCKenndaten.MPP_Current < DCKenndaten.ShortCircuitCurrent/2 THEN "MPP_Current zu ShortCircuitCurrent liegt außerhalb des Bereichs" _
            //Else false.
            if (pvModule.MPP_Current < pvModule.ShortCircuitCurrent/2 ||
                pvModule.MPP_Current > pvModule.ShortCircuitCurrent)
            {
                missioncritical = String.Format(Errorstrings.UeberprufenMinMax, errorstrings.GetDescription("MPP_Current"),
                                                String.Format("{0}", pvModule.MPP_Current),
                                                errorstrings.GetUnit("MPP_Current"),
                                                String.Format("{0}", pvModule.ShortCircuitCurrent/2),
                                                errorstrings.GetUnit("ShortCircuitCurrent"),
                                                String.Format("{0}", pvModule.ShortCircuitCurrent),
                                                errorstrings.GetUnit("ShortCircuitCurrent"));
                errorlist.Add("MPP_Current", missioncritical);
            }


            //Falls DCKenndaten.MPP_Voltage < DCKenndaten.OpenCircuitVoltage/2 THEN "MPP_Voltage zu OpenCircuitVoltage liegt außerhalb des Bereichs" _
            //Else false.
            if (pvModule.MPP_Voltage < pvModule.OpenCircuitVoltage/2 ||
                pvModule.MPP_Voltage > pvModule.OpenCircuitVoltage*0.99)
            {
                missioncritical = String.Format(Errorstrings.UeberprufenMinMax, errorstrings.GetDescription("MPP_Voltage"),
                                                String.Format("{0}", pvModule.MPP_Voltage),
                                                errorstrings.GetUnit("MPP_Voltage"),
                                                String.Format("{0}", pvModule.OpenCircuitVoltage*0.5),
                                                errorstrings.GetUnit("OpenCircuitVoltage"),
                                                String.Format("{0}", pvModule.OpenCircuitVoltage*0.99),
                                                errorstrings.GetUnit("OpenCircuitVoltage"));
                errorlist.Add("MPP_Voltage",missioncritical);
            }

            //Falls DCKenndaten.ShortCircuitCurrent = 0 And DCKenndaten.OpenCircuitVoltage = 0 THEN "Wert kann nicht ermittelt werden _
            //Else DCKenndaten.MPP_Current * DCKenndaten.MPP_Voltage / (DCKenndaten.ShortCircuitCurrent * DCKenndaten.OpenCircuitVoltage)
            double? fillfactor = pvModule.ShortCircuitCurrent > 0 && pvModule.OpenCircuitVoltage > 0
                                                        ? (pvModule.MPP_Current*pvModule.MPP_Voltage)/
                                                          (pvModule.ShortCircuitCurrent*pvModule.OpenCircuitVoltage)*100
                                                        : 0;


            //Falls Hauptberechnung.firllfactorSTC < 40 Or Hauptberechnung.firllfactorSTC > 90: ("Wert:" & Hauptberechnung.firllfactorSTC & "überprüfen: Min, max ist 40% bis 90%") Else: "OK"
            if (fillfactor< 40 || fillfactor> 90)
            {
                // The fill factor is MPP power over Isc·Voc, in percent. For Impp 9, Vmpp 32, Isc
                // 9.5 and Voc 40 it is 288/380·100 ≈ 75.8, which passes. If Isc or Voc is not
                // positive it is set to 0, which is always below 40 and so is reported. The
                // message has no units and fixed bounds of 40 and 90.
                missioncritical = String.Format(Errorstrings.UeberprufenMinMax,Errorstrings.FuellFaktor,
                                                String.Format("{0}",fillfactor),
                                                "",40,"",90,"");
                // No single property owns this finding, so a new GUID key stops it from clashing
                // with any property-named entry.
                errorlist.Add(Guid.NewGuid().ToString(), missioncritical);
            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CheckTeilLastPunkt(ref Dictionary<string, string> errorlist)
        {
            string missioncritical;

            // This is the upper bound for Uoc2, on a log scale in G2. At G2 = 1000 the ratio
            // ln(1e33)/ln(1e33) is 1, so the bound equals OpenCircuitVoltage. At G2 = 200 the
            // ratio is about 32.30/33 ≈ 0.979, giving about 39.15 for Voc 40.
            double? uoc2 = pvModule.OpenCircuitVoltage*Math.Log((double)pvModule.G2/1e-30)/Math.Log(1e33);

            // This is the lower bound for Uoc2. At G2 = 1000 it also equals OpenCircuitVoltage. At
            // G2 = 200 the ratio is log10(20)/2 ≈ 0.65, giving about 26.0 for Voc 40, so the
            // accepted window there is about 26.0 to 39.15.
            double? minoc2 = pvModule.OpenCircuitVoltage * Math.Log((double)pvModule.G2 / 10) / Math.Log(100);
            
            // The part-load checks are chained by else, so at most one of Uoc2, Isc2, Umpp2, Impp2
            // and the part-load fill factor is reported. Each later bound uses values the earlier
            // checks have already accepted.
            if (pvModule.Uoc2 < minoc2 || pvModule.Uoc2 > uoc2)
            {
                missioncritical = String.Format(Errorstrings.UeberprufenMinMax,  errorstrings.GetDescription("Uoc2"),
                                                String.Format("{0}", pvModule.Uoc2),
                                                errorstrings.GetUnit("Uoc2"),
                                                String.Format("{0}", minoc2), errorstrings.GetUnit("OpenCircuitVoltage"),
                                                String.Format("{0}", uoc2), errorstrings.GetUnit("OpenCircuitVoltage"));
                errorlist.Add("Uoc2", missioncritical);
            }else

            //module.ShortCircuitCurrent * 1.2 * moduledatabase.irridinput / 1000
            if(pvModule.Isc2<pvModule.ShortCircuitCurrent*0.9*(double)pvModule.G2/1000 ||
               pvModule.Isc2>pvModule.ShortCircuitCurrent*1.2*(double)pvModule.G2/1000)
            {
                // Isc2 must lie within 0.9 to 1.2 times Isc scaled by G2/1000. For Isc 10 and G2
                // 200 that is 1.8 to 2.4.
                missioncritical = String.Format(Errorstrings.UeberprufenMinMax, errorstrings.GetDescription("Isc2"),
                                                String.Format("{0}", pvModule.Isc2),
                                                errorstrings.GetUnit("Isc2"),
                                                String.Format("{0}", pvModule.ShortCircuitCurrent * 0.9 * (double)pvModule.G2 / 1000), errorstrings.GetUnit("ShortCircuitCurrent"),
                                                String.Format("{0}", pvModule.ShortCircuitCurrent * 1.2 * (double)pvModule.G2 / 1000), errorstrings.GetUnit("ShortCircuitCurrent"));
                errorlist.Add("Isc2", missioncritical);
            }else{
                // The lower bound for Umpp2 is 0.5·MPP_Voltage, raised to Uoc2/2 if that is
                // larger. The upper bound is 1.2·MPP_Voltage, capped at 0.99·Uoc2. For Vmpp 32 and
                // Uoc2 36 the window is max(16, 18) = 18 to min(38.4, 35.64) = 35.64.
                var tminmpp = 0.5*pvModule.MPP_Voltage;
                if(0.5*pvModule.MPP_Voltage<pvModule.Uoc2/2)tminmpp = pvModule.Uoc2/2;

                var tmaxmpp = 1.2*pvModule.MPP_Voltage;
                if(1.2*pvModule.MPP_Voltage > pvModule.Uoc2*0.99)tmaxmpp = pvModule.Uoc2*0.99;

                if(pvModule.Umpp2<tminmpp || pvModule.Umpp2>tmaxmpp) {
                    missioncritical = String.Format(Errorstrings.UeberprufenMinMax, errorstrings.GetDescription("Umpp2"),
                                                    String.Format("{0}", pvModule.Umpp2),
                                                    errorstrings.GetUnit("Umpp2"),
                                                    String.Format("{0}", tminmpp), errorstrings.GetUnit("OpenCircuitVoltage"),
                                                    String.Format("{0}", tmaxmpp), errorstrings.GetUnit("OpenCircuitVoltage"));
                    errorlist.Add("Umpp2", missioncritical);
                }else{
                    // The lower bound for Impp2 is 0.1·MPP_Current, raised to half of Isc2 if that
                    // is larger. The upper bound is MPP_Current, capped at Isc2. For Impp 9 and
                    // Isc2 1.9 the window is 0.95 to 1.9.
                    var tminimpp=0.1*pvModule.MPP_Current;
                    if(0.1*pvModule.MPP_Current<pvModule.Isc2*0.5) tminimpp=pvModule.Isc2*0.5;

                    var tmaximpp = 1*pvModule.MPP_Current;
                        if(tmaximpp > pvModule.Isc2)tmaximpp = pvModule.Isc2;

                    if(pvModule.Impp2<tminimpp||pvModule.Impp2>tmaximpp) {
                        missioncritical = String.Format(Errorstrings.UeberprufenMinMax, errorstrings.GetDescription("Impp2"),
                                                        String.Format("{0}", pvModule.Impp2),
                                                        errorstrings.GetUnit("Impp2"),
                                                        String.Format("{0}", tminimpp), errorstrings.GetUnit("ShortCircuitCurrent"),
                                                        String.Format("{0}", tmaximpp), errorstrings.GetUnit("ShortCircuitCurrent"));
                        errorlist.Add("Impp2", missioncritical);
                    }else{

                            // This is the part-load fill factor in percent. Its divisor comes from
                            // Isc2 and Uoc2, which the earlier checks have already accepted.
                            var tfillfaktr=((pvModule.Impp2*pvModule.Umpp2)/(pvModule.Isc2*pvModule.Uoc2))*100;
                        // The STC fill factor is recomputed here without the zero guard. When
                        // reached through CheckModules, CheckStcPunkt has already accepted a value
                        // between 40 and 90, which requires positive Isc and Voc.
                        var tfillfaktrstc=((pvModule.MPP_Current*pvModule.MPP_Voltage)/(pvModule.OpenCircuitVoltage*pvModule.ShortCircuitCurrent))*100;

                            // The part-load fill factor may range from 0.8 to 1.3 times the STC
                            // fill factor, clamped to 40 to 90. An STC value of 75 gives 60 to 90,
                            // since 97.5 is capped.
                            var tminfaktr = 0.8*tfillfaktrstc;
                            //Falls tminfaktr<40 THEN 40 Else tminfaktr;
                            if (tminfaktr < 40) tminfaktr = 40;

                            var tmaxfaktr = 1.3*tfillfaktrstc;
                            //Falls tmaxfaktr>90 THEN 90 Else tmaxfaktr.
							if (tmaxfaktr > 90) tmaxfaktr = 90;

                            if (tfillfaktr > tmaxfaktr || tfillfaktr < tminfaktr)
                            {
                                missioncritical = String.Format(Errorstrings.UeberprufenMinMax, Errorstrings.TeilFuellFaktor,
                                                                String.Format("{0}",tfillfaktr),
                                                                "",
                                                                String.Format("{0}", tminfaktr), "",
                                                                String.Format("{0}", tmaxfaktr), "");
                                // As with the STC fill factor, a GUID key keeps this message
                                // separate from the property-named entries.
                                errorlist.Add(Guid.NewGuid().ToString(), missioncritical);
                            }
                        }
                }
            }
        }
    }
}
