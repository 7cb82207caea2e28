namespace QuareTix.Properties {
    using System;
    
    
    public partial class Resources {
        
        public static string RS_NichtLieferbareProdukte {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761310), resourceCulture);
            }
        }
        
        public static string RS_NoPrinter {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761366), resourceCulture);
            }
        }
        
        public static string RS_Norden {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761394), resourceCulture);
            }
        }
        
        public static string RS_NordKurz {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761416), resourceCulture);
            }
        }
        
        public static string RS_Nordosten {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761442), resourceCulture);
            }
        }
        
        public static string RS_Nordwesten {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761470), resourceCulture);
            }
        }
        
        public static string RS_Norm {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761500), resourceCulture);
            }
        }
        
        public static string RS_Nov {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761518), resourceCulture);
            }
        }
        
        public static string RS_NutzbarePVEnergie {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761534), resourceCulture);
            }
        }
        
        public static string RS_ObereGrenze {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761578), resourceCulture);
            }
        }
        
        public static string RS_OberePruefstelle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761610), resourceCulture);
            }
        }
        
        public static string RS_Ohne {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761652), resourceCulture);
            }
        }
        
        public static string RS_Ok {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761670), resourceCulture);
            }
        }
        
        public static string RS_Okt {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761684), resourceCulture);
            }
        }
        
        public static string RS_Onlineshop {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761700), resourceCulture);
            }
        }
        
        public static string RS_OnlineShopNA {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761730), resourceCulture);
            }
        }
        
        public static string RS_Optimum {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761764), resourceCulture);
            }
        }
        
        public static string RS_Ort {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761788), resourceCulture);
            }
        }
        
        public static string RS_Osten {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761804), resourceCulture);
            }
        }
        
        public static string RS_OstenKurz {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761824), resourceCulture);
            }
        }
        
        public static string RS_PagePhotovol {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761852), resourceCulture);
            }
        }
        
        public static string RS_Panzerplatte {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761886), resourceCulture);
            }
        }
        
        public static string RS_Phasig {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761920), resourceCulture);
            }
        }
        
        public static string RS_PhotoPlanLaenderCode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761942), resourceCulture);
            }
        }
        
        public static string RS_PhotoplanPBAnzeigen {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(761992), resourceCulture);
            }
        }
        
        public static string RS_PhotPlanNichtInstalliert {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762040), resourceCulture);
            }
        }
        
        public static string RS_PlzSuche {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762098), resourceCulture);
            }
        }
        
        public static string RS_Position {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762124), resourceCulture);
            }
        }
        
        public static string RS_Postleitzahl {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762150), resourceCulture);
            }
        }
        
        public static string RS_ProductionForecast {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762184), resourceCulture);
            }
        }
        
        public static string RS_Produktbeschreibung {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762230), resourceCulture);
            }
        }
        
        public static string RS_Produkttyp {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762278), resourceCulture);
            }
        }
        
        public static string RS_ProgrammDatenbankUpdateNichtMoeglich {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762308), resourceCulture);
            }
        }
        
        public static string RS_Programmmodul {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762390), resourceCulture);
            }
        }
        
        public static string RS_ProgramNameLong {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762426), resourceCulture);
            }
        }
        
        public static string RS_ProgramNameLongDorrevia {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762466), resourceCulture);
            }
        }
        
        public static string RS_ProgramNameLongDorraVel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762520), resourceCulture);
            }
        }
        
        public static string RS_ProgramNameLongRENMENO {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762582), resourceCulture);
            }
        }
        
        public static string RS_ProgramNameLongUSA {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762628), resourceCulture);
            }
        }
        
        public static string RS_Projekt {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762674), resourceCulture);
            }
        }
        
        public static string RS_Projektabbildung {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762698), resourceCulture);
            }
        }
        
        public static string RS_Projektbeschreibung {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762740), resourceCulture);
            }
        }
        
        public static string RS_Projektdaten {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762788), resourceCulture);
            }
        }
        
        public static string RS_Projektstandort {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762822), resourceCulture);
            }
        }
        
        public static string RS_Projektstatus {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762862), resourceCulture);
            }
        }
        
        public static string RS_Projekttitel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762898), resourceCulture);
            }
        }
        
        public static string RS_Pruefstellen {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762932), resourceCulture);
            }
        }
        
        public static string RS_PruefstellenBei {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(762966), resourceCulture);
            }
        }
        
        public static string RS_PVAnlage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763006), resourceCulture);
            }
        }
        
        public static string RS_PVexpressChm {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763032), resourceCulture);
            }
        }
        
        public static string RS_PVExpressDateienPvprjPvprjPVExpress3DateienPvaPva {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763066), resourceCulture);
            }
        }
        
        public static string RS_PVExpressFuerNetzgekoppeltePVAnlagen {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763174), resourceCulture);
            }
        }
        
        public static string RS_PVExpressVorlagenPvtmpPvtmp {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763256), resourceCulture);
            }
        }
        
        public static string RS_PVGeneratorEnergie {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763320), resourceCulture);
            }
        }
        
        public static string RS_PVGeneratorleistung {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763366), resourceCulture);
            }
        }
        
        public static string RS_PVModul {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763414), resourceCulture);
            }
        }
        
        public static string RS_PVModule {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763438), resourceCulture);
            }
        }
        
        public static string RS_PvsolFaq {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763464), resourceCulture);
            }
        }
        
        public static string RS_PVSOLOrderNA {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763490), resourceCulture);
            }
        }
        
        public static string RS_PVSOLProjekteCalvivel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763524), resourceCulture);
            }
        }
        
        public static string RS_Rahmenfarbe {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763574), resourceCulture);
            }
        }
        
        public static string RS_RelativesMaximumDesDimensionierungsfaktors {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763606), resourceCulture);
            }
        }
        
        public static string RS_RelativesMinimumDesDimensionierungsfaktors {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763700), resourceCulture);
            }
        }
        
        public static string RS_Rendite {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763794), resourceCulture);
            }
        }
        
        public static string RS_RTFSchließen {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763818), resourceCulture);
            }
        }
        
        public static string RS_Schieflast {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763852), resourceCulture);
            }
        }
        
        public static string RS_Schieflastwert {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763882), resourceCulture);
            }
        }
        
        public static string RS_SchlechtesterMonat {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763920), resourceCulture);
            }
        }
        
        public static string RS_Schliessen {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763966), resourceCulture);
            }
        }
        
        public static string RS_Schwarz {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(763996), resourceCulture);
            }
        }
        
        public static string RS_Schwarzmatt {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(764020), resourceCulture);
            }
        }
        
        public static string RS_Seite {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(764052), resourceCulture);
            }
        }
        
        public static string RS_Selbstentladung {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(764072), resourceCulture);
            }
        }
        
        public static string RS_Sep {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(764112), resourceCulture);
            }
        }
        
        public static string RS_SieHabenDiePVModulparameterVeraendertBittePruefenSieNochmalDieBelegungDerDachflaeche {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(764128), resourceCulture);
            }
        }
        
        public static string RS_SieHabenMehrereModulflaEchenInPhotoPlan {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(764306), resourceCulture);
            }
        }
        
        public static string RS_Simulation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(764394), resourceCulture);
            }
        }
        
        public static string RS_SimulationNichtMoeglich {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(764424), resourceCulture);
            }
        }
        
        public static string RS_SimulationsFehler {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(764480), resourceCulture);
            }
        }
        
        public static string RS_SOC {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(764524), resourceCulture);
            }
        }
        
        public static string RS_SOH {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(764540), resourceCulture);
            }
        }
        
        public static string RS_Solarbatterie {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return ResourceManager.GetString(StringDecoder.Table.Get(764556), resourceCulture);
            }
        }
    }
}
