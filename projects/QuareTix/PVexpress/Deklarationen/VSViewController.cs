/*
 * Places an MPP tracker's configuration on a grid where each column is a count of modules in
 * series and each row a number of strings. The bounds come from the limits that GrenzenFactory
 * builds for the tracker. The read-only properties turn the tracker's current values into a cell,
 * and GetAnzahlInReihe and GetStrings turn a cell back into values. MoveMPP writes those values to
 * the tracker and recalculates it. Rows count down from EndY, so more strings give a smaller row
 * index.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace QuareTix.PVexpress.Deklarationen
{
    internal class VSViewController
    {
        public MPPGrenzen Grenzen;
        #region Konstruktor
        public VSViewController(MPPTracker anMPP)
        {
            AktMPP = anMPP;
            Grenzen = GrenzenFactory.CreateGrenzenMPP(AktMPP);
        }
        #endregion

        #region Eigenschaften
        public int StartX
        {
            get
            {
                // One column left of the smallest series count, but at least five columns before
                // EndX and never below 1; e.g. AbsMinInReihe 10 and AbsMaxInReihe 20 give EndX 21
                // and StartX min(9, 16) = 9.
                return Math.Max(Math.Min(Grenzen.AbsMinInReihe - 1, (EndX - 5)), 1);
            }
        }

        public int EndX
        {
            get
            {
                return Grenzen.AbsMaxInReihe + 1;
            }
        }

        public int EndY
        {
            get
            {
                // At least five rows are kept even when the limits allow fewer strings.
                return Math.Max(Grenzen.AbsMaxStrings, 5);
            }
        }        

        public MPPTracker AktMPP { get; set; }

        public int ColumnIndex
        {
            get
            {
                return (AktMPP.NumberInSeries - StartX );
            }
        }

        public int RowIndex
        {
            get
            {
                // With EndY 5 and 2 strings the tracker sits in row 3, and GetStrings(3) gives 2
                // again.
                return (EndY - AktMPP.Strings );
            }
        }
        #endregion

        #region Methoden

        public int GetAnzahlInReihe(int ColumnIndex)
        {
            return ColumnIndex + StartX;
        }

        public int GetStrings(int RowIndex)
        {
            return EndY - RowIndex;
        }

        public void MoveMPP(int RowIndex, int ColumnIndex)
        {
            AktMPP.NumberInSeries = GetAnzahlInReihe(ColumnIndex);
            AktMPP.Strings = GetStrings(RowIndex);
            AktMPP.Recalculate();
        }

        public bool FreeMPP()
        {
            WRObj WR = GrenzenFactory.GetWR(AktMPP);

            // Refuses to clear the tracker when the inverter reports it as its only used MPP or
            // when it is the only MPP on its module area; the caller learns this from the false
            // result.
            if (WR.IsOnlyOneUsedMPP() || WR.MPPListe.Where(MPP => MPP.ModuleAreaID == AktMPP.ModuleAreaID).Count() == 1)
                return false;

            AktMPP.NumberInSeries = 0;
            AktMPP.Strings = 0;
            AktMPP.Recalculate();
            return true;
        }
        #endregion
    }
}
