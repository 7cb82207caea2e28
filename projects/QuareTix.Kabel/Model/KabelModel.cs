using System.Collections.Generic;
using System.Linq;

namespace QuareTix.Kabel.Model
{
    public class KabelModel
    {
        #region private Felder

        private QuareTix.Kabel.Schnittstelle.KabelValueClass<double> netzSpannung;
        private QuareTix.Kabel.Schnittstelle.KabelValueClass<double> fGesamtverlust;

        /// <summary>
        /// über isGesamtverlust wird die Berechnung des Gesamtverlustes gesteuert. Liegt ein Prozentwert im Feld Gesamtverlust vor, so ist isGesamtverlust true. 
        /// Dann wird die (absolute) Zahl in Gesamtverlust aus Prozent * Generatorleistung errechnet. Ist andersherum die (absolute) Zahl in Gesamtverlust gegeben, so 
        /// ist isGesamtverlust false. Dann wird aus der Zahl im Gesamtverlust, durch Generatorleistung der Prozentwert errechnet
        /// </summary>
        private bool isGesamtverlust;

        #endregion //private Felder

        #region public Properties

        public QuareTix.Kabel.Schnittstelle.KabelValueClass<double> NetzSpannung
        {
            get { return netzSpannung; }
            set { netzSpannung = value; }
        }

        public List<KabelDef> Kabelliste;

        public bool IsGesamtverlust
        {
            get { return isGesamtverlust; }
            set { isGesamtverlust = value; }
        }

        public QuareTix.Kabel.Schnittstelle.KabelValueClass<double> Gesamtverlust
        {
            get { return fGesamtverlust; }
            set { fGesamtverlust = value; }
        }

        public double Generatorleistung
        {
            get 
            {
                // The total in kW, with each cable definition counted as many times as its
                // Haeufigkeit.
                double Return = Kabelliste.Sum((anKabel) => anKabel.Generatorleistung * anKabel.Haeufigkeit);

                return Return; 
            }
        }

        public object[] Querschnitte;
        
        //Quelle: http://en.wikipedia.org/wiki/American_wire_gauge
        public object[] AlleQuerschnitte;

        public object[] QuerschnitteGauge;

        public object[] FlaecheSquareMm;

        #endregion //public Properties


        public KabelModel()
        {
            // Formatting 2.5 uses the current culture, so the entry reads "2,5" under German
            // settings and "2.5" under English ones.
            this.Querschnitte = new object[] { (2.5).ToString(), "4", "6", "10", "16", "25", "35", "50", "70", "95", "120" };

            // This is the same series as Querschnitte with 60 and 80 added; it has 13 entries,
            // matching the 13 gauge entries.
            this.AlleQuerschnitte = new object[] { (2.5).ToString(), "4", "6", "10", "16", "25", "35", "50", 
                                                "60", "70", "80", "95", "120" };

            // This array is index-aligned with FlaecheSquareMm: the entry at position i has the
            // area at that position, so both arrays must keep the same order and length.
            this.QuerschnitteGauge = new object[] { "14 AWG", "12 AWG", "10 AWG", "8 AWG", "6 AWG", "4 AWG", "3 AWG", "2 AWG", "1 AWG", 
                                                    "0 AWG", "00 AWG", "000 AWG", "0000 AWG" };

            this.FlaecheSquareMm = new object[] { 2.08, 3.3, 5.26, 8.3, 13.2, 21.1, 26.6, 33.6, 42.4, 53.4, 67.4, 85.0, 107.2 };


            // The display texts use a comma as the decimal separator, independent of culture.
            this.Gesamtverlust = new Kabel.Schnittstelle.KabelValueClass<double>(0, "0,00 %");

            this.NetzSpannung = new Schnittstelle.KabelValueClass<double>(230.0, "230,0 V (Phase-Nullleiter)");

 

            Kabelliste = new List<KabelDef>();
        }
    }
}
