using QuareTix.PVSOL.Entities;

namespace QuareTix.Source.Deklarationen.Entities
{
    /// <summary>
    /// One group of identical inverters. All values are stored exactly as given, with no checks, so
    /// zero or negative counts pass through unchanged.
    /// </summary>
    public class Cluster
    {
        private int _AnzahlWR;
        private BatterieInvDb2Calc _WRType;
        /// <summary>
        /// Counts batteries per string for a single inverter. For example, 4 in series with
        /// Battnumber_Parallel = 2 gives 8 batteries on that inverter.
        /// </summary>
        private int _Battnumber_Serie;
        private int _Battnumber_Parallel;
        private BatterieDb2Calc _BattType;
        /// <summary>
        /// No range is enforced. Whether this is a fraction or a percent is left to callers.
        /// </summary>
        private double _PercentigeUse;
        /// <summary>
        /// Counts how many identical clusters exist. It does not change AnzahlWR, which stays per
        /// cluster.
        /// </summary>
        private int _Haeufigkeit;

        /// <summary>
        /// Anzahl an WR im Cluster
        /// </summary>
        public int AnzahlWR
        {
            get { return _AnzahlWR; }
            set { _AnzahlWR = value; }
        }

        /// <summary>
        /// WRtype im Cluster 
        /// </summary>
        public BatterieInvDb2Calc WRType
        {
            get { return _WRType; }
            set { _WRType = value; }
        }

        /// <summary>
        /// Anzahl der seriellen Batterien im Cluster eines WR
        /// </summary>
        public int Battnumber_Serie
        {
            get { return _Battnumber_Serie; }
            set { _Battnumber_Serie = value; }
        }

        /// <summary>
        /// Anzahl der parallelen Batteriereihen im Cluster eines WR
        /// </summary>
        public int Battnumber_Parallel
        {
            get { return _Battnumber_Parallel; }
            set { _Battnumber_Parallel = value; }
        }

        /// <summary>
        /// Battery-typ im Cluster eines WR
        /// </summary>
        public BatterieDb2Calc BattType
        {
            get { return _BattType; }
            set { _BattType = value; }
        }

        /// <summary>
        /// Ausnutzung des Clusters
        /// </summary>
        public double PercentigeUse
        {
            get { return _PercentigeUse; }
            set { _PercentigeUse = value; }
        }

        /// <summary>
        /// Anzahl der gleichen Cluster
        /// </summary>
        public int Haeufigkeit
        {
            get { return _Haeufigkeit; }
            set { _Haeufigkeit = value; }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="WRnumber"></param>
        /// <param name="WRType"></param>
        /// <param name="Battnumber_Serie"></param>
        /// <param name="Battnumber_Parallel"></param>
        /// <param name="BattType"></param>
        /// <param name="PercentigeUse"></param>
        public Cluster(int WRnumber, BatterieInvDb2Calc WRType, int Battnumber_Serie, 
                                     int Battnumber_Parallel, BatterieDb2Calc BattType, 
                                     double PercentigeUse, int NumberSameClusters)
        {
            // The constructor parameter WRnumber maps to AnzahlWR, and NumberSameClusters maps to
            // Haeufigkeit. The names differ, so check the order when calling.
            AnzahlWR = WRnumber;
            this.WRType = WRType;
            this.Battnumber_Serie = Battnumber_Serie;
            this.Battnumber_Parallel = Battnumber_Parallel;
            this.BattType = BattType;
            this.PercentigeUse = PercentigeUse;
            Haeufigkeit = NumberSameClusters;
        }
    }
}
