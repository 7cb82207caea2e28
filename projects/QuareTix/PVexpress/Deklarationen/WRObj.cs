using System;
using System.Collections.Generic;
using System.Linq;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Beschreibung der Klasse WRObj.
    /// </summary>
    public class WRObj
    {
        // private Variablen
        #region Privates
        private int fHaeufigkeit;
        //UniqueID für die Defekstatistik
        private Guid fWRGuid;

        private InverterWrapper fInverter;
        private List<MPPTracker> fMPPListe;
        private int fWRId;
        private double fDimensionierungsfaktor;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public WRObj()
            : base()
        {
            MPPListe = new List<MPPTracker>();
            fHaeufigkeit = 1;
            WRGuid = Guid.NewGuid();
        }

        public Dictionary<Guid, int> VerschalteteModuleProModulfeld
        {
            get
            {
                Dictionary<Guid, int> RetVal = new Dictionary<Guid, int>();
                foreach (MPPTracker curr in MPPListe)
                {
                    if (RetVal.ContainsKey(curr.ModuleAreaID))
                    {
                        RetVal[curr.ModuleAreaID] += curr.GetProd();
                    }
                    else
                    {
                        RetVal.Add(curr.ModuleAreaID, curr.GetProd());
                    }
                }
                return RetVal;
            }
        }

        public void RemoveEmptyMPPs()
        {
            // Trackers with an empty reference text count as removed and get a free inverter MPP
            // index; with none of them the method leaves everything as it is.
            List<MPPTracker> RemovedMPPList = MPPListe.Where(anMPP => anMPP.BezugsText == "") .ToList();
            if (RemovedMPPList.Count == 0) return;
            List<int> NewList = new List<int>();
            // Start with every MPP index the inverter offers, then drop each one any tracker
            // already references, so only the unused indices remain.
            for (int i = 0; i < Inverter.MPPWrapperListe.Count; i++)
            {
                NewList.Add(i);
            }
            // Vorhandene MPP rausnehmen
            foreach (MPPTracker curr in MPPListe)
            {
                foreach (int num in curr.BezugsMPPs)
                {
                    NewList.Remove(num);
                }
            }
            // jetzt gibts nur noch die falschen in der NewList
            for (int x = 0; x < RemovedMPPList.Count; x++)
            {
                // The x-th removed tracker takes the x-th unused index in ascending order; this
                // assumes at least as many unused indices as removed trackers.
                RemovedMPPList[x].SetBezugsMPP(NewList[x],0);
            }
        }
        #endregion Privates
        //-------------------
        #region WRObj

        public bool IsEqual(WRObj anWR)
        {
            // The lists are compared pairwise by position, so the same trackers in another order
            // count as unequal.
            bool RetVal = MPPListe.Count == anWR.MPPListe.Count;
            for (int i = 0; i < MPPListe.Count; i++)
            {
                RetVal = RetVal ? MPPListe[i].IsEqual(anWR.MPPListe[i]) : false;
            }
            // Setups match only when frequency, inverter ID and every tracker agree.
            return (Haeufigkeit == anWR.Haeufigkeit) && (Inverter.ID == anWR.Inverter.ID) && RetVal;
        }
        public Guid WRGuid { get { return fWRGuid; } set { fWRGuid = value; } }
        /// <summary>
        /// Mppt-Liste den Strings gemäss einstellen
        /// </summary>
        public void AdaptMPPs()
        {
            // Only when the tracker count equals the inverter's MPP count is tracker i bound to
            // MPP i; otherwise the existing references stay untouched.
            if (Inverter.NumberOfMPPs == MPPListe.Count)
            {
                for (int i = 0; i < MPPListe.Count; i++)
                {
                    MPPListe[i].BezugsMPPs.Clear();
                    MPPListe[i].SetBezugsMPP(i);
                }
                // The inverter's entry is rebuilt from the new references so both sides describe
                // the same assignment.
                Inverter.Eintrag = ParallelList;
            }
        }
        public void ForceMPPs()
        {
            ParallelbetriebKombinationen pbk =  new ParallelbetriebKombinationen(Inverter.NumberOfMPPs,MPPListe.Count, Inverter.ParallelMode);
            // Only combinations with exactly one group per tracker are usable; the first one found
            // is applied, and with none the setup is left unchanged.
            List<ParallelEintrag> RetVal = pbk.GetKombinationen.Where(anPE => anPE.Count == MPPListe.Count).ToList();
            if (RetVal.Count == 0) return;
            ParallelEintrag Liste = RetVal[0];
            for (int i = 0; i < MPPListe.Count; i++)
            {
                // The tracker is handed the group from the combination itself, not a copy.
                MPPListe[i].BezugsMPPs = Liste[i];
            }
            Inverter.Eintrag = Liste;
        }
        /// <summary>
        /// Häufigkeit, wie oft diese WR-Konstellation vorhanden ist
        /// </summary>
        public int Haeufigkeit
        {
            get { return fHaeufigkeit; }
            // Values below 1 are ignored, so the frequency always stays at least 1 (set to 1 in
            // the constructor).
            set { if (value >= 1) fHaeufigkeit = value; }
        }
        /// <summary>
        /// true wenn ein Transformator vorhanden ist
        /// </summary>
        public bool HasTrafo { get { return Inverter.WithTransformer; } }
        /// <summary>
        /// Der Wechselrichter für diese Objekt
        /// </summary>
        public InverterWrapper Inverter { get { return fInverter; } set { fInverter = value; } }
        /// <summary>
        /// A setup whose trackers feed from more than one module area counts as a plant inverter.
        /// </summary>
        public bool IsAnlagenWR { get { return ConnectedModulAreaIDs.Count > 1; } }
        public List<Guid> ConnectedModulAreaIDs { get { return MPPListe.Select(anMPP => anMPP.ModuleAreaID).Distinct().ToList(); } }
        /// <summary>
        /// Liste der MPP
        /// </summary>
        public List<MPPTracker> MPPListe { get { return fMPPListe; } set { fMPPListe = value; } }
        /// <summary>
        /// Gibt den zusammengebauten Text mit den Auswahlwerten zurück
        /// </summary>
        public string MPPText
        {
            get
            {
                string RetVal = "";
                for (int i = 0; i < MPPListe.Count; i++)
                {
                    if (RetVal == "")
                        RetVal = MPPListe[i].GetDescription();
                    else
                        RetVal = RetVal + "; " + MPPListe[i].GetDescription();
                }
                return RetVal;
            }
        }
        /// <summary>
        /// eindeutiger Index
        /// <remarks>Eindeutiger Index, soll sicher in einem WR-Array unterscheiden</remarks>
        /// </summary>
        public int WRId { get { return fWRId; } set { fWRId = value; } }
        /// <summary>
        /// Kopierkonstruktor, kopiert einen WR-Wert
        /// </summary>
        /// <param name="anObj">Ausgangeobjekt</param>
        public void Copy(WRObj anObj, Guid WRGuid)
        {
            Haeufigkeit = anObj.Haeufigkeit;
            // The inverter is rebuilt from the source's ID and parallel list instead of sharing
            // the source's wrapper.
            Inverter = new InverterWrapper(anObj.Inverter.ID, anObj.ParallelList);
            for (int i = 0; i < anObj.MPPListe.Count; i++)
            {
                // Trackers are appended, not replacing existing ones; they get the given GUID
                // rather than the source's.
                MPPTracker curr = new MPPTracker(anObj.MPPListe[i].Strings, anObj.MPPListe[i].NumberInSeries, anObj.MPPListe[i].ModuleAreaID, WRGuid);
                MPPListe.Add(curr);
            }
            // Run after the trackers are added so the MPP references are set up for this copy.
            AdaptMPPs();
            WRId = anObj.WRId;
        }
        /// <summary>
        /// Wandelt Kombi-Objekte zu WR-Objekten
        /// </summary>
        /// <param name="anMObj">zu behandelndes Kombiobjekt</param>
        /// <param name="ListWRBerechnung">Liste initialisierten WR-Berechnungsobjekte</param>
        public void Fill(ModulObj anMObj, List<WRBerechnungsObj> ListWRBerechnung)
        {
            WRBerechnungsObj wrO = ListWRBerechnung[anMObj.WR_Index];
            WRId = anMObj.WR_Index + 1;
            Inverter = wrO.GetInverter;
            // Integer division: 10 modules in a combination whose tuple value is 4 give a
            // frequency of 2, and a result below 1 is rejected by the setter.
            Haeufigkeit = anMObj.Anzahl / wrO.GetTupel(anMObj.Kombi_Index, MPPListe);
            for (int i = 0; i < MPPListe.Count; i++)
            {
                // Each tracker is recreated with this setup's GUID while keeping its reference
                // group.
                MPPTracker mpp = new MPPTracker(MPPListe[i].Strings, MPPListe[i].NumberInSeries, MPPListe[i].ModuleAreaID, WRGuid);
                mpp.BezugsMPPs = MPPListe[i].BezugsMPPs;
                MPPListe[i] = mpp;
            }
            AdaptMPPs();
        }
        public void DeleteMPPWithMoreModulAreaIDs()
        {
            // The area ID list is built once before the loop, so removals inside it do not disturb
            // the iteration; for each area only the first of its trackers is removed, once.
            foreach (Guid key in ConnectedModulAreaIDs)
            {
                if (MPPListe.Count(anMPP => anMPP.ModuleAreaID == key) > 1)
                {
                    MPPTracker del = MPPListe.Where(anMPPP => anMPPP.ModuleAreaID == key).ToList().First();
                    MPPListe.Remove(del);
                }
            }
        }
        /// <summary>
        /// Gibt die Anzahl der Strings im System zurück
        /// </summary>
        /// <returns>Stringanzahl</returns>
        public int GetAllStrings()
        {
            return MPPListe.Sum(anMPP => anMPP.Strings);
        }
        /// <summary>
        /// Holt die Beschreibung aus dem Wechselrichter Datenwrapper
        /// </summary>
        public void GetDescription()
        {
            DatabaseWrapper.Instance.Description(Inverter.DBInverter);
        }
        public ParallelEintrag ParallelList
        {
            get
            {
                ParallelEintrag RetVal = new ParallelEintrag();
                RetVal.AddRange(MPPListe.Select(anMPP => anMPP.BezugsMPPs).ToList());
                return RetVal;
            }
        }
        /// <summary>
        /// Dimensionierungsfaktor
        /// </summary>
        public double Dimensionierungsfaktor { get { return fDimensionierungsfaktor; } set { fDimensionierungsfaktor = value; } }
        /// <summary>
        /// initialiert die Wechselrichter
        /// </summary>
        /// <param name="anGeneratorleistung">Generatorleistung</param>
        public void init(double anGeneratorleistung)
        {
            // Example: 12,000 generator power against an AC rating of 10,000 gives 1.2; a rating
            // of zero gives an infinite or undefined factor.
            Dimensionierungsfaktor = (anGeneratorleistung / Inverter.ACPowerRating);
        }
        /// <summary>
        /// Gibt die Anzahl der Module eines Wechselrichters zurück
        /// </summary>
        public int Modulanzahl
        {
            get
            {
                return MPPListe.Sum(anMPP => anMPP.GetProd());
            }
        }

        /// <summary>
        /// Multipliziert den Berechneten String-Wert für den inverter mit der Häufigkeit
        /// </summary>
        /// <returns>
        /// Wert, der mit der Häufigkeit multipliziert ist
        /// </returns>
        public double GetMultipliedDimensionierungsfaktor()
        {
            // Weights the factor by module count and frequency, e.g. 2 × 20 modules × 1.2 = 48.
            return Haeufigkeit * Modulanzahl * Dimensionierungsfaktor;
        }
        /// <summary>
        /// Prüft, ob kein MPP verwendet worden ist
        /// </summary>
        /// <returns>true, falls kein MPP belegt ist</returns>
        public bool IsNoUsedMPP()
        {
            // An empty tracker list also counts as unused.
            return MPPListe.All(anMPP => anMPP.IsFree);
        }
        /// <summary>
        /// Prüft, ob nur ein MPP verwendet worden ist
        /// </summary>
        /// <returns>true, falls nur ein MPP belegt ist</returns>
        public bool IsOnlyOneUsedMPP()
        {
            return MPPListe.Count(anMPP => !anMPP.IsFree) == 1;
        }
        /// <summary>
        /// Lädt die Wechselrichterdaten
        /// </summary>
        /// <param name="aGuid">Guid des Wechselrichters</param>
        public void LoadInverter(string aGuid)
        {
            Inverter = new InverterWrapper(new Guid(aGuid));
        }
        /// <summary>
        /// Sortiert die MPPListe so, dass möglichst wenige Änderungen im Verhältnis hergestellt werden müssen
        /// </summary>
        public void SortMPPList()
        {
            // Reordering is only done when all inverter MPPs are equal, since the groups are
            // reassigned by position afterwards.
            if (!Inverter.MPPAreEqual) return;
            if (MPPListe.Count == 1) return;
            // The groups are copied in the old order before sorting, so after sorting the largest
            // tracker takes the first group and so on.
            List<Gruppe> ParallelListeTmp = new List<Gruppe>();
            foreach (MPPTracker mpp in MPPListe)
            {
                Gruppe gr = new Gruppe();
                foreach (int currMPP in mpp.BezugsMPPs)
                {
                    gr.Add(currMPP);
                }
                ParallelListeTmp.Add(gr);
            }
            // Sorted by module count, biggest first.
            MPPListe = MPPListe.OrderByDescending(anMPP => anMPP.GetProd()).ToList();
            for (int i = 0; i < MPPListe.Count; i++)
            {
                MPPListe[i].BezugsMPPs = ParallelListeTmp[i];
            }
        }


        #endregion WRObj
    }
}
