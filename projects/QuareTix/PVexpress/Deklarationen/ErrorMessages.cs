using System.Runtime.CompilerServices;
using QuareTix.Properties;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Fehlermeldungen
    /// </summary>
    public static class ErrorMessages
    {
        /// <summary>
        /// Fuer Standort "{0}" sind keine Klimadaten vorhanden. Es werden die Daten "{1}" genutzt. Aendern Sie den Standort oder erstellen Sie uns eine Anfrage zur Aufnahme der Wetterdatenbank.
        /// </summary>
        /// <value>
        /// Fuer Standort "{0}" sind keine Klimadaten vorhanden. Es werden die Daten "{1}" genutzt. Aendern Sie den Standort oder erstellen Sie uns eine Anfrage zur Aufnahme der Wetterdatenbank.
        /// </value>
        public static string MeteoDataErsetzt
        {
            // NoInlining keeps this getter a real call that shows up as its own frame in stack
            // traces. The same attribute is used on every getter in this class, so keep it on any
            // getter you add.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The text is read from the resources on every access and never cached here. Text
                // fetched after the UI culture changes therefore follows the new culture. Callers
                // that store the result in a field keep the old language.
                var rs = Resources.RS_KeineKlimadatenGefunden;

                // The text has two placeholders, {0} for the requested location and {1} for the
                // climate data used instead. Callers must pass both to string.Format. A missing
                // argument throws FormatException, while an extra one is silently ignored.
                return rs;
            }
        }

        /// <summary>
        /// Achtung! Alte Projektdaten aus 3.0.0.x geladen.
        /// - Handelt es sind bei der Auslegung und dem Installationsplan um die selbe Anzahl von DC-Feldern, kann die Berucksichtigung der Verschattung unterschiedlich sein. Grund hierfur ist, dass an einem verkehrten DC-Feld die Dachflache statt 270° auf 90° gedreht wird und damit auch eine andere Verschattung besitzt. Bitte prufen Sie die Verschattungssituation und gleichen Sie ggf. die Anordnung der Module des DC-Feldes an die Auslegung an.
        /// - Bei einem Wechselrichter mit 2 MPP-Tracker wurde nur der 2. MPP-Tracker in den Installationsplan ubernommen. Bitte prufen Sie die Modulanordnung in der PV-Anlage und uber schreiben Sie diese mit den Werten der Auslegung.
        /// </summary>
        /// <value>
        /// Achtung! Alte Projektdaten aus 3.0.0.x geladen.
        /// - Handelt es sind bei der Auslegung und dem Installationsplan um die selbe Anzahl von DC-Feldern, kann die Berucksichtigung der Verschattung unterschiedlich sein. Grund hierfur ist, dass an einem verkehrten DC-Feld die Dachflache statt 270° auf 90° gedreht wird und damit auch eine andere Verschattung besitzt. Bitte prufen Sie die Verschattungssituation und gleichen Sie ggf. die Anordnung der Module des DC-Feldes an die Auslegung an.
        /// - Bei einem Wechselrichter mit 2 MPP-Tracker wurde nur der 2. MPP-Tracker in den Installationsplan ubernommen. Bitte prufen Sie die Modulanordnung in der PV-Anlage und uber schreiben Sie diese mit den Werten der Auslegung.
        /// </value>
        public static string AlteProjektDaten
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This text has no placeholders, so it can be shown as returned. Passing it
                // through string.Format would still work, because it contains no braces.
                var rs = Resources.RS_LadenPP1;

                return rs;
            }
        }

        /// <summary>
        /// Sie haben die PV-Modulparameter verändert. Bitte prüfen Sie noch einmal die Belegung der Dachfläche.
        /// </summary>
        /// <value>
        /// Sie haben die PV-Modulparameter verändert. Bitte prüfen Sie noch einmal die Belegung der Dachfläche.
        /// </value>
        public static string DachflaechePruefen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This text has no placeholders and can be shown directly.
                var rs = Resources.RS_SieHabenDiePVModulparameterVeraendertBittePruefenSieNochmalDieBelegungDerDachflaeche;

                return rs;
            }
        }

        /// <summary>
        /// Die Modulanzahl in Reihe überschreitet das Maximum des Wechselrichters {0}.
        /// </summary>
        /// <value>
        /// Die Modulanzahl in Reihe überschreitet das Maximum des Wechselrichters {0}.
        /// </value>
        public static string ModulanzahlInReiheUeberschritten
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // {0} is filled with the inverter in question. This message is paired with
                // ModulanzahlInReiheUnterschritten, so the over-limit and under-limit checks on
                // modules in series each show their own text.
                var rs = Resources.RS_DieModulanzahlInReiheUeberschreitetDasMaximumWechselrichter0;

                return rs;
            }
        }

        /// <summary>
        /// Die Modulanzahl in Reihe unterschreitet das Minimum des Wechselrichters {0}.
        /// </summary>
        /// <value>
        /// Die Modulanzahl in Reihe unterschreitet das Minimum des Wechselrichters {0}.
        /// </value>
        public static string ModulanzahlInReiheUnterschritten
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // {0} is filled with the inverter, as in the over-limit message above. Keep both
                // texts using the same placeholder so callers can format them the same way.
                var rs = Resources.RS_DieModulanzahlInReiheUnterschreitetDasMinimumWechselrichter0;

                return rs;
            }
        }

        /// <summary>
        /// Die Stranganzahl überschreitet das Maximum des Wechselrichters {0}.
        /// </summary>
        /// <value>
        /// Die Stranganzahl überschreitet das Maximum des Wechselrichters {0}.
        /// </value>
        public static string StranganzahlMPPUeberschritten
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // {0} is the inverter. This limit is per MPP tracker, which is why it is a
                // separate text from StranganzahlWRUeberschritten, the limit for the whole
                // inverter.
                var rs = Resources.RS_DieStranganzahlUeberschreitetDasMaximumWechselrichter0;

                return rs;
            }
        }

        /// <summary>
        /// Die verschaltete Modulanzahl des MPP-Trackers überschreitet das Maximum des Wechselrichters {0}.
        /// </summary>
        /// <value>
        /// Die verschaltete Modulanzahl des MPP-Trackers überschreitet das Maximum des Wechselrichters {0}.
        /// </value>
        public static string ModulanzahlMPPTrackerUeberschritten
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // {0} is the inverter. This covers the module count wired to one MPP tracker, not
                // the whole inverter.
                var rs = Resources.RS_DieVerschalteteModulanzahlDesMPPTrackersUeberschreitetDasMaximumWechselrichter0;

                return rs;
            }
        }

        /// <summary>
        /// Die Stranganzahl des Wechselrichters überschreitet das Maximum des Wechselrichters {0}.
        /// </summary>
        /// <value>
        /// Die Stranganzahl des Wechselrichters überschreitet das Maximum des Wechselrichters {0}.
        /// </value>
        public static string StranganzahlWRUeberschritten
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // {0} is the inverter. This is the string count summed over the whole inverter, as
                // opposed to the per-tracker limit above.
                var rs = Resources.RS_DieStranganzahlDesWechselrichtersUeberschreitetDasMaximumWechselrichter0;

                return rs;
            }
        }

        /// <summary>
        /// Die Modulanzahl des Wechselrichters überschreitet das Maximum des Wechselrichters {0}.
        /// </summary>
        /// <value>
        /// Die Modulanzahl des Wechselrichters überschreitet das Maximum des Wechselrichters {0}.
        /// </value>
        public static string ModulanzahlWRUeberschritten
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // {0} is the inverter. This is the upper bound on the inverter's total module
                // count; ModulanzahlWRUnterschritten is the matching lower bound.
                var rs = Resources.RS_DieModulanzahlDesWechselrichtersUeberschreitetDasMaximumWechselrichter0;

                return rs;
            }
        }

        /// <summary>
        /// Die Modulanzahl des Wechselrichters unterschreitet das Minimum des Wechselrichters {0}.
        /// </summary>
        /// <value>
        /// Die Modulanzahl des Wechselrichters unterschreitet das Minimum des Wechselrichters {0}.
        /// </value>
        public static string ModulanzahlWRUnterschritten
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // {0} is the inverter. This is the lower-bound counterpart of
                // ModulanzahlWRUeberschritten.
                var rs = Resources.RS_DieModulanzahlDesWechselrichtersUnterschreitetDasMinimumWechselrichter0;

                return rs;
            }
        }

        /// <summary>
        /// Die Phasendifferenz zwischen den Wechselrichtern (Schieflast) überschreitet das Maximum der max.zulässigen Schieflast.
        /// Reduzieren Sie die Anzahl der Module in Reihe um bis zu einem Modul oder stellen Sie eine Add-On-Phase mit passender Leistung bereit.
        /// </summary>
        /// <value>
        /// Die Phasendifferenz zwischen den Wechselrichtern (Schieflast) überschreitet das Maximum der max.zulässigen Schieflast.
        /// Reduzieren Sie die Anzahl der Module in Reihe um bis zu einem Modul oder stellen Sie eine Add-On-Phase mit passender Leistung bereit.
        /// </value>
        public static string SchieflastUeberschritten
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This text has no placeholders. It reports phase imbalance between inverters and
                // suggests removing at most one module in series as a remedy.
                var rs = Resources.RS_DiePhasendifferenzZwischenDenWechselrichternSchieflastUeberschreitetDasMaximum;

                return rs;
            }
        }

        /// <summary>
        /// Gleichen Sie die Modulanzahl der Anlagenkonfiguration mit der Modulanzahl der Seite PV-Module ab!
        /// </summary>
        /// <value>
        /// Gleichen Sie die Modulanzahl der Anlagenkonfiguration mit der Modulanzahl der Seite PV-Module ab!
        /// </value>
        public static string ModulabgleichNotwendig
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This text has no placeholders. It asks the user to reconcile the module count of
                // the configuration with the PV module page.
                var rs = Resources.RS_GleichenSieDieModulanzahlDerAnlagenkonfigurationMitDerModulanzahlDerSeitePVModuleAb;

                return rs;
            }
        }

        /// <summary>
        /// Das PV-Modul ist nur für Wechselrichter mit Trafo geeignet. Sie haben einen trafolosen Wechselrichter ausgewählt!
        /// </summary>
        /// <value>
        /// Das PV-Modul ist nur für Wechselrichter mit Trafo geeignet. Sie haben einen trafolosen Wechselrichter ausgewählt!
        /// </value>
        public static string TrafoNotwendig
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This text has no placeholders. It is for a module that needs a transformer being
                // combined with a transformerless inverter.
                var rs =
                    Resources.RS_DasPVModulIstNurFuerWechselrichterMitTrafoGeeignetSieHabenEinenTrafolosenWechselrichterAusgewaehlt;

                return rs;
            }
        }

        /// <summary>
        /// "Die Präsentation kann nicht erzeugt werden!"
        /// </summary>
        /// <value>
        /// "Die Präsentation kann nicht erzeugt werden!"
        /// </value>
        public static string PraesentationNichtErzeugt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This text has no placeholders and carries no detail about why creating the
                // presentation failed. Callers that want to show a cause must append it
                // themselves.
                var rs = Resources.RS_DiePraesentationKannNichtErzeugtWerden;

                return rs;
            }
        }

        /// <summary>
        /// Returns the localized text shown when records cannot be imported and a default record is
        /// used instead.
        /// </summary>
        public static string DatensaetzeNichtImportiert
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This key follows a different naming pattern from the RS_ keys around it. The
                // property name, not the key, is what callers use, so the key can change without
                // touching callers.
                var rs = Resources.DieDatensaetzeKoennenNichtImportiertWerdenEsWirdDerStandardDatensatzVerwendet;

                return rs;
            }
        }


        /// <summary>
        /// Returns the localized text shown when an inverter has no suitable design range.
        /// </summary>
        public static string WRKeinenAuslegungsbereich
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                var rs = Resources.DerWechselrichterHatKeinenPassendenAuslegungsbereich;

                return rs;
            }
        }

        /// <summary>
        /// Returns the localized text shown when an inverter has not been processed yet.
        /// </summary>
        public static string WechselrichterNichtBearbeitet
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The key name suggests placeholders for a module area and an inverter. Check the
                // resource text before formatting so the argument order matches.
                var rs = Resources.RS_DerWechselrichterIstNochNichtBearbeitetWordenModulflaeche0Wechselrichter1;

                return rs;
            }
        }

        /// <summary>
        /// Returns the localized text shown when a module count has been reset.
        /// </summary>
        public static string ModulanzahlZurueckgesetzt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                var rs = Resources.RS_ModulanzahlZurueckgesetzt;

                return rs;
            }
        }
        /// <summary>
        /// Die Cluster haben unterschiedliche Werte für die Netzspannung. Passen Sie die Cluster so an, dass die Netzspannung ein einem einheitlichen Bereich sind  
        /// (Stellen Sie im Projektmanager die Optionen Systemtyp und Netzspannung auf derselben Seite ein.)
        /// </summary>
        /// <value>
        /// Die Cluster haben unterschiedliche Werte für die Netzspannung. Passen Sie die Cluster so an, dass die Netzspannung ein einem einheitlichen Bereich sind  
        /// (Stellen Sie im Projektmanager die Optionen Systemtyp und Netzspannung auf derselben Seite ein.)
        /// </value>
        public static string ClusterNetzspannung
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This property starts the group of checks that compare off-grid clusters with
                // each other. This one covers differing grid voltages between clusters.
                var rs = Resources.RS_Meldung_ClusterNetzspannung;

                return rs;
            }
        }
        /// <summary>
        /// Für den Zusatzgenerator ist die Netzspannung nicht für alle Cluster gleich!
        /// </summary>
        /// <value>
        /// Für den Zusatzgenerator ist die Netzspannung nicht für alle Cluster gleich!
        /// </value>
        public static string ZusatzgeneratorNennspannung
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This text is for an additional generator whose grid voltage is not the same
                // across all clusters.
                var rs = Resources.RS_Meldung_Zusatzgenerator_Netzspannung;

                return rs;
            }
        }
        /// <summary>
        /// Die Cluster haben unterschiedliche Werte für den Verbrauch. Passen Sie die Cluster so an, dass der Verbrauch ein einem einheitlichen Bereich liegt!
        /// (Klicken Sie doppelt auf den Verbrauch um ihn ein- bzw. auszuschalten)  
        /// 
        /// </summary>
        /// <value>
        /// Die Cluster haben unterschiedliche Werte für den Verbrauch. Passen Sie die Cluster so an, dass der Verbrauch ein einem einheitlichen Bereich liegt!
        /// (Klicken Sie doppelt auf den Verbrauch um ihn ein- bzw. auszuschalten)  
        /// 
        /// </value>
        public static string ClustersVerbrauch
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This text is for clusters whose consumption settings differ.
                var rs = Resources.RS_Meldung_ClustersVerbrauch;

                return rs;
            }
        }
        /// <summary>
        /// Die Cluster haben unterschiedliche Werte für die Batteriespannungsebene. Passen Sie die Cluster so an, dass die Batteriespannung ein einem einheitlichen Bereich liegt!
        /// </summary>
        /// <value>
        /// Die Cluster haben unterschiedliche Werte für die die Batteriespannungsebene. Passen Sie die Cluster so an, dass die Batteriespannung ein einem einheitlichen Bereich liegt!
        /// </value>
        public static string Batteriespannung
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This text is for clusters whose battery voltage levels differ.
                var rs = Resources.RS_Meldung_Batteriespannung;

                return rs;
            }
        }
        /// <summary>
        /// Die Auswahl beinhaltet ein 1- Phasiges System. Hierbei können KEINE weiteren 3-Phasigen Systeme im Cluster verwendet werden!
        /// </summary>
        /// <value>
        /// Die Auswahl beinhaltet ein 1-Phasiges System. Hierbei können KEINE weiteren 3-Phasigen Systeme im Cluster verwendet werden!
        /// </value>
        public static string EinPhasigeSysteme
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This message and DreiPhasigeSysteme are the two directions of one rule:
                // single-phase and three-phase systems must not be mixed in a cluster. Pick the
                // text by the phase count of the system already in the selection.
                var rs = Resources.RS_Meldung_1PhasigeSysteme;

                return rs;
            }
        }
        /// <summary>
        /// Die Auswahl beinhaltet ein 3-Phasiges System. Hierbei können KEINE weiteren 1-Phasigen Systeme im Cluster verwendet werden!
        /// </summary>
        /// <value>
        /// "Die Auswahl beinhaltet ein 3-Phasiges System. Hierbei können KEINE weiteren 1-Phasigen Systeme im Cluster verwendet werden!
        /// </value>
        public static string DreiPhasigeSysteme
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This is the counterpart to EinPhasigeSysteme, used when the selection already
                // holds a three-phase system.
                var rs = Resources.RS_Meldung_3PhasigeSysteme;

                return rs;
            }
        }
        /// <summary>
        /// Die Cluster können nicht in einer BOS Anlage verwendet werden!
        /// Die Cluster sind dann zum Trennen und Entladen verwendbar.
        /// </summary>
        /// <value>
        /// Die Cluster können nicht in einer BOS Anlage verwendet werden!
        /// Die Cluster sind dann zum Trennen und Entladen verwendbar.
        /// </value>
        public static string MultiClusterSysteme
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This text states that such clusters remain usable only for disconnecting and
                // discharging.
                var rs = Resources.RS_Meldung_MultiClusterSysteme;

                return rs;
            }
        }
        /// <summary>
        /// Prüfen Sie den Einstellungsparameter "Max. Ladestrom" 
        /// Die Funktion des passiven Netzparallelbetriebs mit Laden aus dem Netz wird nur ab 
        /// Unity-X Firmware 100_3.19.35 bzw. Unity-X Datenbank H (Zeichen H am Ende der 
        /// Unity-X Datenbankversionsnummer) unterstützt, ansonsten wird sie nicht verwendet!
        /// Die Angabe des Max. Ladestroms kann entfallen.
        /// 
        /// </summary>
        /// <value>
        /// Prüfen Sie den Einstellungsparameter "Max. Ladestrom" 
        /// Die Funktion des passiven Netzparallelbetriebs mit Laden aus dem Netz wird nur ab 
        /// Unity-X Firmware 100_3.19.35 bzw. Unity-X Datenbank H (Zeichen H am Ende der 
        /// Unity-X Datenbankversionsnummer) unterstützt, ansonsten wird sie nicht verwendet!
        /// Die Angabe des Max. Ladestroms kann entfallen.
        /// 
        /// </value>
        public static string MaxLadeStrom
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This is advisory text. It says the maximum charging current setting may be left
                // out when the required firmware or database level is not present.
                var rs = Resources.RS_Meldung_MaxLadeStrom;

                return rs;
            }
        }
        /// <summary>
        /// In diesem SI-Cluster wurde kein Verbraucher zugewiesen (z.B. Hausnetz)! 
        /// Die vorhandenen Lasten werden nicht berücksichtigt. 
        /// </summary>
        /// <value>
        /// In diesem SI-Cluster wurde kein Verbraucher zugewiesen (z.B. Hausnetz)! 
        /// Die vorhandenen Lasten werden nicht berücksichtigt. 
        /// </value>
        public static string KeinVerbrauch
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This text warns that without an assigned consumer, the existing loads of the
                // cluster are not taken into account.
                var rs = Resources.RS_MeldungKeinVerbrauch;

                return rs;
            }
        }
        /// <summary>
        /// Im 3-phasigen Netz können keine einphasigen Verbraucher genutzt werden!
        /// Entfernen Sie die Zusatzverbraucher oder die Zusatzverbraucher die an Phase 1 
        /// angeschlossen sind.
        /// 
        /// </summary>
        /// <value>
        /// Im 3-phasigen Netz können keine einphasigen Verbraucher genutzt werden!
        /// Entfernen Sie die Zusatzverbraucher oder die Zusatzverbraucher die an Phase 1 
        /// angeschlossen sind.
        /// 
        /// </value>
        public static string DreiphasenZusatzgenerator
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This text is for a three-phase grid combined with single-phase additional
                // consumers.
                var rs = Resources.RS_Meldung3phZusatzgenerator;

                return rs;
            }
        }
        /// <summary>
        /// Im 1-phasigen Netz können keine Drehstrom-Verbraucher genutzt werden!
        /// Entfernen Sie die Zusatzverbraucher oder fügen Sie neue einphasige Verbraucher an 
        /// die Netzphase des betrachteten Systems hinzu 
        /// 
        /// </summary>
        /// <value>
        /// Im 1-phasigen Netz können keine Drehstrom-Verbraucher genutzt werden!
        /// Entfernen Sie die Zusatzverbraucher oder fügen Sie neue einphasige Verbraucher an 
        /// die Netzphase des betrachteten Systems hinzu 
        /// 
        /// </value>
        public static string EinphasenZusatzgenerator
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This text is for a single-phase grid combined with three-phase consumers.
                var rs = Resources.RS_Meldung1phZusatzgenerator;

                return rs;
            }
        }
        /// <summary>
        /// Dieser Generator ist für die vorhandene Netzspannung nicht zulässig!
        /// </summary>
        /// <value>
        /// Dieser Generator ist für die vorhandene Netzspannung nicht zulässig!
        /// </value>
        public static string ZusatzgeneratorNichtZulaessig
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This is the hard rejection, meaning the generator is not permitted.
                // ZusatzgeneratorNichtEmpfohlen below is the softer warning for the same
                // grid-voltage check.
                var rs = Resources.RS_Meldung_ZusatzgeneratorNichtZulässig;

                return rs;
            }
        }
        /// <summary>
        /// Vorsicht! Dieser Generator ist nicht für die vorhandene Netzspannung empfohlen! Bitte den Hersteller konsultieren!
        /// </summary>
        /// <value>
        /// Vorsicht! Dieser Generator ist nicht für die vorhandene Netzspannung empfohlen! Bitte den Hersteller konsultieren!
        /// </value>
        public static string ZusatzgeneratorNichtEmpfohlen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This is only a warning: the generator is not recommended for this grid voltage
                // but is not rejected.
                var rs = Resources.RS_Meldung_ZusatzgeneratorNichtEmpfohlen;

                return rs;
            }
        }
        /// <summary>
        /// Zwischen Unity-X (EM) und Unity-X sind nur Verbraucher im Netzparallelbetrieb möglich 
        /// (Lasten-Cluster). Drehstromsysteme sind hierfür nicht geeignet!
        /// 
        /// </summary>
        /// <value>
        /// Zwischen Unity-X (EM) und Unity-X sind nur Verbraucher im Netzparallelbetrieb möglich 
        /// (Lasten-Cluster). Drehstromsysteme sind hierfür nicht geeignet!
        /// 
        /// </value>
        public static string DreiPhasigerWRbeiEinphasgemNetz
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This text says only parallel-grid consumers are possible in this arrangement and
                // that three-phase systems are unsuitable for it.
                var rs = Resources.RS_Meldung_DreiPhasigerWRbeiEinphasigemNetz;

                return rs;
            }
        }
        /// <summary>
        /// Die Mc-Box Aux. ist zu klein für den invertierten Strom dieses Clusters!
        /// </summary>
        /// <value>
        /// Die Mc-Box Aux. ist zu klein für den invertierten Strom dieses Clusters!
        /// </value>
        public static string McBoxZuKlein
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This text is for an auxiliary box whose rating is below the inverted current of
                // the cluster.
                var rs = Resources.RS_MeldungMcBoxZuKlein;

                return rs;
            }
        }
        /// <summary>
        /// Die PV-Leistung (DC) ist zu groß für die gewählte Geräteklasse!
        /// </summary>
        /// <value>
        /// Die PV-Leistung (DC) ist zu groß für die gewählte Geräteklasse!
        /// </value>
        public static string PVZuSILeistungZuGross
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This text is for a DC PV power that exceeds what the chosen device class allows.
                var rs = Resources.RS_MeldungPVZuSILeistungZuGross;

                return rs;
            }
        }
    }
}
