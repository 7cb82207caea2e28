namespace QuareTix.Properties {
    using System;
    
    
    public partial class Resources {
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Einstrahlung auf geneigter Fläche in kWh/(m²·Jahr)" ähnelt.
        /// </summary>
        public static string RS_EinstrahlungGeneigt {
            get {
                return ResourceManager.GetString("RS_EinstrahlungGeneigt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Einstrahlung horizontal in kWh/(m²·Jahr):" ähnelt.
        /// </summary>
        public static string RS_EinstrahlungHor {
            get {
                return ResourceManager.GetString("RS_EinstrahlungHor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Einzelpreis" ähnelt.
        /// </summary>
        public static string RS_Einzelpreis {
            get {
                return ResourceManager.GetString("RS_Einzelpreis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Elektrische Daten" ähnelt.
        /// </summary>
        public static string RS_Elektrische_Daten {
            get {
                return ResourceManager.GetString("RS_Elektrische_Daten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Elektrische Daten" ähnelt.
        /// </summary>
        public static string RS_ElektrischeDaten {
            get {
                return ResourceManager.GetString("RS_ElektrischeDaten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Elektrische Kenngrößen" ähnelt.
        /// </summary>
        public static string RS_ElektrischeKenngroessen {
            get {
                return ResourceManager.GetString("RS_ElektrischeKenngroessen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "E-Mail" ähnelt.
        /// </summary>
        public static string RS_EMail {
            get {
                return ResourceManager.GetString("RS_EMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Energie aus den Batteriewechselrichtern in kWh/Jahr" ähnelt.
        /// </summary>
        public static string RS_EnergieAusDenBatteriewechselrichtern {
            get {
                return ResourceManager.GetString("RS_EnergieAusDenBatteriewechselrichtern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Entladewirkungsgrad in %" ähnelt.
        /// </summary>
        public static string RS_Entladewirkungsgrad {
            get {
                return ResourceManager.GetString("RS_Entladewirkungsgrad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Erfolgreich erstellt" ähnelt.
        /// </summary>
        public static string RS_ErfolgreichErstellt {
            get {
                return ResourceManager.GetString("RS_ErfolgreichErstellt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "E&amp;rgebnisse" ähnelt.
        /// </summary>
        public static string RS_Ergebnisse {
            get {
                return ResourceManager.GetString("RS_Ergebnisse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Ergebnisse nicht vorhanden" ähnelt.
        /// </summary>
        public static string RS_ErgebnisseNichtVorhanden {
            get {
                return ResourceManager.GetString("RS_ErgebnisseNichtVorhanden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Ergebnisse werden geladen" ähnelt.
        /// </summary>
        public static string RS_ErgebnisseWerdenGeladen {
            get {
                return ResourceManager.GetString("RS_ErgebnisseWerdenGeladen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Erste Seite" ähnelt.
        /// </summary>
        public static string RS_ErsteSeite {
            get {
                return ResourceManager.GetString("RS_ErsteSeite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Ertrag in kWh" ähnelt.
        /// </summary>
        public static string RS_ErtragInKWh {
            get {
                return ResourceManager.GetString("RS_ErtragInKWh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Es gelten die Garantiebestimmungen der jeweiligen Hersteller." ähnelt.
        /// </summary>
        public static string RS_EsGeltenDieGarantiebestimmungenDerJeweiligenHersteller {
            get {
                return ResourceManager.GetString("RS_EsGeltenDieGarantiebestimmungenDerJeweiligenHersteller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Es ist eine Datenbank mit einer aktuelleren Version vorhanden." ähnelt.
        /// </summary>
        public static string RS_EsIstEineDatenbankMitEinerAktuellerenVersionVorhanden {
            get {
                return ResourceManager.GetString("RS_EsIstEineDatenbankMitEinerAktuellerenVersionVorhanden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Es ist ein neues kostenfreies Release erhältlich. " ähnelt.
        /// </summary>
        public static string RS_EsIstEinNeuesKostenfreiesRelease {
            get {
                return ResourceManager.GetString("RS_EsIstEinNeuesKostenfreiesRelease", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Es wurden keine passenden Anlagenkonfigurationen ermittelt,\nÜberprüfen Sie die Parameter der Anlagenkonfiguration.&apos; ähnelt.
        /// </summary>
        public static string RS_EsWurdenKeinePassendenAnlagenkonfigurationenErmittelt {
            get {
                return ResourceManager.GetString("RS_EsWurdenKeinePassendenAnlagenkonfigurationenErmittelt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Es wurde noch keine Batterie ausgewählt" ähnelt.
        /// </summary>
        public static string RS_EsWurdeNochKeineBatterieAusgewaehlt {
            get {
                return ResourceManager.GetString("RS_EsWurdeNochKeineBatterieAusgewaehlt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "eta_DC_DC_Nenn" ähnelt.
        /// </summary>
        public static string RS_EtaDcDcNenn {
            get {
                return ResourceManager.GetString("RS_EtaDcDcNenn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Existierender Kredit" ähnelt.
        /// </summary>
        public static string RS_ExistierenderKredit {
            get {
                return ResourceManager.GetString("RS_ExistierenderKredit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Export" ähnelt.
        /// </summary>
        public static string RS_Export {
            get {
                return ResourceManager.GetString("RS_Export", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Faktor" ähnelt.
        /// </summary>
        public static string RS_Faktor {
            get {
                return ResourceManager.GetString("RS_Faktor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Favoriten" ähnelt.
        /// </summary>
        public static string RS_Favoriten {
            get {
                return ResourceManager.GetString("RS_Favoriten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Fax:" ähnelt.
        /// </summary>
        public static string RS_Fax {
            get {
                return ResourceManager.GetString("RS_Fax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "&lt;Faxnummer&gt;" ähnelt.
        /// </summary>
        public static string RS_FaxNummer {
            get {
                return ResourceManager.GetString("RS_FaxNummer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "feb" ähnelt.
        /// </summary>
        public static string RS_Feb {
            get {
                return ResourceManager.GetString("RS_Feb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Fehler" ähnelt.
        /// </summary>
        public static string RS_Fehler {
            get {
                return ResourceManager.GetString("RS_Fehler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Fehler beim Ereugen der Datei %FFF%" ähnelt.
        /// </summary>
        public static string RS_FehlerBeimEreugenDerDatei {
            get {
                return ResourceManager.GetString("RS_FehlerBeimEreugenDerDatei", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Fehler beim Kopieren der Datei %FFF%" ähnelt.
        /// </summary>
        public static string RS_FehlerBeimKopierenDerDatei {
            get {
                return ResourceManager.GetString("RS_FehlerBeimKopierenDerDatei", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Fehler beim Laden falsche Dateiversion\n\nDatei: %FFF%" ähnelt.
        /// </summary>
        public static string RS_FehlerBeimLadenFalscheDateiversion {
            get {
                return ResourceManager.GetString("RS_FehlerBeimLadenFalscheDateiversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Der Name des Unternehmens muss angegeben werden!" ähnelt.
        /// </summary>
        public static string RS_FehlerLeeresUnternehmen {
            get {
                return ResourceManager.GetString("RS_FehlerLeeresUnternehmen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Förderungen an den Installateur" ähnelt.
        /// </summary>
        public static string RS_FoerderungenAnDenInstallateur {
            get {
                return ResourceManager.GetString("RS_FoerderungenAnDenInstallateur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Foto - Vorschau" ähnelt.
        /// </summary>
        public static string RS_Foto_Vorschau {
            get {
                return ResourceManager.GetString("RS_Foto_Vorschau", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Frei" ähnelt.
        /// </summary>
        public static string RS_Frei {
            get {
                return ResourceManager.GetString("RS_Frei", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Ganze Seite" ähnelt.
        /// </summary>
        public static string RS_GanzeSeite {
            get {
                return ResourceManager.GetString("RS_GanzeSeite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Fläche der Module in m² bei Neigung:" ähnelt.
        /// </summary>
        public static string RS_GeneigteFläche {
            get {
                return ResourceManager.GetString("RS_GeneigteFläche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Generator" ähnelt.
        /// </summary>
        public static string RS_Generator {
            get {
                return ResourceManager.GetString("RS_Generator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Generatorfläche" ähnelt.
        /// </summary>
        public static string RS_Generatorflaeche {
            get {
                return ResourceManager.GetString("RS_Generatorflaeche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Generatorleistung" ähnelt.
        /// </summary>
        public static string RS_Generatorleistung {
            get {
                return ResourceManager.GetString("RS_Generatorleistung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Generatorstrom" ähnelt.
        /// </summary>
        public static string RS_Generatorstrom {
            get {
                return ResourceManager.GetString("RS_Generatorstrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Gesamtbatterieenergie in kWh" ähnelt.
        /// </summary>
        public static string RS_Gesamtbatterieenergie {
            get {
                return ResourceManager.GetString("RS_Gesamtbatterieenergie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Gesamtleistung" ähnelt.
        /// </summary>
        public static string RS_Gesamtleistung {
            get {
                return ResourceManager.GetString("RS_Gesamtleistung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Gesamtverbrauch" ähnelt.
        /// </summary>
        public static string RS_Gesamtverbrauch {
            get {
                return ResourceManager.GetString("RS_Gesamtverbrauch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Gesamtverlust" ähnelt.
        /// </summary>
        public static string RS_Gesamtverlust {
            get {
                return ResourceManager.GetString("RS_Gesamtverlust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "geschlossen_Elektroly" ähnelt.
        /// </summary>
        public static string RS_Geschlossen_Elektroly {
            get {
                return ResourceManager.GetString("RS_Geschlossen_Elektroly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Geschlossenes Umwälzungssystem mit Kondensatorrohr" ähnelt.
        /// </summary>
        public static string RS_GeschlossenUmwaelzung {
            get {
                return ResourceManager.GetString("RS_GeschlossenUmwaelzung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Gewicht" ähnelt.
        /// </summary>
        public static string RS_Gewicht {
            get {
                return ResourceManager.GetString("RS_Gewicht", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Gitterbauart" ähnelt.
        /// </summary>
        public static string RS_Gitterbauart {
            get {
                return ResourceManager.GetString("RS_Gitterbauart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Gitterplatte" ähnelt.
        /// </summary>
        public static string RS_Gitterplatte {
            get {
                return ResourceManager.GetString("RS_Gitterplatte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Gleichen Sie die Modulanzahl der Anlagenkonfiguration mit der Modulanzahl der Seite PV-Module ab" ähnelt.
        /// </summary>
        public static string RS_GleichenSieDieModulanzahlDerAnlagenkonfigurationMitDerModulanzahlDerSeitePVModuleAb {
            get {
                return ResourceManager.GetString("RS_GleichenSieDieModulanzahlDerAnlagenkonfigurationMitDerModulanzahlDerSeitePVModuleAb" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Grau" ähnelt.
        /// </summary>
        public static string RS_Grau {
            get {
                return ResourceManager.GetString("RS_Grau", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Graumatt" ähnelt.
        /// </summary>
        public static string RS_Graumatt {
            get {
                return ResourceManager.GetString("RS_Graumatt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Haltbarkeit - Lade/Entlade-Zyklen" ähnelt.
        /// </summary>
        public static string RS_HaltbarkeitLadeEntladeZyklen {
            get {
                return ResourceManager.GetString("RS_HaltbarkeitLadeEntladeZyklen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "HandbuchPVexpress.pdf" ähnelt.
        /// </summary>
        public static string RS_HandbuchPVexpressPdf {
            get {
                return ResourceManager.GetString("RS_HandbuchPVexpressPdf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Hauptprogramm" ähnelt.
        /// </summary>
        public static string RS_Hauptprogramm {
            get {
                return ResourceManager.GetString("RS_Hauptprogramm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Hersteller" ähnelt.
        /// </summary>
        public static string RS_Hersteller {
            get {
                return ResourceManager.GetString("RS_Hersteller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Hilfe" ähnelt.
        /// </summary>
        public static string RS_Hilfe {
            get {
                return ResourceManager.GetString("RS_Hilfe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Höhe:" ähnelt.
        /// </summary>
        public static string RS_Hoehe {
            get {
                return ResourceManager.GetString("RS_Hoehe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "&amp;Home Energy Server" ähnelt.
        /// </summary>
        public static string RS_HomeEnergyServer {
            get {
                return ResourceManager.GetString("RS_HomeEnergyServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Horizontal" ähnelt.
        /// </summary>
        public static string RS_Horizontal {
            get {
                return ResourceManager.GetString("RS_Horizontal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Ihr Ansprechpartner" ähnelt.
        /// </summary>
        public static string RS_IhrAnsprechpartner {
            get {
                return ResourceManager.GetString("RS_IhrAnsprechpartner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Ihr Bearbeiter" ähnelt.
        /// </summary>
        public static string RS_IhrBearbeiter {
            get {
                return ResourceManager.GetString("RS_IhrBearbeiter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Ihre Angebotsnummer" ähnelt.
        /// </summary>
        public static string RS_IhreAngebotsnummer {
            get {
                return ResourceManager.GetString("RS_IhreAngebotsnummer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Ihre Kundennummer" ähnelt.
        /// </summary>
        public static string RS_IhreKundennummer {
            get {
                return ResourceManager.GetString("RS_IhreKundennummer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Ihre Projektbeschreibung für die geplante PV-Anlage" ähnelt.
        /// </summary>
        public static string RS_IhreProjektbeschreibungFuerDieGeplantePVAnlage {
            get {
                return ResourceManager.GetString("RS_IhreProjektbeschreibungFuerDieGeplantePVAnlage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Ihr Gewinn" ähnelt.
        /// </summary>
        public static string RS_IhrGewinn {
            get {
                return ResourceManager.GetString("RS_IhrGewinn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Ihr Programm ist nicht registriert" ähnelt.
        /// </summary>
        public static string RS_IhrProgrammIstNichtRegistriert {
            get {
                return ResourceManager.GetString("RS_IhrProgrammIstNichtRegistriert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Ihr Projektstandort" ähnelt.
        /// </summary>
        public static string RS_IhrProjektstandort {
            get {
                return ResourceManager.GetString("RS_IhrProjektstandort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Ihr Projekttitel" ähnelt.
        /// </summary>
        public static string RS_IhrProjekttitel {
            get {
                return ResourceManager.GetString("RS_IhrProjekttitel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Inbetriebnahme der Anlage" ähnelt.
        /// </summary>
        public static string RS_InbetriebnahmederAnlage {
            get {
                return ResourceManager.GetString("RS_InbetriebnahmederAnlage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "In der Anwendung ist ein Systemfehler aufgetreten.\n\nDie Anwendung muss geschlossen werden." ähnelt.
        /// </summary>
        public static string RS_InDerAnwendungIstEinSystemfehlerAufgetretenDieAnwendungMussGeschlossenWerden {
            get {
                return ResourceManager.GetString("RS_InDerAnwendungIstEinSystemfehlerAufgetretenDieAnwendungMussGeschlossenWerden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "IndexDeu.htm" ähnelt.
        /// </summary>
        public static string RS_IndexDeuHtm {
            get {
                return ResourceManager.GetString("RS_IndexDeuHtm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "info_kunde_de.htm" ähnelt.
        /// </summary>
        public static string RS_InfoKundeDe {
            get {
                return ResourceManager.GetString("RS_InfoKundeDe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Information" ähnelt.
        /// </summary>
        public static string RS_Information {
            get {
                return ResourceManager.GetString("RS_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Innenwiderstand" ähnelt.
        /// </summary>
        public static string RS_Innenwiderstand {
            get {
                return ResourceManager.GetString("RS_Innenwiderstand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Inselstromversorgung" ähnelt.
        /// </summary>
        public static string RS_Inselstromversorgung {
            get {
                return ResourceManager.GetString("RS_Inselstromversorgung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Inselwechselrichter_Energie" ähnelt.
        /// </summary>
        public static string RS_InselwechselrichterEnergie {
            get {
                return ResourceManager.GetString("RS_InselwechselrichterEnergie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Inselwechselrichter_Leistung" ähnelt.
        /// </summary>
        public static string RS_InselwechselrichterLeistung {
            get {
                return ResourceManager.GetString("RS_InselwechselrichterLeistung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die "Installationskosten" ähnelt.
        /// </summary>
        public static string RS_Installationskosten {
            get {
                return ResourceManager.GetString("RS_Installationskosten", resourceCulture);
            }
        }
    }
}
