using System;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Helpers for consumption arrays: sums, mean daily value, peak, autonomy time and monthly
    /// totals.
    /// </summary>
    public class VerbrauchController
    {
        public VerbrauchController()
        {
        }
        /// <summary>
        /// Die Methode addiert alle Elemente eines Double Arrays.
        /// </summary>
        /// <param name="Elemente">Elemente eines Arrays</param>
        /// <returns>Summe aller Elemente</returns>
        public double addiere_alle_Elemente(double[] Elemente)
        {
           
                double ges = 0;
                int anzahl_Elemente;
                anzahl_Elemente = Elemente.Length;
                for (int i = 0; i < anzahl_Elemente; i++)
                {
                    ges += Elemente[i];
                }
                return ges;
            
        }
        public double mitl_verbrauch(double[] Verbrauch_zeitl)
        {

            int anzahl_element = Verbrauch_zeitl.Length;
            // Mean per element times 24; with hourly values this is the mean daily consumption.
            // Example: 8760 values summing to 8760 give 24. An empty array divides by zero and
            // gives NaN.
            double mv = addiere_alle_Elemente(Verbrauch_zeitl) / anzahl_element * 24;
            return mv;
        }
        public double[] Summe2Arrays(double[] summand1, double[] Summand2)
        {
            // The result has the length of the first array; a shorter second array throws.
            double[] ergebnis = new double[summand1.Length];

            for (int i = 0; i < summand1.Length; i++)
            {

                ergebnis[i] = summand1[i] + Summand2[i];
            }
            return ergebnis;
        }

        /// <summary>
        /// Diese Methode errechnet den Spitzenwert eines Arrays und die zugehoerige Zeitspanne ( in h). 
        /// </summary>
        /// <param name="Array">Array welches auf den Spitzenwert durchsucht werden soll.</param>
        /// <returns>Rückgabewert SpitzenwertArray</returns>
        public double Spitzenwert(double[] Array, out int zeitspanne)
        {
            // Returns the maximum value. zeitspanne counts how many equal values follow directly
            // after the first occurrence of that maximum; an earlier maximum at index 0 is tracked
            // only when the next value repeats it (pos starts at 0). An empty array returns 0 with
            // zeitspanne 1.
            int LengthArray = Array.Length;
            int pos = 0;
            zeitspanne = 1;
            double Spitzenwert = 0;
            double wertaktuell = 0;
           



            for (int z = 0; z < LengthArray; z++)
            {
                if (z == 0)
                {
                    wertaktuell = Array[z];
                    continue;
                    //wenn der Aktuelle Wert größer ist setze diesen als wertaktuell und setze Spitzenwert zurück auf 1 und setze neue pos
                }
                if (Array[z] > wertaktuell)
                {
                    wertaktuell = Array[z];
                    pos = z;
                    zeitspanne = 1;
                    //Wenn der Wert Gleich ist dann Überprüfe die Pos des letzten wertaktuell ob pos-1 dem Wert entspricht , addiere spitzenwert + 1
                }
                else if (Array[z] == wertaktuell)
                {
                    // Only a run that directly extends the current peak is counted; a later equal
                    // value that is not adjacent is ignored.
                    if (pos == z - 1)
                    {
                        pos = z;
                        zeitspanne++;
                    }
                }

            }


            Spitzenwert = wertaktuell;
            return Spitzenwert;
        }
        /// <summary>
        /// Diese Methode errechnet die Autonomiezeit aus Batteriekapazität und Verbrauch
        /// </summary>
        public double IstAutonomiezeit
        {
            get
            {
                // Zero mean consumption returns 0 instead of dividing by zero.
                if (this.mitl_verbrauch(ModelClass.Instance.VerbrauchData.Verbrauch) == 0)
                {
                    return 0;
                }
                // Battery energy in kWh divided by daily consumption, giving days of autonomy
                // rounded to two places.
                return Math.Round(ModelClass.Instance.Clusterkonfiguration.GesamtBatterieenergieKwh / this.mitl_verbrauch(ModelClass.Instance.VerbrauchData.Verbrauch), 2);
            }
        }
        /// <summary>
        /// Diese Methode geht ein Array durch und sucht nach dem list Größten Element. Wenn mehrere Elemente gleich sind, letztes aber größes bzw gleich
        /// Sie dient nur zum Suchen des größten Verbrauchers
        /// </summary>
        /// <param name="searchedArray">Array zum durchsuchen</param>
        /// <returns>Positon im Array des größten Elements</returns>
        public int SearchPosBigValue(double[] searchedArray)
        {
            int posbiggestValue = 0;
            for(int i=0; i < searchedArray.Length; i++)
            {
                //Soll wenn größer dann letztes nehmen, da mit dem dann zusammenhängencde größes abschätzung genommen wird
                if (searchedArray[i] >= searchedArray[posbiggestValue])
                {
                    posbiggestValue = i;
                }
            }
            return posbiggestValue;
        }
        //hinzugefügt am 25.05.2011
        public double[] umwandel_std_Monat(double[] Stundenwerte)
        {
            
            // deklarnen der benötigen Variablen
            int anzahlstunden;
            int anzahltage;
            

            anzahlstunden = Stundenwerte.Length;
            

            //indeces für array stundenwerte und arrayWochen
            int stundenwerteindex2 = 0;
            int tageindex = 0;

            int monatindex = 0;
            

            //umrechnen der gesamt-stunden in Tage
            anzahltage = Stundenwerte.Length / 24;

            double[] tageswerte = new double[anzahltage];
            
            double[] monatswerte = new double[12];

            

            // zusammenfassung der Stundenwerte zu Tageswerten
            for (int i = 0; i < anzahlstunden; i++)
            {
                // Each new block of 24 hours starts the next day.
                if ((i % 24 == 0) && (i != 0))
                {
                    tageindex++;
                }
                tageswerte[tageindex] = tageswerte[tageindex] + Stundenwerte[i];
            }
            
            

            // umrechnen der Tageswerte zu Monatswerten
             for (stundenwerteindex2 = 0; stundenwerteindex2 < anzahltage; stundenwerteindex2++)
            {
                switch (stundenwerteindex2)
                {
                    // Day indexes where a new month starts in a 365-day year. Example: day 31 is
                    // the first of February.
                    case 31:
                    case 59:
                    case 90:
                    case 120:
                    case 151:
                    case 181:
                    case 212:
                    case 243:
                    case 273:
                    case 304:
                    case 334:
                    // Day 365, which is possible only with 366 or more days, stays in December.
                    case 365:
                        if (stundenwerteindex2 != 0 && monatindex < 11)
                        { 
                            monatindex++;
                        }
                        break;
                    default:
                        break;                        
                }
                monatswerte[monatindex] = monatswerte[monatindex] + tageswerte[stundenwerteindex2];
            } 
            return monatswerte;
        }              
        /// <summary>
        /// Month number is zero-based. February and any number outside 0 to 11 give 28; leap years
        /// are not considered.
        /// </summary>
        public int GetNumberdaysMonth(int Monthnumber)
        {
            int day;
            
            switch (Monthnumber)
            
            {
                case 0: case 2: case 4: case 6: case 7: case 9: case 11:
                    day = 31;
                    break;

                case 3: case 5: case 8: case 10:
                    day = 30;
                    break;

                default:
                    day = 28;
                    break;
            }
            return day;
        }
    }
}
