/*
 * Checks an inverter (WRObj) against the limits that GrenzenFactory creates for it and rates the
 * result as green, orange or failing. Generator power and current are recomputed on every read
 * from the module areas connected to the inverter, looked up through ModelClass.Instance.
 * MPPValidListe keeps one ValidationMPPTracker per MPP tracker, in the same order as WR.MPPListe;
 * IsGreen and IsOrange pair the two lists by index. ReCalculate rebuilds that list, may add or
 * remove trackers, and tries to keep the best state reachable before falling back to
 * AllMPPsVisible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuareTix.DB.PV;

namespace QuareTix.PVexpress.Deklarationen
{
    class ValidationWR
    {
        private WRObj Wechselrichter;
        private WRGrenzen Grenzen;

        /// <summary>
        /// The limits are derived once from the inverter passed here; a later assignment to WR does
        /// not refresh Grenze.
        /// </summary>
        public ValidationWR(WRObj anObj)
        {
            WR = anObj;
            Grenze = GrenzenFactory.CreateGrenzenWR(WR);
        }

        public WRObj WR
        {
            get
            {
                return Wechselrichter;
            }
            set
            {
                Wechselrichter = value;
            }
        }

        public WRGrenzen Grenze
        {
            get
            {
                return Grenzen;
            }
            set
            {
                Grenzen = value;
            }
        }        

        private List<ValidationMPPTracker> MPPList;
        public List<ValidationMPPTracker> MPPValidListe
        {
            get
            {
                // Built lazily on first read; after that the cached list is returned even if
                // WR.MPPListe has changed, which is why ReCalculate clears and refills it.
                if (MPPList == null)
                {
                    MPPList = new List<ValidationMPPTracker>();
                    foreach (var MPP in WR.MPPListe)
			        {          
                        MPPList.Add(new ValidationMPPTracker(MPP));  
            	    }
                }
                return MPPList;
            }            
        }

        #region Gültigkeit der Betriebspunkte
        public bool AbsMinLeistungsGrenzeVerletzt
        {
            get
            {
                return GeneratorleistungWR < Grenze.AbsMinLeistung;
            }
        }

        /// <summary>
        /// A new list is built on every access, one entry per connected module area ID, so each
        /// power or current read repeats these lookups.
        /// </summary>
        private List<ModuleArea> ModulAreaList
        {
            get
            {
                List<ModuleArea> ResultList = new List<ModuleArea>();
                foreach (var ModulAreaID in WR.ConnectedModulAreaIDs)
                {
                    ResultList.Add(ModelClass.Instance.PVModule.GetModulfeld(ModulAreaID));
                }
                return ResultList;
            }
        }       

        /// <summary>
        /// Generatorleistung des Wechselrichters ergibt sich aus der Summe aller angechlossenen MPPTracker und der von ihnen verschalteten Module.
        /// </summary>
        public double GeneratorleistungWR
        {
            get
            {
                double ResultLeistung = 0.0;
                foreach (var Modulfeld in ModulAreaList)
                {
                    // Power is summed per module area, using the number of modules wired in that
                    // area as the argument to CalcGeneratorleistung.
                    ResultLeistung += Modulfeld.Modul.CalcGeneratorleistung(WR.VerschalteteModuleProModulfeld[Modulfeld.ModulfeldID]);
                }
                return ResultLeistung;
            }
        }        

        public double StromWR
        {
            get
            {
                double ResultStrom = 0.0;
                for (int i = 0; i < WR.MPPListe.Count; i++)
                {
                    // For each tracker, the MPP current of the first connected area with the
                    // tracker's ModuleAreaID is multiplied by its string count. For example, 8.5 A
                    // × 2 strings + 8.5 A × 1 string gives 25.5. First() throws
                    // InvalidOperationException if no connected area matches.
                    ResultStrom += (ModulAreaList.Where(anModul => anModul.ModulfeldID == WR.MPPListe[i].ModuleAreaID).ToList().First().Modul.StromImMPP()) * WR.MPPListe[i].Strings;
                }
                return Math.Round(ResultStrom, 2);
            }
        }

        public double MinStromWR
        {
            get
            {
                // Uses only the first tracker, so an empty MPPListe throws
                // ArgumentOutOfRangeException.
                double ResultStrom = Math.Round((ModulAreaList.Where(anModul => anModul.ModulfeldID == WR.MPPListe[0].ModuleAreaID).ToList().First().Modul.StromImMPP()), 2);
                return ResultStrom;
            }
        }

        /// <summary>
        /// The Abs limits feed the orange check and the Rel limits feed the green check.
        /// </summary>
        public bool AbsMaxStromVerletzt
        {
            get
            {
                return StromWR > Grenze.AbsMaxStromWR;
            }
        }

        public bool RelMaxStromGueltig
        {
            get
            {
                return StromWR <= Grenze.RelMaxStromWR;
            }
        }

        public bool RelMinLeistungsGrenzeGueltig
        {
            get
            {
                return GeneratorleistungWR >= Grenze.RelMinLeistung;
            }
        }

        public bool AbsMaxLeistungsGrenzeVerletzt
        {
            get
            {
                return GeneratorleistungWR > Grenze.AbsMaxLeistung;
            }
        }

        public bool RelMaxLeistungsGrenzeGueltig
        {
            get
            {
                return GeneratorleistungWR <= Grenze.RelMaxLeistung;
            }
        }

        /// <summary>
        /// Prüft, ob eben berechnete Werte undden Leistungs und Stromgrenzen liegen. 
        /// </summary>
        /// <param name="IsNewInverter">
        /// Wenn true dann initialisieren, sonst die Werte berechnen.
        /// </param>
        public void ReCalculate(bool IsNewInverter)
        {   
            // Reading MPPValidListe here guarantees that MPPList is non-null, so the later direct
            // MPPList.Add calls cannot hit a null field.
            MPPValidListe.Clear();
            if (!IsNewInverter)
            {
                // Trackers are recalculated before new validators wrap them, so each validator
                // sees the updated values.
                WR.MPPListe.ForEach(anMPP =>
                {
                    anMPP.Recalculate();
                });
                
                for (int i = 0; i < WR.MPPListe.Count; i++)
                {
                    MPPList.Add(new ValidationMPPTracker(WR.MPPListe[i]));
                }
                for (int i = 0; i < WR.MPPListe.Count; i++)
                {                 
                    // Once any tracker reports NoLegalConfiguration, the flag stays true and sends
                    // control into the rebuild branch below.
                    IsNewInverter = IsNewInverter || MPPValidListe[i].NoLegalConfiguration();
                }                                
                WR.init(GeneratorleistungWR);
            }
            if (IsNewInverter)
            {
                // NumArea counts all BezugsMPPs across the trackers and is compared with the
                // inverter's number of MPP inputs.
                int NumArea = WR.MPPListe.Sum(anMPP => anMPP.BezugsMPPs.Count);
                while (WR.Inverter.NumberOfMPPs < NumArea)
                {
                    WR.DeleteMPPWithMoreModulAreaIDs();
                    WR.AdaptMPPs();
                    NumArea = WR.MPPListe.Sum(anMPP => anMPP.BezugsMPPs.Count);
                }

                while (WR.Inverter.NumberOfMPPs > NumArea)
                {                    
                    // To fill spare inputs, each new tracker is placed on the module area of the
                    // first tracker.
                    MPPTracker NewMPP = new MPPTracker(5, 5, WR.MPPListe[0].ModuleAreaID, WR.WRGuid);
                    WR.MPPListe.Add(NewMPP);
                    WR.AdaptMPPs();
                    NumArea = WR.MPPListe.Sum(anMPP => anMPP.BezugsMPPs.Count);
                }

                WR.AdaptMPPs();
                // The tracker set may have changed, so the validators are rebuilt in list order to
                // restore index alignment.
                MPPValidListe.Clear();
                for (int i = 0; i < WR.MPPListe.Count; i++)
                {
                    MPPList.Add(new ValidationMPPTracker(WR.MPPListe[i]));
                }
                
                
                /* Grünen Zustand erhalten */
                if (WR.MPPListe.All(anMPP => MPPValidListe.Where(anValid => anValid.MPP.Equals(anMPP)).First().OptConfiguration()))
                 {
                     // Reached only when every tracker reports OptConfiguration; the inverter-wide
                     // green check must also pass before WR.init runs and the method returns.
                     if (IsGreen())
                     {
                         WR.init(GeneratorleistungWR);
                         return;
                     }
                 }

                /* Gelben zustand erhalten */
                if (WR.MPPListe.All(anMPP => MPPValidListe.Where(anValid => anValid.MPP.Equals(anMPP)).First().GreenConfiguration()))
                {
                    // Second attempt: each tracker reports GreenConfiguration, and the inverter is
                    // still tested with IsGreen.
                    if (IsGreen())
                    {
                        WR.init(GeneratorleistungWR);
                        return;
                    }
                }

                /* Orangenen Zustand erhalten */
                if (WR.MPPListe.All(anMPP => MPPValidListe.Where(anValid => anValid.MPP.Equals(anMPP)).First().OrangeConfiguration()))
                {
                    // Third attempt: each tracker reports OrangeConfiguration, and the inverter
                    // must pass IsOrange.
                    if (IsOrange())
                    {
                        WR.init(GeneratorleistungWR);
                        return;
                    }
                }               
                
                /* Um zu garantieren, dass alle Module in einem Grün liegen, bauen wir die Module anhand der grünen Module wieder auf */
                WR.MPPListe.ForEach(anMPP =>
                {
                    // No state could be kept, so each tracker is handed to its own validator's
                    // AllMPPsVisible.
                    MPPValidListe.Where(anValid => anValid.MPP.Equals(anMPP)).First().AllMPPsVisible(ref anMPP);
                });
                
                WR.MPPListe.ForEach(anMPP =>
                {
                    anMPP.Recalculate();
                });
                
            }
        }

        private bool IsGreen()
        {
            // Green requires all relative power and current limits to hold before any tracker is
            // checked.
            bool IsGreen = RelMaxLeistungsGrenzeGueltig && RelMinLeistungsGrenzeGueltig && RelMaxStromGueltig;            
            if (IsGreen)
            {
                for (int i = 0; i < WR.MPPListe.Count; i++)
                {
                    // Free trackers are skipped, so an inverter whose trackers are all free is
                    // green on the inverter limits alone.
                    if (WR.MPPListe[i].IsFree)
                    {
                        continue;
                    }
                    if (IsGreen)
                    {
                        // The validator at the same index as the tracker judges its series count
                        // and string count.
                        IsGreen = MPPValidListe[i].IsGreen(WR.MPPListe[i].NumberInSeries, WR.MPPListe[i].Strings);
                    }
                    else
                    {
                        IsGreen = false;
                    }
                }
            }
            return IsGreen;
        }

        /// <summary>
        /// Returns 2 for green, 1 for orange and 0 otherwise. For example, 5000 W against
        /// RelMaxLeistung 4800 and AbsMaxLeistung 5500 fails green but can still give 1.
        /// </summary>
        public int IsInTolerance()
        {
            if (this.IsGreen())
            {
                return 2;
            }
            else if (this.IsOrange())
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        public bool IsWROrange()
        {
            // Checks only the absolute inverter limits, unlike IsOrange, which also checks each
            // tracker.
            return !AbsMaxLeistungsGrenzeVerletzt && !AbsMinLeistungsGrenzeVerletzt && !AbsMaxStromVerletzt;
        }

        private bool IsOrange()
        {
            bool IsOrange = !AbsMaxLeistungsGrenzeVerletzt && !AbsMinLeistungsGrenzeVerletzt && !AbsMaxStromVerletzt;
            if (IsOrange)
            {
                for (int i = 0; i < WR.MPPListe.Count; i++)
                {
                    if (WR.MPPListe[i].IsFree)
                    {
                        continue;
                    }
                    if (IsOrange)
                    {
                        // Same pattern as IsGreen, but with the absolute limits and each
                        // validator's IsOrange.
                        IsOrange = MPPValidListe[i].IsOrange(WR.MPPListe[i].NumberInSeries, WR.MPPListe[i].Strings);
                    }
                    else
                    {
                        IsOrange = false;
                    }
                }
            }
            return IsOrange;
        }            
        #endregion                                          
    }
}
