using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuareTix.DB.PV;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Erstellt die Kombinationsmöglichkeiten, MPPs eines Wechselrichters zu Gruppen für den Parallelbetrieb zusammenzufassen.
    /// </summary>
    internal class ParallelbetriebKombinationen
    {
        /// <summary>
        /// Minimale Anzahl von MPP, die in Gruppe sein sollen.
        /// </summary>
        private int MinAnzahlMPP { get; set; }

        /// <summary>
        /// Anzahl der MPP im Wechselrichter
        /// </summary>
        private int AnzahlMPP { get; set; }

        /// <summary>
        /// Eine Zahlenreihe von 0,1,2,3,4,5 (abhängig der AnzahlMPP)
        /// </summary>
        private int[] Zahlenreihe { get; set; }

        /// <summary>
        /// Inverterbetriebsart, für die die Kombinationen dienen
        /// </summary>
        private InverterWrapper.Parallelbetrieb Mode { get; set; }

        /// <summary>
        /// Eine Umformung der Zahlenreihe in seine Kombinationsfähigkeit in Zahlen: 1 durch 1 oder 2 durch 2 etc.
        /// </summary>
        private List<GruppenZahl> ZahlenKombinationen { get; set; }

        /// <summary>
        /// Für jede Zahlenkombination wird eine Parallelbetriebsart fest in diese Liste eingetragen um auf schneller später wieder auf diese zugreifen zu können.
        /// </summary>
        private List<ParallelEintrag> Kombinationen { get; set; }

        /// <summary>
        /// Erstellt alle Kombinationsmöglichkeiten für Gruppenzahlen.
        /// </summary>
        /// <param name="aAnzahlMPP">Anzahl der MPPs insgesamt im WR</param>
        /// <param name="aMinAnzahlMPP">Minimale Anzahl der MPPs in einer Gruppe</param>
        /// <param name="aMode">Welcher Parallelbetrieb eingestellt ist</param>
        public ParallelbetriebKombinationen(int aAnzahlMPP, int aMinAnzahlMPP, InverterWrapper.Parallelbetrieb aMode)
        {
            Mode = aMode;
            AnzahlMPP = aAnzahlMPP;
            MinAnzahlMPP = aMinAnzahlMPP;
            // Zahlenreihe holds the MPP indices that GenerateSolutions slices into groups.
            Zahlenreihe = new int[AnzahlMPP];
            ZahlenKombinationen = new List<GruppenZahl>();
            Kombinationen = new List<ParallelEintrag>();

            // ListCombinations must run before GenerateSolutions, because GenerateSolutions turns
            // each group-size row into index groups.
            ListCombinations();
            GenerateSolutions();
        }

        /// <summary>
        /// Gibt die erstellte Kombinationsliste zurück.
        /// </summary>
        public List<ParallelEintrag> GetKombinationen
        {
            get
            {
                return Kombinationen;
            }
        }

        /// <summary>
        /// Bestimmt die Anzahl der Möglichkeiten, die vorhanden sind.
        /// </summary>
        private void ListCombinations()
        {
            // 1. Erzeuge Zahlenreihe 0 ... AnzahlMPP - 1
            for (int i = 0; i < AnzahlMPP; ++i)
            {
                Zahlenreihe[i] = i;
            }

            // Listiere alle Möglichkeiten auf
            // 1. Mixed Parallel-Modus:
            // Man muss 1 von N als ersten Eintrag und danach die Möglichkeiten probieren: 1,1,1---1 (jede kombination soll durch probiert werden in absteigender Reihenfolge (N...1))
            // 1. Eintrag der Liste ist somit auch die Lösung als Kategorie, dass jeder MPP alleine steht
            GruppenZahl ersterArrayEintrag = new GruppenZahl(AnzahlMPP);
            // A copy is stored because ersterArrayEintrag is changed again in the loop below.
            GruppenZahl tempErsterArrayEintrag = new GruppenZahl(AnzahlMPP);
            tempErsterArrayEintrag.Assign(ersterArrayEintrag);
            // The first entry is always the all-separate layout, with no LongEnough filter. Index
            // 0 is also the fallback in GetIndexOfList.
            ZahlenKombinationen.Add(tempErsterArrayEintrag);

            // 2. Mixed Parallel-Modus krit.:
            // 2 von N als ersten Eintrag und dann ebenfalls die Möglichkeiten durchprobieren 2,x,x--x
            if (AnzahlMPP == 1 || Mode == InverterWrapper.Parallelbetrieb.KeinParallelbetriebUndAlleMPP)
            {
                //finde ganz einfache Lösung für KeinParallelbetrieb
                GruppenZahl lArray = new GruppenZahl(AnzahlMPP);

                //Maximiere, so dass 4 4 2, da es die einzige Möglichkeit ist, um 4 zu gewinnen
                lArray.Maximize();

                //nur speichern, wenn Anzahl der MPP in einer Gruppe im Tab angegeben ist.
                if (lArray.LongEnough(MinAnzahlMPP))
                {
                    ZahlenKombinationen.Add(lArray);
                }
            }
            else
            {
                //berechne alle Möglichkeiten: mixed parallel
                for (int idx = 2; idx <= AnzahlMPP; ++idx)
                {
                    // The first group is set to idx MPPs. ReduceRow then fills the remaining MPPs
                    // to sum to AnzahlMPP.
                    ersterArrayEintrag[0] = idx;

                    // Jeder MPP soll in eine Gruppe gepackt werden
                    ersterArrayEintrag.ReduceRow();
                    //nur speichern, wenn Anzahl der MPP in einer Gruppe im Tab angegeben ist.
                    if (ersterArrayEintrag.LongEnough(MinAnzahlMPP))
                    {
                        GruppenZahl lErsterEintrag = new GruppenZahl(AnzahlMPP);
                        lErsterEintrag.Assign(ersterArrayEintrag);
                        ZahlenKombinationen.Add(lErsterEintrag);
                    }

                    // Füge hinzu bis Summe der Zeile zu hoch wird, also 1,1,1,1 => 2,1,1 => 2,2
                    GruppenZahl ersterArrayKopie = new GruppenZahl(AnzahlMPP);
                    ersterArrayKopie.Assign(ersterArrayEintrag);

                    // Hinzufügen kann Probleme machen, da die Summer größer sein könnte als AnzahlMPP
                    int lSum = ersterArrayKopie.AddRow();
                    int lSumReduced = ersterArrayKopie.ReduceRow();
                    // The loop stops once AddRow and ReduceRow return the same sum, which marks
                    // the point where no further row can be built.
                    while (lSum != lSumReduced)
                    {
                        //nur speichern, wenn Anzahl der MPP in einer Gruppe im Tab angegeben ist.
                        if (ersterArrayKopie.LongEnough(MinAnzahlMPP))
                        {
                            GruppenZahl lErsterEintrag = new GruppenZahl(AnzahlMPP);
                            lErsterEintrag.Assign(ersterArrayKopie);
                            ZahlenKombinationen.Add(lErsterEintrag);
                        }
                        lSum = ersterArrayKopie.AddRow();
                        lSumReduced = ersterArrayKopie.ReduceRow();
                    }
                }
            }
        }

        /// <summary>
        /// Funktion zum Umwandeln der Datenstruktur in eine lesbare Form für human readable Text, 2,2,1,1
        /// </summary>
        public List<string> ConvertToTextListCombinations()
        {
            List<string> lCombText = new List<string>();
            for (int i = 0; i < Kombinationen.Count; ++i)
            {
                lCombText.Add(Kombinationen[i].ConvertToText());
            }
            return lCombText;
        }

        /// <summary>
        /// Für jede Zahlenkombination wird eine Parallelbetriebsart fest in diese Liste eingetragen um auf schneller später wieder auf diese zugreifen zu können.
        /// </summary>
        private void GenerateSolutions()
        {
            int startIndex = 0;
            for (int idx = 0; idx < ZahlenKombinationen.Count; ++idx)
            {
                GruppenZahl anEntry = ZahlenKombinationen[idx];
                ParallelEintrag anPEntry = new ParallelEintrag();
                for (int iCol = 0; iCol < anEntry.Count; ++iCol)
                {
                    int colWert = anEntry[iCol];
                    Gruppe anGroup = new Gruppe();
                    // Group sizes are consumed in order from startIndex. For example, the sizes
                    // 2,1 give the groups {0,1} and {2}.
                    for (int anzGroupvalues = startIndex; anzGroupvalues < (startIndex + colWert); ++anzGroupvalues)
                    {
                        anGroup.Add(Zahlenreihe[anzGroupvalues]);
                    }
                    startIndex += colWert;
                    // Zero-sized columns produce no group, so the number of groups equals the
                    // number of non-zero sizes.
                    if (anGroup.Count > 0)
                    {
                        anPEntry.Add(anGroup);
                    }
                }
                // The index restarts at 0 for each combination, because each combination
                // partitions all MPPs from the start.
                startIndex = 0;
                Kombinationen.Add(anPEntry);
            }
        }

        /// <summary>
        /// Liest die Kombination ein, um an der Oberfläche auszuwählen.
        /// </summary>
        /// <param name="anWR">Ziel WR-Objekt</param>
        /// <param name="idx">Wert der Kombination in der Liste 0 ... 3</param>
        /// <returns>Erfolgsmeldung 1: wenn änderung vollzogen wird, 0 wenn an WR nichts geändert wird.</returns>
        public bool ConvertParallelEintrag(WRObj anWR, int idx)
        {
            // idx must lie within Kombinationen, otherwise this throws.
            var items = Kombinationen[idx];
            // Überprüfen, ob es Änderungen gibt und erst dann umschreiben.
            if (anWR.Inverter.Eintrag.Compare(items))
            {
                return false;
            }

            // Leere MPP-Liste, wenn weniger MPPs nötig sind
            while (items.Count < anWR.MPPListe.Count)
            {
                // MPPs are removed until the list length matches the number of groups.
                anWR.DeleteMPPWithMoreModulAreaIDs();
            }
            // Füge neue MPPs beliebig in die Liste ein, wenn mehr benötigt werden
            while (items.Count > anWR.MPPListe.Count)
            {
                // Hinzufügen von zufälligen MPPs, die später überschrieben werden
                MPPTracker lTracker = new MPPTracker(5, 5, anWR.MPPListe[0].ModuleAreaID, anWR.WRGuid);
                anWR.MPPListe.Add(lTracker);
            }

            // Eintragen von neuen werten
            for (int i = 0; i < items.Count; ++i)
            {
                Gruppe anGroup = items[i];
                // Each MPP in turn takes the group at the same position.
                anWR.MPPListe[i].BezugsMPPs = anGroup;
            }

            // The entry is stored before the recalculation, so ValidationWR sees the new grouping.
            anWR.Inverter.Eintrag = items;
            (new ValidationWR(anWR)).ReCalculate(true);
            return true;
        }

        /// <summary>
        /// Eintrag des MPPs wird umgerechnet von MPP zu parallelbetriebsart, um somit die Parallelbetriebsart zu erhalten.
        /// </summary>
        /// <param name="anWR">Ziel WR-Objekt</param>
        /// <returns>Index der Parallelbetriebsart in Kombinationen 0...3</returns>
        public int ReconvertParallelEintrag(WRObj anWR)
        {
            ParallelEintrag anEntry = new ParallelEintrag();
            for (int i = 0; i < anWR.MPPListe.Count; ++i)
            {
                Gruppe anG = new Gruppe();
                anG.AddRange(anWR.MPPListe[i].BezugsMPPs);
                anEntry.Add(anG);
            }
            int erWert = GetIndexOfList(anEntry);
            return erWert;
        }

        /// <summary>
        /// Sucht die passende Kombination aus der List.
        /// </summary>
        /// <param name="aEintrag">Suche nach Eintrag in Kombinationen</param>
        /// <returns>Index der Parallelbetriebsart in Kombinationen 0...3 (wenn nicht gefunden 0)</returns>
        public int GetIndexOfList(ParallelEintrag aEintrag)
        {
            for (int idx = 0; idx < Kombinationen.Count; ++idx)
            {
                ParallelEintrag anEntry = Kombinationen[idx];
                if (anEntry.Compare(aEintrag))
                {
                    return idx;
                }
            }
            // If no entry matches, this falls back to 0, which is the all-separate combination and
            // cannot be told apart from a genuine match at index 0.
            return 0;
        }
    }

    /// <summary>
    /// Klasse für Eintragung der benötigten Parallelbetriebsartenkombination für den WR;
    /// z.B. 2,2,1,1 - dabei repräsentiert jede Zahl eine Gruppe, in der sich MPPs befinden.
    /// Bsp: 1,2,2,2: Die erste Gruppe hat nur einen MPP, die zweite drei MPPs.
    /// </summary>
    public class ParallelEintrag : List<Gruppe>
    {
        /// <summary>
        /// Konvertierung zu printbaren und lesbaren Eintrag: 1,2,2,2 - Gruppe1,Gruppe2,Gruppe3,Gruppe4.
        /// </summary>
        /// <returns>Der Eintrag als lesbarer Text</returns>
        public string ConvertToText()
        {
            string erg = "";
            for (int idx = 0; idx < Count; ++idx)
            {
                erg += this[idx].ConvertToText();
                if (idx != Count - 1)
                {
                    // Groups are joined with " ,".
                    erg += " ,";
                }
            }
            return erg;
        }

        /// <summary>
        /// Vergleicht die Liste mit einer anderen Liste, um herauszufinden, ob beide dieselbe Kombination besitzen.
        /// </summary>
        /// <param name="aEintrag">Die zu Vergleichende Liste</param>
        /// <returns>Erfolgsmeldung, wenn true beide Listen Eintraege dieselben besitzen, wenn false nicht</returns>
        public bool Compare(ParallelEintrag aEintrag)
        {
            // Compare depends on the element count and on IsContaining, so its result follows
            // whatever IsContaining returns.
            if (Count != aEintrag.Count)
            {
                return false;
            }
            bool ret = true;
            foreach (Gruppe anEntry in this)
            {
                ret = ret && aEintrag.IsContaining(anEntry);
            }
            return ret;
        }


        /// <summary>
        /// Fragt ab, ob die Gruppe in Liste enthalten ist.
        /// </summary>
        /// <param name="aGroup">zu suchende Gruppe</param>
        /// <returns>Liefert stets true</returns>
        public bool IsContaining(Gruppe aGroup)
        {
            bool gleich = true;
            foreach (Gruppe anGroup in this)
            {
                gleich = gleich && anGroup.Compare(aGroup);
            }
            return true;
        }
    }
}
