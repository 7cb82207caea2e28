using QuareTix.Kabel.Schnittstelle;
using QuareTix.Kabel.Properties;

namespace QuareTix.Kabel.Model
{
    /// <summary>
    /// Klasse für Kabelverschaltungen
    /// </summary>
    public class MPPKabel
    {

        /// <summary>
        /// DEfaultkonstruktor
        /// </summary>
        public MPPKabel()
        {
            // All four cable values start at 0 with an empty Id, so lengths and cross-sections
            // read as 0 until set and GetGesamtlaengeStr returns 0.
            QuerschnittString = new KabelValueClass<double>(0, "");
            QuerschnittDC = new KabelValueClass<double>(0, "");
            KabellaengeString = new KabelValueClass<double>(0, "");
            KabellaengeDC = new KabelValueClass<double>(0, "");
        }

        /// <summary>
        /// Gibt den Querschnitt der Strings an
        /// </summary>
        public KabelValueClass<double> QuerschnittString { get; set; }
        /// <summary>
        /// Gibt den Querschnitt der DC-Verbindungen an
        /// </summary>
        public KabelValueClass<double> QuerschnittDC { get; set; }

        /// <summary>
        /// Gibt die Länge der Strings an
        /// </summary>
        public KabelValueClass<double> KabellaengeString { get; set; }
        /// <summary>
        /// Gibt die Länge der DC-Verbindungen an
        /// </summary>
        public KabelValueClass<double> KabellaengeDC { get; set; }

        /// <summary>
        /// Gibt an, wie viele Strings in Parallel verschaltet sind
        /// </summary>
        public int Strings { get; set; }
        /// <summary>
        /// Gibt an, wieviele Module in Reihe verschaltet sind
        /// </summary>
        public int AnzahlInReihe { get; set; }

        /// <summary>
        /// Nicht mehr benutzt
        /// </summary>
        public string BezugsText { get; set; }


        /// <summary>
        /// Strom am Maximum Power Point [A]
        /// </summary>
        public double StromImMPP { get; set; }
        /// <summary>
        /// Spannung am Maximum Power Point [V]
        /// </summary>
        public double SpannungImMPP { get; set; }
        /// <summary>
        /// Nennleistung am Maximum Power Point [W]
        /// </summary>
        public double Nennleistung { get; set; }
        /// <summary>
        /// Hierüber lassen sich die Produkte Strings * AnzahlInReihe abfragen
        /// </summary>
        public int Product => Strings * AnzahlInReihe;



        /// <summary>
        /// Gibt den Text für die Anzahl von Strings wieder
        /// </summary>
        /// <returns></returns>
        public string GetStringText()
        {
            // Plural text only when Strings is above 1; 0 and negative counts get the singular
            // text.
            var anz = Strings;
            // Both branches pad the number with three spaces on each side, e.g. Strings = 4 gives
            // "   4   " followed by the plural resource text.
            string result;
            if (anz > 1)
                result = "   " + anz.ToString() + "   " + Properties.Resources.RS_Straenge;
            else
                result = "   " + anz.ToString() + "   " + Properties.Resources.RS_Strang;

            return result;
        }

        /// <summary>
        /// Gibt die Gesamtlänge aller Stringkabel an.
        /// </summary>
        /// <returns></returns>
        public double GetGesamtlaengeStr()
        {
            // Total length is one string's cable length times the parallel string count, e.g. 25 m
            // * 4 = 100 m; it is 0 whenever Strings is 0.
            return KabellaengeString.Value * Strings;
        }

    }
}
