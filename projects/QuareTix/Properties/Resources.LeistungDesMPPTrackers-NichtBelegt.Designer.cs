namespace QuareTix.Properties {
    public partial class Resources {

        public static string RS_LeistungDesMPPTrackers {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_LeistungDesMPPTrackers", resourceCulture);
            }
        }
        
        public static string RS_LetzteSeite {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_LetzteSeite", resourceCulture);
            }
        }
        
        public static string RS_Lieferbar {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Lieferbar", resourceCulture);
            }
        }
        
        public static string RS_LinkPhotoPlan {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_LinkPhotoPlan", resourceCulture);
            }
        }
        
        public static string RS_Liter {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Liter", resourceCulture);
            }
        }
        
        public static string RS_LizenzvertragPdf {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_LizenzvertragPdf", resourceCulture);
            }
        }
        
        public static string RS_Mai {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Mai", resourceCulture);
            }
        }
        
        public static string RS_Mail {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Mail", resourceCulture);
            }
        }
        
        public static string RS_Mar {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Mar", resourceCulture);
            }
        }
        
        public static string RS_MaxBatterieladestrom {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MaxBatterieladestrom", resourceCulture);
            }
        }
        
        public static string RS_MaxEingangsstrom {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MaxEingangsstrom", resourceCulture);
            }
        }
        
        public static string RS_MaxGesamtverlustBeiSTC {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MaxGesamtverlustBeiSTC", resourceCulture);
            }
        }
        
        public static string RS_MaximalerDimensionierungsfaktor {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MaximalerDimensionierungsfaktor", resourceCulture);
            }
        }
        
        public static string RS_MaximalPVEnergie {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MaximalPVEnergie", resourceCulture);
            }
        }
        
        public static string RS_MaxSystemSpannung {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MaxSystemSpannung", resourceCulture);
            }
        }
        
        public static string RS_MechanischeDaten {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MechanischeDaten", resourceCulture);
            }
        }
        
        public static string RS_MechanischeGroessen {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MechanischeGroessen", resourceCulture);
            }
        }
        
        public static string RS_MehrAlsXJahre {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MehrAlsXJahre", resourceCulture);
            }
        }
        
        public static string RS_MehrDetails {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MehrDetails", resourceCulture);
            }
        }
        
        public static string RS_MehrereSeiten {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MehrereSeiten", resourceCulture);
            }
        }
        
        public static string RS_Meldung_1PhasigeSysteme {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Meldung_1PhasigeSysteme", resourceCulture);
            }
        }
        
        public static string RS_Meldung_3PhasigeSysteme {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Meldung_3PhasigeSysteme", resourceCulture);
            }
        }
        
        public static string RS_Meldung_BatterieschonbetriebStufe3 {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Meldung_BatterieschonbetriebStufe3", resourceCulture);
            }
        }
        
        public static string RS_Meldung_Batteriespannung {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Meldung_Batteriespannung", resourceCulture);
            }
        }
        
        public static string RS_Meldung_ClusterNetzspannung {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Meldung_ClusterNetzspannung", resourceCulture);
            }
        }
        
        public static string RS_Meldung_ClustersDeckenVerbrauchNicht {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Meldung_ClustersDeckenVerbrauchNicht", resourceCulture);
            }
        }
        
        public static string RS_Meldung_ClustersVerbrauch {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Meldung_ClustersVerbrauch", resourceCulture);
            }
        }
        
        public static string RS_Meldung_DreiPhasigerWRbeiEinphasigemNetz {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Meldung_DreiPhasigerWRbeiEinphasigemNetz", resourceCulture);
            }
        }
        
        public static string RS_Meldung_MaxLadeStrom {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Meldung_MaxLadeStrom", resourceCulture);
            }
        }
        
        public static string RS_Meldung_MultiClusterSysteme {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Meldung_MultiClusterSysteme", resourceCulture);
            }
        }
        
        public static string RS_Meldung_Zusatzgenerator_Netzspannung {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Meldung_Zusatzgenerator_Netzspannung", resourceCulture);
            }
        }
        
        public static string RS_Meldung_ZusatzgeneratorNichtEmpfohlen {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Meldung_ZusatzgeneratorNichtEmpfohlen", resourceCulture);
            }
        }
        
        public static string RS_Meldung_ZusatzgeneratorNichtZulässig {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Meldung_ZusatzgeneratorNichtZulässig", resourceCulture);
            }
        }
        
        public static string RS_Meldung1phZusatzgenerator {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Meldung1phZusatzgenerator", resourceCulture);
            }
        }
        
        public static string RS_Meldung3phZusatzgenerator {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Meldung3phZusatzgenerator", resourceCulture);
            }
        }
        
        public static string RS_MeldungBatterieLeer {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MeldungBatterieLeer", resourceCulture);
            }
        }
        
        public static string RS_MeldungBatterieUeberlastet {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MeldungBatterieUeberlastet", resourceCulture);
            }
        }
        
        public static string RS_Meldungen {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Meldungen", resourceCulture);
            }
        }
        
        public static string RS_MeldungGenUeberlastet {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MeldungGenUeberlastet", resourceCulture);
            }
        }
        
        public static string RS_MeldungKeinVerbrauch {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MeldungKeinVerbrauch", resourceCulture);
            }
        }
        
        public static string RS_MeldungMaxACStrom {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MeldungMaxACStrom", resourceCulture);
            }
        }
        
        public static string RS_MeldungMcBoxZuKlein {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MeldungMcBoxZuKlein", resourceCulture);
            }
        }
        
        public static string RS_MeldungPVZuSILeistungZuGross {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MeldungPVZuSILeistungZuGross", resourceCulture);
            }
        }
        
        public static string RS_MeldungSimulationabgebrochen {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MeldungSimulationabgebrochen", resourceCulture);
            }
        }
        
        public static string RS_MicrosoftSQLServerCompactError {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MicrosoftSQLServerCompactError", resourceCulture);
            }
        }
        
        public static string RS_MindEinEintragAnwaehlen {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MindEinEintragAnwaehlen", resourceCulture);
            }
        }
        
        public static string RS_MindestensEineDerVerschaltungenLiegtIm {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MindestensEineDerVerschaltungenLiegtIm", resourceCulture);
            }
        }
        
        public static string RS_MindestensEinMPPTrackerMussMitPVModulenBelegtSein {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MindestensEinMPPTrackerMussMitPVModulenBelegtSein", resourceCulture);
            }
        }
        
        public static string RS_MinimalerDimensionierungsfaktor {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MinimalerDimensionierungsfaktor", resourceCulture);
            }
        }
        
        public static string RS_Modulanzahl {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Modulanzahl", resourceCulture);
            }
        }
        
        public static string RS_ModulanzahlZuGross {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_ModulanzahlZuGross", resourceCulture);
            }
        }
        
        public static string RS_ModulanzahlZuKlein {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_ModulanzahlZuKlein", resourceCulture);
            }
        }
        
        public static string RS_ModulanzahlZurueckgesetzt {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_ModulanzahlZurueckgesetzt", resourceCulture);
            }
        }
        
        public static string RS_Modulbreite {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Modulbreite", resourceCulture);
            }
        }
        
        public static string RS_Moduldaten {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Moduldaten", resourceCulture);
            }
        }
        
        public static string RS_Module {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Module", resourceCulture);
            }
        }
        
        public static string RS_ModuleInReihe {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_ModuleInReihe", resourceCulture);
            }
        }
        
        public static string RS_Modulflaeche {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Modulflaeche", resourceCulture);
            }
        }
        
        public static string RS_Modulflaechenzuordnung {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Modulflaechenzuordnung", resourceCulture);
            }
        }
        
        public static string RS_Modulhoehe {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Modulhoehe", resourceCulture);
            }
        }
        
        public static string RS_Monate {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Monate", resourceCulture);
            }
        }
        
        public static string RS_MPP {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MPP", resourceCulture);
            }
        }
        
        public static string RS_MPPTracker {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_MPPTracker", resourceCulture);
            }
        }
        
        public static string RS_NachInstallationderSolaranlage {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_NachInstallationderSolaranlage", resourceCulture);
            }
        }
        
        public static string RS_NaechsteSeite {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_NaechsteSeite", resourceCulture);
            }
        }
        
        public static string RS_Neigung {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Neigung", resourceCulture);
            }
        }
        
        public static string RS_NeigungDerModuleZuGross {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_NeigungDerModuleZuGross", resourceCulture);
            }
        }
        
        public static string RS_NeigungDerModuleZuKlein {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_NeigungDerModuleZuKlein", resourceCulture);
            }
        }
        
        public static string RS_NeigungDerPVModule {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_NeigungDerPVModule", resourceCulture);
            }
        }
        
        public static string RS_Nein {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Nein", resourceCulture);
            }
        }
        
        public static string RS_Nennleistung {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Nennleistung", resourceCulture);
            }
        }
        
        public static string RS_Nennspannung {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Nennspannung", resourceCulture);
            }
        }
        
        public static string RS_NettoInvestition {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_NettoInvestition", resourceCulture);
            }
        }
        
        public static string RS_Netzspannung {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Netzspannung", resourceCulture);
            }
        }
        
        public static string RS_Neu {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Neu", resourceCulture);
            }
        }
        
        public static string RS_NeuerKredit {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_NeuerKredit", resourceCulture);
            }
        }
        
        public static string RS_NeuerWechselrichter {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_NeuerWechselrichter", resourceCulture);
            }
        }
        
        public static string RS_NeuesPVModul {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_NeuesPVModul", resourceCulture);
            }
        }
        
        public static string RS_NeuesUnternehmen {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_NeuesUnternehmen", resourceCulture);
            }
        }
        
        public static string RS_Ni_Cd {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_Ni_Cd", resourceCulture);
            }
        }
        
        public static string RS_NichtBelegt {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RS_NichtBelegt", resourceCulture);
            }
        }
    }
}
