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
        /// The attribute name arrays below list the attribute names used for each kind of
        /// component. Several arrays share identical contents, for example Netz and Inselnetz, and
        /// the three Konstante arrays.
        /// </summary>
        public static string[] MeteoName = new string[] {"Station", "Taglänge" };
        public static string[] SonnenStand = new string[] { "Einfallswinkel_Kollektorebene_Cos", "Azimut" };
        public static string[] EHorizontal = new string[] {"Einstrahlung_horizontal_global", "Einstrahlung_horizontal_diffus" };
        public static string[] Nachfuehrung = new string[] {"Art_Nachfuehrung", "NF_Neig_Konstant" };
        public static string[] EGeneigt = new string[] { "Effektive_Einstrahlung_Kollektorebene", "Einstrahlung_Kollektorebene_global" };
        public static string[] Reflektion = new string[] { "Strahlung_Verlust_anisotrop", "Strahlung_anisotrop" };
        public static string[] Netz = new string[] {"Nennspannung", "Verluste"};
        public static string[] Inselnetz = new string[] { "Nennspannung", "Verluste" };
        public static string[] Wechselrichter = new string[] {"Verschaltung", "Wechselrichter" };
        public static string[] Cluster = new string[] { "Anschluss_Cluster", "Imax_Cluster" };
        public static string[] MPPTracker = new string[] {"Anschluss_MPP_Tracker"};
        public static string[] Wechselrichterverteiler = new string[] {"Anzahl_WR", "Selbstverbrauch"};
        public static string[] PVGenerator = new string[] {"SubGenerator"};
        public static string[] Zusatzgenerator = new string[] {"Spannung_Nennwert", "Leistung_Nennwert"};
        public static string[] Verteiler = new string[] {"Anzahl_Ausgaenge" };
        public static string[] Verbraucher = new string[] {"Spannung_U0", "U1" };
        public static string[] Verschaltungverteiler = new string[] {"Verschaltung", "Inselnetz" };
        public static string[] KonstanteT = new string[] {"Wert", "Einheit"};
        public static string[] KonstanteG = new string[] {"Wert", "Einheit"};
        public static string[] KonstanteU = new string[] {"Wert", "Einheit"};
        public static string[] Batterie = new string[] {"SubGenerator" };

        public static string[] RefPVModul = new string[] { "Auslegungsdatum", "Norm_Typ" };
        public static string[] PVFeld = new string[] { "Aufstellwinkel", "Modulflaeche_NB" };
        public static string[] PVModul = new string[] { "Wirkungsgrad", "WK_Kennlinien" };
        public static string[] Leitung = new string[] { "Leitungslänge", "Leitungsdurchmesser" };
        public static string[] AnschlussCluster = new string[] { "IprioL1_soll", "IprioL2_soll" };

        //Netz - pn_
        public static string pn_VerlusteSpektrumsAbweichung = "Verluste_durch_Spektrums_Abweichung";

        //Meteofile - pn_
        public static string pn_Wert = "Wert";
        public static string pn_BreitenGrad = "Breiten_Grad";
        public static string pn_LaengenGrad = "Längen_Grad";
        public static string pn_ZeitZone = "Zeit_Zone";
        public static string pn_Einstrahlung = "Einstrahlung_horizontal";
        public static string pn_Temperatur = "Temperatur";
        public static string pn_ZeitReihe = "Zeitreihe";

        //Generator - pn_
        public static string pn_ArtNachfuehrung = "Art_Nachfuehrung";
        public static string pn_Aufstellwinkel = "Aufstellwinkel";
        public static string pn_Azimut = "Azimut";
        /// <summary>
        /// This holds the same string as pn_Herstellerabweichung and pn_Ver_Herstellerangaben, so
        /// all three refer to one attribute.
        /// </summary>
        public static string pn_Albedo = "Herstellerabweichung_U";
        public static string pn_ID = "ID";
        public static string pn_WinkelK = "Winkel_K";
        public static string pn_NetzSpannung = "Nennspannung";
        public static string pn_NetzGesamtVerluste = "Verluste";
        public static string pn_Verschaltung = "Verschaltung";
        public static string pn_Wechselrichter = "Wechselrichter";
        public static string pn_P_DC_Nenn = "P_dc_nenn";
        public static string pn_P_DC_Start = "P_dc_start";
        public static string pn_I_DC_max = "I_dc_max";
        public static string pn_P_StandBy = "P_standby";
        public static string pn_P_OhneLast = "P_ohneLast";
        public static string pn_P_Nacht = "P_nacht";
        public static string pn_WK_y = "WK_y";
        public static string pn_Auslastung_x = "Auslastung_x";
        public static string pn_Rwr = "R_wr";
        public static string pn_MPPTracker = "Anschluss_MPP_Tracker";
        public static string pn_WRcheck = "WR_check";
        public static string pn_Uwr_min = "U_wr_min";
        public static string pn_Uwr_max = "U_wr_max";
        public static string pn_AbweichungNennwirkungsgrad = "Herstellerabweichung_Eta-MPP";
        public static string pn_U_DC_Nenn = "U_DC_Nenn";
        public static string pn_ETA_Mpp_20 = "ETA_mpp_20";
        public static string pn_ETA_Mpp_100 = "ETA_mpp_100";
        public static string pn_Rs = "Rs";
        public static string pn_WK_Kenn = "WK_Kennlinien";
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
        public static string pn_dEta_dT = "dEta_dt";
        public static string pn_einbau = "Einbaubedingungen";
        public static string pn_Herstellerabweichung = "Herstellerabweichung_U";
        public static string pn_ThermMod = "Thermische_Modulmodell";
        public static string pn_Straenge = "Anzahl_Parallelstr";
        public static string pn_Rstrang = "Rs_Strang";
        public static string pn_Ref = "Referenz_Modul";
        public static string pn_PVFeld = "PVFeld";
        public static string pn_Strang = "Anzahl_Strang_Module";

        public static string pn_Ver_Herstellerangaben = "Herstellerabweichung_U";
        public static string pn_Ver_Dioden = "Diodenverluste";
        public static string pn_Ver_Verschmutzung = "Verschmutzung";
        public static string pn_Ver_Kabel_Gesamt = "Kabelverluste_gesamt";

        public static string pn_Prio1_T1 = "prioL1_tEin";
        public static string pn_Prio1_T2 = "prioL1_tAus";
        public static string pn_Prio1_SOC1 = "prioL1_batt_SOC1";
        public static string pn_Prio1_SOC2 = "prioL1_batt_SOC2";
        public static string pn_Prio1_SOC3 = "prioL1_batt_SOC3";
        public static string pn_Prio1_SOC4 = "prioL1_batt_SOC4";
        public static string pn_Prio1_Last = "IprioL1_soll";
        public static string pn_Prio1_Last_obere = "IprioL1_max_soll";
        public static string pn_Prio1_Last_untere = "IprioL1_min_soll";

        public static string pn_Prio2_T1 = "prioL2_tEin";
        public static string pn_Prio2_T2 = "prioL2_tAus";
        public static string pn_Prio2_SOC1 = "prioL2_batt_SOC1";
        public static string pn_Prio2_SOC2 = "prioL2_batt_SOC2";
        public static string pn_Prio2_SOC3 = "prioL2_batt_SOC3";
        public static string pn_Prio2_SOC4 = "prioL2_batt_SOC4";
        public static string pn_Prio2_Last = "IprioL2_soll";
        public static string pn_Prio2_Last_obere = "IprioL2_max_soll";
        public static string pn_Prio2_Last_untere = "IprioL2_min_soll";

        /// <summary>
        /// Generator switching thresholds use their own attribute names, which do not follow the
        /// prioL1/prioL2 pattern of the load priorities above.
        /// </summary>
        public static string pn_Gen_T1 = "Tan";
        public static string pn_Gen_T2 = "Taus";
        public static string pn_Gen_SOC1 = "Batt_SOC_Tab1";
        public static string pn_Gen_SOC2 = "Batt_SOC_Tab10";
        public static string pn_Gen_SOC3 = "Batt_SOC_Tab20";
        public static string pn_Gen_SOC4 = "Batt_SOC_Tab30";
        public static string pn_Gen_Last = "Igen_soll";
        public static string pn_Gen_Last_obere = "Igen_max_soll";
        public static string pn_Gen_Last_untere = "Igen_min_soll";

        public static string pn_Igen = "Strom_Nennwert";
        public static string pn_Imax_AC = "Imax_AC";
        public static string pn_Pnenn = "Leistung_Nennwert";
        public static string pn_Kabelverluste = "Kabelverluste_gesamt";
        public static string pn_Verbrauch = "Eigenverbrauch";

        public static string pn_Auslastung = "Auslastung";
        public static string pn_AnzahlPhasen = "Anzahl_Phasen";
        public static string pn_Dynamisch = "R_dynamisch";

        public static string pn_ReihenZellen = "Reihen_Zellen";
        public static string pn_ParallelZellen = "Parallel_Zellen";
        public static string pn_ReihenBatterien = "Reihen_Batterien";
        public static string pn_ParallelBatterien = "Parallel_Batterien";
        public static string pn_LadeWK = "Ladewirkungsgrad";
        public static string pn_EntladeWK = "Entladewirkungsgrad";
        public static string pn_Selbstentladung = "Selbstentladung";
        public static string pn_C_y = "C_y";
        public static string pn_I_x = "I_x";
        public static string pn_U0_nenn = "Ruhespannung";
        public static string pn_Ri_nenn = "Innenwiderstand";
        /// <summary>
        /// Same string as pn_Selbstentladung, so both names address one attribute.
        /// </summary>
        public static string pn_h = "Selbstentladung";
        public static string pn_Cm = "Speicherfaehigkeit";
        public static string pn_m = "Bezug_Wartungsintervall";
        public static string pn_Bauart = "Bauart";
        public static string pn_Gitterbauart = "Gitterbauart";
        public static string pn_Hoehe = "Hoehe";
        public static string pn_Laenge = "Laenge";
        public static string pn_Breite = "Breite";
        public static string pn_Zyklen = "Anz_Vollzyklen";
        public static string pn_Norm = "Norm";
        public static string pn_Technologie = "Technologie";

        public static string pn_AnzahlWR = "Anzahl_WR";
        /// <summary>
        /// Note the hyphen. This string differs from "Imax_Cluster" in the Cluster array, so the
        /// two do not refer to the same attribute.
        /// </summary>
        public static string pn_Imax = "I-max_Cluster";
        public static string pn_Imax30 = "I_max30";
        public static string pn_Erholungszeit = "T-Erholung";
        public static string pn_ILadeMax = "I_Lade_max";
        public static string pn_TLade1 = "T_Lade1";
        public static string pn_TLade2 = "T_Lade2";
        public static string pn_TLade3 = "T_Lade3";
        public static string pn_ULade1 = "U_Lade1";
        public static string pn_ULade2 = "U_Lade2";
        public static string pn_ULade3 = "U_Lade3";
        public static string pn_ULadeFloat = "U_Lade_Float";
        public static string pn_Zyklus2 = "Anzahl_Zyklus2";
        public static string pn_Zyklus3 = "Anzahl_Zyklus3";

        public static string pn_T1Stufe1 = "T_Stufe1_An";
        public static string pn_T2Stufe1 = "T_Stufe1_Aus";
        public static string pn_SOCStufe1 = "SOC_Entlade_Stufe1";

        public static string pn_T1Stufe2 = "T_Stufe2_An";
        public static string pn_T2Stufe2 = "T_Stufe2_Aus";
        public static string pn_SOCStufe2 = "SOC_Entlade_Stufe2";

        public static string pn_T1Stufe3 = "T_Stufe3_An";
        public static string pn_T2Stufe3 = "T_Stufe3_Aus";
        public static string pn_SOCStufe3 = "SOC_Entlade_Stufe3";

        //Generator - var_
        public static string var_Meldungen = "Meldungen";
        public static string var_SOC = "SOC";
        public static string var_SOH = "SOH";
        public static string var_Zyklenbelastung = "Zyklenbelastung";

        public static string var_T = "Temperatur";

        //Ports
        public static string port_Wert = "Wert";
        public static string port_EOut = "E_out";
        public static string port_strahlungsEnergieOut = "Strahlungsenergie_out";
        public static string port_Ein = "E_in";
        public static string port_Tout = "T_out";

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

        public static string port_InTumgebung = "T_in";

        public static string port_einstrahlungNettoOut = "einstrahlungNetto_out";
        public static string port_strahlungsEnergieBruttoOut = "strahlungsEnergieBrutto_out";

        public static string port_Brennstoffverbrauch = "Brennstoffverbrauch";

        /// <summary>
        /// The port_part_ names below share strings with other port names, for example
        /// port_part_OutU and port_OutU, and port_part_InSOC and port_InSOC. They resolve to the
        /// same port.
        /// </summary>
        public static string port_part_G = "G";
        public static string port_OutG = "G_out";

        public static string port_part_U = "U";

        public static string port_E = "E";
        /// <summary>
        /// Same string as port_part_U.
        /// </summary>
        public static string port_U = "U";
        public static string port_I = "I";

        public static string port_OutUa = "Ua_out";
        public static string port_InIa = "Ia_in";
        public static string port_InUa = "Ua_in";
        public static string port_InUb = "Ub_in";
        public static string port_OutIb = "Ib_out";
        public static string port_OutI0 = "I0_out";
        public static string port_OutIwr = "Iwr_out";
        public static string port_InU0 = "U0_in";

        public static string port_ZaehlerAbgezogen = "Zaehler_abgezogen";
        public static string port_ZaehlerEinspeisung = "Zaehler_Einspeisung";

        public static string port_part_OutUmpp = "Umpp_out";
        public static string port_part_OutU0 = "U0_out";
        public static string port_OutUgen = "Ugen_out";
        public static string port_OutIgen_ist = "Igen_ist_out";
        public static string port_InUmpp = "Umpp_in";
        public static string port_InIgen = "Igen_in";
        public static string port_InIpv_soll = "Ipv_soll_in";
        public static string port_OutUpv = "Upv_out";

        public static string port_OutUnetz = "Unetz_out";
        public static string port_InInetz = "Inetz_in";

        public static string port_InIver = "Iver_in";
        public static string port_OutUver = "Uver_out";

        public static string port_Epv_geregelt = "Epv_geregelt";
        public static string port_Ppv_geregelt = "Ppv_geregelt";

        public static string port_Epv_ungeregelt = "Epv_ungeregelt";
        public static string port_Ppv_ungeregelt = "Ppv_ungeregelt";

        public static string port_Ever_ungeregelt = "Ever_ungeregelt";
        public static string port_Pver_ungeregelt = "Pver_ungeregelt";
        
        public static string port_Ever_geregelt = "Ever_geregelt";
        public static string port_Pver_geregelt = "Pver_geregelt";

        public static string port_Pverluste = "Pverluste";
        public static string port_Everluste = "Everluste";

        public static string port_Eclusters = "Eclusters";
        public static string port_Pclusters = "Pclusters";

        public static string port_Egen = "Egen";
        public static string port_Pgen = "Pgen";
        public static string port_GenUeberlast = "GenUeberlast";

        public static string port_OutIbatt = "Ibatt_out";

        public static string port_InU = "U_in";
        public static string port_InUbatt = "Ubatt_in";

        public static string port_OutU = "U_out";
        public static string port_OutI = "I_out";
        public static string port_InI = "I_in";

        public static string port_OutC = "C_out";

        public static string port_InC = "C_in";

        public static string port_OutCpack = "C_pack_out";
        public static string port_InCbatt = "C_batt_in";

        public static string port_InUcluster = "U_cluster_in";
        public static string port_InIcluster_soll = "I_cluster_soll_in";
        public static string port_OutIcluster_ist = "I_cluster_ist_out";

        public static string port_OutSOC = "SOC_out";
        public static string port_OutSOH = "SOH_out";
        public static string port_InSOC = "SOC_in";

        public static string port_OutVer_soll = "Ver_soll_out";
        public static string port_OutVer_ist = "Ver_ist_out";

        public static string port_part_I ="I";
        public static string port_part_OutU = "U_out";
        public static string port_part_InI = "I_in";
        public static string port_part_OutIwr = "Iwr_out";
        public static string port_part_OutUnetz = "Unetz_out";
        public static string port_part_OutUcluster = "U_cluster_out";
        public static string port_part_OutIcluster_soll = "I_cluster_soll_out";
        public static string port_part_InIcluster_ist = "I_cluster_ist_in";
        public static string port_part_InSOC = "SOC_in";

        private static Dictionary<string, IComponent> componentClasses;

        /// <summary>
        /// Component name to component lookup, collected from every library in the application
        /// folder that the simulation framework recognises as offering components.
        /// </summary>
        public static Dictionary<string, IComponent> ComponentClasses
        {
            // NoInlining keeps this getter as a separate method, so the first call that triggers
            // the folder scan shows up as its own frame.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Lazily built on first access and cached for the rest of the process. There is no
                // lock, so two threads that both find the field null can each run the full folder
                // scan, and the last one to assign wins.
                if (componentClasses == null)
                    componentClasses = GetComponentClasses();

                return componentClasses;
            }
        }

        /// <summary>
        /// Scans the top level of the application folder for .dll files, reuses or loads each one
        /// as an assembly, and merges the components they offer into one dictionary. Files that
        /// cannot be loaded are skipped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Dictionary<string, IComponent> GetComponentClasses()
        {
            var classes = new Dictionary<string, IComponent>();

            var allLoadedClasses = new List<Dictionary<string, IComponent>>();

            // The application's base directory is scanned, not the folder of this assembly or the
            // working directory. Libraries in subfolders are skipped because the search is limited
            // to the top directory.
            var rootDir = new DirectoryInfo(Thread.GetDomain().BaseDirectory);

            var dlls = rootDir.GetFiles(@"*.dll", SearchOption.TopDirectoryOnly);

            foreach (FileInfo fi in dlls)
            {
                // Reusing an assembly that is already loaded from the same path avoids loading the
                // file a second time. A second load could produce duplicate types that do not
                // match the ones already in use.
                Assembly assemb = null;

                foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    // Reading Location can throw for some kinds of assemblies, for example dynamic
                    // ones. Those are skipped here so one odd assembly does not stop the search.
                    try
                    {
                        string loc = a.Location;
                    }
                    catch
                    {
                        continue;
                    }

                    // The match is an exact, case-sensitive string comparison of full paths. The
                    // same file reached through a differently cased path is not recognised and
                    // goes on to Assembly.Load.
                    if (a.Location == fi.FullName)
                    {
                        assemb = a;
                        break;
                    }
                }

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
                        // The loop always appends at least one part followed by a dot, because the
                        // file name came from a "*.dll" search, so the builder is never empty
                        // here.
                        sb.Remove(sb.Length - 1, 1);

                        // Loads by assembly name rather than by path, so the runtime's normal
                        // probing decides which file is used. A file whose name does not match its
                        // assembly identity fails to load.
                        assemb = Assembly.Load(sb.ToString());
                    }
                    catch (Exception)
                    {
                        // Any file that cannot be loaded, such as a native library or one with
                        // missing dependencies, is skipped silently. It contributes no components
                        // and produces no error.
                        continue;
                    }
                }

                // Each assembly's components are gathered separately first and merged only after
                // every file has been examined.
                var dic = SimulationFrameworkManager.ComponentsInfo(assemb);

                // Assemblies that offer no simulation components are left out of the merge.
                if (dic.Count != 0)
                    allLoadedClasses.Add(dic);
            }

            foreach (var d in allLoadedClasses)
            {
                foreach (var keypair in d)
                {
                    // Dictionary.Add throws ArgumentException on a duplicate key. If two libraries
                    // offer a component under the same name, the whole build fails, and because
                    // the field stays null, the next access tries the scan again.
                    classes.Add(keypair.Key, keypair.Value);
                }
            }

            return classes;
        }
    }
}
