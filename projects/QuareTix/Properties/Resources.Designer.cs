namespace QuareTix.Properties {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die ".ResX"-Datei und führen dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von ddieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuareTix.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen 
        ///   Threads für alle Ressourcenzuordnungen, die diese stark typisierte 
        ///   Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Allgemein ähnelt.
        /// </summary>
        public static string DBBatterieEditPresenter_Intialize_Allgemein {
            get {
                return ResourceManager.GetString("DBBatterieEditPresenter_Intialize_Allgemein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgangsgrößen ähnelt.
        /// </summary>
        public static string DBBatterieInvPresenter_Intialize_Ausgangsgrößen {
            get {
                return ResourceManager.GetString("DBBatterieInvPresenter_Intialize_Ausgangsgrößen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Batteriedaten ähnelt.
        /// </summary>
        public static string DBBatterieInvPresenter_Intialize_Batteriedaten {
            get {
                return ResourceManager.GetString("DBBatterieInvPresenter_Intialize_Batteriedaten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Eingangsgrößen ähnelt.
        /// </summary>
        public static string DBBatterieInvPresenter_Intialize_Eingangsgrößen {
            get {
                return ResourceManager.GetString("DBBatterieInvPresenter_Intialize_Eingangsgrößen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirkungsgrad / Leistungsaufnahme ähnelt.
        /// </summary>
        public static string DBBatterieInvPresenter_Intialize_Wirkungsgrad_Leistungsaufnahme {
            get {
                return ResourceManager.GetString("DBBatterieInvPresenter_Intialize_Wirkungsgrad_Leistungsaufnahme", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Der Wechselrichter &lt;0&gt; hat keinen passenden Auslegungsbereich.&lt;1&gt;Im Datensatz ist kein passender Auslegungsbereich hinterlegt.&lt; 3&gt; Es kann keine Anlagensimulation durchgeführt werden. ähnelt.
        /// </summary>
        public static string DerWechselrichterHatKeinenPassendenAuslegungsbereich {
            get {
                return ResourceManager.GetString("DerWechselrichterHatKeinenPassendenAuslegungsbereich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Anwendung ist bereits gestartet. ähnelt.
        /// </summary>
        public static string DieAnwendungIstBereitsGestartet {
            get {
                return ResourceManager.GetString("DieAnwendungIstBereitsGestartet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Datei ist schreibgeschützt. Bitte wählen Sie einen anderen Speicherort. ähnelt.
        /// </summary>
        public static string DieDateiIstSchreibgeschuetztBitteWaehlenSieEinenAnderenSpeicherort {
            get {
                return ResourceManager.GetString("DieDateiIstSchreibgeschuetztBitteWaehlenSieEinenAnderenSpeicherort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Datensätze können nicht importiert werden. Es wird der Standard-Datensatz verwendet. ähnelt.
        /// </summary>
        public static string DieDatensaetzeKoennenNichtImportiertWerdenEsWirdDerStandardDatensatzVerwendet {
            get {
                return ResourceManager.GetString("DieDatensaetzeKoennenNichtImportiertWerdenEsWirdDerStandardDatensatzVerwendet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ermitteln Sie die Anlagenkonfigurationen durch klicken auf Suche starten. ähnelt.
        /// </summary>
        public static string ErmittelnSieDieAnlagenkonfigurationenDurchKlickenAufSucheStarten {
            get {
                return ResourceManager.GetString("ErmittelnSieDieAnlagenkonfigurationenDurchKlickenAufSucheStarten", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nicht mehr lieferbare Produkte ähnelt.
        /// </summary>
        public static string NichtMehrLieferbareProdukte {
            get {
                return ResourceManager.GetString("NichtMehrLieferbareProdukte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abbildung ähnelt.
        /// </summary>
        public static string RS_Abbildung {
            get {
                return ResourceManager.GetString("RS_Abbildung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abbildungstext ähnelt.
        /// </summary>
        public static string RS_Abbildungstext {
            get {
                return ResourceManager.GetString("RS_Abbildungstext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abbrechen ähnelt.
        /// </summary>
        public static string RS_Abbrechen {
            get {
                return ResourceManager.GetString("RS_Abbrechen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abgegebene Energie ähnelt.
        /// </summary>
        public static string RS_AbgegebeneEnergie {
            get {
                return ResourceManager.GetString("RS_AbgegebeneEnergie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Absolutes Maximum des Dimensionierungsfaktors ähnelt.
        /// </summary>
        public static string RS_AbsolutesMaximumDesDimensionierungsfaktors {
            get {
                return ResourceManager.GetString("RS_AbsolutesMaximumDesDimensionierungsfaktors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Absolutes Minimum des Dimensionierungsfaktors ähnelt.
        /// </summary>
        public static string RS_AbsolutesMinimumDesDimensionierungsfaktors {
            get {
                return ResourceManager.GetString("RS_AbsolutesMinimumDesDimensionierungsfaktors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Adresse ähnelt.
        /// </summary>
        public static string RS_Adresse {
            get {
                return ResourceManager.GetString("RS_Adresse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nach Solar System ähnelt.
        /// </summary>
        public static string RS_AfterSolarSystem {
            get {
                return ResourceManager.GetString("RS_AfterSolarSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktuelle Seite ähnelt.
        /// </summary>
        public static string RS_AktuelleSeite {
            get {
                return ResourceManager.GetString("RS_AktuelleSeite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alle Hersteller ähnelt.
        /// </summary>
        public static string RS_AlleUnternehmen {
            get {
                return ResourceManager.GetString("RS_AlleUnternehmen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Allgemein ähnelt.
        /// </summary>
        public static string RS_Allgemein {
            get {
                return ResourceManager.GetString("RS_Allgemein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Allgemeine Daten ähnelt.
        /// </summary>
        public static string RS_Allgemeine_Daten {
            get {
                return ResourceManager.GetString("RS_Allgemeine_Daten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Amortisationsdauer ähnelt.
        /// </summary>
        public static string RS_Amortisationsdauer {
            get {
                return ResourceManager.GetString("RS_Amortisationsdauer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Angebotsdatum ähnelt.
        /// </summary>
        public static string RS_Angebotsdatum {
            get {
                return ResourceManager.GetString("RS_Angebotsdatum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Angebotsnummer ähnelt.
        /// </summary>
        public static string RS_Angebotsnummer {
            get {
                return ResourceManager.GetString("RS_Angebotsnummer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anlagenkonfigurationsname ähnelt.
        /// </summary>
        public static string RS_Anlagenkonfiguration {
            get {
                return ResourceManager.GetString("RS_Anlagenkonfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anlagennutzungsgrad ähnelt.
        /// </summary>
        public static string RS_Anlagennutzungsgrad {
            get {
                return ResourceManager.GetString("RS_Anlagennutzungsgrad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anlagenstandort ähnelt.
        /// </summary>
        public static string RS_Anlagenstandort {
            get {
                return ResourceManager.GetString("RS_Anlagenstandort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anschrift ähnelt.
        /// </summary>
        public static string RS_Anschrift {
            get {
                return ResourceManager.GetString("RS_Anschrift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ansicht ähnelt.
        /// </summary>
        public static string RS_Ansicht {
            get {
                return ResourceManager.GetString("RS_Ansicht", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ansprechpartner ähnelt.
        /// </summary>
        public static string RS_Ansprechpartner {
            get {
                return ResourceManager.GetString("RS_Ansprechpartner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anthrazit ähnelt.
        /// </summary>
        public static string RS_Anthrazit {
            get {
                return ResourceManager.GetString("RS_Anthrazit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anthrazitmatt ähnelt.
        /// </summary>
        public static string RS_Anthrazitmatt {
            get {
                return ResourceManager.GetString("RS_Anthrazitmatt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Angebotsdatum ähnelt.
        /// </summary>
        public static string RS_Anwendung {
            get {
                return ResourceManager.GetString("RS_Anwendung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anzahl ähnelt.
        /// </summary>
        public static string RS_Anzahl {
            get {
                return ResourceManager.GetString("RS_Anzahl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anzahl der Platten pro Zelle ähnelt.
        /// </summary>
        public static string RS_AnzahlDerPlattenProZelle {
            get {
                return ResourceManager.GetString("RS_AnzahlDerPlattenProZelle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anzahl der Zellen in Reihe ähnelt.
        /// </summary>
        public static string RS_AnzahlDerZellenInReihe {
            get {
                return ResourceManager.GetString("RS_AnzahlDerZellenInReihe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anzahl Phasen ähnelt.
        /// </summary>
        public static string RS_AnzahlPhasen {
            get {
                return ResourceManager.GetString("RS_AnzahlPhasen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anzahl unterschiedlicher Wechselrichtertypen ähnelt.
        /// </summary>
        public static string RS_AnzahlUnterschiedlicherWechselrichtertypen {
            get {
                return ResourceManager.GetString("RS_AnzahlUnterschiedlicherWechselrichtertypen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anzahl Wechselrichter ähnelt.
        /// </summary>
        public static string RS_AnzahlWechselrichter {
            get {
                return ResourceManager.GetString("RS_AnzahlWechselrichter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anzahl unterschiedlicher WR-Typen ähnelt.
        /// </summary>
        public static string RS_AnzahlWRTypen {
            get {
                return ResourceManager.GetString("RS_AnzahlWRTypen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Apr ähnelt.
        /// </summary>
        public static string RS_Apr {
            get {
                return ResourceManager.GetString("RS_Apr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anlagenaufbau ähnelt.
        /// </summary>
        public static string RS_AufbauDerAnlage {
            get {
                return ResourceManager.GetString("RS_AufbauDerAnlage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aufgenommene Energie ähnelt.
        /// </summary>
        public static string RS_AufgenommeneEnergie {
            get {
                return ResourceManager.GetString("RS_AufgenommeneEnergie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aufgeständert ähnelt.
        /// </summary>
        public static string RS_Aufgestaendert {
            get {
                return ResourceManager.GetString("RS_Aufgestaendert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aufschlüsselung der Investitionen ähnelt.
        /// </summary>
        public static string RS_AufschluesselungDerInvestitionen {
            get {
                return ResourceManager.GetString("RS_AufschluesselungDerInvestitionen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aug ähnelt.
        /// </summary>
        public static string RS_Aug {
            get {
                return ResourceManager.GetString("RS_Aug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auslastung ähnelt.
        /// </summary>
        public static string RS_Auslastung {
            get {
                return ResourceManager.GetString("RS_Auslastung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auslegungsbereich ähnelt.
        /// </summary>
        public static string RS_Auslegungsbereich {
            get {
                return ResourceManager.GetString("RS_Auslegungsbereich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausrichtung ähnelt.
        /// </summary>
        public static string RS_Ausrichtung {
            get {
                return ResourceManager.GetString("RS_Ausrichtung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausrichtung der PV-Module ähnelt.
        /// </summary>
        public static string RS_AusrichtungDerPVModule {
            get {
                return ResourceManager.GetString("RS_AusrichtungDerPVModule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Außentemperatur ähnelt.
        /// </summary>
        public static string RS_Außentemperatur {
            get {
                return ResourceManager.GetString("RS_Außentemperatur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auswahl ähnelt.
        /// </summary>
        public static string RS_Auswahl {
            get {
                return ResourceManager.GetString("RS_Auswahl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Autobatterie ähnelt.
        /// </summary>
        public static string RS_Autobatterie {
            get {
                return ResourceManager.GetString("RS_Autobatterie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Autonomiezeit ähnelt.
        /// </summary>
        public static string RS_Autonomiezeit {
            get {
                return ResourceManager.GetString("RS_Autonomiezeit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diagrammdaten in ähnelt.
        /// </summary>
        public static string RS_BarwerteIn {
            get {
                return ResourceManager.GetString("RS_BarwerteIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Barzahlung in % ähnelt.
        /// </summary>
        public static string RS_Barzahlung {
            get {
                return ResourceManager.GetString("RS_Barzahlung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Basisdaten ähnelt.
        /// </summary>
        public static string RS_Basisdaten {
            get {
                return ResourceManager.GetString("RS_Basisdaten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Batterie ähnelt.
        /// </summary>
        public static string RS_Batterie {
            get {
                return ResourceManager.GetString("RS_Batterie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Batterieenergie ähnelt.
        /// </summary>
        public static string RS_Batterieenergie {
            get {
                return ResourceManager.GetString("RS_Batterieenergie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Batteriekapazität ähnelt.
        /// </summary>
        public static string RS_Batteriekapazitaet {
            get {
                return ResourceManager.GetString("RS_Batteriekapazitaet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Batterien ähnelt.
        /// </summary>
        public static string RS_Batterien {
            get {
                return ResourceManager.GetString("RS_Batterien", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Batteriespannung ähnelt.
        /// </summary>
        public static string RS_Batteriespannung {
            get {
                return ResourceManager.GetString("RS_Batteriespannung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Batterietyp ähnelt.
        /// </summary>
        public static string RS_Batterietyp {
            get {
                return ResourceManager.GetString("RS_Batterietyp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Batterietypen ähnelt.
        /// </summary>
        public static string RS_Batterietypen {
            get {
                return ResourceManager.GetString("RS_Batterietypen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Batteriewechselrichter ähnelt.
        /// </summary>
        public static string RS_Batteriewechselrichter {
            get {
                return ResourceManager.GetString("RS_Batteriewechselrichter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Batterie/WR ähnelt.
        /// </summary>
        public static string RS_BatterieWR {
            get {
                return ResourceManager.GetString("RS_BatterieWR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bauart ähnelt.
        /// </summary>
        public static string RS_Bauart {
            get {
                return ResourceManager.GetString("RS_Bauart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bearbeiten ähnelt.
        /// </summary>
        public static string RS_Bearbeiten {
            get {
                return ResourceManager.GetString("RS_Bearbeiten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BearbeiterIn ähnelt.
        /// </summary>
        public static string RS_BearbeiterIn {
            get {
                return ResourceManager.GetString("RS_BearbeiterIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beenden ähnelt.
        /// </summary>
        public static string RS_Beenden {
            get {
                return ResourceManager.GetString("RS_Beenden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vor Solar System ähnelt.
        /// </summary>
        public static string RS_BeforeSolarSystem {
            get {
                return ResourceManager.GetString("RS_BeforeSolarSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzername ähnelt.
        /// </summary>
        public static string RS_Benutzername {
            get {
                return ResourceManager.GetString("RS_Benutzername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Berlin ähnelt.
        /// </summary>
        public static string RS_Berlin {
            get {
                return ResourceManager.GetString("RS_Berlin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beschreibung ähnelt.
        /// </summary>
        public static string RS_Beschreibung {
            get {
                return ResourceManager.GetString("RS_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Angebotsdatum ähnelt.
        /// </summary>
        public static string rs_Bestaetigung {
            get {
                return ResourceManager.GetString("rs_Bestaetigung", resourceCulture);
            }
        }
    }
}
