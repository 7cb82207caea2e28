namespace QuareTix.Source.Deklarationen.Entities
{
    /// <summary>
    /// Overall inverter setup. WRTypes and HaeufigkeitWRTypes are read as index-paired lists, but
    /// nothing checks that their lengths match.
    /// </summary>
    public class BWRVerschaltung
    {
        private double _OverConsumption;
        private int[] _HaeufigkeitWRTypes;
        private int[] _WRTypes;

        /// <summary>
        /// Mehrverbrauch über alle einzelnen Cluster
        /// </summary>
        public double OverConsumption
        {
            get { return _OverConsumption; }
            set { _OverConsumption = value; }
        }

        /// <summary>
        /// Anzahl an eingesetzten WR
        /// </summary>
        public int AnzahlWR
        {
            get {
                // This is recomputed on every read, so later changes to the array show up here. It
                // throws if HaeufigkeitWRTypes is null. For example, {2, 1} gives 3.
                int sum = 0;
                for (int i = 0; i < _HaeufigkeitWRTypes.Length; i++)
                {
                    sum = sum + _HaeufigkeitWRTypes[i];
                }
                return sum;
            }
        }

        /// <summary>
        /// Anzahl für die einzelnen WRtypen
        /// </summary>
        public int[] HaeufigkeitWRTypes
        {
            get { return _HaeufigkeitWRTypes; }
            set { _HaeufigkeitWRTypes = value; }
        }

        /// <summary>
        /// Anzahl der WR-Types, die eingesetzt werden
        /// </summary>
        public int AnzahlWRTypes
        {
            // This throws if WRTypes is null. An empty array gives 0.
            get { return _WRTypes.Length; }
        }

        /// <summary>
        /// WR-Types die eingesetzt werden, ReferenzID
        /// </summary>
        public int[] WRTypes
        {
            get { return _WRTypes; }
            set { _WRTypes = value; }
        }


        /// <summary>
        /// Worst-Case-Konfiguration
        /// </summary>
        /// <param name="OverConsumption"></param>
        /// <param name="WRkinds"></param>
        /// <param name="AllWRs"></param>
        public BWRVerschaltung(double OverConsumption, int[] WRkinds, int[] AllWRs)
        {
            // Both arrays are kept by reference, not copied, so the caller's later edits change
            // this object.
            this.OverConsumption = OverConsumption;
            WRTypes = WRkinds;
            HaeufigkeitWRTypes = AllWRs;
        }
    }
}
