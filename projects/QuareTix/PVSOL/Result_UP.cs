#pragma warning disable 1591

namespace PVSOL
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SimResults {
        
        private resultType e_Erzeugt_ACField;
        
        private resultType e_Erzeugt_DCField;
        
        private resultType eigenverbrauchField;
        
        private resultType einstrahlungGeneigtField;
        
        private resultType einstrahlungHorField;
        
        private resultType emissionseinsparungField;
        
        private resultType etaSystemField;
        
        private resultType prField;
        
        private ResultsType[] tGResultsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TGResults")]
        public ResultsType[] TGResults {
            get {
                return this.tGResultsField;
            }
            set {
                this.tGResultsField = value;
            }
        }
        
        /// <remarks/>
        public resultType EtaSystem {
            get {
                return this.etaSystemField;
            }
            set {
                this.etaSystemField = value;
            }
        }
        
        /// <remarks/>
        public resultType Emissionseinsparung {
            get {
                return this.emissionseinsparungField;
            }
            set {
                this.emissionseinsparungField = value;
            }
        }
        
        /// <remarks/>
        public resultType EinstrahlungHor {
            get {
                return this.einstrahlungHorField;
            }
            set {
                this.einstrahlungHorField = value;
            }
        }
        
        /// <remarks/>
        public resultType EinstrahlungGeneigt {
            get {
                return this.einstrahlungGeneigtField;
            }
            set {
                this.einstrahlungGeneigtField = value;
            }
        }
        
        /// <remarks/>
        public resultType E_Erzeugt_DC {
            get {
                return this.e_Erzeugt_DCField;
            }
            set {
                this.e_Erzeugt_DCField = value;
            }
        }
        
        /// <remarks/>
        public resultType E_Erzeugt_AC {
            get {
                return this.e_Erzeugt_ACField;
            }
            set {
                this.e_Erzeugt_ACField = value;
            }
        }
        
        /// <remarks/>
        public resultType PR {
            get {
                return this.prField;
            }
            set {
                this.prField = value;
            }
        }
        
        /// <remarks/>
        public resultType Eigenverbrauch {
            get {
                return this.eigenverbrauchField;
            }
            set {
                this.eigenverbrauchField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ResultsType {
        
        private resultType e_Erzeugt_ACField;
        
        private resultType e_Erzeugt_DCField;
        
        private resultType eigenverbrauchField;
        
        private resultType einstrahlungGeneigtField;
        
        private resultType einstrahlungHorField;
        
        private resultType etaPVGeneratorField;
        
        private resultType etaSystemField;
        
        private resultType etaWRField;
        
        private resultType prField;
        
        /// <remarks/>
        public resultType EinstrahlungHor {
            get {
                return this.einstrahlungHorField;
            }
            set {
                this.einstrahlungHorField = value;
            }
        }
        
        /// <remarks/>
        public resultType EinstrahlungGeneigt {
            get {
                return this.einstrahlungGeneigtField;
            }
            set {
                this.einstrahlungGeneigtField = value;
            }
        }
        
        /// <remarks/>
        public resultType E_Erzeugt_DC {
            get {
                return this.e_Erzeugt_DCField;
            }
            set {
                this.e_Erzeugt_DCField = value;
            }
        }
        
        /// <remarks/>
        public resultType E_Erzeugt_AC {
            get {
                return this.e_Erzeugt_ACField;
            }
            set {
                this.e_Erzeugt_ACField = value;
            }
        }
        
        /// <remarks/>
        public resultType PR {
            get {
                return this.prField;
            }
            set {
                this.prField = value;
            }
        }
        
        /// <remarks/>
        public resultType EtaPVGenerator {
            get {
                return this.etaPVGeneratorField;
            }
            set {
                this.etaPVGeneratorField = value;
            }
        }
        
        /// <remarks/>
        public resultType EtaWR {
            get {
                return this.etaWRField;
            }
            set {
                this.etaWRField = value;
            }
        }
        
        /// <remarks/>
        public resultType Eigenverbrauch {
            get {
                return this.eigenverbrauchField;
            }
            set {
                this.eigenverbrauchField = value;
            }
        }
        
        /// <remarks/>
        public resultType EtaSystem {
            get {
                return this.etaSystemField;
            }
            set {
                this.etaSystemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class resultType {
        
        private ValueType[] monthlyValuesField;
        
        private string unitNameField;
        
        private string yearlyValueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MonthlyValues")]
        public ValueType[] MonthlyValues {
            get {
                return this.monthlyValuesField;
            }
            set {
                this.monthlyValuesField = value;
            }
        }
        
        /// <remarks/>
        public string YearlyValue {
            get {
                return this.yearlyValueField;
            }
            set {
                this.yearlyValueField = value;
            }
        }
        
        /// <remarks/>
        public string UnitName {
            get {
                return this.unitNameField;
            }
            set {
                this.unitNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValueType {
        
        private string valueField;
        
        /// <remarks/>
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}

#pragma warning restore 1591
