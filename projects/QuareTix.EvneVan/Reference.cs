namespace QuareTix.EvneVan {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EconomyNAResultPersitierungsModelCashFlowYear {
        
        private string systemCostsField;
        
        private string savingsField;
        
        private string loanPaymentField;
        
        private string depreciationField;
        
        private string rECIncentiveField;
        
        private string rECTaxField;
        
        private string annualBillTaxSavingsField;
        
        private string loanTaxSavingsField;
        
        private string oMCostsField;
        
        private string oMCostTaxSavingsField;
        
        private string incentiveField;
        
        private string totalCashFlowField;
        
        private string cumulativeCashFlowField;
        
        private EconomyNAResultPersitierungsModelCashFlowYearOtherValues[] otherValuesField;
        
        private EconomyNAResultPersitierungsModelCashFlowYearOtherValuesNames[] otherValuesNamesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SystemCosts {
            get {
                return this.systemCostsField;
            }
            set {
                this.systemCostsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Savings {
            get {
                return this.savingsField;
            }
            set {
                this.savingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LoanPayment {
            get {
                return this.loanPaymentField;
            }
            set {
                this.loanPaymentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Depreciation {
            get {
                return this.depreciationField;
            }
            set {
                this.depreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RECIncentive {
            get {
                return this.rECIncentiveField;
            }
            set {
                this.rECIncentiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RECTax {
            get {
                return this.rECTaxField;
            }
            set {
                this.rECTaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AnnualBillTaxSavings {
            get {
                return this.annualBillTaxSavingsField;
            }
            set {
                this.annualBillTaxSavingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LoanTaxSavings {
            get {
                return this.loanTaxSavingsField;
            }
            set {
                this.loanTaxSavingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OMCosts {
            get {
                return this.oMCostsField;
            }
            set {
                this.oMCostsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OMCostTaxSavings {
            get {
                return this.oMCostTaxSavingsField;
            }
            set {
                this.oMCostTaxSavingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Incentive {
            get {
                return this.incentiveField;
            }
            set {
                this.incentiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TotalCashFlow {
            get {
                return this.totalCashFlowField;
            }
            set {
                this.totalCashFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CumulativeCashFlow {
            get {
                return this.cumulativeCashFlowField;
            }
            set {
                this.cumulativeCashFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OtherValues", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EconomyNAResultPersitierungsModelCashFlowYearOtherValues[] OtherValues {
            get {
                return this.otherValuesField;
            }
            set {
                this.otherValuesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OtherValuesNames", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EconomyNAResultPersitierungsModelCashFlowYearOtherValuesNames[] OtherValuesNames {
            get {
                return this.otherValuesNamesField;
            }
            set {
                this.otherValuesNamesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EconomyNAResultPersitierungsModelCashFlowYearOtherValues {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EconomyNAResultPersitierungsModelCashFlowYearOtherValuesNames {
        
        private string nameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EconomyNAResultPersitierungsModelCostBreakDownTable {
        
        private string grossSystemCostsField;
        
        private string rebatesField;
        
        private string customerPaymentToInstallerField;
        
        private string taxCreditsField;
        
        private string netCostsField;
        
        private string loanField;
        
        private string cashPaymentField;
        
        private PaymentType[] paymentToOrByCustomerField;
        
        private PaymentType[] incentivesToInstallerField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GrossSystemCosts {
            get {
                return this.grossSystemCostsField;
            }
            set {
                this.grossSystemCostsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rebates {
            get {
                return this.rebatesField;
            }
            set {
                this.rebatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CustomerPaymentToInstaller {
            get {
                return this.customerPaymentToInstallerField;
            }
            set {
                this.customerPaymentToInstallerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TaxCredits {
            get {
                return this.taxCreditsField;
            }
            set {
                this.taxCreditsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NetCosts {
            get {
                return this.netCostsField;
            }
            set {
                this.netCostsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Loan {
            get {
                return this.loanField;
            }
            set {
                this.loanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CashPayment {
            get {
                return this.cashPaymentField;
            }
            set {
                this.cashPaymentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Payment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public PaymentType[] PaymentToOrByCustomer {
            get {
                return this.paymentToOrByCustomerField;
            }
            set {
                this.paymentToOrByCustomerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Payment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public PaymentType[] IncentivesToInstaller {
            get {
                return this.incentivesToInstallerField;
            }
            set {
                this.incentivesToInstallerField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentType {
        
        private string nameField;
        
        private string sumField;
        
        private string webLinkField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sum {
            get {
                return this.sumField;
            }
            set {
                this.sumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WebLink {
            get {
                return this.webLinkField;
            }
            set {
                this.webLinkField = value;
            }
        }
    }
    
    public class Payment {
        
        public string Name;
        
        public float Sum;
        
        public string WebLink;
    }
}
