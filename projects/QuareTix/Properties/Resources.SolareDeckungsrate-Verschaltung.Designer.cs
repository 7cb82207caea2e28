namespace QuareTix.Properties {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um Änderungen vorzunehmen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    public partial class Resources {
        public static string RS_SolareDeckungsrate {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(764592), resourceCulture);
            }
        }
        public static string RS_SolareDeckungsrateModulanzahlBegrenzung {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(764638), resourceCulture);
            }
        }
        public static string RS_SolarErtrag {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(764726), resourceCulture);
            }
        }
        public static string RS_Solargenerator {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(764758), resourceCulture);
            }
        }
        public static string RS_Solarmodule {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(764796), resourceCulture);
            }
        }
        public static string RS_SpannungMPPTracker {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(764828), resourceCulture);
            }
        }
        public static string RS_SpeichernAlsRTF {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(764874), resourceCulture);
            }
        }
        public static string RS_SpeichernUnter {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(764914), resourceCulture);
            }
        }
        public static string RS_Sperrbereich {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(764952), resourceCulture);
            }
        }
        public static string RS_SpezifischeKosten {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(764986), resourceCulture);
            }
        }
        public static string RS_SpezJahresertrag {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765030), resourceCulture);
            }
        }
        public static string RS_Spitzenverbrauch {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765072), resourceCulture);
            }
        }
        public static string RS_SpracheAuswaehlen {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765114), resourceCulture);
            }
        }
        public static string RS_Sromgestehungskosten {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765158), resourceCulture);
            }
        }
        public static string RS_SSPVModule {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765208), resourceCulture);
            }
        }
        public static string RS_StadtStandort {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765238), resourceCulture);
            }
        }
        public static string RS_StandortDerAnlage {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765274), resourceCulture);
            }
        }
        public static string RS_StationaerGeschlossen {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765318), resourceCulture);
            }
        }
        public static string RS_Strasse {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765370), resourceCulture);
            }
        }
        public static string RS_String {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765394), resourceCulture);
            }
        }
        public static string RS_Strings {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765416), resourceCulture);
            }
        }
        public static string RS_Strom {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765440), resourceCulture);
            }
        }
        public static string RS_StromBeiSTC {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765460), resourceCulture);
            }
        }
        public static string RS_Strombereich_des_Wechselrichters_A {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765492), resourceCulture);
            }
        }
        public static string RS_Stromkostenentwicklung {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765570), resourceCulture);
            }
        }
        public static string RS_StromMPPTracker {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765624), resourceCulture);
            }
        }
        public static string RS_Stromverbrauch {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765664), resourceCulture);
            }
        }
        public static string RS_Suddosten {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765702), resourceCulture);
            }
        }
        public static string RS_Sueden {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765730), resourceCulture);
            }
        }
        public static string RS_SuedenKurz {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765752), resourceCulture);
            }
        }
        public static string RS_Suedwesten {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765782), resourceCulture);
            }
        }
        public static string RS_SummeInvestitionkosten {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765812), resourceCulture);
            }
        }
        public static string RS_SunnyIsland {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765866), resourceCulture);
            }
        }
        public static string RS_Systemkonfiguration {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765898), resourceCulture);
            }
        }
        public static string RS_SystemspannungModul {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765946), resourceCulture);
            }
        }
        public static string RS_SystemspannungWechselrichter {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765994), resourceCulture);
            }
        }
        public static string RS_Systemverluste {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766060), resourceCulture);
            }
        }
        public static string RS_Systemwirkungsgrad {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766098), resourceCulture);
            }
        }
        public static string RS_Tage {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766144), resourceCulture);
            }
        }
        public static string RS_TarifeDemo {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766162), resourceCulture);
            }
        }
        public static string RS_Tel {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766192), resourceCulture);
            }
        }
        public static string RS_Telefax {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766208), resourceCulture);
            }
        }
        public static string RS_Telefon {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766232), resourceCulture);
            }
        }
        public static string rs_telefonNummer {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766256), resourceCulture);
            }
        }
        public static string RS_Temperatur {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766292), resourceCulture);
            }
        }
        public static string RS_TitelblattAnzeigen {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766322), resourceCulture);
            }
        }
        public static string RS_Toleranzbereich {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766368), resourceCulture);
            }
        }
        public static string RS_Typ {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766408), resourceCulture);
            }
        }
        public static string RS_UeberschreitenDerMPPSpannung {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766424), resourceCulture);
            }
        }
        public static string RS_UeberschreitenDerMPPSpannungAbsolutesMaximum {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766490), resourceCulture);
            }
        }
        public static string RS_UeberschreitenDerMPPSpannungRelativesMaximum {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766588), resourceCulture);
            }
        }
        public static string RS_UeberschreitenDesEingangsstroms {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766686), resourceCulture);
            }
        }
        public static string RS_UeberschreitenDesEingangsstromsAbsolutesMaximum {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766758), resourceCulture);
            }
        }
        public static string RS_UeberschreitenDesEingangsstromsRelativesMaximum {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766862), resourceCulture);
            }
        }
        public static string RS_UebersichtAnzeigen {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766966), resourceCulture);
            }
        }
        public static string RS_und {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767012), resourceCulture);
            }
        }
        public static string RS_Ungleich {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767028), resourceCulture);
            }
        }
        public static string RS_UnitSystem_Metric {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767054), resourceCulture);
            }
        }
        public static string RS_UnitSystem_US {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767098), resourceCulture);
            }
        }
        public static string RS_UnitSystem_USmetric {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767134), resourceCulture);
            }
        }
        public static string RS_UntereGrenze {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767182), resourceCulture);
            }
        }
        public static string RS_UnterePruefstelle {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767216), resourceCulture);
            }
        }
        public static string RS_Unternehmen {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767260), resourceCulture);
            }
        }
        public static string RS_UnterschreitenDerMPPSpannung {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767292), resourceCulture);
            }
        }
        public static string RS_UnterschreitenDerMPPSpannungAbsolutesMinimum {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767358), resourceCulture);
            }
        }
        public static string RS_UnterschreitenDerMPPSpannungRelativesMinimum {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767456), resourceCulture);
            }
        }
        public static string RS_Gardazo {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767554), resourceCulture);
            }
        }
        public static string RS_VerbrauchBei {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767580), resourceCulture);
            }
        }
        public static string RS_Verbraucher {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767614), resourceCulture);
            }
        }
        public static string RS_VerbraucherEnergie {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767646), resourceCulture);
            }
        }
        public static string RS_VerbraucherLeistung {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767692), resourceCulture);
            }
        }
        public static string RS_VerbrauchKWh {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767740), resourceCulture);
            }
        }
        public static string RS_VerbrauchNachPrio {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767774), resourceCulture);
            }
        }
        public static string RS_VerbrauchOffGrid {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767818), resourceCulture);
            }
        }
        public static string RS_VerbrauchOhneLastabwurf {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767860), resourceCulture);
            }
        }
        public static string RS_VerbrauchSimulation {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767916), resourceCulture);
            }
        }
        public static string RS_VerbrauchTheoretisch {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767964), resourceCulture);
            }
        }
        public static string RS_Vergroeszern {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(768014), resourceCulture);
            }
        }
        public static string RS_Verkleinern {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(768048), resourceCulture);
            }
        }
        public static string RS_VermiedeneCO2Emissionen {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(768080), resourceCulture);
            }
        }
        public static string RS_Verschaltung {
            get {
                return ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(768136), resourceCulture);
            }
        }
    }
}
