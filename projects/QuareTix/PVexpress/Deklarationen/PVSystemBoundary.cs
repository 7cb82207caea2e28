using System;
using System.Collections.Generic;
using System.Linq;
using QuareTix.Common;
using System.Windows.Forms;
using QuareTix.PVexpress.Forms;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Holds the computed wirings, filters and ranks them, and serves them page by page. Only one
    /// instance exists, reached through Instance.
    /// </summary>
    class PVSystemBoundary
    {
        #region Constructor

        /// <summary>
        /// Protected, so callers go through Instance. The page size and tolerance setting are read
        /// once here and never reloaded.
        /// </summary>
        protected PVSystemBoundary()
        {
            FachController = PVSystem_Controller.Instance;
            ListOfPVSystemObj = new List<AutomaticPVSystemObj>();
            FilteredList = new List<AutomaticPVSystemObj>();
            LoadIniFile();
        }

        private static PVSystemBoundary VC;

        public static PVSystemBoundary Instance
        {
            get
            {
                if (VC == null)
                {
                    // Created on first access; later calls reuse the same object and its lists.
                    VC = new PVSystemBoundary();
                }
                return VC;
            }
        }

        #endregion

        #region Klassenvariablen

        private List<AutomaticPVSystemObj> FilteredList;
        private List<AutomaticPVSystemObj> ListOfPVSystemObj;
        private readonly PVSystem_Controller FachController;
        private FormMessage fm;
        private VerschaltungsSort SortController;
        #endregion

        #region Properties

        public AnlagenWRPunkteObj GueteDerKonfiguration { get; set; }

        public bool VisibleToleranz { get; set; }

        public int VS_ProSeite { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Startet das Berechnen der Verschaltung der aktuellen Anlage
        /// </summary>
        public void CalculateWiring(SetLabel aCounter, IsFiltering Filter)
        {
            // The inverter data is loaded before the calculation runs.
            DatabaseWrapper.Instance.GetAllInverters();
            ListOfPVSystemObj = FachController.CalculateWiring(aCounter);
            // The order matters: the limit on inverter types is applied before sorting, so only
            // allowed wirings are ranked.
            FilterAnzahlWRTyp();
            Evaluate(Filter);
        }

        /// <summary>
        /// Schreibt alle möglichen Verschaltungen in eine Verlauftabelle
        /// </summary>
        private void WriteWirings()
        {
        }

        /// <summary>
        /// Löscht den Berechneten Verschaltungen in der Verschaltungs-Datenhaltung
        /// </summary>
        public void Clear()
        {
            FilteredList.Clear();
        }

        /// <summary>
        /// Gibt eine Sublist der gesamten Berechneten Verschaltungen zurück
        /// </summary>
        public List<AutomaticPVSystemObj> GetVerschaltungen(int aFrom, int aTop)
        {
            // aFrom is 1-based and aTop is inclusive. For example, aFrom 11 and aTop 20 gives
            // GetRange(10, 10). If aTop is past the end, the items from aFrom to the end are
            // returned.
            if (aTop > FilteredList.Count) 
            { 
                return FilteredList.Skip(aFrom - 1).ToList(); 
            }
            else if( FilteredList.Count == 0)
            {
                return FilteredList;
            }
            return FilteredList.GetRange(aFrom - 1, aTop - aFrom + 1);
        }

        /// <summary>
        /// Filtert die Verschaltung nach dem Kriterium: Anzahl WR-Typen ≤ (Ausgewählte Kriterien)
        /// </summary>
        public void FilterAnzahlWRTyp()
        {
            try
            {
                // If reading the limit throws, the catch below leaves the list unfiltered.
                int maxAnzahlWRTypen = ModelClass.Instance.InverterData.Verschaltungskriterien.AnzahlWRTypen.Value;
                ListOfPVSystemObj = ListOfPVSystemObj.Where(aVS => aVS.AnzahlWRTypen <= maxAnzahlWRTypen).ToList();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Filtert die Verschaltung nach dem Kriterium: Spannungs- oder Stromebene in der Toleranz
        /// </summary>
        /// <param name="IsToleranz"></param>
        public void FilterToleranz(bool IsToleranz)
        {
            if (!IsToleranz)
            {
                // Keeps the full list in GrenzenFactory.TempVerschaltung before filtering.
                GrenzenFactory.TempVerschaltung = ListOfPVSystemObj;
                // Keeps only wirings whose tolerance check returns 2.
                FilteredList = ListOfPVSystemObj.Where(aVS => new VerschaltungModuleAreaController(aVS).IsInTolerance == 2).ToList();
            }
            else
            {
                // FilteredList now points to the same list object as ListOfPVSystemObj, so Clear
                // also empties the unfiltered list.
                FilteredList = ListOfPVSystemObj;
            }
        }

        /// <summary>
        /// Gibt die Anzahl der Berechneten Verschaltungen zurück
        /// </summary>
        public int GetCount()
        {
            return FilteredList.Count;
        }

        /// <summary>
        /// Gruppiert die Anlagen nach einem vordefinierten Algorithmus
        /// </summary>
        public void Evaluate(IsFiltering Filter)
        {
            // With no wirings there is nothing to sort, and the list stays as it is.
            if (ListOfPVSystemObj.Count == 0)
            {
                return;
            }
            else
            {
                VerschaltungsSort sorter = new VerschaltungsSort(ListOfPVSystemObj);
                // The sorted result replaces the list, so later filtering and paging keep this
                // order.
                ListOfPVSystemObj = sorter.Sort(Filter);
            }
        }

        /// <summary>
        /// Lädt die Datei welche sich im CurrentDirectory befindet und mit Initial*.ini beginnt
        /// </summary>
        private void LoadIniFile()
        {
            // Anzahl der Verschaltungszeilen pro Seite
            VS_ProSeite = IniObj.Instance.AnzahlVSProSeite;
            // Von der Spannungs- oder Stromebene
            VisibleToleranz = IniObj.Instance.IsToleranz;
        }

        /// <summary>
        /// Holt aus dem Backend die generierten Verschaltungsmöglichkeiten zur aktuellen Anlage
        /// </summary>
        public void GetVerschaltung(Cursor aCursor)
        {
            aCursor = System.Windows.Forms.Cursors.WaitCursor;
            fm = new FormMessage();
            SetLabel counter = new SetLabel(fm.SetLabelMethod);
            IsFiltering filter = new IsFiltering(fm.IsFiltering);
            IsStarting startAnimation = new IsStarting(fm.IsStarting);

            startAnimation();
            // Lets the progress window paint before the long calculation blocks the UI thread.
            Application.DoEvents();
            // Aus den vorhandenen Wechselrichtern, berechne das PVSystemCollections
            CalculateWiring(counter, filter);
            // Filtert die Verschaltungsliste nach dem Kriterium Toleranz
            FilterToleranz(VisibleToleranz);
            aCursor = System.Windows.Forms.Cursors.Default;
            // The progress window is closed only after both the calculation and the tolerance
            // filter have finished.
            fm.Close();
        }

        #endregion
    }
}
