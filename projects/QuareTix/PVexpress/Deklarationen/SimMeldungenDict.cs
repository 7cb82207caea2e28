/*
 * Builds a fixed list of six simulation messages, each pairing a raw message text with its
 * localized resource text, all of warning type. The constructor creates every entry in the single
 * reused field Meldung and appends it to Meldungen, so the list order matches the order of
 * creation.
 */
using System.Collections.Generic;
using QuareTix.TelriLor;
using QuareTix.Properties;

namespace QuareTix.PVexpress.Deklarationen
{
    class SimMeldungenDict
    {
        /// <summary>
        /// Public and writable, so code holding an instance can read, replace or change the list
        /// after construction.
        /// </summary>
        public List<SimulationResults.Meldung> Meldungen;
        /// <summary>
        /// Scratch field reused for each entry; after the constructor it still refers to the last
        /// message added, the one for the third battery-protection level.
        /// </summary>
        private SimulationResults.Meldung Meldung;

        public SimMeldungenDict()
        {
            Meldungen = new List<SimulationResults.Meldung>();
            // The first argument is the message as the engine's components write it (the code
            // OT10001 for a simulation that ended early), the second its localized text from
            // resources; all entries are warnings.
            Meldung = new SimulationResults.Meldung("Genstrom groesser Maximalstrom",
                Resources.RS_MeldungMaxACStrom,
                ErrorType.Warnung);
            Meldungen.Add(Meldung);
            Meldung = new SimulationResults.Meldung("Batterie leer, Simulation beendet",
                Resources.RS_MeldungBatterieLeer,
                ErrorType.Warnung);
            Meldungen.Add(Meldung);
            Meldung = new SimulationResults.Meldung("Clustersstrom kleiner Soll bei Gen aus",
                Resources.RS_Meldung_ClustersDeckenVerbrauchNicht,
                ErrorType.Warnung);
            Meldungen.Add(Meldung);
            Meldung = new SimulationResults.Meldung("wichtige Meldung: Simulation wird wegen Batteriespannungseinbruch gestoppt",
                Resources.RS_MeldungBatterieUeberlastet,
                ErrorType.Warnung);
            Meldungen.Add(Meldung);
            Meldung = new SimulationResults.Meldung("OT10001",
                Resources.RS_MeldungSimulationabgebrochen,
                ErrorType.Warnung);
            Meldungen.Add(Meldung);
            // This key is an identifier-style token rather than a sentence, like the OT10001 code
            // above, so matching relies on the exact string.
            Meldung = new SimulationResults.Meldung("MeldungBatterieschonbetriebStufe3",
                Resources.RS_Meldung_BatterieschonbetriebStufe3,
                ErrorType.Warnung);
            Meldungen.Add(Meldung);
        }
    }
}
