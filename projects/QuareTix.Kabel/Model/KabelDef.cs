using System.Collections.Generic;
using QuareTix.Kabel.Schnittstelle;

namespace QuareTix.Kabel.Model
{
    /// <summary>
    /// Klasse für Definition des Kabels
    /// </summary>
    public class KabelDef
    {

        /// <summary>
        /// Only MPPKabelListe, QuerschnittAC and KabellaengeAC get instances here, so Copy and the
        /// cable lookups can dereference them on a fresh object; the string properties stay null
        /// until set.
        /// </summary>
        public KabelDef()
        {
            // Starts empty; Copy only transfers entries up to the shorter list, so callers must
            // fill this before copying into it.
            MPPKabelListe = new List<MPPKabel>();
            // Id is an empty string here, so these values carry no identifier until a caller sets
            // one.
            QuerschnittAC = new KabelValueClass<double>(0, "");
            KabellaengeAC = new KabelValueClass<double>(0, "");
        }

        /// <summary>
        /// Gibt den AC-Querschnitt an [mm²]
        /// </summary>
        public KabelValueClass<double> QuerschnittAC { get; set; }

        /// <summary>
        /// Gibt die Länge des AC-Kabels an [m]
        /// </summary>
        public KabelValueClass<double> KabellaengeAC { get; set; }

        /// <summary>
        /// String- und DC-Kabel wird einzeln definiert.
        /// </summary>
        public List<MPPKabel> MPPKabelListe { get; set; }


        /// <summary>
        /// ID des zugehörigen Modulfeldes
        /// </summary>
        public System.Guid ModulfeldID { get; set; }

        /// <summary>
        /// Name des zugehörigen Modulfeldes
        /// </summary>
        public string ModulfeldName { get; set; }

        /// <summary>
        /// Text für die Bezeichnung des Verschaltungstyps (zum Display)
        /// </summary>
        public string VerschaltungsText { get => WRDescription + " (" + Haeufigkeit.ToString() + ")"; }

        /// <summary>
        /// Beschreibung des zugehörigen WR
        /// </summary>
        public string WRDescription { get; set; }

        /// <summary>
        /// Nennleistung AC in W
        /// </summary>
        public double NennleistungACInW { get; set; }

        /// <summary>
        /// Etwas seltsamer Wert - der zur Zeit aber öfter gebraucht wird.
        /// </summary>
        public int AnzahlEinspeisephasen { get; set; }
        /// <summary>
        /// Generatorleistung des MF in [kW]
        /// </summary>
        public double Generatorleistung { get; set; }
        /// <summary>
        /// Anzahl der Module mit dieser Konfiguration
        /// </summary>
        public int Haeufigkeit { get; set; }



        /// <summary>
        /// Kopiert ein beliebiges KabelDef in das aktuelle
        /// </summary>
        /// <param name="CopyValues"></param>
        public void Copy(KabelDef CopyValues)
        {
            // Only the Value is taken over; Id, Caption, Unit, Min and Max of this object stay as
            // they were.
            QuerschnittAC.Value = CopyValues.QuerschnittAC.Value;
            KabellaengeAC.Value = CopyValues.KabellaengeAC.Value;

            // Pairs entries by index up to the shorter list: copying 3 entries into 2 changes 2
            // and ignores the third, and extra target entries keep their old values.
            for (int i = 0; i < System.Math.Min(MPPKabelListe.Count, CopyValues.MPPKabelListe.Count); i++)
            {
                // Copies only lengths and cross-sections; Strings, AnzahlInReihe and the MPP
                // electrical values of the target are kept.
                MPPKabelListe[i].KabellaengeDC.Value = CopyValues.MPPKabelListe[i].KabellaengeDC.Value;
                MPPKabelListe[i].KabellaengeString.Value = CopyValues.MPPKabelListe[i].KabellaengeString.Value;
                MPPKabelListe[i].QuerschnittDC.Value = CopyValues.MPPKabelListe[i].QuerschnittDC.Value;
                MPPKabelListe[i].QuerschnittString.Value = CopyValues.MPPKabelListe[i].QuerschnittString.Value;
            }


        }

    }
}
