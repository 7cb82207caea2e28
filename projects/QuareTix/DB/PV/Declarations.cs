using System;

namespace QuareTix.DB.PV
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable]
    public class ConfigConst {

        private ItemType[] ptField;

        private SubItemsType[] gField;

        private SubItemsType[] fField;

        private SubItemsType[] lNGField;

        private SubItemsType[] unitSystemsField;

        private SubItemsWithValueType[] lField;

        [System.Xml.Serialization.XmlElementAttribute("PT")]
        public ItemType[] PT {
            get {
                return this.ptField;
            }
            set {
                this.ptField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("SubItems", IsNullable=false)]
        public SubItemsType[] G {
            get {
                return this.gField;
            }
            set {
                this.gField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("SubItems", IsNullable=false)]
        public SubItemsType[] F {
            get {
                return this.fField;
            }
            set {
                this.fField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("SubItems", IsNullable=false)]
        public SubItemsType[] LNG {
            get {
                return this.lNGField;
            }
            set {
                this.lNGField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("SubItems", IsNullable=false)]
        public SubItemsType[] UnitSystems {
            get {
                return this.unitSystemsField;
            }
            set {
                this.unitSystemsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("ValueSubItems", IsNullable=false)]
        public SubItemsWithValueType[] L {
            get {
                return this.lField;
            }
            set {
                this.lField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable]
    public class ItemType {

        private string idField;

        private SubItemsType[] subItems1Field;

        private SubItemsType[] subItems2Field;

        private SubItemsType[] subItems3Field;

        private SubItemsType[] subItems4Field;

        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SubItems1")]
        public SubItemsType[] SubItems1 {
            get {
                return this.subItems1Field;
            }
            set {
                this.subItems1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SubItems2")]
        public SubItemsType[] SubItems2 {
            get {
                return this.subItems2Field;
            }
            set {
                this.subItems2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SubItems3")]
        public SubItemsType[] SubItems3 {
            get {
                return this.subItems3Field;
            }
            set {
                this.subItems3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SubItems4")]
        public SubItemsType[] SubItems4 {
            get {
                return this.subItems4Field;
            }
            set {
                this.subItems4Field = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable]
    public class SubItemsType {

        private string idField;

        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable]
    public class SubItemsWithValueType {

        private string idField;

        private string valueField;

        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

}



namespace QuareTix.PVexpress.Deklarationen
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable]
    public class PVData {

        private object versionsnummerField;

        private string applikationField;

        private PVDataProjektdaten projektdatenField;

        private PVDataProjektdatenV1 projektdatenV1Field;

        private PVDataModulfelder[] pVModuleField;

        private PVDataWechselrichter wechselrichterField;

        private PVDataKabel kabelField;

        private PVDataErgebnisse ergebnisseField;

        private PVDataDatenbanken datenbankenField;

        private PVDataVerbrauch verbrauchField;

        public object Versionsnummer {
            get {
                return this.versionsnummerField;
            }
            set {
                this.versionsnummerField = value;
            }
        }

        public string Applikation {
            get {
                return this.applikationField;
            }
            set {
                this.applikationField = value;
            }
        }

        public PVDataProjektdaten Projektdaten {
            get {
                return this.projektdatenField;
            }
            set {
                this.projektdatenField = value;
            }
        }

        public PVDataProjektdatenV1 ProjektdatenV1 {
            get {
                return this.projektdatenV1Field;
            }
            set {
                this.projektdatenV1Field = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Modulfelder", IsNullable = false)]
        public PVDataModulfelder[] PVModule {
            get {
                return this.pVModuleField;
            }
            set {
                this.pVModuleField = value;
            }
        }

        public PVDataWechselrichter Wechselrichter {
            get {
                return this.wechselrichterField;
            }
            set {
                this.wechselrichterField = value;
            }
        }

        public PVDataKabel Kabel {
            get {
                return this.kabelField;
            }
            set {
                this.kabelField = value;
            }
        }

        public PVDataErgebnisse Ergebnisse {
            get {
                return this.ergebnisseField;
            }
            set {
                this.ergebnisseField = value;
            }
        }

        public PVDataDatenbanken Datenbanken {
            get {
                return this.datenbankenField;
            }
            set {
                this.datenbankenField = value;
            }
        }

        public PVDataVerbrauch Verbrauch {
            get {
                return this.verbrauchField;
            }
            set {
                this.verbrauchField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable]
    public class WerteType {

        private object valueField;

        private string idField;

        public object Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable]
    public class PVDataProjektdaten {

        private WerteType projekttitelField;

        private WerteType projektnummerField;

        private WerteType bearbeiterinField;

        private WerteType projektstandortField;

        private WerteType projektbeschreibungField;

        private WerteType meteoFileField;

        private WerteType projektabbildungField;

        private PVDataProjektdatenKundendaten kundendatenField;

        public WerteType Projekttitel {
            get {
                return this.projekttitelField;
            }
            set {
                this.projekttitelField = value;
            }
        }

        public WerteType Projektnummer {
            get {
                return this.projektnummerField;
            }
            set {
                this.projektnummerField = value;
            }
        }

        public WerteType Bearbeiterin {
            get {
                return this.bearbeiterinField;
            }
            set {
                this.bearbeiterinField = value;
            }
        }

        public WerteType Projektstandort {
            get {
                return this.projektstandortField;
            }
            set {
                this.projektstandortField = value;
            }
        }

        public WerteType Projektbeschreibung {
            get {
                return this.projektbeschreibungField;
            }
            set {
                this.projektbeschreibungField = value;
            }
        }

        public WerteType MeteoFile {
            get {
                return this.meteoFileField;
            }
            set {
                this.meteoFileField = value;
            }
        }

        public WerteType Projektabbildung {
            get {
                return this.projektabbildungField;
            }
            set {
                this.projektabbildungField = value;
            }
        }

        public PVDataProjektdatenKundendaten Kundendaten {
            get {
                return this.kundendatenField;
            }
            set {
                this.kundendatenField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable]
    public class PVDataProjektdatenKundendaten {

        private WerteType kundennummerField;

        private WerteType ansprechpartnerField;

        private WerteType unternehmenField;

        private WerteType adresse1Field;

        private WerteType adresse2Field;

        private WerteType landField;

        private WerteType telefonField;

        private WerteType telefaxField;

        private WerteType mailField;

        public WerteType Kundennummer {
            get {
                return this.kundennummerField;
            }
            set {
                this.kundennummerField = value;
            }
        }

        public WerteType Ansprechpartner {
            get {
                return this.ansprechpartnerField;
            }
            set {
                this.ansprechpartnerField = value;
            }
        }

        public WerteType Unternehmen {
            get {
                return this.unternehmenField;
            }
            set {
                this.unternehmenField = value;
            }
        }

        public WerteType Adresse1 {
            get {
                return this.adresse1Field;
            }
            set {
                this.adresse1Field = value;
            }
        }

        public WerteType Adresse2 {
            get {
                return this.adresse2Field;
            }
            set {
                this.adresse2Field = value;
            }
        }

        public WerteType Land {
            get {
                return this.landField;
            }
            set {
                this.landField = value;
            }
        }

        public WerteType Telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }

        public WerteType Telefax {
            get {
                return this.telefaxField;
            }
            set {
                this.telefaxField = value;
            }
        }

        public WerteType Mail {
            get {
                return this.mailField;
            }
            set {
                this.mailField = value;
            }
        }
    }

    public static class HelpIDs
    {
        public static String InternetUpdate       = "{84836C7E-CA7D-42E7-9898-F4BE58B95825}";
        public static String KonfigurationWaehlen = "{48C9716C-3FC8-45C8-9F68-2CCD4AC30338}";
        public static String Modulkennwerte       = "{2ECFEC62-5E39-4C6A-AAC2-85748B3521B0}";
        public static String Optionen             = "{9BE150EA-743B-4E5E-8C69-4C098A0242ED}";
        public static String ProductDlg           = "{9B4F17F4-78D5-4C7C-A514-8DDEA486BB31}";
        public static String Projektbericht       = "{AF65656E-30C4-4D1D-90F6-48778465D034}";
        public static String Registrierung        = "{A7EA7155-6E9F-4FC4-B930-A4BD050E0FB8}";
        public static String VerschaltungBearbeiten = "{5B890583-826F-49ED-9C97-BA4BB28F2AC2}";
        public static String Verschaltungsgrenzen = "{4B64404B-2634-4A81-971C-999227AFF417}";
        public static String WerteDerVerschaltung = "{CA1BF1D1-54B8-45B8-BCFF-6907A03CEBB4}";
        public static String WRkennwerte          = "{8A9F4710-0201-4373-9F89-548BE5C9B730}";
        public static String KabelRandbedingung   = "{4FA17A2C-078C-46FD-947A-96D3C046F09E}";
        public static String Einleitung           = "{F310493E-7E90-4B48-8EE3-714C85348BF9}";

        public static String WRBatterieInv          = "{D97E6126-DAD6-40C5-8B36-434667B33565}";
        public static String BatterieKennwerte      = "{9CEBB44B-6BB9-49A8-B978-E8117B75E986}";
        public static String ZusatzgenKennwerte     = "{AA4FDD0F-F552-4161-A323-894F3C993F48}";
        public static String BatterieInvKonfigurationWaehlen = "{08C34565-CD70-4818-A886-B08285A89D4A}";

        public static String BatterieSchonbetrieb   = "{AFB8DE5F-5C07-4632-95A2-D27399E2C64F}";
        public static String BatterieLaderegelung   = "{43F2C9E3-7892-42FD-BB59-20CD877285B3}";
        public static String SolarDeckungsrate      = "{0B9F0105-0F8C-426D-8E23-83A7DB750687}";
        public static String PrioEinstellen         = "{02BA7060-041F-4DD5-799E-A266839C0F42}";
    }



}
