using System.Collections.Generic;

namespace QuareTix.Kabel.Schnittstelle
{
    /// <summary>
    /// Die Kabeldaten der Anlage, wie sie das Programm dem Kabelmodul übergibt und nach
    /// WriteBack zurückliest: Gesamtverlust, Netzspannung und je Wechselrichter ein KabelObj.
    /// </summary>
    public class KabelDTO
    {
        public KabelDTO()
        {
            Gesamtverlust = new KabelValueClass<double>(0, "");
            NetzSpannung = new KabelValueClass<double>(230, "");
            Kabelliste = new List<KabelObj>();
        }

        /// <summary>
        /// Gesamtverlust als Anteil der Generatorleistung (0.01 = 1 %)
        /// </summary>
        public KabelValueClass<double> Gesamtverlust { get; set; }

        /// <summary>
        /// Netzspannung [V]
        /// </summary>
        public KabelValueClass<double> NetzSpannung { get; set; }

        /// <summary>
        /// true: der Gesamtverlust wird vorgegeben, false: er wird aus den Kabeln errechnet
        /// </summary>
        public bool IsGesamtverlust { get; set; }

        /// <summary>
        /// Kabel je Wechselrichter
        /// </summary>
        public List<KabelObj> Kabelliste { get; set; }
    }
}
