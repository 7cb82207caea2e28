using QuareTix;
using QuareTix.DB.PV3;
using QuareTix.Simulation;
using System;
using System.Collections.Generic;
using System.Linq;


namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Vereinfacht den Umgang mit Grenzkontollen, erleichtert die textuelle Ausgabe der Daten
    /// und bietet vollständige Standartfunktionen, um für einen WR Grenzen auszurechnen.
    /// </summary>
    class GrenzenFactory
    {
        /// <summary>
        /// Erstellt ein GrenzenWR Objekt anhand eines WRObjektes. (Ist schneller als der Aufruf des Konstruktors)
        /// </summary>
        /// <param name="anObj">Wechselrichterobjekt mit Werten</param>
        /// <returns>Erstellter GrenzenWR</returns>
        public static WRGrenzen CreateGrenzenWR(WRObj anObj)
        {
            // This only wraps the inverter of the given object in WRGrenzen and adds no other
            // state.
            WRGrenzen anWRGrenzen = new WRGrenzen(anObj.Inverter);
            return anWRGrenzen;
        }

        /// <summary>
        /// Erstellt ein GrenzenMPP Objekt anhand eines MPPObjektes. (Ist schneller als der Aufruf des Konstruktors)
        /// </summary>
        /// <param name="anMPP">MPPObjekt mit Werten</param>
        /// <returns>Erstellter GrenzenMPP</returns>
        public static MPPGrenzen CreateGrenzenMPP(MPPTracker anMPP)
        {
            // The MPP's position in the inverter's MPPListe becomes the index into
            // MPPWrapperListe, so both lists must keep the same order.
            WRObj anWR = GetWR(anMPP);
            MPPGrenzen anMPPGrenzen = new MPPGrenzen(anWR.Inverter, ModelClass.Instance.PVModule.GetModulfeld(anMPP.ModuleAreaID), anWR.MPPListe.IndexOf(anMPP));
            return anMPPGrenzen;
        }

        /// <summary>
        /// The committed circuits are searched first and TempVerschaltung second, so a committed
        /// inverter with the same WRGuid always wins over a temporary one.
        /// </summary>
        public static WRObj GetWR(MPPTracker anMPP)
        {
            WRObj anWR = null;

            // Verschaltungen des tatsächlichen Baum durchsuchen
            foreach (PVSystemObj ListIten in ModelClass.Instance.InverterData.Verschaltungen)
            {
                // Versuchen WR ausgehend von GuiID zu beziehen
                var innerListe = ListIten.Where((aWR) => aWR.WRGuid == anMPP.WRID).ToList();
                if (!(innerListe.Count == 0))
                {
                    // The first inverter with a matching WRGuid is taken, and any duplicates with
                    // the same GUID are ignored.
                    anWR = innerListe.First();
                    break;
                }
            }

            // WR und MPP mit der erhaltenen Mpp-ID finden
            if (!(anWR is null))
            {
                return anWR;
            }
            else
            {
                // Alle temporären Verschaltungen durchgehen
                foreach (PVSystemObj ListIten in TempVerschaltung)
                {
                    // Versuchen WR ausgehend von GuiID zu beziehen
                    var innerListe = ListIten.Where((aWR) => aWR.WRGuid == anMPP.WRID).ToList();
                    if (!(innerListe.Count == 0))
                    {
                        anWR = innerListe.First();
                        break;
                    }

                }
                // If neither list holds the GUID, this returns null.
                return anWR;
            }
        }

        /// <summary>
        /// Temporäre Verschaltung, wenn gerade ein WR berechnet wird.
        /// </summary>
        public static List<AutomaticPVSystemObj> TempVerschaltung { get; set; }


    }

    /// <summary>
    /// Vereinfacht den Umgang mit Grenzkontollen, erleichtert die textuelle Ausgabe der Daten
    /// und bietet vollständige Standartfunktionen, um für einen WR Grenzen auszurechnen.
    /// </summary>
    public class MPPGrenzen
    {
        /// <summary>
        /// Wechselrichter Objekt
        /// </summary>
        private readonly InverterWrapper PV_Inverter;

        /// <summary>
        /// Toleranz Objekt
        /// </summary>
        private readonly VerschaltungsGrenzen Toleranzen;

        /// <summary>
        /// Modul Objekt
        /// </summary>
        private QuareTix.DB.PV3.Products_PVModule Modul;

        /// <summary>
        /// UMpp Wert der Klima
        /// </summary>
        private double ULeer;

        /// <summary>
        /// UMpp Wert der Klima
        /// </summary>
        private double UMax;

        /// <summary>
        /// UMpp Wert der Klima
        /// </summary>
        private double UMin;

        /// <summary>
        /// Der Index in der List MMPListe
        /// </summary>
        private int MPPIdx { get; set; }

        /// <summary>
        /// Sammelt alle Informationen, die für Grenzkontollen eines MPPs erforderlich sind.
        /// </summary>
        /// <param name="Inverter">Wechselrichter des MPPs</param>
        /// <param name="anArea">Modulfeld des MPPs</param>
        /// <param name="aMPPidx">Der Index in der List MMPListe</param>
        public MPPGrenzen(InverterWrapper Inverter, ModuleArea anArea, int aMPPidx)
        {
            // Beziehe Modul aus dem Modulfeld
            Modul = anArea.Modul;

            // Schreibe Mpp Index
            MPPIdx = aMPPidx;

            // Benötigte Daten an StartNewCalc Objekt senden zur temporären Speicherung
            StartNewCalc.Instance.ModulfeldID = anArea.ModulfeldID;
            // The constructor writes into the shared StartNewCalc instance, so creating an
            // MPPGrenzen changes the state seen by every other reader of that instance.
            StartNewCalc.Instance.ModulID = anArea.ModulID;

            // WChselrichter Grenzen 
            VerschaltungsGrenzen lData = ModelClass.Instance.InverterData.Verschaltungsgrenzen;

            // Klimadaten an StartNewCalc Objekt senden zur temporären Speicherung
            StartNewCalc.Instance.TLeer = lData.TLeerU.Value;
            // All six climate limits are read through .Value, so each of them must be set or the
            // constructor throws.
            StartNewCalc.Instance.GLeer = lData.GLeerU.Value;
            StartNewCalc.Instance.TMax = lData.TMaxMPP_U.Value;
            StartNewCalc.Instance.GMax = lData.GMaxMPP_U.Value;
            StartNewCalc.Instance.GMin = lData.GMinMPP_U.Value;
            StartNewCalc.Instance.TMin = lData.TMinMPP_U.Value;

            // UMPPs holen
            this.ULeer = StartNewCalc.Instance.ULeer;
            this.UMax = StartNewCalc.Instance.UMax;
            this.UMin = StartNewCalc.Instance.UMin;

            this.PV_Inverter = Inverter;
            // Toleranzen reads the same Verschaltungsgrenzen object as lData above.
            this.Toleranzen = ModelClass.Instance.InverterData.Verschaltungsgrenzen;

        }

        #region Get Grenzen

        /// <summary>
        /// Gibt die maximale Anzahl der Module auf diesem MPP für absolute Grenzen aus. Überschreitet die Spannung im Maximum
        /// den Grenzwert für die maximale Eingangsspannung, wird als Rückgabewert der errechnete Wert zurückgegeben.
        /// Max Anzahl orientiert sich an der maximalen Dimensionierung der MPP.
        /// </summary>
        public int AbsMaxAnzahlModuleProMPP
        {
            get
            {
                // The maximum module count depends only on power. It does not take the series
                // limits into account.
                return MaxAnzahlModule(Toleranzen.AbsMaxDimFaktor.Value);
            }
        }

        /// <summary>
        /// Gibt die maximale Anzahl der Module in Reihe, um die absoluten Grenzwerte eines MPPs nicht zu überschreiten, aus.
        /// </summary>
        public int AbsMaxInReihe
        {
            get
            {
                // The factor is added on top of 1. For example, a factor of 0.1 lets the MPP upper
                // voltage limit stretch by 10 percent.
                return getMaxInReihe(1.0 + Toleranzen.AbsMaxMPP_U_Faktor.Value);
            }
        }

        /// <summary>
        /// Gibt die maximale Anzahl der Strings, um die absoluten Grenzwerte eines MPPs nicht zu überschreiten, aus.
        /// </summary>
        public int AbsMaxStrings
        {
            get
            {
                // The string count is capped twice: by current, and by how many strings of minimum
                // length fit within the absolute module maximum. If AbsMinInReihe is 0, the
                // quotient is infinite and Convert.ToInt32 throws.
                return Math.Min(getMaxStrings(1.0 + Toleranzen.AbsMax_I_WR.Value), Convert.ToInt32(Math.Floor((AbsMaxAnzahlModuleProMPP * 1.0) / AbsMinInReihe)));
            }
        }

        /// <summary>
        /// Gibt die minimale Anzahl der Module in Reihe, um die absoluten Grenzwerte eines MPPs nicht zu unterschreiten, aus.
        /// </summary>
        public int AbsMinInReihe
        {
            get
            {
                // The factor is subtracted from 1, so a larger factor lowers the minimum series
                // count.
                return getMinInReihe(1.0 - Toleranzen.AbsMinMPP_U_Faktor.Value);
            }
        }

        public double OptInReiheDouble
        {
            get
            {
                // This is the ideal series count as a fraction. For example, 600 V nominal divided
                // by 30 V per module gives 20.0.
                return PV_Inverter.NominalVoltageDC / Modul.SpannungImMPP();
            }
        }

        public int OptInReihe
        {
            get
            {
                // Math.Round uses banker's rounding by default, so 20.5 becomes 20 and 21.5
                // becomes 22.
                return Convert.ToInt32(Math.Round(OptInReiheDouble));
            }
        }

        /// <summary>
        /// Gibt die maximale Anzahl der Module auf diesem MPP für relative Grenzen aus. Überschreitet die Spannung im Maximum
        /// den Grenzwert für die maximale Eingangsspannung, wird als Rückgabewert der errechnete Wert zurückgegeben.
        /// Max Anzahl orientiert sich an der maximalen Dimensionierung der MPP.
        /// </summary>
        public int RelMaxAnzahlModuleProMPP
        {
            get
            {
                return MaxAnzahlModule(Toleranzen.RelMaxDimFaktor.Value);
            }
        }

        /// <summary>
        /// Gibt die maximale Anzahl der Module in Reihe, um die relativen Grenzwerte eines MPPs nicht zu überschreiten, aus.
        /// </summary>
        public int RelMaxInReihe
        {
            get
            {
                return getMaxInReihe(1.0 + Toleranzen.RelMaxMPP_U_Faktor.Value);
            }
        }

        /// <summary>
        /// Gibt die maximale Anzahl der Strings, um die relativen Grenzwerte eines MPPs nicht zu überschreiten, aus.
        /// </summary>
        public int RelMaxStrings
        {
            get
            {
                int anWert = getMaxStrings(1.0 + Toleranzen.RelMax_I_WR.Value);
                // The second cap uses the absolute module maximum and the absolute minimum series
                // count, even though this property is the relative one.
                int value = Math.Min(anWert, Convert.ToInt32(Math.Floor((AbsMaxAnzahlModuleProMPP * 1.0) / AbsMinInReihe)));
                return value;
            }
        }

        /// <summary>
        /// Gibt die minimale Anzahl der Module in Reihe, um die relativen Grenzwerte eines MPPs nicht zu unterschreiten, aus.
        /// </summary>
        public int RelMinInReihe
        {
            get
            {
                return getMinInReihe(1.0 - Toleranzen.RelMinMPP_U_Faktor.Value);
            }
        }
        #endregion

        #region Berechnungsabläufe
        /// <summary>
        /// Gibt den elektrisch, zu berücksichtigenden Wert für ULeer zurück.
        /// </summary>
        public double getULeer()
        {
            // The open-circuit voltage is raised by the module's U0 increase. For example, 40 V
            // with a 0.05 increase gives 42 V.
            double value = ULeer * (1 + Modul.ErhoehungU0());
            return value;
        }

        /// <summary>
        /// Testet, ob Strings und Anzahl im absoluten Bereich liegen.
        /// </summary>
        /// <param name="Strings">Anzahl Strings</param>
        /// <param name="Anzahl">Anzahl Module</param>
        /// <returns>TRUE wenn im Bereich, FALSE wenn nicht</returns>
        public bool IsToleranceAreaMPP(int Strings, int Anzahl)
        {
            int anges = Strings * Anzahl;
            bool istMinWert = true;
            // The minimum-power check applies only to inverters with a single MPP. With several
            // MPPs the total minimum cannot be tested per tracker.
            var anWR = PV_Inverter.NumberOfMPPs == 1;
            if (anWR)
            {
                // Rounding up makes sure the module count reaches at least the minimum power. For
                // example, 2.1 kW at 0.25 kW per module needs 9 modules.
                istMinWert = anges >= Convert.ToInt32(Math.Ceiling(new WRGrenzen(PV_Inverter).AbsMinLeistung / Modul.NennleistungInKW()));
            }

            return (anges <= AbsMaxAnzahlModuleProMPP) && istMinWert;
        }

        /// <summary>
        /// Testet, ob Strings und Anzahl im relativen Bereich liegen.
        /// </summary>
        /// <param name="Strings">Anzahl Strings</param>
        /// <param name="Anzahl">Anzahl Module</param>
        /// <returns>TRUE wenn im Bereich, FALSE wenn nicht</returns>
        public bool IsToleranceAreaRelMPP(int Strings, int Anzahl)
        {
            int anges = Strings * Anzahl;
            bool istMinWert = true;
            var anWR = PV_Inverter.NumberOfMPPs == 1;
            if (anWR)
            {
                istMinWert = anges >= Convert.ToInt32(Math.Ceiling(new WRGrenzen(PV_Inverter).RelMinLeistung / Modul.NennleistungInKW()));
            }
            return (anges <= RelMaxAnzahlModuleProMPP) && istMinWert;
        }
        #endregion

        #region private
        /// <summary>
        /// Gibt max *Inreihe zurück.
        /// </summary>
        /// <param name="Toleranz">Toleranz in Double</param>
        /// <returns>Anzahl als Int32</returns>
        private int getMaxInReihe(double Toleranz)
        {
            // Beziehe MaxInReihe bezogen auf den WR
            int anWert = Convert.ToInt32(Math.Floor(PV_Inverter.MaxInputVoltageDC / getULeer()));

            int anwert2 = Convert.ToInt32(Math.Floor(Toleranz * PV_Inverter.MPPWrapperListe[MPPIdx].UMPPMax / UMax));

            // Start L100492
            if (GetMinSystemspannung() > 0)
            {
                // A system-voltage limit only ever tightens the MPP-based value. A result of 0
                // means no limit is set.
                int MaxString = Convert.ToInt32(Math.Floor(GetMinSystemspannung() / getULeer()));
                anwert2 = Math.Min(anwert2, MaxString);
            }
            // Ende L100492

            int mininimalValue = Math.Min(anWert, anwert2);
            return mininimalValue;
        }

        /// <summary>
        /// Gibt die kleinste maximale Systemspannung aus Verschaltungsgrenzen und Modul zurück.
        /// </summary>
        /// <returns>Wert der Systemspannung, 0 wenn keine vorgegeben ist.</returns>
        private double GetMinSystemspannung()
        {
            double ret = 0.0;

            // The limit from Verschaltungsgrenzen counts only when IstMaxSystemSpannung is set,
            // and MaxSystemSpannung must then have a value.
            if (Toleranzen.IstMaxSystemSpannung)
            {
                ret = Toleranzen.MaxSystemSpannung.Value;
            }


            if (Modul.MaxSystemspannung() > 0)
            {
                // A value of 0 here means no limit has been found yet, so the module's limit is
                // taken directly instead of taking a minimum against 0.
                if (ret == 0)
                {
                    ret = Modul.MaxSystemspannung();
                }
                else
                {
                    ret = Math.Min(Modul.MaxSystemspannung(), ret);
                }
            }
            return ret;
        }

        /// <summary>
        /// Gibt max *Strings zurück.
        /// </summary>
        /// <param name="Toleranz">Toleranz in Double</param>
        /// <returns>Anzahl als Int32</returns>
        private int getMaxStrings(double Toleranz)
        {
            // Beziehe MaxStrings bezogen auf den WR
            int anWert = Convert.ToInt32(Math.Floor((PV_Inverter.MaxCurrentDC * Toleranz) / (Modul.StromImMPP())));

            // Beziehe MaxStrings bezogen auf den MPP
            if (PV_Inverter.NumberOfMPPs > 1)
            {
                anWert = Convert.ToInt32(Math.Floor((PV_Inverter.MPPWrapperListe[MPPIdx].MaxCurrent * Toleranz) / (Modul.StromImMPP())));
            }

            return anWert;
        }

        /// <summary>
        /// Gibt min *Inreihe zurück.
        /// </summary>
        /// <param name="Toleranz">Toleranz in Double</param>
        /// <returns>Anzahl als Int32</returns>
        private int getMinInReihe(double Toleranz)
        {
            // Beziehe Rückgabewert bezogen auf den MPP
            double anWert = ((PV_Inverter.MPPWrapperListe[MPPIdx].UMPPMin / UMin) * Toleranz);

            // Ganzzahlige Aufrundung
            int mininimalValue = Convert.ToInt32(Math.Ceiling(anWert));
            return mininimalValue;
        }

        /// <summary>
        /// Gibt die maximale Anzahl von Modulen auf den MPP in Abhängigkeit der Toleranz aus.
        /// </summary>
        /// <param name="Toleranz">Toleranz in Double</param>
        /// <returns>Anzahl als Int32</returns>
        private int MaxAnzahlModule(double Toleranz)
        {
            // Rounding down keeps the total at or below the allowed power. For example, 5 kW times
            // 1.2 divided by 0.3 kW gives 20 modules.
            int minimalValue = Convert.ToInt32(Math.Floor(PV_Inverter.MPPWrapperListe[MPPIdx].MaxPower * Toleranz / Modul.NennleistungInKW()));
            return minimalValue;
        }
        #endregion
    }
}
