/*
 * Holds a fixed set of name strings as public static fields, each field named after its value with
 * a _DB_ prefix, apart from the cases noted below. Callers can refer to a name through a
 * compile-checked member instead of a repeated literal. The fields are static and neither const
 * nor readonly, so one assignment anywhere changes the value every reader sees for the rest of the
 * process. No method here reads or checks them; they only carry values.
 */
using System;

namespace QuareTix.DB.PV
{
    public partial class PVSOL_DB_20Structure
    {
        /// <summary>
        /// These numeric-looking entries hold digit text, not numbers. Compared as strings, "100"
        /// orders before "20" and "5" after "30", so any numeric use needs parsing first.
        /// </summary>
        public static String _DB_0 = "0";
        public static String _DB_10 = "10";
        public static String _DB_100 = "100";
        public static String _DB_20 = "20";
        public static String _DB_30 = "30";
        public static String _DB_5 = "5";
        public static String _DB_50 = "50";
        public static String _DB_Aenderung_des_WR_eta_Eingangsspannung = "Aenderung_des_WR_eta_Eingangsspannung";
        public static String _DB_Aenderungsdatum = "Aenderungsdatum";
        public static String _DB_Alpha = "Alpha";
        public static String _DB_Anzahl_DC_Eingaenge = "Anzahl_DC_Eingaenge";
        public static String _DB_Anzahl_Einspeisephasen = "Anzahl_Einspeisephasen";
        public static String _DB_Anzahl_MPP_Tracker = "Anzahl_MPP_Tracker";
        public static String _DB_AnzahlDioden = "AnzahlDioden";
        public static String _DB_AnzahlZellen = "AnzahlZellen";
        public static String _DB_Bearbeiter = "Bearbeiter";
        public static String _DB_Breite = "Breite";
        public static String _DB_Datei26 = "Datei26";
        public static String _DB_Einspeisung_ab_kw = "Einspeisung_ab_kw";
        public static String _DB_Epsilon = "Epsilon";
        public static String _DB_Erhoehung_U0 = "Erhoehung_U0";
        public static String _DB_Eta_MPP_100 = "Eta_MPP_100";
        public static String _DB_Eta_MPP_20 = "Eta_MPP_20";
        public static String _DB_EuroEta = "EuroEta";
        public static String _DB_Feld30 = "Feld30";
        public static String _DB_FF1 = "FF1";
        public static String _DB_FF2 = "FF2";
        public static String _DB_G0 = "G0";
        public static String _DB_G2 = "G2";
        public static String _DB_Gewicht = "Gewicht";
        /// <summary>
        /// GUID and GUID26 are separate values, like Typ and Typ26. An exact string match on one
        /// never finds the other, so the suffixed and unsuffixed forms cannot stand in for each
        /// other.
        /// </summary>
        public static String _DB_GUID = "GUID";
        public static String _DB_GUID26 = "GUID26";
        public static String _DB_Hersteller = "Hersteller";
        public static String _DB_HerstellerBez = "HerstellerBez";
        /// <summary>
        /// Casing is kept exactly as written: herstellerGuid, isUserDatensatz, lieferbar and
        /// unternehmen start lowercase while most values start uppercase. A case-sensitive
        /// comparison must use these values as they are.
        /// </summary>
        public static String _DB_herstellerGuid = "herstellerGuid";
        public static String _DB_Hoehe = "Hoehe";
        public static String _DB_ID = "ID";
        public static String _DB_Impp2 = "Impp2";
        public static String _DB_Isc2 = "Isc2";
        public static String _DB_IstBeschaedigt = "IstBeschaedigt";
        public static String _DB_IstStandardZellverschaltung = "IstStandardZellverschaltung";
        public static String _DB_isUserDatensatz = "isUserDatensatz";
        public static String _DB_K = "K";
        public static String _DB_Kennung26 = "Kennung26";
        public static String _DB_Kontrolle = "Kontrolle";
        public static String _DB_Kurzschlussstrom = "Kurzschlussstrom";
        public static String _DB_Leerlaufspannung = "Leerlaufspannung";
        public static String _DB_Leistungskoeffizient = "Leistungskoeffizient";
        public static String _DB_lieferbar = "lieferbar";
        public static String _DB_max_DC_Eingangsleistung = "max_DC_Eingangsleistung";
        /// <summary>
        /// This is the one _DB_ field whose value is not its own suffix. Renaming the field leaves
        /// the stored string unchanged, and a search for the value text will not find this field by
        /// its name.
        /// </summary>
        public static String _DB_Max_m_Entities_Leistung = "Max_Ametek_Leistung";
        public static String _DB_Max_PV_Leistung = "Max_PV_Leistung";
        public static String _DB_max_Systemspannung = "max_Systemspannung";
        public static String _DB_maxEta = "maxEta";
        public static String _DB_MaxLeistung_AC = "MaxLeistung_AC";
        public static String _DB_MaxSpannung_DC = "MaxSpannung_DC";
        public static String _DB_MaxStrom_DC = "MaxStrom_DC";
        public static String _DB_MitStandardteillastverhalten = "MitStandardteillastverhalten";
        public static String _DB_ModKap = "ModKap";
        public static String _DB_Module = "Module";
        public static String _DB_Modulwirkungsgrad = "Modulwirkungsgrad";
        public static String _DB_Multistring_maximale_Leistung_pro_Eingang = "Multistring_maximale_Leistung_pro_Eingang";
        public static String _DB_Multistring_maximaler_Strom_eingang = "Multistring_maximaler_Strom_eingang";
        public static String _DB_Nacht_Verbrauch = "Nacht_Verbrauch";
        public static String _DB_negProz = "negProz";
        public static String _DB_Nennleistung = "Nennleistung";
        public static String _DB_Nennleistung_AC = "Nennleistung_AC";
        public static String _DB_Nennleistung_DC = "Nennleistung_DC";
        public static String _DB_Nennspannung_DC = "Nennspannung_DC";
        public static String _DB_Nennstrom_DC = "Nennstrom_DC";
        public static String _DB_nurTrafoWR = "nurTrafoWR";
        public static String _DB_posProz = "posProz";
        public static String _DB_Rahmenbreite = "Rahmenbreite";
        public static String _DB_Spannung_im_MPP = "Spannung_im_MPP";
        public static String _DB_Spannungskoeffizient = "Spannungskoeffizient";
        public static String _DB_Standby_Verbrauch = "Standby_Verbrauch";
        public static String _DB_Strom_im_MPP = "Strom_im_MPP";
        public static String _DB_Stromkoeffizient = "Stromkoeffizient";
        public static String _DB_T2 = "T2";
        public static String _DB_Tiefe = "Tiefe";
        public static String _DB_Toleranz_proz = "Toleranz_proz";
        public static String _DB_Trafolos = "Trafolos";
        public static String _DB_Typ = "Typ";
        public static String _DB_Typ26 = "Typ26";
        public static String _DB_U_MPP_Max = "U_MPP_Max";
        public static String _DB_U_MPP_Min = "U_MPP_Min";
        public static String _DB_U0_bei_100 = "U0_bei_100";
        public static String _DB_Umpp2 = "Umpp2";
        public static String _DB_unternehmen = "unternehmen";
        public static String _DB_Uoc2 = "Uoc2";
        public static String _DB_webaddress = "webaddress";
        public static String _DB_Winkelk = "Winkelk";
        public static String _DB_WR_Netz = "WR_Netz";
        public static String _DB_Zelltyp = "Zelltyp";
        /// <summary>
        /// Uses the _DS_ prefix rather than _DB_, so a filter on the _DB_ prefix does not select
        /// it. Its value is plain text like the rest and follows the same exact-match and casing
        /// rules.
        /// </summary>
        public static String _DS_Version = "Version";
    }
}
