/*
 * Holds the name strings through which the simulation library's components, parts, values and
 * ports are looked up, plus a registry of component classes found in the DLLs beside the
 * application. The two-element arrays pair an instance name with a class name, and the prefixed
 * string fields (pn_, var_, port_, port_part_) hold names in the exact spelling the library
 * matches. On its first read, ComponentClasses scans each top-level DLL in the application's base
 * directory. For each one it reuses the loaded assembly or loads it by name, asks
 * SimulationFrameworkManager.ComponentsInfo for the component classes in it, and merges all
 * results into one cached dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using QuareTix.Simulation;
using QuareTix.Simulation.ObjectInterface;
using System.Threading;
using System.Reflection;
using System.Windows;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Attribute und Port-Namen
    /// </summary>
    public static class SimDict
    {
        /// <summary>
        /// Each array below gives the instance name of a component or part at index 0 and the
        /// name of its class in the simulation library (the key of ComponentClasses, or the part
        /// type) at index 1.
        /// </summary>
        public static string[] MeteoName = new string[] {"Station", "Meteo" };
        /// <summary>
        /// SonnenStand, EHorizontal, Nachfuehrung, EGeneigt and Reflektion each pair an instance
        /// name with a class name of the same form, so index 1 is always used as the class key and
        /// index 0 as the name.
        /// </summary>
        public static string[] SonnenStand = new string[] { "Einfallswinkel_Kollektorebene_Cos", "SonnenStand" };
        public static string[] EHorizontal = new string[] {"Einstrahlung_horizontal_global", "EHorizontal" };
        public static string[] Nachfuehrung = new string[] {"Art_Nachfuehrung", "Nachfuehrung" };
        public static string[] EGeneigt = new string[] { "Effektive_Einstrahlung_Kollektorebene", "EGeneigt" };
        public static string[] Reflektion = new string[] { "Strahlung_Verlust_anisotrop", "Reflektion" };
        public static string[] Netz = new string[] {"Nennspannung", "Netz"};
        /// <summary>
        /// Inselnetz has the same instance name as Netz, "Nennspannung", and only index 1 tells the
        /// two apart.
        /// </summary>
        public static string[] Inselnetz = new string[] { "Nennspannung", "Inselnetz" };
        public static string[] Wechselrichter = new string[] {"Verschaltung", "Wechselrichter" };
        public static string[] Cluster = new string[] { "Anschluss_Cluster", "Cluster" };
        public static string[] MPPTracker = new string[] {"Anschluss_MPP_Tracker", "MPPTracker"};
        /// <summary>
        /// Wechselrichterverteiler, Verteiler and Verschaltungverteiler all use the class
        /// "Verteiler" but have different index 0 strings ("Anzahl_WR", "Anzahl_Ausgaenge",
        /// "Verschaltung"), so one class can appear under three names.
        /// </summary>
        public static string[] Wechselrichterverteiler = new string[] {"Anzahl_WR", "Verteiler"};
        public static string[] PVGenerator = new string[] {"SubGenerator", "PVGenerator"};
        public static string[] Zusatzgenerator = new string[] {"Spannung_Nennwert", "Zusatzgenerator"};
        public static string[] Verteiler = new string[] {"Anzahl_Ausgaenge", "Verteiler" };
        /// <summary>
        /// The class name "VerbraucherZeitreiheP" differs from the field name Verbraucher; code
        /// that reads index 1 gets the string, not the field name.
        /// </summary>
        public static string[] Verbraucher = new string[] {"Spannung_U0", "VerbraucherZeitreiheP" };
        public static string[] Verschaltungverteiler = new string[] {"Verschaltung", "Verteiler" };
        /// <summary>
        /// The three constant entries use the same string at index 0 and index 1.
        /// </summary>
        public static string[] KonstanteT = new string[] {"KonstanteT", "KonstanteT"};
        public static string[] KonstanteG = new string[] {"KonstanteG", "KonstanteG"};
        public static string[] KonstanteU = new string[] {"KonstanteU", "KonstanteU"};
        /// <summary>
        /// Index 1 is index 0 followed by port_part_U: "Batterie" + "_U" gives "Batterie_U".
        /// </summary>
        public static string[] Batterie = new string[] {"Batterie", "Batterie_U" };

        /// <summary>
        /// RefPVModul, PVFeld and PVModul follow the same index 0 / index 1 layout as the arrays
        /// above.
        /// </summary>
        public static string[] RefPVModul = new string[] { "Auslegungsdatum", "RefPVModul" };
        public static string[] PVFeld = new string[] { "Aufstellwinkel", "PVFeld" };
        public static string[] PVModul = new string[] { "Wirkungsgrad", "PVModul" };
        /// <summary>
        /// Index 1: the thermal model of the reference modules of the PV generator.
        /// </summary>
        public static string[] PVGen = new string[] { "SubGenerator", "CSTC" };
        public static string[] Leitung = new string[] { "Leitungslänge", "Leitung" };
        public static string[] AnschlussCluster = new string[] { "IprioL1_soll", "AnschlussCluster" };

        //Netz - pn_
        public static string pn_VerlusteSpektrumsAbweichung = "Verluste_durch_Spektrums_Abweichung";

        //Meteofile - pn_
        public static string pn_Wert = "Wert";
        /// <summary>
        /// The meteo names are matched as spelled, including the lower-case "einstrahlung" and
        /// "temperatur" and "time" for pn_ZeitReihe.
        /// </summary>
        public static string pn_BreitenGrad = "Breiten_Grad";
        public static string pn_LaengenGrad = "Längen_Grad";
        public static string pn_ZeitZone = "Zeit_Zone";
        public static string pn_Einstrahlung = "einstrahlung";
        public static string pn_Temperatur = "temperatur";
        public static string pn_ZeitReihe = "time";
        public static string pn_ZeitEinheit = "ZeitEinheit";

        //Generator - pn_
        public static string pn_ArtNachfuehrung = "Art_Nachfuehrung";
        public static string pn_Aufstellwinkel = "Aufstellwinkel";
        public static string pn_Azimut = "Azimut";
        public static string pn_Albedo = "Albedo";
        public static string pn_ID = "Id";
        public static string pn_WinkelK = "Winkel_K";
        public static string pn_NetzSpannung = "Unetz";
        public static string pn_NetzGesamtVerluste = "Gesamtverluste";
        public static string pn_Verschaltung = "Verschaltung";
        public static string pn_Wechselrichter = "Wechselrichter";
        public static string pn_P_DC_Nenn = "P_DC_Nenn";
        public static string pn_P_DC_Start = "P_DC_Start";
        public static string pn_I_DC_max = "I_DC_max";
        public static string pn_P_StandBy = "P_StandBy";
        public static string pn_P_OhneLast = "P_OhneLast";
        public static string pn_P_Nacht = "P_Nacht";
        public static string pn_WK_y = "WK_y";
        public static string pn_Auslastung_x = "Auslastung_x";
        public static string pn_Rwr = "Rwr";
        /// <summary>
        /// Same string as MPPTracker[0], "Anschluss_MPP_Tracker".
        /// </summary>
        public static string pn_MPPTracker = "Anschluss_MPP_Tracker";
        public static string pn_WRcheck = "WRcheck";
        public static string pn_Uwr_min = "Uwr_min";
        public static string pn_Uwr_max = "Uwr_max";
        public static string pn_AbweichungNennwirkungsgrad = "AbweichungNennwirkungsgrad";
        public static string pn_U_DC_Nenn = "U_DC_Nenn";
        public static string pn_ETA_Mpp_20 = "ETA_Mpp_20";
        public static string pn_ETA_Mpp_100 = "ETA_Mpp_100";
        public static string pn_Rs = "Rs";
        public static string pn_WK_Kenn = "WK_Kenn";
        /// <summary>
        /// The STC and TL groups each name open-circuit current and voltage and the MPP current and
        /// voltage; the TL group adds G_TL.
        /// </summary>
        public static string pn_I0_STC = "I0_STC";
        public static string pn_U0_STC = "U0_STC";
        public static string pn_Impp_STC = "Impp_STC";
        public static string pn_Umpp_STC = "Umpp_STC";
        public static string pn_G_TL = "G_TL";
        public static string pn_I0_TL = "I0_TL";
        public static string pn_U0_TL = "U0_TL";
        public static string pn_Umpp_TL = "Umpp_TL";
        public static string pn_Impp_TL = "Impp_TL";
        public static string pn_dU_dT = "dU_dT";
        public static string pn_dI_dT = "dI_dT";
        public static string pn_dEta_dT = "dEta_dT";
        public static string pn_einbau = "einbau";
        public static string pn_Herstellerabweichung = "Herstellerabweichung";
        public static string pn_ThermMod = "ThermMod";
        public static string pn_Straenge = "Straenge";
        public static string pn_Rstrang = "Rstrang";
        public static string pn_Ref = "Ref";
        public static string pn_PVFeld = "PVFeld";
        public static string pn_Strang = "Strang";

        public static string pn_Ver_Herstellerangaben = "Ver_Herstellerangaben";
        public static string pn_Ver_Dioden = "Ver_Dioden";
        public static string pn_Ver_Verschmutzung = "Ver_Verschmutzung";
        public static string pn_Ver_Kabel_Gesamt = "Ver_Kabel_Gesamt";

        /// <summary>
        /// The Prio1, Prio2 and Gen groups each use the same nine suffixes: T1, T2, SOC1 to SOC4,
        /// Last, Last_obere and Last_untere.
        /// </summary>
        public static string pn_Prio1_T1 = "Prio1_T1";
        public static string pn_Prio1_T2 = "Prio1_T2";
        public static string pn_Prio1_SOC1 = "Prio1_SOC1";
        public static string pn_Prio1_SOC2 = "Prio1_SOC2";
        public static string pn_Prio1_SOC3 = "Prio1_SOC3";
        public static string pn_Prio1_SOC4 = "Prio1_SOC4";
        public static string pn_Prio1_Last = "Prio1_Last";
        public static string pn_Prio1_Last_obere = "Prio1_Last_obere";
        public static string pn_Prio1_Last_untere = "Prio1_Last_untere";

        public static string pn_Prio2_T1 = "Prio2_T1";
        public static string pn_Prio2_T2 = "Prio2_T2";
        public static string pn_Prio2_SOC1 = "Prio2_SOC1";
        public static string pn_Prio2_SOC2 = "Prio2_SOC2";
        public static string pn_Prio2_SOC3 = "Prio2_SOC3";
        public static string pn_Prio2_SOC4 = "Prio2_SOC4";
        public static string pn_Prio2_Last = "Prio2_Last";
        public static string pn_Prio2_Last_obere = "Prio2_Last_obere";
        public static string pn_Prio2_Last_untere = "Prio2_Last_untere";

        /// <summary>
        /// Generator switching thresholds of the off-grid network.
        /// </summary>
        public static string pn_Gen_T1 = "Gen_T1";
        public static string pn_Gen_T2 = "Gen_T2";
        public static string pn_Gen_SOC1 = "Gen_SOC1";
        public static string pn_Gen_SOC2 = "Gen_SOC2";
        public static string pn_Gen_SOC3 = "Gen_SOC3";
        public static string pn_Gen_SOC4 = "Gen_SOC4";
        public static string pn_Gen_Last = "Gen_Last";
        public static string pn_Gen_Last_obere = "Gen_Last_obere";
        public static string pn_Gen_Last_untere = "Gen_Last_untere";

        public static string pn_Igen = "Igen";
        public static string pn_Imax_AC = "Imax_AC";
        public static string pn_Pnenn = "Pnenn";
        public static string pn_Kabelverluste = "Kabelverluste";
        public static string pn_Verbrauch = "Verbrauch";

        public static string pn_Auslastung = "Auslastung";
        public static string pn_AnzahlPhasen = "AnzahlPhasen";
        public static string pn_Dynamisch = "Dynamisch";
        /// <summary>
        /// The field names and strings differ here: pn_Schaltung holds "zeitReihe" and
        /// pn_Schaltzeitpunkt holds "verbrauch", and lookups use the strings.
        /// </summary>
        public static string pn_Schaltung = "zeitReihe";
        public static string pn_Schaltzeitpunkt = "verbrauch";

        public static string pn_ReihenZellen = "ReihenZellen";
        public static string pn_ParallelZellen = "ParallelZellen";
        public static string pn_ReihenBatterien = "ReihenBatterien";
        public static string pn_ParallelBatterien = "ParallelBatterien";
        public static string pn_LadeWK = "LadeWK";
        public static string pn_EntladeWK = "EntladeWK";
        public static string pn_Selbstentladung = "Selbstentladung";
        public static string pn_C_y = "C_y";
        public static string pn_I_x = "I_x";
        public static string pn_U0_nenn = "U0_nenn";
        public static string pn_Ri_nenn = "Ri_nenn";
        public static string pn_h = "h";
        public static string pn_Cm = "Cm";
        public static string pn_m = "m";
        public static string pn_Bauart = "Bauart";
        public static string pn_Gitterbauart = "Gitterbauart";
        public static string pn_Hoehe = "Hoehe";
        public static string pn_Laenge = "Laenge";
        public static string pn_Breite = "Breite";
        public static string pn_Zyklen = "Zyklen";
        public static string pn_Norm = "Norm";
        public static string pn_Technologie = "Technologie";

        public static string pn_AnzahlWR = "AnzahlWR";
        public static string pn_Imax = "Imax";
        public static string pn_Imax30 = "Imax30";
        public static string pn_Erholungszeit = "Erholungszeit";
        public static string pn_ILadeMax = "ILadeMax";
        public static string pn_TLade1 = "TLade1";
        public static string pn_TLade2 = "TLade2";
        public static string pn_TLade3 = "TLade3";
        public static string pn_ULade1 = "ULade1";
        public static string pn_ULade2 = "ULade2";
        public static string pn_ULade3 = "ULade3";
        public static string pn_ULadeFloat = "ULadeFloat";
        public static string pn_Zyklus2 = "Zyklus2";
        public static string pn_Zyklus3 = "Zyklus3";

        /// <summary>
        /// Stages 1 and 2 follow the pattern T1StufeN, T2StufeN and SOCStufeN.
        /// </summary>
        public static string pn_T1Stufe1 = "T1Stufe1";
        public static string pn_T2Stufe1 = "T2Stufe1";
        public static string pn_SOCStufe1 = "SOCStufe1";

        public static string pn_T1Stufe2 = "T1Stufe2";
        public static string pn_T2Stufe2 = "T2Stufe2";
        public static string pn_SOCStufe2 = "SOCStufe2";

        /// <summary>
        /// Stage 3 breaks that pattern: its two time fields hold "T_Stufe3_An" and "T_Stufe3_Aus",
        /// while SOCStufe3 keeps the earlier form.
        /// </summary>
        public static string pn_T1Stufe3 = "T_Stufe3_An";
        public static string pn_T2Stufe3 = "T_Stufe3_Aus";
        public static string pn_SOCStufe3 = "SOCStufe3";

        //Generator - var_
        public static string var_Meldungen = "Meldungen";
        /// <summary>
        /// var_Meldung and var_Meldungen hold the same string "Meldungen", so either field reaches
        /// the same variable.
        /// </summary>
        public static string var_Meldung = "Meldungen";
        public static string var_SOC = "SOC";
        public static string var_SOH = "SOH";
        public static string var_Zyklenbelastung = "Zyklenbelastung";

        public static string var_T = "T";

        //Ports
        public static string port_Wert = "Wert";
        /// <summary>
        /// Same string as port_OutG, "OutG".
        /// </summary>
        public static string port_EOut = "OutG";
        public static string port_strahlungsEnergieOut = "Strahlungsenergie_out";
        public static string port_Ein = "E_in";
        public static string port_Tout = "OutT";

        public static string port_hSonneOut = "hSonne_out";
        public static string port_hSonneIn = "hSonne_in";

        public static string port_azimutSonneOut = "azimutSonne_out";
        public static string port_azimutSonneIn = "azimutSonne_in";

        public static string port_EextratOut = "Eextrat_out";
        public static string port_EextratIn = "Eextrat_in";

        public static string port_EdiffusHorizontalIn = "Ehorizontal_diffus_in";
        public static string port_EdirektHorizontalIn = "Ehorizontal_direkt_in";

        public static string port_EdiffusOut = "Ediffus_out";
        public static string port_EdiffusIn = "Ediffus_in";

        public static string port_EdirektOut = "Edirekt_out";
        public static string port_EdirektIn = "Edirekt_in";

        public static string port_cosEinfalsWKollektorOut = "cosEinfalsW_out";
        public static string port_cosEinfalsWKollektorIn = "cosEinfalsW_in";

        public static string port_EIsotropOut = "EIsotrop_out";
        public static string port_EIsotropIn = "EIsotrop_in";

        public static string port_EAnIsotropOut = "EAnIsotrop_out";
        public static string port_EAnIsotropIn = "EAnIsotrop_in";

        public static string port_aufstellWKollektorOut = "aufstellW_out";
        public static string port_aufstellWKollektorIn = "aufstellW_in";

        public static string port_azimutKollektorOut = "azimut_out";
        public static string port_azimutKollektorIn = "azimut_in";

        public static string port_InTumgebung = "InTumgebung";

        public static string port_einstrahlungNettoOut = "einstrahlungNetto_out";
        public static string port_strahlungsEnergieBruttoOut = "strahlungsEnergieBrutto_out";

        public static string port_Brennstoffverbrauch = "Brennstoffverbrauch";

        /// <summary>
        /// The port_part_ names below are appended to a part's name: the ports of a part are
        /// ports of its component named after the part.
        /// </summary>
        public static string port_part_G = ".InG";
        /// <summary>
        /// Unlike port_part_G, this is a full port name and carries no leading separator.
        /// </summary>
        public static string port_OutG = "OutG";

        /// <summary>
        /// The separator is part of each port_part_ string ("." or "_"), so a caller appends it
        /// straight to a name with nothing in between.
        /// </summary>
        public static string port_part_U = "_U";

        public static string port_E = "E";
        public static string port_U = "U";
        public static string port_I = "I";

        public static string port_OutUa = "OutUa";
        public static string port_InIa = "InIa";
        public static string port_InUa = "Ua_in";
        public static string port_InUb = "InUb";
        public static string port_OutIb = "OutIb";
        public static string port_OutI0 = "OutI0";
        /// <summary>
        /// port_OutIwr and port_part_OutIwr both hold "Iwr_out"; the part form has no leading
        /// separator.
        /// </summary>
        public static string port_OutIwr = "Iwr_out";
        public static string port_InU0 = "InU0";

        public static string port_ZaehlerAbgezogen = "ZaehlerAbgezogen";
        public static string port_ZaehlerEinspeisung = "ZaehlerEinspeisung";

        public static string port_part_OutUmpp = "_Umpp";
        /// <summary>
        /// This suffix starts with a dot like port_part_G, while port_part_OutUmpp starts with an
        /// underscore.
        /// </summary>
        public static string port_part_OutU0 = ".OutU0";
        public static string port_OutUgen = "OutUgen";
        /// <summary>
        /// The off-grid network's voltage at its additional generator.
        /// </summary>
        public static string port_Ugen = "Ugen";
        public static string port_OutIgen_ist = "Igen_ist";
        public static string port_InUmpp = "InUmpp";
        public static string port_InIgen = "InIgen";
        public static string port_InIpv_soll = "Ipv_soll";
        public static string port_OutUpv = "Upv";

        public static string port_OutUnetz = "OutUnetz";
        public static string port_InInetz = "InInetz";

        /// <summary>
        /// A composite format string: string.Format(port_InIver, 2) gives "Iver2_soll", so each
        /// consumer index gets its own port name.
        /// </summary>
        public static string port_InIver = "Iver{0}_soll";
        public static string port_OutUver = "Uver";

        public static string port_Epv_geregelt = "Epv_geregelt";
        public static string port_Ppv_geregelt = "Ppv_geregelt";

        public static string port_Epv_ungeregelt = "Epv_ungeregelt";
        public static string port_Ppv_ungeregelt = "Ppv_ungeregelt";

        public static string port_Ever_ungeregelt = "Ever_ungeregelt";
        public static string port_Pver_ungeregelt = "Pver_ungeregelt";
        
        public static string port_Ever_geregelt = "Ever_geregelt";
        public static string port_Pver_geregelt = "Per_geregelt";

        public static string port_Pverluste = "Pverluste";
        public static string port_Everluste = "Everluste";

        public static string port_Eclusters = "Eclusters";
        public static string port_Pclusters = "Pclusters";

        public static string port_Egen = "Egen";
        public static string port_Pgen = "Pgen";
        public static string port_GenUeberlast = "GenUeberlast";

        public static string port_OutIbatt = "OutIbatt";

        public static string port_InU = "InU";
        public static string port_InUbatt = "InUbatt";

        /// <summary>
        /// The string is "Inn", and lookups match that string rather than the field name.
        /// </summary>
        public static string port_OutU = "Inn";
        public static string port_OutI = "OutI";
        public static string port_InI = "InI";

        public static string port_OutC = "C_out";

        public static string port_InC = "C_in";

        public static string port_OutCpack = "C_pack_out";
        public static string port_InCbatt = "C_batt_in";

        public static string port_InUcluster = "InUcluster";
        public static string port_InIcluster_soll = "InIcluster_soll";
        public static string port_OutIcluster_ist = "OutIcluster_ist";

        public static string port_OutSOC = "OutSOC";
        public static string port_OutSOH = "SOH_out";
        public static string port_InSOC = "InSOC";

        public static string port_OutVer_soll = "Ver_soll_out";
        public static string port_OutVer_ist = "Ver_ist_out";

        public static string port_part_I ="_I";
        public static string port_part_OutU = "_OutU";
        public static string port_part_InI = "_InI";
        public static string port_part_OutIwr = "Iwr_out";
        /// <summary>
        /// Like port_part_OutIwr, this suffix has no leading separator.
        /// </summary>
        public static string port_part_OutUnetz = "Unetz_out";
        public static string port_part_OutUcluster = "_OutUcluster";
        public static string port_part_OutIcluster_soll = "_OutIcluster_soll";
        public static string port_part_InIcluster_ist = "_InIcluster_ist";
        public static string port_part_InSOC = "_InSOC";

        /// <summary>
        /// Cache for ComponentClasses; it stays null until the first successful scan.
        /// </summary>
        private static Dictionary<string, IComponent> componentClasses;

        public static Dictionary<string, IComponent> ComponentClasses
        {
            // NoInlining keeps the JIT from inlining this getter into its callers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The DLL scan runs only while the cache is null. Later reads return the same
                // dictionary, so DLLs added to the folder after the first read are not seen. If
                // the scan throws, the field stays null and the next read scans again.
                if (componentClasses == null)
                    componentClasses = GetComponentClasses();

                return componentClasses;
            }
        }

        /// <summary>
        /// The same NoInlining setting applies to the scan method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Dictionary<string, IComponent> GetComponentClasses()
        {
            // Final merged map from class key to component; it is returned and cached by the
            // getter.
            var classes = new Dictionary<string, IComponent>();

            // One dictionary per assembly that reported at least one component; they are merged
            // only after all files are handled.
            var allLoadedClasses = new List<Dictionary<string, IComponent>>();

            // The base directory of the current application domain; only this folder is searched.
            var rootDir = new DirectoryInfo(Thread.GetDomain().BaseDirectory);

            // TopDirectoryOnly skips subfolders, and the pattern matches only .dll files, so
            // executables are not scanned.
            var dlls = rootDir.GetFiles(@"*.dll", SearchOption.TopDirectoryOnly);

            foreach (FileInfo fi in dlls)
            {
                Assembly assemb = null;

                // Looks for an assembly already loaded from this exact file, so it is not loaded a
                // second time.
                foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    // Reading Location can throw for some assemblies, such as dynamic ones; those
                    // are skipped.
                    try
                    {
                        string loc = a.Location;
                    }
                    catch
                    {
                        continue;
                    }

                    // Ordinal string equality, so the loaded path must match FileInfo.FullName
                    // character for character.
                    if (a.Location == fi.FullName)
                    {
                        assemb = a;
                        break;
                    }
                }

                // No loaded assembly came from this file, so it is loaded by the name taken from
                // its file name.
                if (assemb == null)
                {
                    try
                    {
                        // Builds the assembly name by dropping the last dot-separated part of the
                        // file name, so "QuareTix.Simulation.dll" becomes "QuareTix.Simulation".
                        // Each remaining part gets a trailing dot, and the final dot is removed
                        // afterwards.
                        StringBuilder sb = new StringBuilder("");
                        var name = fi.Name.Split('.');
                        for (int i = 0; i < name.Length - 1; i++)
                        {
                            sb.Append(name[i] + @".");
                        }
                        // Removes the trailing dot left by the loop. The file always matched
                        // *.dll, so the name has at least one dot. For "a.b.dll" the loop builds
                        // "a.b." and this step leaves "a.b".
                        sb.Remove(sb.Length - 1, 1);

                        // Loading by name goes through the runtime's normal binding, not this
                        // file's path. Any failure, such as a file that is not a .NET assembly,
                        // skips the file through the catch.
                        assemb = Assembly.Load(sb.ToString());
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }

                // Each assembly is asked for its component classes as a key-to-IComponent
                // dictionary.
                var dic = SimulationFrameworkManager.ComponentsInfo(assemb);

                // Assemblies without components are left out of the merge.
                if (dic.Count != 0)
                    allLoadedClasses.Add(dic);
            }

            // Merging follows the order GetFiles returned the DLLs in.
            foreach (var d in allLoadedClasses)
            {
                foreach (var keypair in d)
                {
                    // Dictionary.Add throws ArgumentException on a key already present. If two
                    // assemblies report the same class key, the whole scan fails and nothing is
                    // cached.
                    classes.Add(keypair.Key, keypair.Value);
                }
            }

            // The caller stores this dictionary in componentClasses, and every later read shares
            // that instance.
            return classes;
        }
    }
}
