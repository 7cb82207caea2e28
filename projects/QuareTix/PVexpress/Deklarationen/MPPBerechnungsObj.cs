using System;
using System.Collections.Generic;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Die möglichen Belegungen eines MPP-Eingangs (bzw. der parallel betriebenen Eingänge) für die
    /// automatische Verschaltung.
    /// </summary>
    public class MPPBerechnungsObj
    {
        public MPPBerechnungsObj()
        {
            ListOfCombinations = new List<MPPTracker>();
        }

        /// <summary>
        /// Die MPP-Eingänge des Wechselrichters, die diese Belegung gemeinsam nutzen.
        /// </summary>
        public Gruppe VerschalteteMPPs { get; set; }

        public MPPGrenzen Grenzen { get; set; }

        public List<MPPTracker> ListOfCombinations { get; private set; }

        /// <summary>
        /// Sammelt alle Belegungen im Auslegungsbereich (relative Grenzen), Stränge außen, Module in
        /// Reihe innen, und zuletzt den unbelegten Tracker.
        /// </summary>
        public void FillCombinations(Guid aModulfeldID)
        {
            ListOfCombinations.Clear();
            for (int strings = 1; strings <= Grenzen.RelMaxStrings; strings++)
            {
                for (int anzahl = Grenzen.RelMinInReihe; anzahl <= Grenzen.RelMaxInReihe; anzahl++)
                {
                    if (Grenzen.IsToleranceAreaRelMPP(strings, anzahl))
                        ListOfCombinations.Add(NewTracker(strings, anzahl, aModulfeldID));
                }
            }
            ListOfCombinations.Add(NewTracker(0, 0, aModulfeldID));
        }

        public int GetCount()
        {
            return ListOfCombinations.Count;
        }

        private MPPTracker NewTracker(int aStrings, int anAnzahl, Guid aModulfeldID)
        {
            MPPTracker tracker = new MPPTracker(aStrings, anAnzahl, aModulfeldID, Guid.Empty);
            tracker.BezugsMPPs.AddRange(VerschalteteMPPs);
            return tracker;
        }
    }
}
