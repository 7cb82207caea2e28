/*
 * Holds the computed economy figures and an ordered payment list, which starts empty, for
 * EconomyPersistierung to save and load.
 */
using System.Collections.Generic;

namespace QuareTix.PVSOL
{
    public class EconomyResult
    {
        public EconomyResult()
        {
            this.Zahlungsfolgen = new List<float>();
        }
        public float Amortisationszeit;
        public float Kapitalwert;
        public float Rendite;
        public float Stromgestehungskosten;
        public List<float> Zahlungsfolgen;
    }
}
