/*
 * Searches for automatic wiring layouts that connect the configured module count to inverters from
 * the filtered inverter list, and returns them as AutomaticPVSystemObj lists. A lazily created
 * singleton holds the working lists. CalculateWiring clears them and routes into one of two paths,
 * chosen by the current wiring's IsAnlagenWR flag. In the first path, each inverter and parallel
 * entry gets one calculation per module area; the per-area tracker combinations are enumerated as
 * a mixed-radix counter, and each conflict-free pick becomes a one-inverter layout that is kept
 * only if validation passes. In the second path, the possible module counts are collected and
 * extended by their multiples, then searched for triples that sum to the target, and the matching
 * entries are combined into layouts. Both paths pump the Windows Forms message loop and pass the
 * current result count to the SetLabel callback, stopping early when it returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using QuareTix.DB;
using QuareTix.DB.PV;
using QuareTix.DB.PV3;
using QuareTix.PVSOL;
using QuareTix.Common;
using QuareTix.Simulation.ProgressWindow;
using System.Runtime.CompilerServices;


namespace QuareTix.PVexpress.Deklarationen
{
    internal class PVSystem_Controller
    {
        #region "singleton"

        /// <summary>
        /// The single shared instance; it stays null until Instance is first read.
        /// </summary>
        private static PVSystem_Controller VC;

        /// <summary>
        /// Creates the lists once. Later runs clear these lists instead of replacing them, except
        /// Shortlist, which ExtractShortList reassigns.
        /// </summary>
        protected PVSystem_Controller()
        {
            ListWRBerechnung = new List<WRBerechnungsObj>();
            Module = new List<ModulObj>();
            Shortlist = new List<int>();
            ShortResults = new List<int[]>();
        }

        #endregion "singleton"

        #region "singleton"

        /// <summary>
        /// Created lazily on first access; every caller shares the same lists and fields.
        /// </summary>
        public static PVSystem_Controller Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (VC == null)
                {
                    VC = new PVSystem_Controller();
                }
                return VC;
            }
        }
        #endregion "singleton"

        #region "Calculation"

        #region "Public"

        /// <summary>
        /// Entry point for a run. aCounter receives the number of results found so far, and
        /// returning true stops the search with a partial list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<AutomaticPVSystemObj> CalculateWiring(SetLabel aCounter)
        {
            // Resets the state shared by the singleton and reloads the target module count before
            // each run.
            ClearLists();
            // When the flag is set, every module area of a layout goes onto one inverter.
            // Otherwise layouts are assembled from up to three module-count groups that add up to
            // the target.
            if (VerschaltungsController.Instance.Verschaltung.IsAnlagenWR)
            {
                return CalculateSystemInverters(aCounter);
            }
            return CalculateMultipleInverters(aCounter);
        }
        #endregion "Public"

        #region "Protected"

        /// <summary>
        /// The single-inverter path delegates to GetCombinationsForAllSystemInverters and returns
        /// its list unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<AutomaticPVSystemObj> CalculateSystemInverters(SetLabel aCounter)
        {
            // Alle Kombinationen anlegen
            List<AutomaticPVSystemObj> ErgebnisListe = GetCombinationsForAllSystemInverters(aCounter);
            return ErgebnisListe;

        }

        /// <summary>
        /// The steps must run in this order, because each reads what the previous one left in
        /// Module, Shortlist or ShortResults. BuildResultList also needs every Module entry to have
        /// been passed through Fill.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<AutomaticPVSystemObj> CalculateMultipleInverters(SetLabel aCounter)
        {
            // Alle Kombinationen anlegen
            GetCombinationsForAllInverters();
            // Wechselrichterliste Vervielfältigen
            MultiplyModules();
            // Kleinste Liste extrahieren
            ExtractShortList();
            // Kombinationen prüfen
            VerifyShortList();
            List<AutomaticPVSystemObj> ErgebnisListe = BuildResultList(aCounter);
            return ErgebnisListe;
        }

        /// <summary>
        /// For each collected entry with a non-zero count, adds copies whose counts are the
        /// multiples up to the target MAnzahl, keeping WR_Index and Kombi_Index. Example: MAnzahl
        /// 20 and an entry of 6 give max = floor(20 / 6) = 3, so entries of 12 and 18 are appended.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MultiplyModules()
        {
            // Walks backwards from the last original entry. The appended copies land beyond the
            // start index, so they are never multiplied again.
            for (int ii = Module.Count - 1; ii >= 0; ii--)
            {
                if (Module[ii].Anzahl != 0)
                {
                    int max = Convert.ToInt32(Math.Floor(MAnzahl * 1.0 / Module[ii].Anzahl));
                    for (int jj = 2; jj <= max; jj++)
                    {
                        Module.Add(new ModulObj(Module[ii].Anzahl * jj, Module[ii].WR_Index, Module[ii].Kombi_Index));
                    }
                }
            }

            // Fill runs after all multiples exist so every entry, including the copies, gets its
            // own result object.
            foreach (ModulObj modul in Module)
            {
                modul.Fill(ListWRBerechnung);
            }
        }

        /// <summary>
        /// Reduces Module to its distinct counts. Example: counts 6, 8, 6, 0, 12 become 0, 6, 8,
        /// 12.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExtractShortList()
        {
            // Distinct and sorted, as VerifyShortList relies on ascending order.
            Shortlist = Module.Select(aModul => aModul.Anzahl).Distinct().ToList();
            Shortlist.Sort();
        }

        /// <summary>
        /// Fills ShortResults with triples of Shortlist values that add up to MAnzahl;
        /// BuildResultList later expands each triple.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void VerifyShortList()
        {
            // Because Shortlist is distinct, MAnzahl is found at most once. The triple pairs it
            // with Shortlist[0] twice, which is 0 when the zero entry is present and no count is
            // negative, so a single group covers the target alone.
            List<int> allMaxAvail = Shortlist.Where(anInt => anInt == MAnzahl).ToList();
            foreach (int maxAvail in allMaxAvail)
            {
                int[] aSolution;

                aSolution = new int[] { Shortlist[0], Shortlist[0], maxAvail };
                ShortResults.Add(aSolution);
            }
            // Otherwise the indices satisfy ii > jj > k, where k is the position of the remaining
            // count, so the three values differ and each set is recorded once, largest first.
            // Example: MAnzahl 20 and Shortlist 0, 6, 8, 12, 14, 20 yield {0,0,20}, {12,8,0} and
            // {14,6,0}; 8 + 6 is skipped because the needed 6 sits at jj itself.
            for (int ii = 2; ii < Shortlist.Count; ii++)
            {
                for (int jj = 1; jj < Shortlist.Count - 1; jj++)
                {
                    if (ii <= jj)
                    {
                        continue;
                    }
                    int sum12 = Shortlist[ii] + Shortlist[jj];
                    // Shortlist is sorted ascending, so a larger jj can only make the sum larger.
                    if (sum12 > MAnzahl)
                    {
                        break;
                    }
                    // Skips when the missing count is absent or its index is not below jj, which
                    // keeps the third value smaller than the second.
                    if ((Shortlist.IndexOf(MAnzahl - sum12) == -1) || (jj <= Shortlist.IndexOf(MAnzahl - sum12)))
                    {
                        continue;
                    }
                    int[] aSolution;

                    aSolution = new int[] { Shortlist[ii], Shortlist[jj], Shortlist[Shortlist.IndexOf(MAnzahl - sum12)] };
                    ShortResults.Add(aSolution);
                }
            }
        }

        #endregion "Protected"

        #region "Private"

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearLists()
        {
            Module.Clear();
            ListWRBerechnung.Clear();
            ShortResults.Clear();
            Shortlist.Clear();
            // This is the target total: VerifyShortList accepts only triples that sum to it, and
            // MultiplyModules caps the multiples by it.
            MAnzahl = ModelClass.Instance.PVModule.Modulfeld.Modulanzahl.Value;
        }

        /// <summary>
        /// Returns the layouts accumulated in ErgList across all filtered inverters, or the partial
        /// list as soon as aCounter returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<AutomaticPVSystemObj> GetCombinationsForAllSystemInverters(SetLabel aCounter)
        {
            // VMAC supplies the module areas of the current wiring, and each inverter gets one
            // WRBerechnungsObj per area.
            VerschaltungModuleAreaController VMAC = new VerschaltungModuleAreaController(VerschaltungsController.Instance.Verschaltung);
            // A separate controller is kept for initializing each candidate layout in FillList.
            VMAC1 = new VerschaltungModuleAreaController(new PVSystemObj());

            ErgList = new List<AutomaticPVSystemObj>();
            bool aCheck = true;

            foreach (IProduct anInverter in DatabaseWrapper.Instance.FilteredInverterList)
            {
                

                Products_PVInvCalviVeln thisinverter = anInverter.GetObject() as Products_PVInvCalviVeln;

                // Alle Kombinationen der Moduleareas feststellen
                int InvMPPTracker = Convert.ToInt32(thisinverter.Anzahl_MPP_Tracker);
                InverterWrapper.Parallelbetrieb aPaarallelOption = (InverterWrapper.Parallelbetrieb)thisinverter.ParalellOperating.GetValueOrDefault();
                // PPK derives the parallel entries from the tracker count, the number of module
                // areas and the parallel option.
                ParallelbetriebKombinationen PPK = new ParallelbetriebKombinationen(InvMPPTracker, VMAC.ModulAreaList.Count, aPaarallelOption);

                List<ParallelEintrag> kombiliste = PPK.GetKombinationen;

                int AnzahlSchleife = 1;
                // Without parallel operation only the first parallel entry is tried.
                if ((thisinverter.ParalellOperating.GetValueOrDefault() != 0) && (thisinverter.ParalellOperating.HasValue))
                {
                    AnzahlSchleife = kombiliste.Count;
                }

                for (int jj = 0; jj < AnzahlSchleife; jj++)
                {
                    aCheck = true;
                    // Cleared for each parallel entry because GenerateSolutions treats every list
                    // element as one area of the same inverter.
                    ListWRBerechnung.Clear();
                    ParallelEintrag aEintrag = kombiliste[jj];

                    foreach (ModuleArea aModuleArea in VMAC.ModulAreaList)
                    {
                        // Once one module area fails, the remaining areas are skipped and this
                        // parallel entry yields no solution.
                        if (!aCheck) continue;
                        WRBerechnungsObj aWRBerechnung = new WRBerechnungsObj(anInverter.ID, aModuleArea, VMAC.ModulAreaList.Count, aEintrag);
                        aCheck = aWRBerechnung.FillCombinations();
                        if (!aCheck)
                        { continue; }
                        ListWRBerechnung.Add(aWRBerechnung);
                    }

                    if (aCheck)
                    {
                        GenerateSolutions(aEintrag, anInverter);
                    }
                    // Keeps the form responsive. The callback gets the current result count and
                    // returns true when the user wants to stop, so the results so far are
                    // returned.
                    Application.DoEvents();
                    bool StopCounter = aCounter(ErgList.Count);
                    if (StopCounter)
                        return ErgList;
                }
            }
            return ErgList;
        }
        private List<int[]> CombiListe
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return combiListe;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                combiListe = value;
            }
        }

        private List<int> ModulAreaStartList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return modulAreaStartList;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                modulAreaStartList = value;
            }
        }

        /// <summary>
        /// Puts the tracker combinations of all areas one after another in CombiListe and records
        /// where each area's block starts. Example: areas with 3 and 2 combinations give CombiListe
        /// indices 0..4, ModulAreaStartList {0, 3} and Power 3 * 2 = 6 candidate picks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GenerateSolutions(ParallelEintrag aEintrag, IProduct aWR)
        {
            int SpielRaum = 0;
            Power = 1;
            CombiListe = new List<int[]>();
            ModulAreaStartList = new List<int>();
            AnzModulArea = ListWRBerechnung.Count;
            // AnzMPP is the tracker limit that FillList trims each layout to.
            AnzMPP = aEintrag.Count;

            foreach (WRBerechnungsObj aWRListEntry in ListWRBerechnung)
            {
                List<int[]> aliste = aWRListEntry.MPPListen();
                CombiListe.AddRange(aliste);
                ModulAreaStartList.Add(SpielRaum);
                SpielRaum = SpielRaum + aliste.Count;
                Power = Power * aliste.Count;
            }
            // Inv is read by MPPTrackerAreEqual during Calc, so it must be set before FillList
            // runs.
            Inv = new InverterWrapper(aWR.ID, aEintrag);
            FillList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillList()
        {
            // A Power of 0 means some area has no combination, so no layout exists for this
            // inverter and parallel entry.
            if (Power == 0)
            { return; }
            // Array holds one global CombiListe index per area. Calc overwrites it for every l,
            // including rejected picks.
            int[] Array = new int[AnzModulArea];
            // CaPower must be computed before Calc decodes any l.
            FillZwischenErg();
            // Each l in 0..Power-1 names one pick per module area, decoded by Calc; picks that
            // reuse a tracker or break the ordering rule are skipped.
            for (long l = 0; l < Power; l++)
            {
                if (!Calc(Array, l))
                    continue;

                AutomaticPVSystemObj automaticPVSystemObj = new AutomaticPVSystemObj();

                WRObj aWR = new WRObj();
                aWR.Haeufigkeit = 1;
                List<MPPTracker> aMPPListe = new List<MPPTracker>();
                for (int ii = 0; ii < Array.Length; ii++)
                {
                    int[] aCombi = CombiListe[Array[ii]];
                    // The global index is mapped back to its area, whose WRBerechnungsObj supplies
                    // the inverter and the trackers; all areas here share the same inverter.
                    int WR_Index = GetWRListenIdx(Array[ii]);
                    aWR.Inverter = ListWRBerechnung[WR_Index].GetInverter;
                    // GetMPP receives the last element of the chosen combination.
                    aMPPListe.AddRange(ListWRBerechnung[WR_Index].GetMPP(aCombi[aCombi.Length - 1]));
                }
                // Surplus trackers are dropped only from free ones, until the count fits the
                // AnzMPP of the parallel entry.
                while (aMPPListe.Count > AnzMPP)
                    aMPPListe.Remove(aMPPListe.Where(aMPP => aMPP.IsFree).First());
                for (int ii = 0; ii < aMPPListe.Count; ii++)
                {
                    // Each tracker is rebuilt with the new WRObj's WRGuid, and BezugsMPPs is
                    // carried over from the source tracker.
                    MPPTracker thisone = new MPPTracker(aMPPListe[ii].Strings, aMPPListe[ii].NumberInSeries, aMPPListe[ii].ModuleAreaID, aWR.WRGuid);
                    thisone.BezugsMPPs = aMPPListe[ii].BezugsMPPs;
                    aWR.MPPListe.Add(thisone);
                }
                aWR.RemoveEmptyMPPs();
                automaticPVSystemObj.Add(aWR);
                // The layout is loaded into the controller before validation so the check runs on
                // the initialized state.
                VMAC1.Verschaltung = automaticPVSystemObj;
                VMAC1.init(automaticPVSystemObj);
                // Only layouts for which IsWROrange returns true reach ErgList.
                if (!(new ValidationWR(aWR).IsWROrange()))
                    continue;

                ErgList.Add(automaticPVSystemObj);
            }
        }


        /// <summary>
        /// Maps a global CombiListe index to the position of its area in ListWRBerechnung by
        /// finding the last start offset not above it. Example: with starts {0, 3}, index 4 gives 1
        /// and index 2 gives 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetWRListenIdx(int aIdx)
        {
            int aPlage = 0;
            for (int ii = 0; ii < ModulAreaStartList.Count; ii++)
            {
                if (ModulAreaStartList[ii] > aIdx)
                {
                    aPlage = ii - 1;
                    break;
                }
                aPlage = ii;
            }
            return aPlage;
        }

        /// <summary>
        /// Decodes Zahl as a mixed-radix number with place values CaPower, one digit per area, and
        /// writes the resulting global indices to IdxArray. It returns false when two areas' chosen
        /// combinations use the same tracker id. Example: with CaPower {2, 1} and offsets {0, 3},
        /// Zahl 5 gives digit 2 for area 0 (index 2), leaving remainder 1, then digit 1 for area 1
        /// (index 4).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Calc(int[] IdxArray, long Zahl)
        {
            long Rest = Zahl;
            // idlist collects tracker ids across all areas of this pick, so a repeat in any later
            // area rejects it.
            List<int> idlist = new List<int>();
            for (int ii = 0; ii < AnzModulArea; ii++)
            {
                int Idx = Convert.ToInt32(Rest / CaPower[ii]);
                int aPlace = Idx + ModulAreaStartList[ii];
                // When all trackers are equal, swapping areas between them gives the same layout,
                // so only non-decreasing places are kept and each layout is built once.
                if ((ii != 0) && MPPTrackerAreEqual)
                {
                    if (IdxArray[ii - 1] > aPlace)        // Wenn Modulfeld 1 (3) > Modulfeld 2 (2), ungültig
                        return false;
                }
                int[] aMPPcombi = CombiListe[aPlace];
                // The last element of a combination is not a tracker id and is skipped here;
                // GetMPP uses it instead. -1 marks an unused slot.
                for (int jj = 0; jj < (aMPPcombi.Length - 1); jj++)
                {
                    if (aMPPcombi[jj] == -1)
                        continue;
                    if (idlist.Contains(aMPPcombi[jj]))
                        return false;
                    idlist.Add(aMPPcombi[jj]);
                }
                IdxArray[ii] = aPlace;
                Rest -= Idx * CaPower[ii];
            }
            return true;
        }

        /// <summary>
        /// Reads Inv, so it is valid only after GenerateSolutions has set it.
        /// </summary>
        private bool MPPTrackerAreEqual
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Inv.MPPAreEqual;
            }
        }

        /// <summary>
        /// Builds the place values for Calc: the last area has weight 1, and each earlier area has
        /// the product of the combination counts after it. Example: counts 3 and 2 give CaPower {2,
        /// 1}, so l runs from 0 to 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillZwischenErg()
        {
            CaPower = new int[ListWRBerechnung.Count];
            int New_MPPListeCount = 1;
            for (int i = 0; i < ListWRBerechnung.Count; i++)
            {
                CaPower[ListWRBerechnung.Count - 1 - i] = New_MPPListeCount;
                New_MPPListeCount *= ListWRBerechnung[ListWRBerechnung.Count - 1 - i].MPPListen().Count;
            }
        }

        /// <summary>
        /// For every inverter, module area and tried parallel entry whose FillCombinations
        /// succeeds, adds the calculation to ListWRBerechnung and its possible module counts to
        /// Module.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetCombinationsForAllInverters()
        {
            VerschaltungModuleAreaController VMAC = new VerschaltungModuleAreaController(VerschaltungsController.Instance.Verschaltung);

            foreach (IProduct anInverter in DatabaseWrapper.Instance.FilteredInverterList)
            {
                foreach (ModuleArea aModuleArea in VMAC.ModulAreaList)
                {
                    Products_PVInvCalviVeln thisinverter = anInverter.GetObject() as Products_PVInvCalviVeln;

                    // Alle Kombinationen der Moduleareas feststellen
                    int InvMPPTracker = Convert.ToInt32(thisinverter.Anzahl_MPP_Tracker);
                    InverterWrapper.Parallelbetrieb aPaarallelOption = (InverterWrapper.Parallelbetrieb)thisinverter.ParalellOperating.GetValueOrDefault();
                    ParallelbetriebKombinationen PPK = new ParallelbetriebKombinationen(InvMPPTracker, VMAC.ModulAreaList.Count, aPaarallelOption);

                    List<ParallelEintrag> kombiliste = PPK.GetKombinationen;
                    int AnzahlSchleife = 1;
                    if ((thisinverter.ParalellOperating.GetValueOrDefault() != 0) && (thisinverter.ParalellOperating.HasValue))
                    {
                        AnzahlSchleife = kombiliste.Count;
                    }

                    // Each parallel entry that passes becomes its own calculation, so one area may
                    // contribute several entries.
                    for (int jj = 0; jj < AnzahlSchleife; jj++)
                    {
                        ParallelEintrag aEintrag = kombiliste[jj];
                        WRBerechnungsObj aWRBerechnung = new WRBerechnungsObj(anInverter.ID, aModuleArea, VMAC.ModulAreaList.Count, aEintrag);
                        if (aWRBerechnung.FillCombinations())
                        {
                            ListWRBerechnung.Add(aWRBerechnung);
                            // The index passed is the position of the calculation just added to
                            // ListWRBerechnung.
                            Module.AddRange(aWRBerechnung.GetPossibleModulNumbers(ListWRBerechnung.Count - 1));
                        }
                    }
                }
            }
            // Eintrag für Nullzelle
            if (Module.Count > 0)
            {
                // The zero entry lets a triple use only one or two real groups. Its WR_Index of -1
                // exempts it from the duplicate check in BuildResultList.
                Module.Add(new ModulObj(0, -1, -1));
            }
        }

        /// <summary>
        /// Expands each triple in ShortResults into every combination of the Module entries that
        /// carry those three counts, skipping pairs that come from the same source entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<AutomaticPVSystemObj> BuildResultList(SetLabel aCounter)
        {
            // Frees memory left from the earlier steps before the large result list is built.
            GC.Collect();
            // Zusammengebaute Liste von Möglichkeiten
            List<AutomaticPVSystemObj> ErgebnisListe = new List<AutomaticPVSystemObj>();

            // Es gibt einen Eintrag in die Result-Shortlist wenn die Anzahl der Module mit der Gwünschten übereinstimmt
            if (ShortResults.Count == 0)
            {
                return ErgebnisListe;
            }

            // Hier wird die Zusammenbauten Liste in ein VerschaltungModuleAreaObj eingelesen um ungültige Kombinationen auszulassen
            VerschaltungModuleAreaController VMAC = new VerschaltungModuleAreaController(new PVSystemObj());

            // Hilfsliste um die schnellen Trys mit den großen Modulmöglichkeiten zu machen
            List<IGrouping<int, ModulObj>> queueList = Module.GroupBy(modul => modul.Anzahl).ToList();

            foreach (int[] IdxObj in ShortResults)
            { 
                // Every key in a triple comes from Shortlist, which was built from Module, so each
                // Find locates a group.
                IGrouping<int, ModulObj> ModulOne = queueList.Find(modul => modul.Key == IdxObj[0]);
                IGrouping<int, ModulObj> ModulTwo = queueList.Find(modul => modul.Key == IdxObj[1]);
                IGrouping<int, ModulObj> ModulThree = queueList.Find(modul => modul.Key == IdxObj[2]);
                // An OutOfMemoryException anywhere in one triple's expansion returns the layouts
                // built so far.
                try
                {
                    foreach (ModulObj modul1 in ModulOne)
                    {
                        foreach (ModulObj modul2 in ModulTwo)
                        {
                            // Two picks from the same source entry (same WR_Index and Kombi_Index)
                            // would wire the same inverter combination twice. The zero entry has
                            // WR_Index -1 and is exempt.
                            if ((modul1.WR_Index != -1 && modul1.WR_Index == modul2.WR_Index)
                                && (modul1.Kombi_Index == modul2.Kombi_Index))
                            {
                                continue;
                            }
                            foreach (ModulObj modul3 in ModulThree)
                            {

                                if ((modul2.WR_Index != -1 && modul2.WR_Index == modul3.WR_Index)
                                    && (modul2.Kombi_Index == modul3.Kombi_Index))
                                {
                                    continue;
                                }

                                if ((modul3.WR_Index != -1 && modul3.WR_Index == modul1.WR_Index)
                                    && (modul3.Kombi_Index == modul1.Kombi_Index))
                                {
                                    continue;
                                }
                                AutomaticPVSystemObj anErgObj = new AutomaticPVSystemObj();
                                // A key of 0 belongs to the zero group and contributes nothing to
                                // the layout.
                                if (ModulOne.Key != 0)
                                {
                                    anErgObj.Add(modul1.ErgObj);
                                }
                                if (ModulTwo.Key != 0)
                                {
                                    anErgObj.Add(modul2.ErgObj);
                                }
                                if (ModulThree.Key != 0)
                                {
                                    anErgObj.Add(modul3.ErgObj);
                                }
                                // Each layout is loaded into VMAC and initialized before it is
                                // stored.
                                VMAC.Verschaltung = anErgObj;

                                VMAC.init(anErgObj);

                                ErgebnisListe.Add(anErgObj);
                            }
                        }
                    }

                    // Progress and the stop request are checked once per triple, not inside the
                    // inner loops.
                    Application.DoEvents();
                    bool StopCounter = aCounter(ErgebnisListe.Count);
                    if (StopCounter)
                        return ErgebnisListe;

                    // 5000000 stellt die maximale Anzahl verschaltungsergebnisse
                    // dar, die berechnet werden.
                    if (ErgebnisListe.Count > 5000000)
                        return ErgebnisListe;
                
                }
                catch (OutOfMemoryException)
                {
                    return ErgebnisListe;
                }
            }
            return ErgebnisListe;
        }
        #endregion "Private"

        #region "Property"

        #endregion "Property"

        #region "Member"

        /// <summary>
        /// Holds the calculations per inverter, area and parallel entry. In the multiple-inverter
        /// path each ModulObj.WR_Index points into it; in the system path it holds one entry per
        /// area for the inverter being tried.
        /// </summary>
        private readonly List<WRBerechnungsObj> ListWRBerechnung;
        private readonly List<ModulObj> Module;
        private int MAnzahl;
        /// <summary>
        /// Distinct ascending module counts taken from Module.
        /// </summary>
        private List<int> Shortlist;
        /// <summary>
        /// Count triples that sum to MAnzahl.
        /// </summary>
        private readonly List<int[]> ShortResults;
        /// <summary>
        /// Results of the system path, shared by GetCombinationsForAllSystemInverters and FillList.
        /// </summary>
        private List<AutomaticPVSystemObj> ErgList;
        private VerschaltungModuleAreaController VMAC1;
        /// <summary>
        /// Number of candidate picks for the current inverter and parallel entry, equal to the
        /// product of the per-area combination counts.
        /// </summary>
        private int Power;
        private int AnzModulArea;
        private int AnzMPP;
        private InverterWrapper Inv;
        /// <summary>
        /// Mixed-radix place values per area, built by FillZwischenErg.
        /// </summary>
        private int[] CaPower;

        /// <summary>
        /// Tracker combinations of all areas, placed back to back in ListWRBerechnung order.
        /// </summary>
        private List<int[]> combiListe;

        /// <summary>
        /// Start offset of each area's block in combiListe.
        /// </summary>
        private List<int> modulAreaStartList;
        #endregion "Member"

        #endregion "Calculation"
    }//class PVSystem_Controller
}
