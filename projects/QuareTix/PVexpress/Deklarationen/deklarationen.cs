/*
 * Holds the data types for tracker combinations and simulation results. IndexObj copies a chosen
 * set of MPPTracker templates out of a combination list into its own fixed-size array through
 * Fill. It then reports how many of them are in use (Laenge) and how far their products spread
 * around the even share of a total (Diff). SimulationResults groups eight ResultsType values, each
 * with one yearly and twelve monthly SI figures tagged by a quantity id, and converts them through
 * UnitExtension on request. FillResultsType builds a ResultsType from a raw resultType, and
 * FillResultsTable writes the monthly values of JaehrlicheNetzeinspeisung into a twelve-column
 * DataTable that GenerateResultsTable creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuareTix.Simulation;
using QuareTix.Common;
using QuareTix;
using System.Data;
using QuareTix.TelriLor;
using PVSOL;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// One candidate assignment of trackers; the array length is fixed at construction to Anz, and
    /// Fill only succeeds when the index list matches it exactly.
    /// </summary>
    public class IndexObj
    {
        /// <summary>
        /// -1 marks "not yet computed"; Diff computes and stores the value on its first read.
        /// </summary>
        private int fDiff;
        /// <summary>
        /// Total handed to Fill as Gsum; Diff spreads it evenly across the trackers that are not
        /// free.
        /// </summary>
        private int fSum;
        MPPTracker[] fMPPTrackerList;

        public IndexObj(int Anz)
        {
            fDiff = -1;
            // Slots stay null until Fill copies trackers in, and Laenge and Diff dereference every
            // slot.
            this.Tupellist = new MPPTracker[Anz];
        }

        public int Laenge
        {
            get
            {
                int Result = 0;
                // Counts only trackers that are not free, e.g. four slots with one free tracker
                // give 3.
                foreach (MPPTracker mppTracker in fMPPTrackerList)
                {
                    if (mppTracker.IsFree)
                    {
                        continue;
                    }
                    Result += 1;
                }
                return Result;
            }
        }

        public int Diff
        {
            get
            {
                if (fDiff == -1)
                {
                    // Returning 0 here avoids dividing by zero when no tracker is in use.
                    if (this.Tupellist.Length == 0 || Laenge == 0)
                    {

                        fDiff = 0;
                        return fDiff;
                    }

                    // Integer division drops the fraction: Sum 31 with Laenge 3 gives avg 10.
                    int avg = this.Sum / Laenge;
                    // Sums over every slot, free ones included; with avg 10 and products 8, 12 and
                    // 10 the result is 2 + 2 + 0 = 4.
                    fDiff = Tupellist.Sum(aVal => Math.Abs(aVal.GetProd() - avg));
                }
                return fDiff;
            }
        }

        public int Sum
        {
            get
            {
                return fSum;
            }
        }

        public MPPTracker[] Tupellist
        {
            get { return fMPPTrackerList; }
            set { fMPPTrackerList = value; }
        }

        /// <summary>
        /// IndexEntry holds positions into CombiListe and is trimmed in place in the caller's list;
        /// on false, Tupellist and Sum keep their old contents.
        /// </summary>
        public bool Fill(List<int> IndexEntry,
                            List<MPPTracker> CombiListe,
                            List<int> MPPStartListe, int Gsum)
        {
            // When there are more indices than slots, indices that point at free trackers are
            // dropped until the counts match.
            if (IndexEntry.Count > Tupellist.Length)
            {
                // infach alte Werte rauskicken, da Anz Strings geändert wurde, und in der CombiListe noch überflüssige MonthlyArea's drin sind
                for (int i = 0; i < IndexEntry.Count; i++)
                {
                    if (CombiListe[IndexEntry[i]].IsFree)
                    {
                        // Remove takes the value, and stepping i back re-checks the position the
                        // next entry has shifted into.
                        IndexEntry.Remove(IndexEntry[i]);
                        i -= 1;
                        // Stops as soon as the sizes match, so later free entries stay in the
                        // list.
                        if (IndexEntry.Count == Tupellist.Length)
                        {
                            break;
                        }
                    }
                }            
            }
            // Still too many (not enough free entries to drop) or too few indices, so the
            // combination is rejected.
            if (IndexEntry.Count != Tupellist.Length)
            {
                return false;
            }


            for (int i = 0; i < IndexEntry.Count; i++)
            {
                var template = CombiListe[IndexEntry[i]];
                // A new tracker is built from the template's values so later changes to it leave
                // the CombiListe entry as it was.
                MPPTracker mppTracker = new MPPTracker(template.Strings,template.NumberInSeries,template.ModuleAreaID,template.WRID);
                // The new tracker's BezugsMPPs list is filled with the template's entries rather
                // than sharing the template's list.
                mppTracker.BezugsMPPs.AddRange(template.BezugsMPPs);
                
                this.Tupellist[i] = mppTracker;
                if (Tupellist[i].IsFree)
                {
                    Tupellist[i].SetBezugsMPP(-1, 0);
                }
            }
            // Set only on success; fDiff is not reset here, so Diff keeps whatever value it cached
            // on an earlier read.
            fSum = Gsum;
            return true;
        }
    }

    /// <summary>
    /// Container for the simulation's key results and a monthly DataTable built from them.
    /// </summary>
    public class SimulationResults
    {
        /// <summary>
        /// Specifies a message with id, text and type.
        /// </summary>
        public class Meldung
        {
            public string Id { get; set; }
            public string Message { get; set; }
            public ErrorType Type { get; set; }
            public Meldung(string Id, string Message, ErrorType Type)
            {
                this.Id = Id;
                this.Message = Message;
                this.Type = Type;
            }
        }

        /// <summary>
        /// Specifies a result for PVOptimierer.
        /// </summary>
        public class ResultsType
        {
            private double fYearlyValueSI;
            /// <summary>
            /// Index 0 is the first month, matching the column order that GenerateResultsTable
            /// creates.
            /// </summary>
            private double[] fMonthlyValuesSI;
            /// <summary>
            /// Backs QuantityId, which selects how UnitExtension converts the stored SI values.
            /// </summary>
            private Guid fGuid;
            private string fUnitname;
            private int fNachkommastellen;
            /// <summary>
            /// Initialises a new instance of ResultsType.
            /// </summary>
            /// <param name="id"> The guid for the Unit.</param>
            public ResultsType(Guid id)
            {
                this.fMonthlyValuesSI = new double[12];
                for (int i = 0; i < 12; i++)
                {
                    this.fMonthlyValuesSI[i] = 0.0;
                }
                this.fYearlyValueSI = 0.0;
                this.fGuid = id;
            }
            /// <summary>
            /// Initialises a new instance of ResultsType.
            /// </summary>
            public ResultsType()
            {
                this.fMonthlyValuesSI = new double[12];
                for (int i = 0; i < 12; i++)
                {
                    this.fMonthlyValuesSI[i] = 0.0;
                }
                this.fYearlyValueSI = 0.0;
            }


            /// <summary>
            /// Gets or sets the YearlyValue.
            /// </summary>
            public double YearlyValueSI
            {
                get { return fYearlyValueSI; }
                set { fYearlyValueSI = value; }
            }

            /// <summary>
            /// Gets or sets the MonthlyValues.
            /// </summary>
            public double[] MonthlyValuesSI
            {
                get { return fMonthlyValuesSI; }
                set { fMonthlyValuesSI = value; }
            }

            /// <summary>
            /// Get the values of all months in the current unit system.
            /// </summary>
            public object[] MonthlyValuesInCurrentUnitSystem(int nachkommastellen = 0)
            {
                // Passed by ref to UnitExtension; what it returns is not used here.
                Guid gu = Guid.Empty;
                // The comparison is against one fixed quantity id, and for that id the raw SI
                // values are returned without conversion.
                if (!QuantityId.Equals(new Guid("36ed82c5-0b2d-46fc-b2b8-d4396ef1b256")))   //Temperatur wird anders behandelt, das gibt sonst 0 zurück
                {
                    var arr = new object[MonthlyValuesSI.Length];
                    for (int i = 0; i < MonthlyValuesSI.Length; i++)
                    {
                        // Each month goes through UnitExtension with the current quantity id and
                        // the requested nachkommastellen.
                        arr[i] = UnitExtension.Instance.Value(MonthlyValuesSI[i], nachkommastellen, QuantityId, ref gu);
                    }
                    return arr;
                }
                else
                {
                    // Reads indices 0 to 11 explicitly, so this branch needs at least twelve
                    // entries and always returns exactly twelve, while the other branch follows
                    // the array's Length.
                    return new object[] { MonthlyValuesSI[0], MonthlyValuesSI[1], MonthlyValuesSI[2], MonthlyValuesSI[3], MonthlyValuesSI[4], MonthlyValuesSI[5], MonthlyValuesSI[6], MonthlyValuesSI[7], MonthlyValuesSI[8], MonthlyValuesSI[9], MonthlyValuesSI[10], MonthlyValuesSI[11] };
                }
            }

            /// <summary>
            /// Gets or sets the QuantityId.
            /// </summary>
            public Guid QuantityId
            {
                get { return fGuid; }
                set { fGuid = value; }
            }

            /// <summary>
            /// Gets or sets the unitname.
            /// </summary>
            public string Unitname
            {
                get { return fUnitname; }
                set { fUnitname = value; }
            }

            public int Nachkommastellen
            {
                get { return fNachkommastellen; }
                set { fNachkommastellen = value; }
            }

            /// <summary>
            /// Get the value in the current unit system.
            /// </summary>
            public double ValueInCurrentUnitSystem(int nachkommastellen)
            {
                Guid gu = Guid.Empty;
                // Converts the yearly SI value into the unit system currently set in
                // UnitExtension.
                double result = UnitExtension.Instance.Value(YearlyValueSI, nachkommastellen, QuantityId, ref gu);
                return result;
            }

            /// <summary>
            /// Get the value in the given unit.
            /// </summary>
            public double ValueInCurrentUnit(int nachkommastellen, Guid Unit)
            {
                // Unlike ValueInCurrentUnitSystem, the target unit is given by the caller instead
                // of the current unit system.
                double result = UnitExtension.Instance.ValueFIX(YearlyValueSI, nachkommastellen, QuantityId, Unit);
                return result;
            }

            /// <summary>
            /// Get the value and  unit in the current unit system.
            /// </summary>
            public string ValueAndUnitInCurrentUnitSystem(int nachkommastellen = 0)
            {
                string result = UnitExtension.Instance.ValueAndUnit(YearlyValueSI, nachkommastellen, QuantityId);
                return result;
            }

            /// <summary>
            /// Get the value and  unit in the given unit.
            /// </summary>
            public string ValueAndUnitInCurrentUnit(int nachkommastellen, Guid Unit)
            {
                string result = UnitExtension.Instance.ValueAndUnitFIX(YearlyValueSI, nachkommastellen, QuantityId, Unit);
                return result;
            }
        }

        private DataTable fResultsTable;

        /// <summary>
        /// Initialises a new instance of SimulationResults.
        /// </summary>
        public SimulationResults()
        {
            // The table is built first so FillResultsTable always has its twelve month columns.
            this.GenerateResultsTable();
            // Each result is tagged with the quantity id of its unit group, which decides how its
            // values are converted later.
            this.SpezJahresErtrag = new ResultsType(VES_UnitGroups.EnergieProPeakLeistung);
            this.Eigenverbrauch = new ResultsType(VES_UnitGroups.Energie);
            this.EinstrahlungGeneigt = new ResultsType(VES_UnitGroups.EnergieProFläche);
            this.EinstrahlungHor = new ResultsType(VES_UnitGroups.EnergieProFläche);
            this.Emissionseinsparung = new ResultsType(VES_UnitGroups.Masse);
            this.EtaSystem = new ResultsType(VES_UnitGroups.Prozent);
            this.JaehrlicheNetzeinspeisung = new ResultsType(VES_UnitGroups.Energie);
            this.PR = new ResultsType(VES_UnitGroups.Prozent);
        }

        /// <summary>
        /// Results for Eigenverbrauch.
        /// </summary>
        public ResultsType Eigenverbrauch { get; set; }
        /// <summary>
        /// Results for EinstrahlungGeneigt.
        /// </summary>
        public ResultsType EinstrahlungGeneigt { get; set; }
        /// <summary>
        /// Results for EinstrahlungHor.
        /// </summary>
        public ResultsType EinstrahlungHor { get; set; }
        /// <summary>
        /// Results for Emissionseinsparung.
        /// </summary>
        public ResultsType Emissionseinsparung { get; set; }
        /// <summary>
        /// Results for EtaSystem.
        /// </summary>
        public ResultsType EtaSystem { get; set; }
        /// <summary>
        /// Results for JaehrlicheNetzeinspeisung.
        /// </summary>
        public ResultsType JaehrlicheNetzeinspeisung { get; set; }
        /// <summary>
        /// Results for PR.
        /// </summary>
        public ResultsType PR { get; set; }
        /// <summary>
        /// Results for SpezJahresErtrag.
        /// </summary>
        public ResultsType SpezJahresErtrag { get; set; }

        /// <summary>
        /// Gets or sets the ResultsTable.
        /// </summary>
        public DataTable ResultsTable
        {
            get { return fResultsTable; }
            set { fResultsTable = value; }
        }

        /// <summary>
        /// Fills the results table.
        /// </summary>
        public void FillResultsTable()
        {
            // Clearing first means the table holds exactly one row after each call.
            ResultsTable.Rows.Clear();
            // The twelve-element array maps by position onto the month columns, which are typed
            // double.
            ResultsTable.Rows.Add(this.JaehrlicheNetzeinspeisung.MonthlyValuesInCurrentUnitSystem(0));

        }

        /// <summary>
        /// Fills a ResultsType.
        /// </summary>
        /// <param name="Result"> The Result with all data from wddll.</param>
        public ResultsType FillResultsType(resultType Result)
        {
            // Monthly entries start at 0 and QuantityId stays Guid.Empty until the caller sets it.
            ResultsType LRes = new ResultsType();
            if (Result.MonthlyValues != null)
            {
                for (int i = 0; i < 12; i++)
                {
                    // A missing month is skipped and keeps its value of 0.
                    if (Result.MonthlyValues[i] != null)
                    {
                        LRes.MonthlyValuesSI[i] = Result.MonthlyValues[i].value.ToDouble();
                    }
                }
            }

            if (Result.YearlyValue != null)
            {
                LRes.YearlyValueSI = Result.YearlyValue.ToDouble();
            }
            // A null UnitName leaves Unitname null.
            if (Result.UnitName != null)
            {
                LRes.Unitname = Result.UnitName;
            }
            return LRes;
        }
        /// <summary>
        /// Creates the results table with one column per month.
        /// </summary>
        public void GenerateResultsTable()
        {
            // Column captions come from resources, and adding them January first fixes the
            // positional mapping used by FillResultsTable.
            this.ResultsTable = new System.Data.DataTable("DataTableResults");
            this.ResultsTable.Columns.Add(Properties.Resources.RS_Jan, typeof(double));
            this.ResultsTable.Columns.Add(Properties.Resources.RS_Feb, typeof(double));
            this.ResultsTable.Columns.Add(Properties.Resources.RS_Mar, typeof(double));
            this.ResultsTable.Columns.Add(Properties.Resources.RS_Apr, typeof(double));
            this.ResultsTable.Columns.Add(Properties.Resources.RS_Mai, typeof(double));
            this.ResultsTable.Columns.Add(Properties.Resources.RS_Jun, typeof(double));
            this.ResultsTable.Columns.Add(Properties.Resources.RS_Jul, typeof(double));
            this.ResultsTable.Columns.Add(Properties.Resources.RS_Aug, typeof(double));
            this.ResultsTable.Columns.Add(Properties.Resources.RS_Sep, typeof(double));
            this.ResultsTable.Columns.Add(Properties.Resources.RS_Okt, typeof(double));
            this.ResultsTable.Columns.Add(Properties.Resources.RS_Nov, typeof(double));
            this.ResultsTable.Columns.Add(Properties.Resources.RS_Dez, typeof(double));
        }
    }
}
