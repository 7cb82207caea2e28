using System;

namespace QuareTix.Kabel.Schnittstelle
{
    /// <summary>
    /// Cable data for one MPP input: string cables from the modules to the combiner box, and the DC
    /// cable from the combiner box to the inverter, together with the electrical values at the MPP.
    /// </summary>
    public class MPPKabelObj
    {
        #region private
        private KabelValueClass<Double> querschnittString;
        private KabelValueClass<Double> querschnittDC;
        private KabelValueClass<Double> kabellaengeString;
        private KabelValueClass<Double> kabellaengeDC;
        private Double stromImMPP;
        private Double spannungImMPP;
        private Double nennleistung;
        private String bezugsText;
        private Int32 strings;
        private Int32 anzahlInReihe;
        #endregion

		public MPPKabelObj()
		{			
			// All four cable values start as separate instances built from the same arguments.
			// This keeps them from sharing state, and none of them is null after construction.
			this.querschnittString = new KabelValueClass<Double>(1, "");
			this.querschnittDC = new KabelValueClass<Double>(1, "");
			this.kabellaengeString = new KabelValueClass<Double>(1, "");
			this.kabellaengeDC = new KabelValueClass<Double>(1, "");
		}
        #region public
        /// <summary>
        /// Der Querschnitt der Solarstringkabel von den PV Modulen bis zum Sammelkasten
        /// </summary>
        public KabelValueClass<Double> QuerschnittString
        {
            get
            {
                return this.querschnittString;
            }
            set
            {
                // Stores the reference given, so the caller and this object share one instance.
                // Null is accepted and would later reach whoever reads the property.
                this.querschnittString = value;
            }
        }

        /// <summary>
        /// Der Querschnitt der Solarkabel vom Sammelkasten bis zum Wechselrichter
        /// </summary>
        public KabelValueClass<Double> QuerschnittDC
        {
            get
            {
                return this.querschnittDC;
            }
            set
            {
                this.querschnittDC = value;
            }
        }

        /// <summary>
        /// Kabellänge des Solarstringkabels(bis Sammelkasten)
        /// </summary>
        public KabelValueClass<Double> KabellaengeString
        {
            get
            {
                return this.kabellaengeString;
            }
            set
            {
                this.kabellaengeString = value;
            }
        }

        /// <summary>
        /// Kabellänge des Solarkabels(Sammelkasten bis WR)
        /// </summary>
        public KabelValueClass<Double> KabellaengeDC
        {
            get
            {
                return this.kabellaengeDC;
            }
            set
            {
                this.kabellaengeDC = value;
            }
        }

        /// <summary>
        /// Der Maximieungsstrom im Maximum-Power-Point des PV Generators
        /// </summary>
        public Double StromImMPP
        {
            get
            {
                return this.stromImMPP;
            }
            set
            {
                this.stromImMPP = value;
            }
        }

        /// <summary>
        /// Die Spannung im Maximum-Power-Point des PV Generators
        /// </summary>
        public Double SpannungImMPP
        {
            get
            {
                return this.spannungImMPP;
            }
            // The current, voltage and power values are stored independently. The code never
            // checks that the nominal power agrees with current times voltage.
            set
            {
                this.spannungImMPP = value;
            }
        }

        /// <summary>
        /// Die Nennleistung des PV Generators
        /// </summary>
        public Double Nennleistung
        {
            get
            {
                return this.nennleistung;
            }
            set
            {
                this.nennleistung = value;
            }
        }

        /// <summary>
        /// Ein kurzer Beschrieb der Modulfelder in Form von "1x14; 1x15"
        /// </summary>
        public String BezugsText
        {
            get
            {
                return this.bezugsText;
            }
            // Free text in the form "1x14; 1x15" as given in the summary. Nothing here parses it
            // or checks it against Strings or AnzahlInReihe.
            set
            {
                this.bezugsText = value;
            }
        }

        /// <summary>
        /// Die Anzahl Strings im Modulfeld
        /// </summary>
        public Int32 Strings
        {
            get
            {
                return strings;
            }
            set
            {
                // Neither count is checked for zero or negative values.
                this.strings = value;
            }
        }
        /// <summary>
        /// Die Anzahl PV Modulen im String
        /// </summary>
        public Int32 AnzahlInReihe
        {
            get
            {
                return anzahlInReihe;
            }
            set
            {
                anzahlInReihe = value;
            }
        }
        #endregion
    }
}
