/*
 * Holds a fixed set of text keys, mostly German words, in public static string fields that the
 * static constructor fills in one pass. Because the fields are public, other code can refer to a
 * key through its field rather than repeating the literal, so a key's text only has to change in
 * this place. The values do not follow one rule from the field names. Some keep underscores, some
 * turn them into spaces, hyphens or a dot, and one has an umlaut, so each value must be read from
 * its assignment. The fields are not readonly, so any caller can overwrite one, and every later
 * reader then sees the new text.
 */
namespace QuareTix.DB.PV3
{
    using System.Runtime.CompilerServices;

    public partial class PVSOL_DB_20Structure
    {
        /// <summary>
        /// _DB_0 through _DB_50 hold digit strings, not numbers. Compared as text, "100" sorts
        /// before "20", so any numeric use needs an explicit parse.
        /// </summary>
        public static string _DB_0;

        public static string _DB_10;

        public static string _DB_100;

        public static string _DB_20;

        public static string _DB_30;

        public static string _DB_5;

        public static string _DB_50;

        /// <summary>
        /// The value turns every underscore of the name into a space: "Aenderung des WR eta
        /// Eingangsspannung".
        /// </summary>
        public static string _DB_Aenderung_des_WR_eta_Eingangsspannung;

        public static string _DB_Aenderungsdatum;

        public static string _DB_Alpha;

        /// <summary>
        /// The name spells "Eingaenge", but the value uses a hyphen and a real umlaut ("Anzahl
        /// DC-Eingänge"). A key typed from the field name would not match it.
        /// </summary>
        public static string _DB_Anzahl_DC_Eingaenge;

        public static string _DB_Anzahl_Einspeisephasen;

        /// <summary>
        /// Unlike the two fields above, this value keeps its underscores ("Anzahl_MPP_Tracker").
        /// Nothing here normalises the separators.
        /// </summary>
        public static string _DB_Anzahl_MPP_Tracker;

        public static string _DB_AnzahlDioden;

        public static string _DB_AnzahlZellen;

        public static string _DB_Bearbeiter;

        public static string _DB_Breite;

        public static string _DB_Datei26;

        /// <summary>
        /// This field uses a _DS_ prefix among _DB_ fields, and its value keeps that prefix
        /// ("DS_Version"). It is declared here but assigned last in the static constructor.
        /// </summary>
        public static string _DS_Version;

        public static string _DB_Einspeisung_ab_kw;

        public static string _DB_Epsilon;

        public static string _DB_Erhoehung_U0;

        public static string _DB_Eta_MPP_100;

        public static string _DB_Eta_MPP_20;

        /// <summary>
        /// The value has a hyphen ("Euro-eta") where the field name has none.
        /// </summary>
        public static string _DB_EuroEta;

        public static string _DB_Feld30;

        public static string _DB_FF1;

        public static string _DB_FF2;

        public static string _DB_G0;

        public static string _DB_G2;

        public static string _DB_Gewicht;

        public static string _DB_GUID;

        public static string _DB_GUID26;

        public static string _DB_Hersteller;

        public static string _DB_HerstellerBez;

        public static string _DB_herstellerGuid;

        public static string _DB_Hoehe;

        public static string _DB_ID;

        public static string _DB_Impp2;

        public static string _DB_Isc2;

        public static string _DB_IstBeschaedigt;

        public static string _DB_IstStandardZellverschaltung;

        public static string _DB_isUserDatensatz;

        public static string _DB_K;

        public static string _DB_Kennung26;

        public static string _DB_Kontrolle;

        public static string _DB_Kurzschlussstrom;

        public static string _DB_Leerlaufspannung;

        public static string _DB_Leistungskoeffizient;

        public static string _DB_lieferbar;

        /// <summary>
        /// The value mixes a dot and space with an underscore and begins with a lowercase "max.",
        /// while the next two values begin with "Max.". An ordinal, case-sensitive comparison
        /// treats these spellings as different.
        /// </summary>
        public static string _DB_max_DC_Eingangsleistung;

        /// <summary>
        /// The value "Max. m_Entities Leistung" keeps the inner underscore but puts a space before
        /// "Leistung".
        /// </summary>
        public static string _DB_Max_m_Entities_Leistung;

        public static string _DB_Max_PV_Leistung;

        public static string _DB_max_Systemspannung;

        public static string _DB_maxEta;

        public static string _DB_MaxLeistung_AC;

        public static string _DB_MaxSpannung_DC;

        public static string _DB_MaxStrom_DC;

        public static string _DB_MitStandardteillastverhalten;

        public static string _DB_ModKap;

        public static string _DB_Module;

        public static string _DB_Modulwirkungsgrad;

        public static string _DB_Multistring_maximale_Leistung_pro_Eingang;

        public static string _DB_Multistring_maximaler_Strom_eingang;

        /// <summary>
        /// A hyphen joins the two words here, as it does in the Standby value further down.
        /// </summary>
        public static string _DB_Nacht_Verbrauch;

        public static string _DB_negProz;

        public static string _DB_Nennleistung;

        public static string _DB_Nennleistung_AC;

        public static string _DB_Nennleistung_DC;

        public static string _DB_Nennspannung_DC;

        public static string _DB_Nennstrom_DC;

        public static string _DB_nurTrafoWR;

        public static string _DB_posProz;

        public static string _DB_Rahmenbreite;

        public static string _DB_Spannung_im_MPP;

        public static string _DB_Spannungskoeffizient;

        public static string _DB_Standby_Verbrauch;

        public static string _DB_Strom_im_MPP;

        public static string _DB_Stromkoeffizient;

        public static string _DB_T2;

        public static string _DB_Tiefe;

        public static string _DB_Toleranz_proz;

        public static string _DB_Trafolos;

        public static string _DB_Typ;

        public static string _DB_Typ26;

        public static string _DB_U_MPP_Max;

        public static string _DB_U_MPP_Min;

        public static string _DB_U0_bei_100;

        public static string _DB_Umpp2;

        public static string _DB_unternehmen;

        public static string _DB_Uoc2;

        public static string _DB_webaddress;

        public static string _DB_Winkelk;

        public static string _DB_WR_Netz;

        public static string _DB_Zelltyp;

        /// <summary>
        /// The constructor does nothing. Every field shown is static, so an instance holds none of
        /// these keys, and they can be read without creating one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PVSOL_DB_20Structure()
        {
        }

        /// <summary>
        /// The runtime runs this static constructor once, before the first access to any static
        /// member or the first instance. A reader therefore never sees these fields unset unless
        /// something later assigns null to them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static PVSOL_DB_20Structure()
        {
            // No assignment reads another field, so the order of these lines does not change any
            // value.
            _DB_0 = "0";
            _DB_10 = "10";
            _DB_100 = "100";
            _DB_20 = "20";
            _DB_30 = "30";
            _DB_5 = "5";
            _DB_50 = "50";
            _DB_Aenderung_des_WR_eta_Eingangsspannung = "Aenderung des WR eta Eingangsspannung";
            _DB_Aenderungsdatum = "Aenderungsdatum";
            _DB_Alpha = "Alpha";
            // The literal contains "ä". It reaches callers correctly only if the source file is
            // read with the right encoding.
            _DB_Anzahl_DC_Eingaenge = "Anzahl DC-Eingänge";
            _DB_Anzahl_Einspeisephasen = "Anzahl Einspeisephasen";
            _DB_Anzahl_MPP_Tracker = "Anzahl_MPP_Tracker";
            _DB_AnzahlDioden = "AnzahlDioden";
            _DB_AnzahlZellen = "AnzahlZellen";
            _DB_Bearbeiter = "Bearbeiter";
            _DB_Breite = "Breite";
            _DB_Datei26 = "Datei26";
            _DB_Einspeisung_ab_kw = "Einspeisung ab kw";
            _DB_Epsilon = "Epsilon";
            _DB_Erhoehung_U0 = "Erhoehung_U0";
            _DB_Eta_MPP_100 = "Eta MPP 100";
            _DB_Eta_MPP_20 = "Eta MPP 20";
            _DB_EuroEta = "Euro-eta";
            _DB_Feld30 = "Feld30";
            _DB_FF1 = "FF1";
            _DB_FF2 = "FF2";
            _DB_G0 = "G0";
            _DB_G2 = "G2";
            _DB_Gewicht = "Gewicht";
            _DB_GUID = "GUID";
            _DB_GUID26 = "GUID26";
            _DB_Hersteller = "Hersteller";
            _DB_HerstellerBez = "HerstellerBez";
            _DB_herstellerGuid = "herstellerGuid";
            _DB_Hoehe = "Hoehe";
            _DB_ID = "ID";
            _DB_Impp2 = "Impp2";
            _DB_Isc2 = "Isc2";
            _DB_IstBeschaedigt = "IstBeschaedigt";
            _DB_IstStandardZellverschaltung = "IstStandardZellverschaltung";
            _DB_isUserDatensatz = "isUserDatensatz";
            _DB_K = "K";
            _DB_Kennung26 = "Kennung26";
            _DB_Kontrolle = "Kontrolle";
            _DB_Kurzschlussstrom = "Kurzschlussstrom";
            _DB_Leerlaufspannung = "Leerlaufspannung";
            _DB_Leistungskoeffizient = "Leistungskoeffizient";
            _DB_lieferbar = "lieferbar";
            _DB_max_DC_Eingangsleistung = "max. DC_Eingangsleistung";
            // Apart from this one, every value is built from the German words, abbreviations or
            // codes in its field name.
            _DB_Max_m_Entities_Leistung = "Max. m_Entities Leistung";
            _DB_Max_PV_Leistung = "Max. PV_Leistung";
            _DB_max_Systemspannung = "max. Systemspannung";
            _DB_maxEta = "maxEta";
            _DB_MaxLeistung_AC = "MaxLeistung_AC";
            _DB_MaxSpannung_DC = "MaxSpannung_DC";
            _DB_MaxStrom_DC = "MaxStrom_DC";
            _DB_MitStandardteillastverhalten = "MitStandardteillastverhalten";
            _DB_ModKap = "ModKap";
            _DB_Module = "Module";
            _DB_Modulwirkungsgrad = "Modulwirkungsgrad";
            _DB_Multistring_maximale_Leistung_pro_Eingang = "Multistring maximale Leistung pro Eingang";
            _DB_Multistring_maximaler_Strom_eingang = "Multistring maximaler Strom eingang";
            _DB_Nacht_Verbrauch = "Nacht-Verbrauch";
            _DB_negProz = "negProz";
            _DB_Nennleistung = "Nennleistung";
            _DB_Nennleistung_AC = "Nennleistung AC";
            _DB_Nennleistung_DC = "Nennleistung DC";
            _DB_Nennspannung_DC = "Nennspannung DC";
            _DB_Nennstrom_DC = "Nennstrom DC";
            _DB_nurTrafoWR = "nurTrafoWR";
            _DB_posProz = "posProz";
            _DB_Rahmenbreite = "Rahmenbreite";
            _DB_Spannung_im_MPP = "Spannung_im_MPP";
            _DB_Spannungskoeffizient = "Spannungskoeffizient";
            _DB_Standby_Verbrauch = "Standby-Verbrauch";
            _DB_Strom_im_MPP = "Strom_im_MPP";
            _DB_Stromkoeffizient = "Stromkoeffizient";
            _DB_T2 = "T2";
            _DB_Tiefe = "Tiefe";
            _DB_Toleranz_proz = "Toleranz_proz";
            _DB_Trafolos = "Trafolos";
            _DB_Typ = "Typ";
            _DB_Typ26 = "Typ26";
            _DB_U_MPP_Max = "U_MPP_Max";
            _DB_U_MPP_Min = "U_MPP_Min";
            _DB_U0_bei_100 = "U0_bei_100";
            _DB_Umpp2 = "Umpp2";
            _DB_unternehmen = "unternehmen";
            _DB_Uoc2 = "Uoc2";
            _DB_webaddress = "webaddress";
            _DB_Winkelk = "Winkelk";
            _DB_WR_Netz = "WR_Netz";
            _DB_Zelltyp = "Zelltyp";
            // _DS_Version is set after all the _DB_ fields. Since no assignment depends on
            // another, moving it would not change the result.
            _DS_Version = "DS_Version";
        }
    }
}
