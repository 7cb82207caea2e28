/*
 * Holds a module count, the WR_Index and Kombi_Index and a result object created at construction.
 * Fill passes this object and the calculation list to the result object, and does so only when
 * Anzahl is nonzero.
 */
using System.Collections.Generic;

namespace QuareTix.PVexpress.Deklarationen
{
    public class ModulObj
    {
        public ModulObj(int aAnzahl, int aWRIndex, int aKombiIndex)
        {
            Anzahl = aAnzahl;
            WR_Index = aWRIndex;
            Kombi_Index = aKombiIndex;

            ErgObj = new WRObj();
        }

        public int Anzahl { get; set; }
        public int WR_Index { get; set; }
        public int Kombi_Index { get; set; }
        public WRObj ErgObj { get; set; }

        public void Fill(List<WRBerechnungsObj> ListWRBerechnung)
        {
            if (Anzahl != 0)
            {
                ErgObj.Fill(this, ListWRBerechnung);
            }
        }
    }
}
