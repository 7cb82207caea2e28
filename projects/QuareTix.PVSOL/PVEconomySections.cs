#pragma warning disable 1591

namespace QuareTix.PVSOL {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PVEconomyInput {
        
        /// <summary>
        /// Each private field backs one property. The XmlSerializer works only through the public
        /// properties, while binary serialization under the Serializable attribute stores these
        /// fields by name. Renaming a field therefore changes the binary form, and renaming a
        /// property changes the XML element name. Unset string fields stay null and are left out of
        /// the XML. The bool fields and Tilgungsfrist are value types, so they are always written
        /// and default to false or 0 when their element is missing.
        /// </summary>
        private string stromEinspeisungHTField;
        
        /// <summary>
        /// Stored as text rather than a number. Whatever the document holds, including an empty
        /// string or text that is not numeric, loads without error, so the code that parses it must
        /// handle a bad value.
        /// </summary>
        private string pVLeistungField;
        
        /// <summary>
        /// The five Einschraenkung_ flags are independent booleans. Nothing in this class links
        /// them to each other or to any other field, and setting one to false does not clear or
        /// hide any other value.
        /// </summary>
        private bool einschraenkung_TarifeDefinierenField;
        
        private bool einschraenkung_DegradationvariabelField;
        
        private bool einschraenkung_DetaillierteEingabenField;
        
        /// <summary>
        /// A document that leaves out this element, or any of the other flags, loads the flag as
        /// false rather than failing, so a missing flag and an explicit false cannot be told apart
        /// afterwards.
        /// </summary>
        private bool einschraenkung_BetrachtungszeitraumbeschraenktField;
        
        private bool einschraenkung_ErgebnissedetailliertField;
        
        /// <summary>
        /// This flag and the EinspeisetarifFilename and EinspeisetarifKennung strings are stored
        /// separately. Setting the flag does not require or check either string here.
        /// </summary>
        private bool einspeiseverguetungnachTarifField;
        
        /// <summary>
        /// Kept as a plain string. This class does not resolve, normalise or check the path for
        /// existence.
        /// </summary>
        private string einspeisetarifFilenameField;
        
        private string bruttoflaecheField;
        
        /// <summary>
        /// A boolean like the others, so it serializes as true or false. The credit-related strings
        /// below are kept whether this is set or not.
        /// </summary>
        private bool annuitaetenKreditField;
        
        /// <summary>
        /// Fremdkapital and Fremdkapitalspezifisch are two separate strings, and neither is derived
        /// from the other. Code that changes one must update the other itself if the two are meant
        /// to agree.
        /// </summary>
        private string fremdkapitalspezifischField;
        
        private string auszahlungsrateField;
        
        /// <summary>
        /// The matching property is spelled with a lowercase first letter, so its element name is
        /// exactly anlaufjahre. XML names are case-sensitive, so recapitalising the property would
        /// stop existing documents from filling it.
        /// </summary>
        private string anlaufjahreField;
        
        private string kreditzinsField;
        
        /// <summary>
        /// Unlike Tilgungsfrist, this period is a string, so a non-numeric value passes through
        /// reading and writing without complaint.
        /// </summary>
        private string kreditLaufzeitField;
        
        private string fremdkapitalField;
        
        private string kreditnameField;
        
        /// <summary>
        /// Also has a lowercase property name that is used verbatim as the element name. Keep the
        /// spelling when editing.
        /// </summary>
        private string degradationproJahrField;
        
        /// <summary>
        /// The third property whose name starts in lowercase. The element written and expected is
        /// degradationKonstant, so renaming it breaks round trips with existing files.
        /// </summary>
        private bool degradationKonstantField;
        
        /// <summary>
        /// Held as text, not a DateTime, so the serializer imposes no date format. Whatever string
        /// is stored is written back unchanged.
        /// </summary>
        private string inbetriebnahmeField;
        
        /// <summary>
        /// Foerderungen and Foerderungenspezifisch are stored independently, like the Fremdkapital
        /// pair. Nothing here keeps them consistent.
        /// </summary>
        private string foerderungenField;
        
        private string foerderungenspezifischField;
        
        /// <summary>
        /// The same independent pairing applies to Betriebskosten and Betriebskostenspezifisch.
        /// </summary>
        private string betriebskostenField;
        
        private string betriebskostenspezifischField;
        
        /// <summary>
        /// The same applies to Investitionskosten and Investitionskostenspezifisch. Both strings
        /// are written as given, even if only one is filled.
        /// </summary>
        private string investitionskostenField;
        
        private string investitionskostenspezifischField;
        
        /// <summary>
        /// Bruttoangaben and Umsatzsteuerbefreiung are plain flags. They do not change how
        /// Umsatzsteuersatz or the cost strings are stored or serialized.
        /// </summary>
        private bool bruttoangabenField;
        
        private bool umsatzsteuerbefreiungField;
        
        /// <summary>
        /// Abschreibungsrate and Abschreibungsdauer are separate strings. Neither is derived from
        /// the other.
        /// </summary>
        private string abschreibungsrateField;
        
        private string abschreibungsdauerField;
        
        private string umsatzsteuersatzField;
        
        /// <summary>
        /// ZweiterSteuersatz does not gate Grenzsteuersatz2. The second rate is kept and written
        /// even when this flag is false.
        /// </summary>
        private bool zweiterSteuersatzField;
        
        /// <summary>
        /// Grenzsteuersatz2 is declared before Grenzsteuersatz1, so its element also comes first in
        /// the XML. Swapping the two declarations changes the element order, which matters to
        /// readers that expect a fixed sequence.
        /// </summary>
        private string grenzsteuersatz2Field;
        
        private string grenzsteuersatz1Field;
        
        private bool steuernberuecksichtigenField;
        
        /// <summary>
        /// Kapitalzins and Betrachtungszeitraum are strings like the other rates and periods, so
        /// their numeric meaning is only established where they are parsed.
        /// </summary>
        private string kapitalzinsField;
        
        private string betrachtungszeitraumField;
        
        /// <summary>
        /// NT_nach, HT_nach, NT_vor and HT_vor are four unrelated strings as far as this class is
        /// concerned. The underscore is part of each element name, so it must stay when renaming.
        /// </summary>
        private string nT_nachField;

        private string hT_nachField;

        private string nT_vorField;

        private string hT_vorField;

        /// <summary>
        /// Stored separately from EinspeisetarifFilename. Setting one does not fill in or check the
        /// other.
        /// </summary>
        private string einspeisetarifKennungField;
        
        /// <summary>
        /// The only int in the class, so the serializer parses this element while reading. Text
        /// that is not an integer, including an empty element, makes deserialization fail. A
        /// missing element leaves 0.
        /// </summary>
        private int tilgungsfristField;
        
        /// <remarks/>
        public string StromEinspeisungHT {
            // Every accessor in this file carries NoInlining, which keeps the JIT from folding it
            // into callers. Each get and set therefore stays a real call that can appear in stack
            // traces, while DebuggerStepThrough on the class makes the debugger step over it.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Returns the stored reference as is. The result is null when the element was
                // absent and the property was never set.
                return this.stromEinspeisungHTField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Stores the value with no validation or trimming, so null, an empty string or
                // text with surrounding whitespace is kept exactly.
                this.stromEinspeisungHTField = value;
            }
        }
        
        /// <remarks/>
        public string PVLeistung {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.pVLeistungField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.pVLeistungField = value;
            }
        }
        
        /// <remarks/>
        public bool Einschraenkung_TarifeDefinieren {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Returns the stored flag. There is no separate "specified" marker, so the caller
                // cannot learn whether the value came from the document.
                return this.einschraenkung_TarifeDefinierenField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.einschraenkung_TarifeDefinierenField = value;
            }
        }
        
        /// <remarks/>
        public bool Einschraenkung_Degradationvariabel {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.einschraenkung_DegradationvariabelField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.einschraenkung_DegradationvariabelField = value;
            }
        }
        
        /// <remarks/>
        public bool Einschraenkung_DetaillierteEingaben {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.einschraenkung_DetaillierteEingabenField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.einschraenkung_DetaillierteEingabenField = value;
            }
        }
        
        /// <remarks/>
        public bool Einschraenkung_Betrachtungszeitraumbeschraenkt {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.einschraenkung_BetrachtungszeitraumbeschraenktField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.einschraenkung_BetrachtungszeitraumbeschraenktField = value;
            }
        }
        
        /// <remarks/>
        public bool Einschraenkung_Ergebnissedetailliert {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.einschraenkung_ErgebnissedetailliertField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.einschraenkung_ErgebnissedetailliertField = value;
            }
        }
        
        /// <remarks/>
        public bool EinspeiseverguetungnachTarif {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.einspeiseverguetungnachTarifField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.einspeiseverguetungnachTarifField = value;
            }
        }
        
        /// <remarks/>
        public string EinspeisetarifFilename {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The getter hands back the path text exactly as it was read or assigned.
                return this.einspeisetarifFilenameField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.einspeisetarifFilenameField = value;
            }
        }
        
        /// <remarks/>
        public string Bruttoflaeche {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.bruttoflaecheField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.bruttoflaecheField = value;
            }
        }
        
        /// <remarks/>
        public bool AnnuitaetenKredit {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.annuitaetenKreditField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.annuitaetenKreditField = value;
            }
        }
        
        /// <remarks/>
        public string Fremdkapitalspezifisch {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.fremdkapitalspezifischField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fremdkapitalspezifischField = value;
            }
        }
        
        /// <remarks/>
        public string Auszahlungsrate {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.auszahlungsrateField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.auszahlungsrateField = value;
            }
        }
        
        /// <remarks/>
        public string anlaufjahre {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Accessor for the lowercase-named property. The property name, not the field
                // name, sets the XML element name.
                return this.anlaufjahreField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.anlaufjahreField = value;
            }
        }
        
        /// <remarks/>
        public string Kreditzins {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.kreditzinsField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.kreditzinsField = value;
            }
        }
        
        /// <remarks/>
        public string KreditLaufzeit {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.kreditLaufzeitField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.kreditLaufzeitField = value;
            }
        }
        
        /// <remarks/>
        public string Fremdkapital {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.fremdkapitalField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fremdkapitalField = value;
            }
        }
        
        /// <remarks/>
        public string Kreditname {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.kreditnameField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.kreditnameField = value;
            }
        }
        
        /// <remarks/>
        public string degradationproJahr {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Same lowercase naming as anlaufjahre. The getter returns the raw string with no
                // conversion.
                return this.degradationproJahrField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.degradationproJahrField = value;
            }
        }
        
        /// <remarks/>
        public bool degradationKonstant {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The getter returns false by default, which is also what a document without this
                // element produces.
                return this.degradationKonstantField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.degradationKonstantField = value;
            }
        }
        
        /// <remarks/>
        public string Inbetriebnahme {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.inbetriebnahmeField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.inbetriebnahmeField = value;
            }
        }
        
        /// <remarks/>
        public string Foerderungen {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.foerderungenField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.foerderungenField = value;
            }
        }
        
        /// <remarks/>
        public string Foerderungenspezifisch {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.foerderungenspezifischField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.foerderungenspezifischField = value;
            }
        }
        
        /// <remarks/>
        public string Betriebskosten {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.betriebskostenField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.betriebskostenField = value;
            }
        }
        
        /// <remarks/>
        public string Betriebskostenspezifisch {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.betriebskostenspezifischField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.betriebskostenspezifischField = value;
            }
        }
        
        /// <remarks/>
        public string Investitionskosten {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.investitionskostenField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.investitionskostenField = value;
            }
        }
        
        /// <remarks/>
        public string Investitionskostenspezifisch {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.investitionskostenspezifischField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.investitionskostenspezifischField = value;
            }
        }
        
        /// <remarks/>
        public bool Bruttoangaben {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.bruttoangabenField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.bruttoangabenField = value;
            }
        }
        
        /// <remarks/>
        public bool Umsatzsteuerbefreiung {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.umsatzsteuerbefreiungField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.umsatzsteuerbefreiungField = value;
            }
        }
        
        /// <remarks/>
        public string Abschreibungsrate {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.abschreibungsrateField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.abschreibungsrateField = value;
            }
        }
        
        /// <remarks/>
        public string Abschreibungsdauer {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.abschreibungsdauerField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.abschreibungsdauerField = value;
            }
        }
        
        /// <remarks/>
        public string Umsatzsteuersatz {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.umsatzsteuersatzField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.umsatzsteuersatzField = value;
            }
        }
        
        /// <remarks/>
        public bool ZweiterSteuersatz {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.zweiterSteuersatzField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.zweiterSteuersatzField = value;
            }
        }
        
        /// <remarks/>
        public string Grenzsteuersatz2 {
            // Returns the second rate regardless of ZweiterSteuersatz. Callers that should ignore
            // it when that flag is false must check the flag themselves.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.grenzsteuersatz2Field;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.grenzsteuersatz2Field = value;
            }
        }
        
        /// <remarks/>
        public string Grenzsteuersatz1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.grenzsteuersatz1Field;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.grenzsteuersatz1Field = value;
            }
        }
        
        /// <remarks/>
        public bool Steuernberuecksichtigen {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.steuernberuecksichtigenField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.steuernberuecksichtigenField = value;
            }
        }
        
        /// <remarks/>
        public string Kapitalzins {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.kapitalzinsField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.kapitalzinsField = value;
            }
        }
        
        /// <remarks/>
        public string Betrachtungszeitraum {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.betrachtungszeitraumField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.betrachtungszeitraumField = value;
            }
        }
        
        /// <remarks/>
        public string NT_nach {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Returns the raw text. The four NT_/HT_ values are read and written
                // independently.
                return this.nT_nachField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.nT_nachField = value;
            }
        }

        /// <remarks/>
        public string HT_nach {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.hT_nachField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.hT_nachField = value;
            }
        }

        /// <remarks/>
        public string NT_vor {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.nT_vorField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.nT_vorField = value;
            }
        }

        /// <remarks/>
        public string HT_vor {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.hT_vorField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.hT_vorField = value;
            }
        }

        /// <remarks/>
        public string EinspeisetarifKennung {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.einspeisetarifKennungField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.einspeisetarifKennungField = value;
            }
        }
        
        /// <remarks/>
        public int Tilgungsfrist {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Returns the parsed integer. Validation of the text happened during
                // deserialization, not here.
                return this.tilgungsfristField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Any int is accepted, including zero and negative values. It is written back as
                // its decimal text.
                this.tilgungsfristField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PVEconomyConfiguration {
        
        /// <summary>
        /// Holds the configuration values as eight members: six strings, one bool and one object.
        /// ConfigDir is typed object, not string. When read from XML without an xsi:type attribute
        /// the serializer cannot choose a type and yields XML nodes, so code expecting a string
        /// must convert it.
        /// </summary>
        private object configDirField;
        
        /// <summary>
        /// IniFileName, RootDir, Helpfile, DBDir and TempDir are plain strings. No path joining,
        /// existence check or trailing-separator handling happens in this class.
        /// </summary>
        private string iniFileNameField;
        
        private string rootDirField;
        
        private string helpfileField;
        
        private string dBDirField;
        
        private string tempDirField;
        
        /// <summary>
        /// As a value type this flag is always written. A document lacking the element loads it as
        /// false.
        /// </summary>
        private bool isDemoversionField;
        
        /// <summary>
        /// Declared last, so ProjectDir is the last element written for this type.
        /// </summary>
        private string projectDirField;
        
        /// <remarks/>
        public object ConfigDir {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // May return a string, XML nodes or another object, depending on how the value was
                // set or read. Callers should test the type before casting.
                return this.configDirField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Accepts any object. A value whose type the serializer was not told about makes
                // writing fail when it is serialized, not when it is assigned.
                this.configDirField = value;
            }
        }
        
        /// <remarks/>
        public string IniFileName {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.iniFileNameField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.iniFileNameField = value;
            }
        }
        
        /// <remarks/>
        public string RootDir {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.rootDirField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rootDirField = value;
            }
        }
        
        /// <remarks/>
        public string Helpfile {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.helpfileField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.helpfileField = value;
            }
        }
        
        /// <remarks/>
        public string DBDir {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Returns the directory text unchanged. It is null when the element was not
                // present.
                return this.dBDirField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.dBDirField = value;
            }
        }
        
        /// <remarks/>
        public string TempDir {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.tempDirField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.tempDirField = value;
            }
        }
        
        /// <remarks/>
        public bool IsDemoversion {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.isDemoversionField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Stores the flag only. Nothing in this class reacts to it.
                this.isDemoversionField = value;
            }
        }
        
        /// <remarks/>
        public string ProjectDir {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Returns the stored project path, or null if it was never supplied.
                return this.projectDirField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.projectDirField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PVEconomyResults {
        
        /// <summary>
        /// Every result here is text, including the array entries, so values are written exactly as
        /// they were formatted by whoever filled the object. Kapitalwert, Amortisationszeit,
        /// Rendite and Stromgestehungskosten are independent, and none is computed from
        /// ZahlungsFolgen.
        /// </summary>
        private string kapitalwertField;
        
        private string amortisationszeitField;
        
        /// <summary>
        /// A string, so a non-numeric result, such as a placeholder when no value could be found,
        /// can be stored and written without error.
        /// </summary>
        private string renditeField;
        
        private string stromgestehungskostenField;
        
        /// <summary>
        /// Serialized as a ZahlungsFolgen wrapper element with one CashFlowValue child per entry.
        /// Because IsNullable is false, null entries produce no child, so fewer values can be read
        /// back than were written. A null array writes no wrapper and reads back as null.
        /// </summary>
        private string[] zahlungsFolgenField;
        
        /// <remarks/>
        public string Kapitalwert {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Returns the stored text. Number formatting was decided by whoever set it.
                return this.kapitalwertField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.kapitalwertField = value;
            }
        }
        
        /// <remarks/>
        public string Amortisationszeit {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.amortisationszeitField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.amortisationszeitField = value;
            }
        }
        
        /// <remarks/>
        public string Rendite {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.renditeField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.renditeField = value;
            }
        }
        
        /// <remarks/>
        public string Stromgestehungskosten {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Returns the value as written to the object, with no unit or formatting added
                // here.
                return this.stromgestehungskostenField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.stromgestehungskostenField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("CashFlowValue", IsNullable=false)]
        public string[] ZahlungsFolgen {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Returns the array itself, not a copy, so a caller that changes an entry changes
                // the stored results.
                return this.zahlungsFolgenField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Keeps the caller's array reference, so later edits to that array show through
                // this property and are serialized.
                this.zahlungsFolgenField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PVEconomyProjektbericht {
        
        /// <summary>
        /// The only member is an object-typed Name. As with ConfigDir, an element without xsi:type
        /// reads back as XML nodes rather than a string. Assigning a type the serializer does not
        /// know makes writing fail.
        /// </summary>
        private object nameField;
        
        /// <remarks/>
        public object Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Callers should check the runtime type before treating the result as text, since
                // it is not guaranteed to be a string.
                return this.nameField;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Any object is accepted here. The type is only checked when the object is
                // serialized.
                this.nameField = value;
            }
        }
    }
}

#pragma warning restore 1591
