using System.Collections.Generic;
using QuareTix.TelriLor;
using QuareTix.Properties;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Fixed list of the warning messages the simulation can report, each created once in the
    /// constructor.
    /// </summary>
    class SimMeldungenDict
    {
        public List<SimulationResults.Meldung> Meldungen;
        /// <summary>
        /// Scratch field reused for each entry; every entry is a new object, so reassigning it does
        /// not alter those already in the list.
        /// </summary>
        private SimulationResults.Meldung Meldung;

        public SimMeldungenDict()
        {
            Meldungen = new List<SimulationResults.Meldung>();
            // The first argument is the message key and the second its localized text from
            // resources; all entries are warnings.
            Meldung = new SimulationResults.Meldung("MeldungMaxACStrom",
                Resources.RS_MeldungMaxACStrom,
                ErrorType.Warnung);
            Meldungen.Add(Meldung);
            Meldung = new SimulationResults.Meldung("MeldungBatterieLeer",
                Resources.RS_MeldungBatterieLeer,
                ErrorType.Warnung);
            Meldungen.Add(Meldung);
            Meldung = new SimulationResults.Meldung("MeldungClustersDeckenVerbrauchNicht",
                Resources.RS_Meldung_ClustersDeckenVerbrauchNicht,
                ErrorType.Warnung);
            Meldungen.Add(Meldung);
            Meldung = new SimulationResults.Meldung("MeldungBatterieUeberlastet",
                Resources.RS_MeldungBatterieUeberlastet,
                ErrorType.Warnung);
            Meldungen.Add(Meldung);
            Meldung = new SimulationResults.Meldung("MeldungSimulationabgebrochen",
                Resources.RS_MeldungSimulationabgebrochen,
                ErrorType.Warnung);
            Meldungen.Add(Meldung);
            Meldung = new SimulationResults.Meldung("MeldungBatterieschonbetriebStufe3",
                Resources.RS_Meldung_BatterieschonbetriebStufe3,
                ErrorType.Warnung);
            Meldungen.Add(Meldung);
        }
    }
}
