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
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(764592), resourceCulture);
                return Text;
            }
        }
        public static string RS_SolareDeckungsrateModulanzahlBegrenzung {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(764638), resourceCulture);
                return Text;
            }
        }
        public static string RS_SolarErtrag {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(764726), resourceCulture);
                return Text;
            }
        }
        public static string RS_Solargenerator {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(764758), resourceCulture);
                return Text;
            }
        }
        public static string RS_Solarmodule {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(764796), resourceCulture);
                return Text;
            }
        }
        public static string RS_SpannungMPPTracker {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(764828), resourceCulture);
                return Text;
            }
        }
        public static string RS_SpeichernAlsRTF {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(764874), resourceCulture);
                return Text;
            }
        }
        public static string RS_SpeichernUnter {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(764914), resourceCulture);
                return Text;
            }
        }
        public static string RS_Sperrbereich {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(764952), resourceCulture);
                return Text;
            }
        }
        public static string RS_SpezifischeKosten {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(764986), resourceCulture);
                return Text;
            }
        }
        public static string RS_SpezJahresertrag {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765030), resourceCulture);
                return Text;
            }
        }
        public static string RS_Spitzenverbrauch {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765072), resourceCulture);
                return Text;
            }
        }
        public static string RS_SpracheAuswaehlen {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765114), resourceCulture);
                return Text;
            }
        }
        public static string RS_Sromgestehungskosten {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765158), resourceCulture);
                return Text;
            }
        }
        public static string RS_SSPVModule {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765208), resourceCulture);
                return Text;
            }
        }
        public static string RS_StadtStandort {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765238), resourceCulture);
                return Text;
            }
        }
        public static string RS_StandortDerAnlage {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765274), resourceCulture);
                return Text;
            }
        }
        public static string RS_StationaerGeschlossen {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765318), resourceCulture);
                return Text;
            }
        }
        public static string RS_Strasse {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765370), resourceCulture);
                return Text;
            }
        }
        public static string RS_String {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765394), resourceCulture);
                return Text;
            }
        }
        public static string RS_Strings {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765416), resourceCulture);
                return Text;
            }
        }
        public static string RS_Strom {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765440), resourceCulture);
                return Text;
            }
        }
        public static string RS_StromBeiSTC {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765460), resourceCulture);
                return Text;
            }
        }
        public static string RS_Strombereich_des_Wechselrichters_A {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765492), resourceCulture);
                return Text;
            }
        }
        public static string RS_Stromkostenentwicklung {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765570), resourceCulture);
                return Text;
            }
        }
        public static string RS_StromMPPTracker {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765624), resourceCulture);
                return Text;
            }
        }
        public static string RS_Stromverbrauch {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765664), resourceCulture);
                return Text;
            }
        }
        public static string RS_Suddosten {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765702), resourceCulture);
                return Text;
            }
        }
        public static string RS_Sueden {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765730), resourceCulture);
                return Text;
            }
        }
        public static string RS_SuedenKurz {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765752), resourceCulture);
                return Text;
            }
        }
        public static string RS_Suedwesten {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765782), resourceCulture);
                return Text;
            }
        }
        public static string RS_SummeInvestitionkosten {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765812), resourceCulture);
                return Text;
            }
        }
        public static string RS_SunnyIsland {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765866), resourceCulture);
                return Text;
            }
        }
        public static string RS_Systemkonfiguration {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765898), resourceCulture);
                return Text;
            }
        }
        public static string RS_SystemspannungModul {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765946), resourceCulture);
                return Text;
            }
        }
        public static string RS_SystemspannungWechselrichter {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(765994), resourceCulture);
                return Text;
            }
        }
        public static string RS_Systemverluste {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766060), resourceCulture);
                return Text;
            }
        }
        public static string RS_Systemwirkungsgrad {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766098), resourceCulture);
                return Text;
            }
        }
        public static string RS_Tage {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766144), resourceCulture);
                return Text;
            }
        }
        public static string RS_TarifeDemo {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766162), resourceCulture);
                return Text;
            }
        }
        public static string RS_Tel {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766192), resourceCulture);
                return Text;
            }
        }
        public static string RS_Telefax {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766208), resourceCulture);
                return Text;
            }
        }
        public static string RS_Telefon {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766232), resourceCulture);
                return Text;
            }
        }
        public static string rs_telefonNummer {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766256), resourceCulture);
                return Text;
            }
        }
        public static string RS_Temperatur {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766292), resourceCulture);
                return Text;
            }
        }
        public static string RS_TitelblattAnzeigen {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766322), resourceCulture);
                return Text;
            }
        }
        public static string RS_Toleranzbereich {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766368), resourceCulture);
                return Text;
            }
        }
        public static string RS_Typ {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766408), resourceCulture);
                return Text;
            }
        }
        public static string RS_UeberschreitenDerMPPSpannung {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766424), resourceCulture);
                return Text;
            }
        }
        public static string RS_UeberschreitenDerMPPSpannungAbsolutesMaximum {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766490), resourceCulture);
                return Text;
            }
        }
        public static string RS_UeberschreitenDerMPPSpannungRelativesMaximum {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766588), resourceCulture);
                return Text;
            }
        }
        public static string RS_UeberschreitenDesEingangsstroms {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766686), resourceCulture);
                return Text;
            }
        }
        public static string RS_UeberschreitenDesEingangsstromsAbsolutesMaximum {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766758), resourceCulture);
                return Text;
            }
        }
        public static string RS_UeberschreitenDesEingangsstromsRelativesMaximum {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766862), resourceCulture);
                return Text;
            }
        }
        public static string RS_UebersichtAnzeigen {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(766966), resourceCulture);
                return Text;
            }
        }
        public static string RS_und {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767012), resourceCulture);
                return Text;
            }
        }
        public static string RS_Ungleich {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767028), resourceCulture);
                return Text;
            }
        }
        public static string RS_UnitSystem_Metric {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767054), resourceCulture);
                return Text;
            }
        }
        public static string RS_UnitSystem_US {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767098), resourceCulture);
                return Text;
            }
        }
        public static string RS_UnitSystem_USmetric {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767134), resourceCulture);
                return Text;
            }
        }
        public static string RS_UntereGrenze {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767182), resourceCulture);
                return Text;
            }
        }
        public static string RS_UnterePruefstelle {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767216), resourceCulture);
                return Text;
            }
        }
        public static string RS_Unternehmen {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767260), resourceCulture);
                return Text;
            }
        }
        public static string RS_UnterschreitenDerMPPSpannung {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767292), resourceCulture);
                return Text;
            }
        }
        public static string RS_UnterschreitenDerMPPSpannungAbsolutesMinimum {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767358), resourceCulture);
                return Text;
            }
        }
        public static string RS_UnterschreitenDerMPPSpannungRelativesMinimum {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767456), resourceCulture);
                return Text;
            }
        }
        public static string RS_Gardazo {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767554), resourceCulture);
                return Text;
            }
        }
        public static string RS_VerbrauchBei {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767580), resourceCulture);
                return Text;
            }
        }
        public static string RS_Verbraucher {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767614), resourceCulture);
                return Text;
            }
        }
        public static string RS_VerbraucherEnergie {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767646), resourceCulture);
                return Text;
            }
        }
        public static string RS_VerbraucherLeistung {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767692), resourceCulture);
                return Text;
            }
        }
        public static string RS_VerbrauchKWh {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767740), resourceCulture);
                return Text;
            }
        }
        public static string RS_VerbrauchNachPrio {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767774), resourceCulture);
                return Text;
            }
        }
        public static string RS_VerbrauchOffGrid {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767818), resourceCulture);
                return Text;
            }
        }
        public static string RS_VerbrauchOhneLastabwurf {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767860), resourceCulture);
                return Text;
            }
        }
        public static string RS_VerbrauchSimulation {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767916), resourceCulture);
                return Text;
            }
        }
        public static string RS_VerbrauchTheoretisch {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(767964), resourceCulture);
                return Text;
            }
        }
        public static string RS_Vergroeszern {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(768014), resourceCulture);
                return Text;
            }
        }
        public static string RS_Verkleinern {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(768048), resourceCulture);
                return Text;
            }
        }
        public static string RS_VermiedeneCO2Emissionen {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(768080), resourceCulture);
                return Text;
            }
        }
        public static string RS_Verschaltung {
            get {
                string Text = ResourceManager.GetString(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(768136), resourceCulture);
                return Text;
            }
        }
    }
}
