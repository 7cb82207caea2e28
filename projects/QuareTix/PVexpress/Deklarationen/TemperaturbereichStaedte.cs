/*
 * Produces minimum, maximum and STC temperatures for a latitude and longitude from a
 * semicolon-separated table read from the configuration folder. The constructor keeps the
 * coordinates as invariant-culture text together with a column selector. RechneRandtemperaturen
 * first checks the coordinates against fixed latitude and longitude boxes, then loads the table
 * and looks for an exact coordinate row. If there is none, it widens a square search window step
 * by step. When no file exists, the point lies outside the boxes, or no row is found, it returns
 * the defaults -10, 15 and 70. STCTemperatur is 15 on every path.
 */
using System;

namespace QuareTix.PVexpress.Deklarationen
{
    public class TemperaturbereichStaedte
    {
        private string Pfad;
        private int Einbausituation;
        private string Breite;
        private string Laenge;
        private string temptur;

        private string PfadTemperaturenDatei;
        private string[] ZeilenTemperaturenDatei;
        private string[] ZellenZeile;

        /// <summary>
        /// Rows keep the same index as the file's lines, so row 0, the skipped header, stays empty,
        /// and Standort 0 means no row has been found.
        /// </summary>
        private string[,] Liste;
        private int Standort;

        private double Breitedoubleunt;
        private double Laengedoubleunt;
        private double Breitedoubleob;
        private double Laengedoubleob;

        public TemperaturbereichStaedte(double Breite, double Laenge, int Einbausituation)
        {
            Pfad = ConfigManager.Instance.GetConfigPath();
            // Writing and later parsing with the invariant culture keeps the decimal point intact
            // whatever the current culture is.
            this.Breite = Convert.ChangeType(Breite, typeof(String), System.Globalization.CultureInfo.InvariantCulture).ToString();
            this.Laenge = Convert.ChangeType(Laenge, typeof(String), System.Globalization.CultureInfo.InvariantCulture).ToString();
            this.Einbausituation = Einbausituation;
            temptur = "\\TemperaturenSTÄDTE.csv";
            Standort = 0;
        }

        /// <summary>
        /// Accepts latitude 20 to 50 with longitude -150 to -65, or latitude 15 to 30 with
        /// longitude -180 to -150, or latitude 50 to 72 with longitude -170 to -130. For example,
        /// (40, -100) gives true and (60, -100) gives false.
        /// </summary>
        private bool ÜberprüfeBreiteLänge()
        {
            double breite;
            double länge;
            bool function;

            breite = (double)Convert.ChangeType(Breite, typeof(double), System.Globalization.CultureInfo.InvariantCulture);
            länge = (double)Convert.ChangeType(Laenge, typeof(double), System.Globalization.CultureInfo.InvariantCulture);
            function = false;
            if (breite >= 20d && breite <= 50d)
            {
                if (länge <= -65d && länge >= -150d)
                {
                    function = true;
                }
                else
                {
                    // Covers latitudes 20 to 30 in the -180 to -150 band, while latitudes 15 to 20
                    // in that band fall to the next branch.
                    function = breite <= 30d && länge <= -150d && länge >= -180d;
                }
            }
            else if (breite >= 15d && breite <= 30d)
            {
                if (länge <= -150d && länge >= -180d)
                {
                    function = true;
                }
                else
                {
                    function = false;
                }
            }
            else if (breite >= 50d && breite <= 72d)
            {
                if (länge <= -130d && länge >= -170d)
                {
                    function = true;
                }
                else
                {
                    function = false;
                }
            }
            else
            {
                function = false;
            }

            return function;
        }

        public void RechneRandtemperaturen(out double MinTemperatur, out double STCTemperatur, out double MaxTemperatur)
        {
            PfadTemperaturenDatei = Pfad + temptur;
            double MinTmpDefault = -10d;
            double MaxTmpDefault = 70d;
            double STCTmpDefault = 15d;
            if (System.IO.File.Exists(PfadTemperaturenDatei) && ÜberprüfeBreiteLänge())
            {
                ZeilenTemperaturenDatei = System.IO.File.ReadAllLines(PfadTemperaturenDatei);
                ZellenZeile = new string[12];

                // The width is 12 columns, so each data line must split into at most 12 fields.
                Liste = new string[ZeilenTemperaturenDatei.Length, ZellenZeile.Length];

                // Starts at 1 to skip the header line.
                for (int i = 1; i < ZeilenTemperaturenDatei.Length; i++)
                {
                    ZellenZeile = ZeilenTemperaturenDatei[i].Split(';');
                    for (int j = 0; j < ZellenZeile.Length; j++)
                    {
                        Liste[i, j] = ZellenZeile[j];
                    }
                }

                for (int i = 1; i < Liste.GetLongLength(0); i++)
                {
                    // Column 2 is compared with the latitude and column 3 with the longitude, and
                    // both must match exactly.
                    if ((double)Convert.ChangeType(Liste[i, 2], typeof(double), System.Globalization.CultureInfo.InvariantCulture) == (double)Convert.ChangeType(Breite, typeof(double), System.Globalization.CultureInfo.InvariantCulture))
                    {
                        if ((double)Convert.ChangeType(Liste[i, 3], typeof(double), System.Globalization.CultureInfo.InvariantCulture) == (double)Convert.ChangeType(Laenge, typeof(double), System.Globalization.CultureInfo.InvariantCulture))
                        {
                            Standort = i;
                            break;
                        }
                    }
                }

                double weitersuchen = 0;
                if (Standort == 0)
                {
                    do
                    {
                        // Each pass widens the window by 0.01 on every side. For example, for
                        // target (40.00, -100.00), a row at (40.03, -99.98) is taken on the third
                        // pass. The first row inside the window in file order wins, not the
                        // nearest one.
                        weitersuchen = weitersuchen + 0.01d;
                        Breitedoubleunt = (double)Convert.ChangeType(Breite, typeof(double), System.Globalization.CultureInfo.InvariantCulture) - weitersuchen;
                        Laengedoubleunt = (double)Convert.ChangeType(Laenge, typeof(double), System.Globalization.CultureInfo.InvariantCulture) - weitersuchen;
                        Breitedoubleob = (double)Convert.ChangeType(Breite, typeof(double), System.Globalization.CultureInfo.InvariantCulture) + weitersuchen;
                        Laengedoubleob = (double)Convert.ChangeType(Laenge, typeof(double), System.Globalization.CultureInfo.InvariantCulture) + weitersuchen;
                        for (int i = 1; i < Liste.GetLongLength(0); i++)
                        {
                            double breite;
                            double länge;

                            breite = (double)Convert.ChangeType(Liste[i, 2], typeof(double), System.Globalization.CultureInfo.InvariantCulture);
                            länge = (double)Convert.ChangeType(Liste[i, 3], typeof(double), System.Globalization.CultureInfo.InvariantCulture);
                            if (breite >= Breitedoubleunt && breite <= Breitedoubleob)
                            {
                                if (länge >= Laengedoubleunt && länge <= Laengedoubleob)
                                {
                                    Standort = i;
                                    break;
                                }
                            }
                        }
                        // The window stops growing once its half-width reaches 10.
                        if (weitersuchen >= 10d)
                            break;
                    }
                    while (Standort == 0);
                }

                // This tests only the width, so a row found on the pass that reaches 10 still
                // leads to the defaults. An exact match leaves weitersuchen at 0 and reads the
                // table.
                if (weitersuchen >= 10d)
                {
                    MaxTemperatur = MaxTmpDefault;
                    MinTemperatur = MinTmpDefault;
                    STCTemperatur = STCTmpDefault;
                }
                else
                {
                    // The maximum comes from column Einbausituation + 6, so Einbausituation 1
                    // reads column 7, and values above 5 index past the 12 columns. The minimum
                    // always comes from column 11.
                    MaxTemperatur = (double)Convert.ChangeType(Liste[Standort, Einbausituation + 6], typeof(double), System.Globalization.CultureInfo.InvariantCulture);
                    MinTemperatur = (double)Convert.ChangeType(Liste[Standort, 11], typeof(double), System.Globalization.CultureInfo.InvariantCulture);
                    STCTemperatur = STCTmpDefault;
                }
            }
            else
            {
                // This branch runs when the file is missing or the point lies outside every box.
                MaxTemperatur = MaxTmpDefault;
                STCTemperatur = STCTmpDefault;
                MinTemperatur = MinTmpDefault;
            }
        }
    }
}
