namespace QuareTix.Properties {
    public partial class Resources {

        public static string RS_InstallierenSieBitteDieAnwendungErneut {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(753878), resourceCulture);
            }
        }
        
        public static string RS_InstallierenSieIhrProgrammErneut {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(753964), resourceCulture);
            }
        }
        
        public static string RS_InstallierteElemente {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754038), resourceCulture);
            }
        }
        
        public static string RS_Internet {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754088), resourceCulture);
            }
        }
        
        public static string RS_InternetNA {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754114), resourceCulture);
            }
        }
        
        public static string RS_InternetPruefen {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754144), resourceCulture);
            }
        }
        
        public static string RS_InternetPVPageNA {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754184), resourceCulture);
            }
        }
        
        public static string RS_Ja {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754226), resourceCulture);
            }
        }
        
        public static string RS_JaehrlicheBetriebskosten {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754240), resourceCulture);
            }
        }
        
        public static string RS_JaehrlicheEinsparunganStromkosten {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754298), resourceCulture);
            }
        }
        
        public static string RS_JaehrlicheNetzeinspeisung {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754374), resourceCulture);
            }
        }
        
        public static string RS_Jaehrlicher {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754434), resourceCulture);
            }
        }
        
        public static string RS_JaehrlicherCashFlow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754466), resourceCulture);
            }
        }
        
        public static string RS_JaehrlicherEnergieertrag {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754514), resourceCulture);
            }
        }
        
        public static string RS_JaehrlicheStromkosten {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754572), resourceCulture);
            }
        }
        
        public static string RS_JaehrlicheStromkostenIn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754624), resourceCulture);
            }
        }
        
        public static string RS_JaehrlicheStromproduktion {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754680), resourceCulture);
            }
        }
        
        public static string RS_Jahr {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754740), resourceCulture);
            }
        }
        
        public static string RS_Jahre {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754758), resourceCulture);
            }
        }
        
        public static string RS_JahreOhneKlammern {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754778), resourceCulture);
            }
        }
        
        public static string RS_Jan {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754822), resourceCulture);
            }
        }
        
        public static string RS_Jul {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754838), resourceCulture);
            }
        }
        
        public static string RS_Jun {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754854), resourceCulture);
            }
        }
        
        public static string RS_Kabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754870), resourceCulture);
            }
        }
        
        public static string RS_Kabellaenge {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754890), resourceCulture);
            }
        }
        
        public static string RS_KabellaengeHinUndZurueck {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754922), resourceCulture);
            }
        }
        
        public static string RS_Kabelquerschnitt {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(754980), resourceCulture);
            }
        }
        
        public static string RS_KabelquerschnittDerACHauptleitung {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(755022), resourceCulture);
            }
        }
        
        public static string RS_KabelquerschnittDerDCHauptleitung {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(755098), resourceCulture);
            }
        }
        
        public static string RS_KabelquerschnittDerStringleitung {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(755174), resourceCulture);
            }
        }
        
        public static string RS_Kabels {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(755248), resourceCulture);
            }
        }
        
        public static string RS_Kabelverluste {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(755270), resourceCulture);
            }
        }
        
        public static string RS_Kapazitaet {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(755306), resourceCulture);
            }
        }
        
        public static string RS_Kapazitaetskennlinie {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(755336), resourceCulture);
            }
        }
        
        public static string RS_Kapitalwert {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(755386), resourceCulture);
            }
        }
        
        public static string RS_KeineAuswahl {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(755418), resourceCulture);
            }
        }
        
        public static string RS_KeineBatterieWRVerschaltung {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(755452), resourceCulture);
            }
        }
        
        public static string RS_KeineBatterieWRVerschaltung_1Phasig {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(755516), resourceCulture);
            }
        }
        
        public static string RS_KeineBatterieWRVerschaltung_3Phasig {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(755596), resourceCulture);
            }
        }
        
        public static string RS_KeineErgebnisse {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(755676), resourceCulture);
            }
        }
        
        public static string RS_KeineKlimadatenGefunden {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(755716), resourceCulture);
            }
        }
        
        public static string RS_KeineNeuenErgebnisseWirtschaftlichkeit {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(755772), resourceCulture);
            }
        }
        
        public static string RS_KeinErgebnisBeiPLZSuche {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(755858), resourceCulture);
            }
        }
        
        public static string RS_KeineSimulation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(755914), resourceCulture);
            }
        }
        
        public static string RS_KeineStromanbieter {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(755954), resourceCulture);
            }
        }
        
        public static string RS_KeineTarife {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756000), resourceCulture);
            }
        }
        
        public static string RS_KeineTarifeErmittelt {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756032), resourceCulture);
            }
        }
        
        public static string RS_KeineVerbindungZumInternetVorhanden {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756082), resourceCulture);
            }
        }
        
        public static string RS_KeinInternetVorhandenKeinNEC {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756162), resourceCulture);
            }
        }
        
        public static string RS_KeinLastabwurf {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756228), resourceCulture);
            }
        }
        
        public static string RS_Kennlinie {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756266), resourceCulture);
            }
        }
        
        public static string RS_Kennlinien {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756294), resourceCulture);
            }
        }
        
        public static string RS_Klimadaten {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756324), resourceCulture);
            }
        }
        
        public static string RS_KlimadatenKonntenNichtGefundenWerden {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756354), resourceCulture);
            }
        }
        
        public static string RS_Komponenten {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756436), resourceCulture);
            }
        }
        
        public static string RS_Konfiguration {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756468), resourceCulture);
            }
        }
        
        public static string RS_KonfigurationPVAnlage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756504), resourceCulture);
            }
        }
        
        public static string RS_KonnteDateiNichtSpeichern {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756556), resourceCulture);
            }
        }
        
        public static string RS_Kopie {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756616), resourceCulture);
            }
        }
        
        public static string RS_KostenUeberBetrachtungszeitraum {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756636), resourceCulture);
            }
        }
        
        public static string RS_Kreditaufnahme {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756708), resourceCulture);
            }
        }
        
        public static string RS_KumulierterCashflow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756746), resourceCulture);
            }
        }
        
        public static string RS_Kunde {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756794), resourceCulture);
            }
        }
        
        public static string RS_Kundenadresse {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756814), resourceCulture);
            }
        }
        
        public static string RS_KundenAG {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756850), resourceCulture);
            }
        }
        
        public static string RS_Kundenland {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756876), resourceCulture);
            }
        }
        
        public static string RS_Kundennr {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756906), resourceCulture);
            }
        }
        
        public static string RS_Kundennummer {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756932), resourceCulture);
            }
        }
        
        public static string RS_Kundenstrasse1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(756966), resourceCulture);
            }
        }
        
        public static string RS_LadenPP1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(757004), resourceCulture);
            }
        }
        
        public static string RS_Ladewirkungsgrad {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(757030), resourceCulture);
            }
        }
        
        public static string RS_LadezustandsabhaengigerLastabwurf {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(757072), resourceCulture);
            }
        }
        
        public static string RS_LadezustandsabhaengigerStart {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(757148), resourceCulture);
            }
        }
        
        public static string RS_Laenge {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(757214), resourceCulture);
            }
        }
        
        public static string RS_Land {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(757236), resourceCulture);
            }
        }
        
        public static string RS_LastabhaengigerLastabwurf {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(757254), resourceCulture);
            }
        }
        
        public static string RS_LastabhaengigerStart {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(757314), resourceCulture);
            }
        }
        
        public static string RS_LastabwurfNachPrio {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(757364), resourceCulture);
            }
        }
        
        public static string RS_Lebensdauer {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(757410), resourceCulture);
            }
        }
        
        public static string RS_Leistung {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(757442), resourceCulture);
            }
        }
        
        public static string RS_Leistung30Min {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringDecryptor.Decrypt(757468), resourceCulture);
            }
        }
    }
}
