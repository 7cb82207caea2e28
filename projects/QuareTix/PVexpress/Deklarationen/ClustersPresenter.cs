/*
 * Backs a cluster-configuration dialog by paging through calculated battery/inverter wirings,
 * copying clusters and, when the dialog is left, rebuilding the configuration's cluster list from
 * the chosen wiring. GetVerschaltung runs the wiring calculation for an autonomy time and a
 * battery list and reports how many wirings it found. InitNumbers turns a 1-based page number and
 * page size into an inclusive 1-based index range, and GetPagewirings cuts that range out of the
 * wiring list. LeaveDialog takes the same range plus a 1-based selection on the page, replaces
 * every cluster of the passed configuration and saves the ini settings. CopyCluster and the
 * properties read the Data model and the consumption controller set up in the constructor.
 */
namespace QuareTix.PVexpress.Deklarationen
{
    using QuareTix.Common;
    using QuareTix.DB.PV;
    using QuareTix.Properties;
    using QuareTix.Source.Deklarationen.Entities;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Keeps no paging state of its own; callers carry the wiring list, aFrom and aTo between
    /// InitNumbers, GetPagewirings and LeaveDialog.
    /// </summary>
    public class ClustersPresenter : IClustersPresenter
    {
        /// <summary>
        /// Configuration the dialog works on; CopyCluster reads its cluster count to number the
        /// name of a copy.
        /// </summary>
        public ClusterkonfigurationModel Data;
        private VerbrauchController VerbrauchController;
        /// <summary>
        /// Created empty in the constructor and handed out by reference through GetVerschaltungen,
        /// so anything a caller adds to that list is what CountVerschaltungen then counts.
        /// </summary>
        private List<ClusterkonfigurationModel> Verschaltungen; // To save the possible wirings
        private IClustersView View;

        /// <summary>
        /// Initialize the clusterview by initializing the Data with the received values.
        /// </summary>
        /// <param name="View">The <c>view</c> which is the current view.</param>
        /// <param name="Data">The values transfered to the view by the caller.</param>
        public ClustersPresenter(IClustersView View, ClusterkonfigurationModel Data)
        {
            this.View = View;
            this.Data = Data;
            Verschaltungen = new List<ClusterkonfigurationModel>();
            // Each presenter owns its own controller, which IstAutonomieZeit reads on every call.
            this.VerbrauchController = new VerbrauchController();
        }
        /// <summary>
        /// returns number of saved wirings
        /// </summary>
        public int CountVerschaltungen
        {
            get
            {
                return Verschaltungen.Count;
            }
        }
        /// <summary>
        /// returns saved wiring
        /// </summary>
        public List<ClusterkonfigurationModel> GetVerschaltungen()
        {
            // Returns the field itself, not a copy of the list.
            return Verschaltungen;
        }
        /// <summary>
        /// returns autonomy time
        /// </summary>
        public double IstAutonomieZeit
        {
            get
            {
                // Read straight from the controller at the time of the call; nothing in this class
                // calculates or caches the value.
                double istAutonomieZeit = VerbrauchController.IstAutonomiezeit;
                return istAutonomieZeit;
            }
        }
        /// <summary>
        /// creates a copy of the passed cluster. All values are copied.
        /// </summary>
        /// <param name="ClusterToCopy">Cluster which has to be copied.</param>
        /// <returns>A ClusterModel, the copy of the passed cluster.</returns>
        public ClusterModel CopyCluster(ClusterModel ClusterToCopy)
        {
            // The copy is only returned, not added to Data.Clusters, so its name counts one past
            // the current clusters: with two clusters present the suffix is _3.
            ClusterModel cluster = new ClusterModel();
            cluster.ClusterName = Resources.RS_Cluster + "_" + (Data.Clusters.Count + 1).ToString();

            //Number Batt
            cluster.AnzahlBatt.Value = ClusterToCopy.AnzahlBatt.Value;

            // AnzahlBattReihe is a plain property and is assigned directly, unlike the wrapped
            // counts around it.
            cluster.AnzahlBattReihe = ClusterToCopy.AnzahlBattReihe;
            cluster.AnzahlWR.Value = ClusterToCopy.AnzahlWR.Value;

            //BattWR
            cluster.BattWechselrichter.Time1Stufe1.Value = ClusterToCopy.BattWechselrichter.Time1Stufe1.Value;
            cluster.BattWechselrichter.Time2Stufe1.Value = ClusterToCopy.BattWechselrichter.Time2Stufe1.Value;

            cluster.BattWechselrichter.SOCStufe1.Value = ClusterToCopy.BattWechselrichter.SOCStufe1.Value;

            cluster.BattWechselrichter.Time1Stufe2.Value = ClusterToCopy.BattWechselrichter.Time1Stufe2.Value;
            cluster.BattWechselrichter.Time2Stufe2.Value = ClusterToCopy.BattWechselrichter.Time2Stufe2.Value;

            cluster.BattWechselrichter.SOCStufe2.Value = ClusterToCopy.BattWechselrichter.SOCStufe2.Value;
            cluster.BattWechselrichter.SOCStufe3.Value = ClusterToCopy.BattWechselrichter.SOCStufe3.Value;

            // Parameter fields are copied one by one, ID and Name included, so the copy refers to
            // the same inverter product as the source.
            cluster.BattWechselrichter.Parameter.ID = ClusterToCopy.BattWechselrichter.Parameter.ID;
            cluster.BattWechselrichter.Parameter.Name = ClusterToCopy.BattWechselrichter.Parameter.Name;
            cluster.BattWechselrichter.Parameter.AC_RatedVoltage = ClusterToCopy.BattWechselrichter.Parameter.AC_RatedVoltage;
            cluster.BattWechselrichter.Parameter.AC_RatedPower_25C = ClusterToCopy.BattWechselrichter.Parameter.AC_RatedPower_25C;
            cluster.BattWechselrichter.Parameter.AC_30MinPower = ClusterToCopy.BattWechselrichter.Parameter.AC_30MinPower;
            cluster.BattWechselrichter.Parameter.AC_60MinPower = ClusterToCopy.BattWechselrichter.Parameter.AC_60MinPower;
            cluster.BattWechselrichter.Parameter.AC_MaxGenCurrent = ClusterToCopy.BattWechselrichter.Parameter.AC_MaxGenCurrent;
            cluster.BattWechselrichter.Parameter.Batt_MinInputVoltage = ClusterToCopy.BattWechselrichter.Parameter.Batt_MinInputVoltage;
            cluster.BattWechselrichter.Parameter.Batt_MaxInputVoltage = ClusterToCopy.BattWechselrichter.Parameter.Batt_MaxInputVoltage;
            cluster.BattWechselrichter.Parameter.Batt_RatedInputVoltage = ClusterToCopy.BattWechselrichter.Parameter.Batt_RatedInputVoltage;
            cluster.BattWechselrichter.Parameter.Batt_MaxCurrent = ClusterToCopy.BattWechselrichter.Parameter.Batt_MaxCurrent;
            cluster.BattWechselrichter.Parameter.Consumption_WithoutLast = ClusterToCopy.BattWechselrichter.Parameter.Consumption_WithoutLast;
            cluster.BattWechselrichter.Parameter.Consumption_Standby = ClusterToCopy.BattWechselrichter.Parameter.Consumption_Standby;
            // The efficiency curve gets a new list filled with new tuples, so changing a curve
            // point in one cluster does not change the other cluster's curve.
            List<TupelViewModel<double, double>> EfficiencyCalc1 = new List<TupelViewModel<double, double>>();
            foreach (TupelViewModel<double, double> t in ClusterToCopy.BattWechselrichter.Parameter.EfficiencyCalc1)
            {
                EfficiencyCalc1.Add(new TupelViewModel<double, double>()
                {
                    Value1 = t.Value1,
                    Value2 = t.Value2
                });
            }
            cluster.BattWechselrichter.Parameter.EfficiencyCalc1 = EfficiencyCalc1;

            //Batt
            cluster.Batterie.ILadeMaxProzent.Value = ClusterToCopy.Batterie.ILadeMaxProzent.Value;
            cluster.Batterie.TLade1.Value = ClusterToCopy.Batterie.TLade1.Value;
            cluster.Batterie.TLade2.Value = ClusterToCopy.Batterie.TLade2.Value;
            cluster.Batterie.TLade3.Value = ClusterToCopy.Batterie.TLade3.Value;
            cluster.Batterie.ULade1.Value = ClusterToCopy.Batterie.ULade1.Value;
            cluster.Batterie.ULade2.Value = ClusterToCopy.Batterie.ULade2.Value;
            cluster.Batterie.ULade3.Value = ClusterToCopy.Batterie.ULade3.Value;
            cluster.Batterie.ULadeFloat.Value = ClusterToCopy.Batterie.ULadeFloat.Value;
            cluster.Batterie.Zyklus2.Value = ClusterToCopy.Batterie.Zyklus2.Value;
            cluster.Batterie.Zyklus3.Value = ClusterToCopy.Batterie.Zyklus3.Value;

            // Battery parameters, identity included, are copied field by field just like the
            // inverter parameters above.
            cluster.Batterie.Parameter.ID = ClusterToCopy.Batterie.Parameter.ID;
            cluster.Batterie.Parameter.Name = ClusterToCopy.Batterie.Parameter.Name;
            cluster.Batterie.Parameter.ConstructionId = ClusterToCopy.Batterie.Parameter.ConstructionId;
            cluster.Batterie.Parameter.GridId = ClusterToCopy.Batterie.Parameter.GridId;
            cluster.Batterie.Parameter.ChargeEfficiency = ClusterToCopy.Batterie.Parameter.ChargeEfficiency;
            cluster.Batterie.Parameter.DischargeEfficiency = ClusterToCopy.Batterie.Parameter.DischargeEfficiency;
            cluster.Batterie.Parameter.Selfdischarge = ClusterToCopy.Batterie.Parameter.Selfdischarge;
            cluster.Batterie.Parameter.RatedVoltage = ClusterToCopy.Batterie.Parameter.RatedVoltage;
            cluster.Batterie.Parameter.InternalResistance = ClusterToCopy.Batterie.Parameter.InternalResistance;
            cluster.Batterie.Parameter.LifeCycles = ClusterToCopy.Batterie.Parameter.LifeCycles;
            cluster.Batterie.Parameter.Length = ClusterToCopy.Batterie.Parameter.Length;
            cluster.Batterie.Parameter.Width = ClusterToCopy.Batterie.Parameter.Width;
            cluster.Batterie.Parameter.Height = ClusterToCopy.Batterie.Parameter.Height;
            cluster.Batterie.Parameter.Weight = ClusterToCopy.Batterie.Parameter.Weight;
            cluster.Batterie.Parameter.NumberOfCellsSerie = ClusterToCopy.Batterie.Parameter.NumberOfCellsSerie;
            cluster.Batterie.Parameter.NumberOfCellsParallel = ClusterToCopy.Batterie.Parameter.NumberOfCellsParallel;
            cluster.Batterie.Parameter.NormId = ClusterToCopy.Batterie.Parameter.NormId;
            cluster.Batterie.Parameter.BatteryTypeId = ClusterToCopy.Batterie.Parameter.BatteryTypeId;
            // Same copy of the points into new tuples as for the efficiency curve, here for the
            // battery's capacity/current curve.
            List<TupelViewModel<double, double>> CapacityCurrentCurve1 = new List<TupelViewModel<double, double>>();
            foreach (TupelViewModel<double, double> t in ClusterToCopy.Batterie.Parameter.CapacityCurrentCurve1)
            {
                CapacityCurrentCurve1.Add(new TupelViewModel<double, double>()
                {
                    Value1 = t.Value1,
                    Value2 = t.Value2
                });
            }
            cluster.Batterie.Parameter.CapacityCurrentCurve1 = CapacityCurrentCurve1;
            return cluster;
        }
        /// <summary>
        /// initializes variables aFrom, aTo
        /// </summary>
        public void InitNumbers(int Num, int VS_ProSeite, int WiringCount, out int aTo, out int aFrom)
        {
            // Num is a 1-based page number and the result is an inclusive 1-based range. Example:
            // Num = 2, VS_ProSeite = 5, WiringCount = 7 gives aTo = min(10, 7) = 7 and aFrom = 10
            // - 5 + 1 = 6.
            aTo = Math.Min(Num * VS_ProSeite, WiringCount);
            // aFrom is not capped by WiringCount: Num = 3 with 5 per page and 7 wirings gives
            // aFrom = 11 while aTo stays 7.
            aFrom = (Num * VS_ProSeite) - VS_ProSeite + 1;
        }
        /// <summary>
        /// returns the wirings of the current page
        /// </summary>
        public List<List<Cluster>> GetPagewirings(int aFrom, int aTop, List<List<Cluster>> Wirings)
        {
            List<List<Cluster>> pagewirings;
            // When more is asked for than exists, the whole list is returned, so in this branch
            // and the next the result is the same list instance; only GetRange yields a new list.
            if (aTop > Wirings.Count)
            {
                pagewirings = Wirings;
            }
            else if (Wirings.Count == 0)
            {
                pagewirings = Wirings;
            }
            else
            {
                // Converts the 1-based inclusive range to GetRange's 0-based start and count:
                // aFrom 6 and aTop 7 give GetRange(5, 2), the sixth and seventh wiring. If aFrom
                // exceeds aTop + 1 the count is negative and GetRange throws
                // ArgumentOutOfRangeException.
                pagewirings = Wirings.GetRange(aFrom - 1, (aTop - aFrom) + 1);
            }
            return pagewirings;
        }
        /// <summary>
        /// replaces the clusters by those of the selected wiring and saves the settings
        /// </summary>
        public void LeaveDialog(ClusterkonfigurationModel Verschaltung, int SelItem, List<List<Cluster>> Wirings, int aTo, int aFrom)
        {
            // The first cluster's name is read before the list is cleared and is kept as the name
            // when the chosen wiring has one cluster that occurs once. An empty Clusters list
            // throws here.
            string name = Verschaltung.Clusters[0].ClusterName;
            List<List<Cluster>> pagewirings = new List<List<Cluster>>();
            
            // Rebuilds the page slice from the same range, so SelItem counts within this page and
            // not within the whole wiring list.
            pagewirings = GetPagewirings(aFrom, aTo, Wirings);

            //Remove old items to add the new one
            int numTasks = Verschaltung.Clusters.Count;
            // numTasks is fixed before the loop, so each pass removes the current first cluster
            // until none are left; the old clusters are gone even if the page turns out to be
            // empty.
            for (int i = 0; i < numTasks; i++)
            {
                Verschaltung.Clusters.RemoveAt(0);
            }
            // With no wirings on the page, the configuration is left without clusters and only the
            // save at the end runs.
            if (pagewirings.Count > 0)
            {
                //Get selected Wiring
                var InsertWiring = pagewirings[SelItem - 1];

                // With several clusters in the wiring the name becomes a pattern holding the
                // repetition number; the position argument passed to String.Format is not used by
                // this pattern.
                if (InsertWiring.Count > 1)
                {
                    name = Resources.RS_Cluster + "_{0}";
                }
                //Each Cluster in a wiring
                foreach (Cluster Insert in InsertWiring)
                {
                    // Once set, this pattern stays for all later clusters of the wiring. {0} becomes
                    // the repetition number and {1} the 1-based position of the cluster in the
                    // wiring.
                    if (Insert.Haeufigkeit > 1)
                    {
                        name = Resources.RS_Cluster + "_{0}" + "_{1}";
                    }
                    //Each Cluster in a wiring (Haeufigkeit)
                    for (int j = 0; j < Insert.Haeufigkeit; j++)
                    {
                        // Example for a wiring [A occurring once, B with Haeufigkeit 2]: A takes
                        // the _{0} pattern and becomes RS_Cluster_1, then B switches to _{0}_{1}
                        // and yields RS_Cluster_1_2 and RS_Cluster_2_2.
                        ClusterModel cluster = new ClusterModel()
                        {
                            ClusterName = String.Format(name, j + 1, InsertWiring.IndexOf(Insert) + 1),
                        };
                        //get data from wiring
                        cluster.Batterie.Parameter.CapacityCurrentCurve1 = Insert.BattType.CapacityCurrentCurve1;
                        // The curve assigned just above is replaced here by a list of new tuples,
                        // so the cluster does not share curve points with the wiring's battery
                        // type.
                        List<TupelViewModel<double, double>> CapacityCurrentCurve1 = new List<TupelViewModel<double, double>>();
                        foreach (TupelViewModel<double, double> item in Insert.BattType.CapacityCurrentCurve1)
                        {
                            CapacityCurrentCurve1.Add(new TupelViewModel<double, double>()
                            {
                                Value1 = item.Value1,
                                Value2 = item.Value2
                            });
                        }
                        cluster.Batterie.Parameter.CapacityCurrentCurve1 = CapacityCurrentCurve1;
                        // Called once the copied curve is in place and before the remaining
                        // battery parameters are set.
                        cluster.Batterie.rechneSpline();
                        cluster.Batterie.Parameter.Anwendung = Insert.BattType.Anwendung;
                        cluster.Batterie.Parameter.Batterietyp = Insert.BattType.Batterietyp;
                        cluster.Batterie.Parameter.BatteryTypeId = Insert.BattType.BatteryTypeId;
                        cluster.Batterie.Parameter.CompanyName = Insert.BattType.CompanyName;
                        cluster.Batterie.Parameter.Construction = Insert.BattType.Construction;
                        cluster.Batterie.Parameter.ChargeEfficiency = Insert.BattType.ChargeEfficiency;
                        cluster.Batterie.Parameter.ConstructionId = Insert.BattType.ConstructionId;
                        cluster.Batterie.Parameter.DischargeEfficiency = Insert.BattType.DischargeEfficiency;
                        cluster.Batterie.Parameter.Discontinued = Insert.BattType.Discontinued;
                        cluster.Batterie.Parameter.Gitterbauart = Insert.BattType.Gitterbauart;
                        cluster.Batterie.Parameter.GridId = Insert.BattType.GridId;
                        cluster.Batterie.Parameter.Height = Insert.BattType.Height;
                        cluster.Batterie.Parameter.ID = Insert.BattType.ID;
                        cluster.Batterie.Parameter.InternalResistance = Insert.BattType.InternalResistance;
                        cluster.Batterie.Parameter.Length = Insert.BattType.Length;
                        cluster.Batterie.Parameter.LifeCycles = Insert.BattType.LifeCycles;
                        cluster.Batterie.Parameter.Name = Insert.BattType.Name;
                        cluster.Batterie.Parameter.Norm = Insert.BattType.Norm;
                        cluster.Batterie.Parameter.NormId = Insert.BattType.NormId;
                        cluster.Batterie.Parameter.NumberOfCellsParallel = Insert.BattType.NumberOfCellsParallel;
                        cluster.Batterie.Parameter.NumberOfCellsSerie = Insert.BattType.NumberOfCellsSerie;
                        cluster.Batterie.Parameter.RatedVoltage = Insert.BattType.RatedVoltage;
                        cluster.Batterie.Parameter.Selfdischarge = Insert.BattType.Selfdischarge;
                        cluster.Batterie.Parameter.Units = Insert.BattType.Units;
                        cluster.Batterie.Parameter.Weight = Insert.BattType.Weight;
                        cluster.Batterie.Parameter.Width = Insert.BattType.Width;

                        //BattWR
                        cluster.BattWechselrichter.Parameter.AC_30MinPower = Insert.WRType.AC_30MinPower;
                        cluster.BattWechselrichter.Parameter.AC_60MinPower = Insert.WRType.AC_60MinPower;
                        cluster.BattWechselrichter.Parameter.AC_MaxGenCurrent = Insert.WRType.AC_MaxGenCurrent;
                        cluster.BattWechselrichter.Parameter.AC_RatedPower_25C = Insert.WRType.AC_RatedPower_25C;
                        cluster.BattWechselrichter.Parameter.AC_RatedVoltage = Insert.WRType.AC_RatedVoltage;
                        cluster.BattWechselrichter.Parameter.Available = Insert.WRType.Available;
                        cluster.BattWechselrichter.Parameter.Batt_MaxCurrent = Insert.WRType.Batt_MaxCurrent;
                        cluster.BattWechselrichter.Parameter.Batt_MaxInputVoltage = Insert.WRType.Batt_MaxInputVoltage;
                        cluster.BattWechselrichter.Parameter.Batt_MinInputVoltage = Insert.WRType.Batt_MinInputVoltage;
                        cluster.BattWechselrichter.Parameter.Batt_RatedInputVoltage = Insert.WRType.Batt_RatedInputVoltage;
                        cluster.BattWechselrichter.Parameter.CompanyName = Insert.WRType.CompanyName;
                        cluster.BattWechselrichter.Parameter.Consumption_Standby = Insert.WRType.Consumption_Standby;
                        cluster.BattWechselrichter.Parameter.Consumption_WithoutLast = Insert.WRType.Consumption_WithoutLast;
                        cluster.BattWechselrichter.Parameter.ID = Insert.WRType.ID;
                        cluster.BattWechselrichter.Parameter.Name = Insert.WRType.Name;
                        cluster.BattWechselrichter.Parameter.Units = Insert.WRType.Units;
                        List<TupelViewModel<double, double>> EfficiencyCalc1 = new List<TupelViewModel<double, double>>();
                        foreach (TupelViewModel<double, double> item in Insert.WRType.EfficiencyCalc1)
                        {
                            EfficiencyCalc1.Add(new TupelViewModel<double, double>()
                            {
                                Value1 = item.Value1,
                                Value2 = item.Value2
                            });
                        }
                        cluster.BattWechselrichter.Parameter.EfficiencyCalc1 = EfficiencyCalc1;

                        // AnzahlBatt is the total count, series times parallel: 2 parallel strings
                        // of 12 in series give AnzahlBatt 24 and AnzahlBattReihe 12.
                        cluster.AnzahlWR.Value = Insert.AnzahlWR;
                        cluster.AnzahlBattReihe = Insert.Battnumber_Serie;
                        cluster.AnzahlBatt.Value = Insert.Battnumber_Parallel * Insert.Battnumber_Serie;


                        // Each repetition adds its own ClusterModel, so a cluster with Haeufigkeit
                        // 3 contributes three entries to the configuration.
                        Verschaltung.Clusters.Add(cluster);
                    }//each repetition of the cluster
                }//each cluster in wirings
            }
            // Saving runs on every path, including when no wiring was inserted.
            IniObj.Instance.Save();
        }
        /// <summary>
        /// calculates all wirings
        /// </summary>
        public List<List<Cluster>> GetVerschaltung(System.Windows.Forms.Cursor aCursor, double AutonomieZeit, out int WiringCount, List<QuareTix.PVSOL.Entities.BatterieDb2Calc> Batlist)
        {
            List<List<Cluster>> CopyVerschaltung = new List<List<Cluster>>();

            aCursor = System.Windows.Forms.Cursors.WaitCursor;

            // Lets pending window messages be handled before the calculation runs on this thread.
            System.Windows.Forms.Application.DoEvents();
            AutomaticBiDirInvfwController calc = new AutomaticBiDirInvfwController();
            // Each inner list of the result is one wiring, that is, the set of clusters it
            // consists of; the calculation takes the autonomy time and the battery list passed in.
            CopyVerschaltung = calc.calculate_ClusterWirings(AutonomieZeit, Batlist);

            try
            {
                // If the calculation returns null, reading Count throws NullReferenceException and
                // WiringCount falls back to 0, while the null result is still returned to the
                // caller.
                WiringCount = CopyVerschaltung.Count;
            }
            catch (System.Exception)
            {
                WiringCount = 0;
            }
            aCursor = System.Windows.Forms.Cursors.Default;
            return CopyVerschaltung;
        }
    }
}
