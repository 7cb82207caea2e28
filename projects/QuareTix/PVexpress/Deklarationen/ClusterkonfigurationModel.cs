/*
 * Holds the battery cluster setup of an off-grid design: a list of clusters, a fixed catalog of
 * McBox options with the selected one, and target values for autonomy time and design window. The
 * computed properties sum battery capacity and power over all clusters and collect each distinct
 * battery and battery inverter parameter set. McBox.existingCurrent reads the clusters through the
 * global ModelClass.Instance rather than through the model that created the box. The constructor
 * fills the catalog and adds one empty cluster, so Clusters is never empty on a freshly built
 * model.
 */
namespace QuareTix.PVexpress.Deklarationen
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using QuareTix.Properties;
    using QuareTix.PVSOL.Entities;
    using AutoMapper;
    public class ClusterkonfigurationModel
    {
        public List<ClusterModel> Clusters { get; set; }
        public List<McBox> McBoxes { get; set; }
        /// <summary>
        /// Fixed identifiers used as McBox.Id for the four catalog entries the constructor adds.
        /// </summary>
        public static Guid OhneMcBox = new Guid("{B44DD68E-D7FD-4B02-A195-1DD3D288BE15}");
        public static Guid McBox6 = new Guid("{14899368-A355-464D-81AB-532284325D9F}");
        public static Guid McBox12 = new Guid("{1C56E01B-5C1C-4F0A-94F8-3EEC82E10F77}");
        public static Guid McBox36 = new Guid("{7D7A7370-DC25-42FF-8050-933B3E72D4A7}");

        /// <summary>
        /// Gives every cluster whose battery ID matches batterieDb2Calc.ID its own mapped copy of
        /// the given parameters. A cluster with another ID keeps its old parameters, and with no
        /// match nothing changes.
        /// </summary>
        public void RefreshClusterModelWithBatterie(BatterieDb2Calc batterieDb2Calc)
        {
            // Resets the static AutoMapper configuration and sets it up again with only this
            // self-map, so any maps configured elsewhere are dropped.
            Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<BatterieDb2Calc, BatterieDb2Calc>());
            foreach (var cluster in Clusters)
            {
                if (cluster.Batterie.BatterieID.Equals(batterieDb2Calc.ID))
                {
                    cluster.Batterie.Parameter = Mapper.Map<BatterieDb2Calc, BatterieDb2Calc>(batterieDb2Calc);
                } 
            }
        }

        /// <summary>
        /// Sums BattKap_kWh over all clusters, rounded to two decimals: 10.123 and 5.456 give
        /// 15.579, returned as 15.58.
        /// </summary>
        public double GesamtBatterieenergieKwh
        {
            get
            {
                double anGesamtBatterieEnergie = 0;
                for (int i = 0; i < Clusters.Count; i++)
                {
                    anGesamtBatterieEnergie += Clusters[i].BattKap_kWh;
                }
                return Math.Round(anGesamtBatterieEnergie, 2);
            }
        }

        public double GesamtBatterieenergieAh
        {
            get
            {
                double anGesamtBatterieEnergie = 0;
                for (int i = 0; i < Clusters.Count; i++)
                {
                    anGesamtBatterieEnergie += Clusters[i].BattKap_Ah;
                }
                return Math.Round(anGesamtBatterieEnergie, 2);
            }
        }

        /// <summary>
        /// Returns each battery parameter set once, in order of first appearance: clusters with IDs
        /// A, B, A give [A, B]. The check is on Parameter.ID, so two different objects sharing one
        /// ID count as one.
        /// </summary>
        public List<BatterieDb2Calc> AllBatteries
        {
            get
            {
                List<BatterieDb2Calc> anBatterieParams = new List<BatterieDb2Calc>();
                foreach (var anCluster in Clusters)
                {
                    if (anBatterieParams.Any(anInv => anInv.ID == anCluster.Batterie.Parameter.ID)) continue;
                    anBatterieParams.Add(anCluster.Batterie.Parameter);  
                }
                return anBatterieParams;
            }
        }

        public List<BatterieInvDb2Calc> AllBatterieInverters
        {
            get
            {
                List<BatterieInvDb2Calc> anBattInvtParams = new List<BatterieInvDb2Calc>();
                foreach (var anCluster in Clusters)
                {
                    if (anBattInvtParams.Any(anInv => anInv.ID == anCluster.BattWechselrichter.Parameter.ID)) continue;
                    anBattInvtParams.Add(anCluster.BattWechselrichter.Parameter);
                }
                return anBattInvtParams;
            }
        }

        /// <summary>
        /// Sums GetClusterleistung over all clusters; unlike the energy totals, this sum is not
        /// rounded.
        /// </summary>
        public double GesamtLeistung
        {
            get
            {
                double anGesamtLeistungAllerArrays = 0;
                for (int i = 0; i < Clusters.Count; i++)
                {
                    anGesamtLeistungAllerArrays += Clusters[i].GetClusterleistung;
                }
                return anGesamtLeistungAllerArrays;
            }
        }

        ValueClass<double> soll_AutonomieZeit;
        public ValueClass<double> Soll_AutonomieZeit
        {
            get { return soll_AutonomieZeit; }
            set { soll_AutonomieZeit = value; }
        }
        private ValueClass<int> auslegungsfenster;
        public ValueClass<int> Auslegungsfenster
        {
            get { return auslegungsfenster; }
            set { auslegungsfenster = value; }
        }
        /// <summary>
        /// Builds the McBox catalog with maximum currents of 0, 336, 672 and 1500, and selects the
        /// first entry with 0 A. Autonomy time defaults to 4 h, and the design window to 0.
        /// </summary>
        public ClusterkonfigurationModel()
        {
            Clusters = new List<ClusterModel>();
            McBoxes = new List<McBox>();
            McBoxes.Add(new McBox(OhneMcBox, String.Concat(Resources.RS_Ohne, "McBox"), 0));
            McBoxes.Add(new McBox(McBox6, "McBox 6 (336A)", 336));
            McBoxes.Add(new McBox(McBox12, "McBox 12 (672A)", 672));
            McBoxes.Add(new McBox(McBox36, "McBox 36 (1500A)", 1500));
            selectedMcBox = McBoxes[0];
            Soll_AutonomieZeit = new ValueClass<double>(4, "h");
            Auslegungsfenster = new ValueClass<int>(0, "");
            ClusterModel newCluster = new ClusterModel();
            Clusters.Add(newCluster);
        }
        public McBox selectedMcBox { get; set; }
        

    }

    public class McBox
    {
        private Guid id;

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private double maxCurrent;

        public double MaxCurrent
        {
            get { return maxCurrent; }
            set { maxCurrent = value; }
        }
        /// <summary>
        /// Current already claimed by the inverters, summed over the clusters of
        /// ModelClass.Instance.Clusterkonfiguration as inverter count times AC_MaxGenCurrent. Two
        /// clusters with 3 inverters at 20 A and 1 at 30 A give 90. The result does not depend on
        /// which box is asked.
        /// </summary>
        public double existingCurrent
        {
            get { 
                double anExistingCurrent = 0;
                for (int i = 0; i < ModelClass.Instance.Clusterkonfiguration.Clusters.Count; i++)
                {
                    double anMcBoxMaxCurrent = ModelClass.Instance.Clusterkonfiguration.Clusters[i].BattWechselrichter.Parameter.AC_MaxGenCurrent;
                    anExistingCurrent += ModelClass.Instance.Clusterkonfiguration.Clusters[i].AnzahlWR.Value * anMcBoxMaxCurrent;
                }
                return anExistingCurrent; 
            }
        }

        public McBox(Guid Id, string Name, double MaxCurrent)
        {
            this.Id = Id;
            this.Name = Name;
            this.MaxCurrent = MaxCurrent;
        }
    }
}
