/*
 * Ranks automatic PV system configurations. Sort runs the caller's filter, lets the UI process
 * pending messages, scores the list and, unless the wiring uses a plant-level inverter, keeps only
 * the best entry of each sort type. It then sorts each entry's MPP lists and returns the list
 * ordered by points, highest first. The scoring object depends on the same plant-level flag and is
 * also stored on PVSystemBoundary.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuareTix.PVexpress.Deklarationen
{
    internal class VerschaltungsSort
    { 
        private List<AutomaticPVSystemObj> VSListe { get; set; }

        #region Konstruktor

        public VerschaltungsSort(List<AutomaticPVSystemObj> aList)
        {
            this.VSListe = aList;
        }
        #endregion

        #region Methoden
        public List<AutomaticPVSystemObj> Sort(IsFiltering Filter)
        {
            Filter();

            Application.DoEvents();

            // Scoring must come before DeleteEqualVS and the final ordering, because both read
            // Punkte.
            RateTypes();

            if(!VerschaltungsController.Instance.Verschaltung.IsAnlagenWR)
                DeleteEqualVS();

            SortLists();
            
            return VSListe.OrderByDescending(aVS => aVS.Punkte).ToList();
        }

        private void SortLists()
        {
            VSListe.ForEach(anPV => anPV.SortMPPListen());
        }

        private void RateTypes()
        {
            // With an empty list no rating object is built and the one stored on PVSystemBoundary
            // stays as it was.
            if (VSListe.Count == 0)
                return;

            AnlagenWRPunkteObj Auswertung = null;

            if (VerschaltungsController.Instance.Verschaltung.IsAnlagenWR)
                Auswertung = new AnlagenWRPunkteObj(VSListe);
            else
                Auswertung = new PunkteObj(this.VSListe);

            Auswertung.Fill();

            PVSystemBoundary.Instance.GueteDerKonfiguration = Auswertung;
        }

        private void DeleteEqualVS()
        {
            try
            {
                // For each SortType the first entry carrying the group's highest points is kept.
                // The list is cleared before it is rebuilt, so if an exception is swallowed it
                // holds only the groups added up to that point.
                var GroupVSByType = VSListe.GroupBy(aVS => aVS.SortType).ToList();
                VSListe.Clear();

                foreach (var group in GroupVSByType)
                {
                    int MaxPoints = group.Max(aVS => aVS.Punkte); 
                    var SortedList = group.First(aVS => aVS.Punkte == MaxPoints);
                    VSListe.Add(SortedList);
                }
            }
            catch { }
        }
        #endregion
    }
}
