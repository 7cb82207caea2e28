/*
 * Gathers the module areas wired into one PV system and derives names, module counts, generator
 * power, transformer needs and per-inverter validation messages from them. The area list is
 * rebuilt from the system's connected IDs through the model singleton on every access, and most
 * properties read it. GetFehlerId uses a ValidationWR for one inverter to turn range, string,
 * current and power checks into messages. init fills the aggregate fields of an automatic system
 * after setting GrenzenFactory.TempVerschaltung.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.TelriLor;

namespace QuareTix.PVexpress.Deklarationen
{
    class VerschaltungModuleAreaController
    {
        public VerschaltungModuleAreaController(PVSystemObj aVerschaltung)
        {
            Verschaltung = aVerschaltung;
        }

        public PVSystemObj Verschaltung { get; set; }

        /// <summary>
        /// Builds a new list on each get by looking up every connected area ID, so each caller gets
        /// a fresh copy and pays the lookups again.
        /// </summary>
        public List<ModuleArea> ModulAreaList
        {
            get
            {
                List<ModuleArea> list = new List<ModuleArea>();
                foreach (Guid id in Verschaltung.ConnectedModulAreaIDs)
                {
                    list.Add(ModelClass.Instance.PVModule.GetModulfeld(id));
                }

                return list;
            }
        }

        public int ModulAnzahlModulfeld
        {
            get
            {
                return ModulAreaList.Sum(modul => modul.Modulanzahl.Value);
            }
        }

        /// <summary>
        /// Joins area names with ", "; with no areas the result is the empty string.
        /// </summary>
        public string Bezeichnung
        {
            get
            {
                string retString = "";
                foreach (ModuleArea modulfeld in ModulAreaList)
                {
                    if (retString == "")
                    {
                        retString += modulfeld.ModulflaechenName;
                    }
                    else
                    {
                        retString += ", " + modulfeld.ModulflaechenName;
                    }
                }
                return retString;
            }
        }

        public List<string> Modulfelder
        {
            get
            {
                return ModulAreaList.Select(anFeld => anFeld.ModulflaechenName).ToList();
            }
        }

        /// <summary>
        /// TheWRID is 1-based and is shifted to the 0-based inverter index. Each MPP tracker is
        /// matched to its validation entry with First(), which throws InvalidOperationException if
        /// no entry equals it. Messages are added in the order the checks run.
        /// </summary>
        public List<QuareTix.TelriLor.ErrorObj> GetFehlerId(int TheWRID)
        {
            WRObj curWr = Verschaltung[TheWRID - 1];
            ValidationWR validWR = new ValidationWR(curWr);

            List<ValidationMPPTracker> MPPValidListe = new List<ValidationMPPTracker>();
            MPPValidListe.AddRange(validWR.MPPValidListe);

            List<QuareTix.TelriLor.ErrorObj> errors = new List<QuareTix.TelriLor.ErrorObj>();

            // The warning is chosen if some tracker with a nonzero series count fails the max or
            // min series check. In the else branch every such tracker passed both checks, so the
            // two errors there can only come from trackers whose series count is 0.
            if (curWr.MPPListe.Any(anMPP => (MPPValidListe.Where(anValid => anValid.MPP.Equals(anMPP)).First().AbsMaxReiheValid(anMPP.NumberInSeries) && MPPValidListe.Where(anValid => anValid.MPP.Equals(anMPP)).First().AbsMinReiheValid(anMPP.NumberInSeries)) == false && anMPP.NumberInSeries != 0))
            {
                errors.Add(new ErrorObj(string.Format(ErrorMessages.WRKeinenAuslegungsbereich, Bezeichnung, TheWRID), ErrorType.Warnung));
            }
            else
            {
                if (curWr.MPPListe.Any(anMPP => MPPValidListe.Where(anValid => anValid.MPP.Equals(anMPP)).First().AbsMaxReiheValid(anMPP.NumberInSeries) == false))
                {
                    errors.Add(new ErrorObj(string.Format(ErrorMessages.ModulanzahlInReiheUeberschritten, Bezeichnung, TheWRID), ErrorType.Fehler));
                }
                if (curWr.MPPListe.Any(anMPP => MPPValidListe.Where(anValid => anValid.MPP.Equals(anMPP)).First().AbsMinReiheValid(anMPP.NumberInSeries) == false))
                {
                    errors.Add(new ErrorObj(string.Format(ErrorMessages.ModulanzahlInReiheUnterschritten, Bezeichnung, TheWRID), ErrorType.Fehler));
                }
            }

            // If any tracker reports KeineStringsValid, the string and current checks below are
            // skipped and only the warning is added.
            if (curWr.MPPListe.Any(anMPP => (MPPValidListe.Where(anValid => anValid.MPP.Equals(anMPP)).First().KeineStringsValid())))
            {
                errors.Add(new ErrorObj(string.Format(ErrorMessages.WRKeinenAuslegungsbereich, Bezeichnung, TheWRID), ErrorType.Warnung));
            }
            else
            {
                if (curWr.MPPListe.Any(anMPP => MPPValidListe.Where(anValid => anValid.MPP.Equals(anMPP)).First().AbsMaxStringsValid(anMPP.Strings) == false))
                {
                    errors.Add(new ErrorObj(string.Format(ErrorMessages.StranganzahlMPPUeberschritten, Bezeichnung, TheWRID), ErrorType.Fehler));
                }

                if (validWR.AbsMaxStromVerletzt == true)
                {
                    errors.Add(new ErrorObj(string.Format(ErrorMessages.StranganzahlWRUeberschritten, Bezeichnung, TheWRID), ErrorType.Fehler));
                }
            }
            // The power checks run whatever the two earlier branches decided.
            if (curWr.MPPListe.Any(anMPP => (MPPValidListe.Where(anValid => anValid.MPP.Equals(anMPP)).First().LeistungValid()) == false))
            {
                errors.Add(new ErrorObj(string.Format(ErrorMessages.ModulanzahlMPPTrackerUeberschritten, Bezeichnung, TheWRID), ErrorType.Fehler));
            }

            if (validWR.AbsMaxLeistungsGrenzeVerletzt == true)
            {
                errors.Add(new ErrorObj(string.Format(ErrorMessages.ModulanzahlWRUeberschritten, Bezeichnung, TheWRID), ErrorType.Fehler));
            }
            if (validWR.AbsMinLeistungsGrenzeVerletzt == true)
            {
                errors.Add(new ErrorObj(string.Format(ErrorMessages.ModulanzahlWRUnterschritten, Bezeichnung, TheWRID), ErrorType.Fehler));
            }

            // Reported with ErrorType.Information, so this entry is a notice that the default placeholder
            // inverter is still selected, not a fault.
            if (curWr.Inverter.Name == Constants.DefaultNoWR)
            {
                errors.Add(new ErrorObj(string.Format(ErrorMessages.WechselrichterNichtBearbeitet, Bezeichnung, TheWRID), ErrorType.Information));
            }

            return errors;
        }

        /// <summary>
        /// Returns the lowest tolerance value over all inverters; Enumerable.Min throws when the
        /// system has no inverters.
        /// </summary>
        public int IsInTolerance
        {
            get
            {
                return Verschaltung.Min(aWR => (new ValidationWR(aWR).IsInTolerance()));
            }
        }

        public double Generatorleistung
        {
            get
            {
                double result = 0;

                foreach (var item in ModulAreaList)
                {
                    // Each area contributes its module's power for the number of that area's
                    // modules the system has wired, read by ModulfeldID.
                    result += item.Modul.CalcGeneratorleistung(Verschaltung.VerschalteteModuleProModulfeld[item.ModulfeldID]);
                }

                return result;
            }
        }

        public string GeneratorleistungText
        {
            get
            {
                // Uses the default double formatting, so 5400 becomes "5400Wp".
                return Generatorleistung + "W" + "p";
            }
        }

        public bool ModulanzahlIsEqual
        {
            get
            {
                // True only when the system's module count matches the total over its connected
                // areas, the same sum as ModulAnzahlModulfeld.
                return Verschaltung.Modulanzahl == ModulAreaList.Sum(anArea => anArea.Modulanzahl.Value);
            }
        }

        /// <summary>
        /// Sums, per tracker, the absolute value of production times (area module MPP voltage times
        /// series count minus DCPowerRating) times the absolute ChangeOfEta over 100, then averages
        /// per inverter module. Example: GetProd 2, voltage 30, 20 in series, rating 500 gives 2 *
        /// 100 * 0.5 / 100 = 1 for ChangeOfEta 0.5.
        /// </summary>
        public double Wirkungsgradverlust(WRObj anWR)
        {
            double sum = 0;

            foreach (MPPTracker mppTracker in anWR.MPPListe)
            {
                sum += Math.Abs(Convert.ToDouble(mppTracker.GetProd() * (ModelClass.Instance.PVModule.GetModulfeld(mppTracker.ModuleAreaID).Modul.SpannungImMPP() * mppTracker.NumberInSeries - anWR.Inverter.DCPowerRating) * Math.Abs(anWR.Inverter.ChangeOfEta) / 100));
            }
            // sum is a double, so a module count of 0 yields Infinity or NaN instead of throwing.
            double result = sum / anWR.Modulanzahl;

            return result;
        }

        public bool NeedsTrafoWR
        {
            get
            {
                bool NeedTrafoWR = false;
                foreach (ModuleArea modulfeld in ModulAreaList)
                {
                    // Once one area needs a transformer the flag stays true and NeedsTrafoWR() is
                    // not called for the remaining areas; with no areas it stays false.
                    NeedTrafoWR = (NeedTrafoWR ? true : modulfeld.Modul.NeedsTrafoWR());
                }
                return NeedTrafoWR;
            }
        }

        public bool IsConsistenceTrafo
        {
            get
            {
                // Systems that need no transformer inverter are always consistent; otherwise every
                // inverter must have one.
                return (NeedsTrafoWR == true ? Verschaltung.All(anWR => anWR.HasTrafo) : true);
            }
        }

        public void init(AutomaticPVSystemObj anAutomaticPVSystemObj)
        {
            List<AutomaticPVSystemObj> TempVerschaltung = new List<AutomaticPVSystemObj>();
            TempVerschaltung.Add(anAutomaticPVSystemObj);

            // The static factory field is set before any ValidationWR is built in the following
            // steps, and it holds only this one system.
            GrenzenFactory.TempVerschaltung = TempVerschaltung;

            // Each inverter must be initialised with its generator power before the sums and
            // factors below are taken from the inverters.
            anAutomaticPVSystemObj.ForEach(anWR => anWR.init(new ValidationWR(anWR).GeneratorleistungWR));
            anAutomaticPVSystemObj.GesAnzahlAutomatic = anAutomaticPVSystemObj.Sum(awr => awr.Haeufigkeit);    // This is not dynamic
            anAutomaticPVSystemObj.AnzahlWRTypen = anAutomaticPVSystemObj.GroupBy(anWR => anWR.WRId).Count();   // This is not dynamic
            anAutomaticPVSystemObj.SetDiffTeilDim();                                                            // This is not dynamic
            // Weights each inverter's factor by its modules and divides by the system total.
            anAutomaticPVSystemObj.GesDimensionierungsfaktor = anAutomaticPVSystemObj.Sum(anWR => anWR.GetMultipliedDimensionierungsfaktor()) / anAutomaticPVSystemObj.Modulanzahl; // This is not dynamic
            anAutomaticPVSystemObj.SetSortType();                                                               // This is not dynamic
            // Each per-inverter loss is multiplied back by its module count, giving a
            // module-weighted mean. Example: 1.0 over 10 modules and 2.0 over 30 give (10 + 60) /
            // 40 = 1.75.
            anAutomaticPVSystemObj.Wirkungsgradverlust = anAutomaticPVSystemObj.Sum(awr => Wirkungsgradverlust(awr) * awr.Modulanzahl) / anAutomaticPVSystemObj.Modulanzahl; // This is not dynamic
        }
    }
}
