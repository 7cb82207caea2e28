namespace QuareTix.Properties {
    using System;
    
    
    public partial class Resources {
        
        public static string RS_234NachEinbausituationSzenarium {
            get {
                return ResourceManager.GetString("RS_234NachEinbausituationSzenarium", resourceCulture);
            }
        }
        
        public static string RS_3FuerWeiterFlaechenMainInvertOfClause {
            get {
                return ResourceManager.GetString("RS_3FuerWeiterFlaechenMainInvertOfClause", resourceCulture);
            }
        }
        
        public static string RS_AllDashDashDashDashGebaeudeflaecheMehrereModulflaechenDashDashDashDash {
            get {
                return ResourceManager.GetString("RS_AllDashDashDashDashGebaeudeflaecheMehrereModulflaechenDashDashDashDash", resourceCulture);
            }
        }
        
        public static string RS_AnzahlPerformanceMatchingAnlagenkonfigurationen {
            get {
                return ResourceManager.GetString("RS_AnzahlPerformanceMatchingAnlagenkonfigurationen", resourceCulture);
            }
        }
        
        public static string RS_BestehtAus {
            get {
                return ResourceManager.GetString("RS_BestehtAus", resourceCulture);
            }
        }
        
        public static string RS_Bezeichnung {
            get {
                return ResourceManager.GetString("RS_Bezeichnung", resourceCulture);
            }
        }
        
        public static string RS_Bild {
            get {
                return ResourceManager.GetString("RS_Bild", resourceCulture);
            }
        }
        
        public static string RS_Brutto {
            get {
                return ResourceManager.GetString("RS_Brutto", resourceCulture);
            }
        }
        
        public static string RS_ConsumerPrioEinzelFile {
            get {
                return ResourceManager.GetString("RS_ConsumerPrioEinzelFile", resourceCulture);
            }
        }
        
        public static string RS_ConsumerPrioLastFile {
            get {
                return ResourceManager.GetString("RS_ConsumerPrioLastFile", resourceCulture);
            }
        }
        
        public static string RS_Dach {
            get {
                return ResourceManager.GetString("RS_Dach", resourceCulture);
            }
        }
        
        public static string RS_Deklaration14_19 {
            get {
                return ResourceManager.GetString("RS_Deklaration14_19", resourceCulture);
            }
        }
        
        public static string RS_DetLast {
            get {
                return ResourceManager.GetString("RS_DetLast", resourceCulture);
            }
        }
        
        public static string RS_DeterminedExceptionEnd {
            get {
                return ResourceManager.GetString("RS_DeterminedExceptionEnd", resourceCulture);
            }
        }
        
        public static string RS_EckigeN {
            get {
                return ResourceManager.GetString("RS_EckigeN", resourceCulture);
            }
        }
        
        public static string RS_EckigeREingeklammert {
            get {
                return ResourceManager.GetString("RS_EckigeREingeklammert", resourceCulture);
            }
        }
        
        public static string RS_Eigenverbrauch {
            get {
                return ResourceManager.GetString("RS_Eigenverbrauch", resourceCulture);
            }
        }
        
        public static string RS_Garantiebestimmungen {
            get {
                return ResourceManager.GetString("RS_Garantiebestimmungen", resourceCulture);
            }
        }
        
        public static string RS_GeneratorLeistungseinheit {
            get {
                return ResourceManager.GetString("RS_GeneratorLeistungseinheit", resourceCulture);
            }
        }
        
        public static string RS_Grad {
            get {
                return ResourceManager.GetString("RS_Grad", resourceCulture);
            }
        }
        
        public static string RS_ImplementierteLeistungDasRegulatoryForumHatDieeineVorschriftErlassenWieDieNetzgesellschaftEinenInDenAnderenInitiierenSollImplementierteLeistung {
            get {
                return ResourceManager.GetString("RS_ImplementierteLeistungDasRegulatoryForumHatDieeineVorschriftErlassenWieDieNetzgesellschaftEinenInDenAnderenInitiierenSollImplementierteLeistung", resourceCulture);
            }
        }
        
        public static string RS_Insatz {
            get {
                return ResourceManager.GetString("RS_Insatz", resourceCulture);
            }
        }
        
        public static string RS_Inverterueberschreitung {
            get {
                return ResourceManager.GetString("RS_Inverterueberschreitung", resourceCulture);
            }
        }
        
        public static string RS_IsYourOwnSlidingWindow {
            get {
                return ResourceManager.GetString("RS_IsYourOwnSlidingWindow", resourceCulture);
            }
        }
        
        public static string RS_IsYourOwnSlidingWindow1 {
            get {
                return ResourceManager.GetString("RS_IsYourOwnSlidingWindow1", resourceCulture);
            }
        }
        
        public static string RS_LastModelTöstInvalidTime {
            get {
                return ResourceManager.GetString("RS_LastModelTöstInvalidTime", resourceCulture);
            }
        }
        
        public static string RS_Leistung2 {
            get {
                return ResourceManager.GetString("RS_Leistung2", resourceCulture);
            }
        }
        
        public static string RS_MalDem {
            get {
                return ResourceManager.GetString("RS_MalDem", resourceCulture);
            }
        }
        
        public static string RS_MaskVerbraucher {
            get {
                return ResourceManager.GetString("RS_MaskVerbraucher", resourceCulture);
            }
        }
        
        public static string RS_MitDe {
            get {
                return ResourceManager.GetString("RS_MitDe", resourceCulture);
            }
        }
        
        public static string RS_OBenE {
            get {
                return ResourceManager.GetString("RS_OBenE", resourceCulture);
            }
        }
        
        public static string RS_OBenN {
            get {
                return ResourceManager.GetString("RS_OBenN", resourceCulture);
            }
        }
        
        public static string RS_OBenW {
            get {
                return ResourceManager.GetString("RS_OBenW", resourceCulture);
            }
        }
        
        public static string RS_PVModulen {
            get {
                return ResourceManager.GetString("RS_PVModulen", resourceCulture);
            }
        }
        
        public static string RS_PVSOLProjekteCalvivel2 {
            get {
                return ResourceManager.GetString("RS_PVSOLProjekteCalvivel2", resourceCulture);
            }
        }
        
        public static string RS_PVSOLProjekteCalvivel3 {
            get {
                return ResourceManager.GetString("RS_PVSOLProjekteCalvivel3", resourceCulture);
            }
        }
        
        public static string RS_PhotoPlanFehler {
            get {
                return ResourceManager.GetString("RS_PhotoPlanFehler", resourceCulture);
            }
        }
        
        public static string RS_PhotoPlanFormular {
            get {
                return ResourceManager.GetString("RS_PhotoPlanFormular", resourceCulture);
            }
        }
        
        public static string RS_ReserveMPP {
            get {
                return ResourceManager.GetString("RS_ReserveMPP", resourceCulture);
            }
        }
        
        public static string RS_SSPVModulen {
            get {
                return ResourceManager.GetString("RS_SSPVModulen", resourceCulture);
            }
        }
        
        public static string RS_SynonymFuerModulflaechenkombination {
            get {
                return ResourceManager.GetString("RS_SynonymFuerModulflaechenkombination", resourceCulture);
            }
        }
        
        public static string RS_Text {
            get {
                return ResourceManager.GetString("RS_Text", resourceCulture);
            }
        }
        
        public static string RS_Uebercompass {
            get {
                return ResourceManager.GetString("RS_Uebercompass", resourceCulture);
            }
        }
        
        public static string RS_UmfangDerVerschaltung {
            get {
                return ResourceManager.GetString("RS_UmfangDerVerschaltung", resourceCulture);
            }
        }
        
        public static string RS_WPROFILE {
            get {
                return ResourceManager.GetString("RS_WPROFILE", resourceCulture);
            }
        }
        
        public static string RS_Wert {
            get {
                return ResourceManager.GetString("RS_Wert", resourceCulture);
            }
        }
        
        public static string RS_bis {
            get {
                return ResourceManager.GetString("RS_bis", resourceCulture);
            }
        }
        
        public static string RS_kWhYr {
            get {
                return ResourceManager.GetString("RS_kWhYr", resourceCulture);
            }
        }
        
        public static string RS_undTime {
            get {
                return ResourceManager.GetString("RS_undTime", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap SI5048_16 {
            get {
                return global::QuareTix.Images.SI5048_16;
            }
        }
        
        public static global::System.Drawing.Bitmap batterie_16 {
            get {
                return global::QuareTix.Images.batterie_16;
            }
        }
        
        public static global::System.Drawing.Bitmap meldungen_info {
            get {
                return global::QuareTix.Images.meldungen_info;
            }
        }
    }
}
