namespace QuareTix.Properties
{
    public partial class Resources
    {
        
        public static string RS_VerschaltungsplanAnzeigen {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768170), resourceCulture);
            }
        }
        
        public static string RS_VerschlossenGel {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768230), resourceCulture);
            }
        }
        
        public static string RS_Version {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768270), resourceCulture);
            }
        }
        
        public static string RS_VideoAuswahl {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768294), resourceCulture);
            }
        }
        
        public static string RS_Vollbildmodus {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768328), resourceCulture);
            }
        }
        
        public static string RS_Von {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768364), resourceCulture);
            }
        }
        
        public static string RS_VorherigeSeite {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768380), resourceCulture);
            }
        }
        
        public static string RS_VorInstallationDerAnlage {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768418), resourceCulture);
            }
        }
        
        public static string RS_VorschauDesDokuments {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768476), resourceCulture);
            }
        }
        
        public static string RS_WaehlenSieDasNeueVerzeichnisAus {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768526), resourceCulture);
            }
        }
        
        public static string RS_Warnung {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768598), resourceCulture);
            }
        }
        
        public static string RS_Wechselr {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768622), resourceCulture);
            }
        }
        
        public static string RS_Wechselrichter {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768648), resourceCulture);
            }
        }
        
        public static string RS_WechselrichterPlural {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768686), resourceCulture);
            }
        }
        
        public static string RS_Weiss {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768736), resourceCulture);
            }
        }
        
        public static string RS_Weissmatt {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768756), resourceCulture);
            }
        }
        
        public static string RS_Weiter {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768784), resourceCulture);
            }
        }
        
        public static string RS_WennSiePhotoPlanDeaktivieren {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768806), resourceCulture);
            }
        }
        
        public static string RS_WertDerSchieflast {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768872), resourceCulture);
            }
        }
        
        public static string RS_Westen {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768916), resourceCulture);
            }
        }
        
        public static string RS_WestenKurz {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768938), resourceCulture);
            }
        }
        
        public static string RS_WieFehlerKam {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(768968), resourceCulture);
            }
        }
        
        public static string RS_WilkommensText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769002), resourceCulture);
            }
        }
        
        public static string RS_Willkommen {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769040), resourceCulture);
            }
        }
        
        public static string RS_WirdWaehrendDerLaufzeitZugewiesen {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769070), resourceCulture);
            }
        }
        
        public static string RS_Wirkungsgrad {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769146), resourceCulture);
            }
        }
        
        public static string RS_WirkungsgradKennlinie {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769180), resourceCulture);
            }
        }
        
        public static string RS_WirtschaftlicheKenngroessen {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769232), resourceCulture);
            }
        }
        
        public static string RS_Wirtschaftlichkeit {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769296), resourceCulture);
            }
        }
        
        public static string RS_WIRTSCHAFTLICHKEITDeuChm {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769342), resourceCulture);
            }
        }
        
        public static string RS_Wirtschaftlichkeitsanalyse {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769400), resourceCulture);
            }
        }
        
        public static string RS_WollenSie0Loeschen {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769462), resourceCulture);
            }
        }
        
        public static string RS_WollenSieDenDatensatzLoeschen {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769508), resourceCulture);
            }
        }
        
        public static string RS_Zahlungen {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769576), resourceCulture);
            }
        }
        
        public static string RS_ZahlungenDesKundenAnDenInstallateur {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769604), resourceCulture);
            }
        }
        
        public static string RS_Zeit {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769684), resourceCulture);
            }
        }
        
        public static string RS_Zurueck {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769702), resourceCulture);
            }
        }
        
        public static string RS_ZusammenschaltenMPPisMoeglich {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769726), resourceCulture);
            }
        }
        
        public static string RS_ZusammenstellenDerUnterlagen {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769794), resourceCulture);
            }
        }
        
        public static string RS_Zusatzgenerator {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769860), resourceCulture);
            }
        }
        
        public static string RS_Zusatzgeneratoren {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769900), resourceCulture);
            }
        }
        
        public static string RS_ZusatzgeneratorEnergie {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769944), resourceCulture);
            }
        }
        
        public static string RS_ZusatzgeneratorLeistung {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(769998), resourceCulture);
            }
        }
        
        public static string RS_ZusatzgeneratorUeberlastung {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(770054), resourceCulture);
            }
        }
        
        public static string RS_Zyklenbelastung {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(770118), resourceCulture);
            }
        }
        
        public static string RSkeineOderAlleMPPzusmmengeschaltet {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(770158), resourceCulture);
            }
        }
        
        public static string RSl_ZusammenschaltenMPPnichtMoeglich {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(770232), resourceCulture);
            }
        }
        
        public static string SollenIhreAenderungenGespeichertWerden {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(770308), resourceCulture);
            }
        }
        
        public static string Spaltenauswahl {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(770388), resourceCulture);
            }
        }
        
        public static string WollenSieDieAuswahlLoeschen {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringObfuscation.Decoder.Decode(770420), resourceCulture);
            }
        }
    }
}
