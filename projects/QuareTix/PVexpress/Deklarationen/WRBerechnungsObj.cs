/*
 * Enumerates the ways one inverter's MPP trackers can be wired from a module area and keeps those
 * within the inverter's limits. The constructor builds one MPPBerechnungsObj per tracker and turns
 * the power and current limits into module and string counts. FillCombinations must run before any
 * query: it collects each tracker's combinations into one flat list and walks every pick of one
 * combination per tracker as a mixed-radix counter. Calc checks each pick, IndexObj stores each
 * accepted one, and Filter thins the results when there is only one module field. The query
 * methods then read the stored entries by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuareTix.PVexpress.Deklarationen
{
    public class WRBerechnungsObj
    {
        #region Eigenschaften

        #region private

        private readonly WRGrenzen GrenzenObj;
        private readonly InverterWrapper Inverter;
        private List<MPPBerechnungsObj> MPPBerechnungsListe { get; set; }
        private readonly List<IndexObj> Indexliste;
        private ModuleArea ModulArea { get; set; }            

        /// <summary>
        /// Start offset of each tracker's block inside CombiListe; combination k of tracker i is at
        /// CombiListe[MPPStartList[i] + k].
        /// </summary>
        private List<int> MPPStartList;
        private int GSum;
        /// <summary>
        /// Number of picks to enumerate, the product of all trackers' combination counts; it starts
        /// at 1 and is multiplied in FillCombinations.
        /// </summary>
        private int Power;
        private IndexObj IdxObj;
        /// <summary>
        /// Place value of each tracker's digit in the enumeration counter, filled by
        /// FillZwischenErg.
        /// </summary>
        private int[] CaPower;

        private readonly int GrenzMax;
        private readonly int GrenzMin;
        private readonly int AnzMPP;
        private readonly bool IsMax;
        private int AnzModulfeld { get; set; }
        private int ResFelder;
        private readonly int StringsMax;

        private List<MPPTracker> CombiListe { get; set; }

        private bool MPPTrackerAreEqual
        {
            get
            {
                return this.Inverter.MPPAreEqual;
            }
        }
        #endregion

        #region öffentlich
        public InverterWrapper GetInverter
        {
            get
            {
                return this.Inverter;
            }
        }

        public WRGrenzen Grenzen
        {
            get
            {
                return this.GrenzenObj;
            }
        }
        #endregion

        #endregion

        #region Konstruktor
        public WRBerechnungsObj(Guid WRID, ModuleArea aModulArea, int aAnzahl, ParallelEintrag aEintrag)
        {
            Inverter = new InverterWrapper(WRID, aEintrag);

            this.ModulArea = aModulArea;

            this.MPPBerechnungsListe = new List<MPPBerechnungsObj>();
            this.Indexliste = new List<IndexObj>();
            this.MPPStartList = new List<int>();
            this.CombiListe = new List<MPPTracker>();
            
            this.GrenzenObj = new WRGrenzen(this.Inverter );

            this.AnzMPP = aEintrag.Count;
            this.Power = 1;

            this.AnzModulfeld = aAnzahl;

            for (int i = 0; i < AnzMPP; i++)
            {
                MPPBerechnungsObj Obj = new MPPBerechnungsObj();
                Obj.VerschalteteMPPs = aEintrag[i];
                Obj.Grenzen = new MPPGrenzen(Inverter, aModulArea, i);
                MPPBerechnungsListe.Add(Obj);
            }

            // Module limits are rounded inward; e.g. AbsMinLeistung 4.5 and a 0.4 kW module give
            // ceil(11.25) = 12, while AbsMaxLeistung 6 gives floor(15) = 15.
            this.GrenzMin = Convert.ToInt32(Math.Ceiling(this.GrenzenObj.AbsMinLeistung / ModulArea.Modul.NennleistungInKW())); 
            this.GrenzMax = Convert.ToInt32(Math.Floor(this.GrenzenObj.AbsMaxLeistung / ModulArea.Modul.NennleistungInKW()));
            // Parallel strings the inverter current allows; e.g. 22 A over 9.5 A per module gives
            // floor(2.3) = 2.
            this.StringsMax = Convert.ToInt32(Math.Floor(this.GrenzenObj.AbsMaxStromWR / ModulArea.Modul.StromImMPP()));
            this.IsMax = ModelClass.Instance.InverterData.Verschaltungskriterien.IsMaxBelegen;
        }
        #endregion

        #region Methoden

        public bool FillCombinations()
        {
            MPPBerechnungsListe.ForEach(anMPP => anMPP.FillCombinations(ModulArea.ModulfeldID));

            int zähler = 0;
            for (int j = 0; j < MPPBerechnungsListe.Count; j++)
            {
                CombiListe.AddRange(MPPBerechnungsListe[j].ListOfCombinations);
                MPPStartList.Add(zähler);
                zähler += MPPBerechnungsListe[j].GetCount();
                // If any tracker has no combinations, Power becomes 0 and FillList finds nothing.
                Power *= MPPBerechnungsListe[j].GetCount();
            }

            FillList();

            // The sum filter applies only to a single module field, matching the limit checks in
            // Calc.
            if (AnzModulfeld == 1)
                Filter();

            return Indexliste.Count > 0;
        }

        public List<ModulObj> GetPossibleModulNumbers(int WR_index)
        {
            var returnList = new List<ModulObj>();
            for (int i = Indexliste.Count - 1; i >= 0; i--)
            {
                // Walks backwards, but each ModulObj keeps its entry's real position i in
                // Indexliste, which GetTupel and GetMPP expect as aKombIdx.
                returnList.Add(new ModulObj(Indexliste[i].Sum, WR_index, i));
            }
            return returnList;
        }

        public List<int[]> MPPListen()
        {
            var Result = new List<int[]>();
            foreach (IndexObj ind in Indexliste)
            {
                int Längegesamt = 0;
                for (int i = 0; i < ind.Tupellist.Length; i++)
                    Längegesamt += ind.Tupellist[i].BezugsMPPs.Count;

                // One extra slot holds the entry's position in Indexliste after the flattened
                // BezugsMPPs values.
                int[] Array = new int[Längegesamt + 1];

                int merker = 0;
                for (int i = 0; i < ind.Tupellist.Length; i++)
                {
                    for (int j = 0; j < ind.Tupellist[i].BezugsMPPs.Count; j++)
                        Array[merker++] = ind.Tupellist[i].BezugsMPPs[j];
                }

                Array[Array.Length - 1] = Indexliste.IndexOf(ind);
                Result.Add(Array);
            }
            return Result;
        }  

        public int GetTupel(int aKombIdx, List<MPPTracker> TList)
        {
            // Appends to the caller's list rather than replacing it, and returns the module sum of
            // that entry.
            TList.AddRange(Indexliste[aKombIdx].Tupellist.ToList());            
            return Indexliste[aKombIdx].Sum;
        }

        public List<MPPTracker> GetMPP(int aKombIdx)
        {
            return Indexliste[aKombIdx].Tupellist.ToList();
        }
        #endregion

        #region private Methoden
        /// <summary>
        /// Decodes Zahl digit by digit, writes the chosen CombiListe indexes to IdxArray, and sets
        /// GSum as a side effect for FillList. Example with 3 and 4 combinations: CaPower is [4, 1]
        /// and MPPStartList [0, 3], so Zahl 7 gives digit 1 and then digit 3, which are indexes 1
        /// and 6.
        /// </summary>
        private bool Calc(int[] IdxArray, long Zahl)
        {
            long KZahl = Zahl;
            GSum = 0;

            int SStrings = 0;
            for (int i = 0; i < AnzMPP; i++)
            {
                int Wert = Convert.ToInt32(KZahl / CaPower[i]);
                int MPPIndex = Wert + MPPStartList[i];

                bool WenigerMPPs = i == 0 || !MPPTrackerAreEqual;

                // When all trackers are equal, a pick whose index is lower than the previous
                // tracker's index is rejected.
                if (!WenigerMPPs && IdxArray[i - 1] > MPPIndex)
                    return false;

                GSum += CombiListe[MPPIndex].GetProd();

                // A single field is checked against module and string ceilings while summing, so
                // it can stop early; several fields need the exact module count of the area.
                if (AnzModulfeld == 1)
                {
                    SStrings += CombiListe[MPPIndex].Strings;

                    if (GSum > GrenzMax)
                        return false;

                    if (SStrings > StringsMax)
                        return false;
                }

                IdxArray[i] = MPPIndex;
                KZahl -= Wert * CaPower[i];
            }

            if (AnzModulfeld == 1)
            { 
                if (GSum < GrenzMin)
                    return false;
            }
            else
            { 
                if(GSum != ModulArea.Modulanzahl.Value)
                    return false;
            }

            return true;
        }       

        private void FillList()
        {
            if (Power == 0)
                return;

            // e.g. 3 trackers over 2 module fields give 3 - 1 = 2.
            ResFelder = AnzMPP - (AnzModulfeld - 1);

            var Idx = new int[AnzMPP];
            FillZwischenErg();
            
            try
            {
                for (Int64 i = 0; i < Power; i++)
                {
                    // Calc overwrites Idx on each call, so Fill gets a copy through ToList.
                    if (!Calc(Idx, i))
                        continue;

                    IdxObj = new IndexObj(ResFelder);

                    if (IdxObj.Fill(Idx.ToList(), CombiListe, MPPStartList, GSum))
                        Indexliste.Add(IdxObj);
                }
            }
            catch { }
        }

        private void FillZwischenErg()
        {
            // Place values run from the last tracker: counts [3, 4] give CaPower [4, 1], and the
            // last digit changes fastest.
            CaPower = new int[AnzMPP];
            int Prod = 1;
            for (int i = 0; i < AnzMPP; i++)
            {
                CaPower[AnzMPP - 1 - i] = Prod;
                Prod *= MPPBerechnungsListe[AnzMPP - 1 - i].GetCount();
            }
        }

        private void Filter()
        {
            if (Indexliste.Count == 0)
                return;

            var Gruppe = Indexliste.GroupBy(aIdx => aIdx.Sum).ToList();
                Indexliste.Clear();

            foreach (var agroup in Gruppe)
            {
                // Among entries with the same module sum, the IsMaxBelegen setting chooses the one
                // with the largest Diff or the one with the smallest.
                var FilterDiff = agroup.OrderBy(anIdx => anIdx.Diff).ToList();

                if (IsMax)
                    Indexliste.Add(FilterDiff.ElementAt(FilterDiff.Count() -1));
                else
                    Indexliste.Add(FilterDiff.ElementAt(0));
            }
        } 
        #endregion
    }
}
