namespace QuareTix.WebServices.CleanPowerFinance {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.clean-power.com/estimator")]
    public class BasicResultSet : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string cityField;
        
        private string stateField;
        
        private float rebatesField;
        
        private float netTaxCreditsField;
        
        private float finalSystemCostField;
        
        private float annualElectricityProductionField;
        
        private float currentAnnualUtilityBillField;
        
        private float proposedAnnualUtilityBillField;
        
        private float annualTaxSavingsField;
        
        private float emissionsReductionCO2Field;
        
        private float emissionsReductionNOXField;
        
        private float emissionsReductionSO2Field;
        
        /// <remarks/>
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("city");
            }
        }
        
        /// <remarks/>
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("state");
            }
        }
        
        /// <remarks/>
        public float rebates {
            get {
                return this.rebatesField;
            }
            set {
                this.rebatesField = value;
                this.RaisePropertyChanged("rebates");
            }
        }
        
        /// <remarks/>
        public float netTaxCredits {
            get {
                return this.netTaxCreditsField;
            }
            set {
                this.netTaxCreditsField = value;
                this.RaisePropertyChanged("netTaxCredits");
            }
        }
        
        /// <remarks/>
        public float finalSystemCost {
            get {
                return this.finalSystemCostField;
            }
            set {
                this.finalSystemCostField = value;
                this.RaisePropertyChanged("finalSystemCost");
            }
        }
        
        /// <remarks/>
        public float annualElectricityProduction {
            get {
                return this.annualElectricityProductionField;
            }
            set {
                this.annualElectricityProductionField = value;
                this.RaisePropertyChanged("annualElectricityProduction");
            }
        }
        
        /// <remarks/>
        public float currentAnnualUtilityBill {
            get {
                return this.currentAnnualUtilityBillField;
            }
            set {
                this.currentAnnualUtilityBillField = value;
                this.RaisePropertyChanged("currentAnnualUtilityBill");
            }
        }
        
        /// <remarks/>
        public float proposedAnnualUtilityBill {
            get {
                return this.proposedAnnualUtilityBillField;
            }
            set {
                this.proposedAnnualUtilityBillField = value;
                this.RaisePropertyChanged("proposedAnnualUtilityBill");
            }
        }
        
        /// <remarks/>
        public float annualTaxSavings {
            get {
                return this.annualTaxSavingsField;
            }
            set {
                this.annualTaxSavingsField = value;
                this.RaisePropertyChanged("annualTaxSavings");
            }
        }
        
        /// <remarks/>
        public float emissionsReductionCO2 {
            get {
                return this.emissionsReductionCO2Field;
            }
            set {
                this.emissionsReductionCO2Field = value;
                this.RaisePropertyChanged("emissionsReductionCO2");
            }
        }
        
        /// <remarks/>
        public float emissionsReductionNOX {
            get {
                return this.emissionsReductionNOXField;
            }
            set {
                this.emissionsReductionNOXField = value;
                this.RaisePropertyChanged("emissionsReductionNOX");
            }
        }
        
        /// <remarks/>
        public float emissionsReductionSO2 {
            get {
                return this.emissionsReductionSO2Field;
            }
            set {
                this.emissionsReductionSO2Field = value;
                this.RaisePropertyChanged("emissionsReductionSO2");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changed = this.PropertyChanged;
            if ((changed != null)) {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.clean-power.com/estimator")]
    public class PVProduction : object, System.ComponentModel.INotifyPropertyChanged {
        
        private float annualElectricityProductionField;

        /// <remarks/>
        public float annualElectricityProduction {
            get {
                return this.annualElectricityProductionField;
            }
            set {
                this.annualElectricityProductionField = value;
                this.RaisePropertyChanged("annualElectricityProduction");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changed = this.PropertyChanged;
            if ((changed != null)) {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.clean-power.com/estimator")]
    public class CommercialResultSet : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string cityField;
        
        private string stateField;
        
        private float costField;
        
        private float rebatesField;
        
        private float netTaxCreditsField;
        
        private float finalSystemCostField;
        
        private float annualElectricityProductionField;
        
        private float currentAnnualUtilityBillField;
        
        private float annualUtilityBillSavingsField;
        
        private float annualLoanPaymentField;
        
        private float annualTaxSavingsField;
        
        private float internalRateOfReturnField;
        
        private float netPresentValueField;
        
        private float simlePaybackField;
        
        private float emissionsReductionCO2Field;
        
        private float emissionsReductionNOXField;
        
        private float emissionsReductionSO2Field;
        
        /// <remarks/>
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("city");
            }
        }
        
        /// <remarks/>
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("state");
            }
        }
        
        /// <remarks/>
        public float cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
                this.RaisePropertyChanged("cost");
            }
        }
        
        /// <remarks/>
        public float rebates {
            get {
                return this.rebatesField;
            }
            set {
                this.rebatesField = value;
                this.RaisePropertyChanged("rebates");
            }
        }
        
        /// <remarks/>
        public float netTaxCredits {
            get {
                return this.netTaxCreditsField;
            }
            set {
                this.netTaxCreditsField = value;
                this.RaisePropertyChanged("netTaxCredits");
            }
        }
        
        /// <remarks/>
        public float finalSystemCost {
            get {
                return this.finalSystemCostField;
            }
            set {
                this.finalSystemCostField = value;
                this.RaisePropertyChanged("finalSystemCost");
            }
        }
        
        /// <remarks/>
        public float annualElectricityProduction {
            get {
                return this.annualElectricityProductionField;
            }
            set {
                this.annualElectricityProductionField = value;
                this.RaisePropertyChanged("annualElectricityProduction");
            }
        }
        
        /// <remarks/>
        public float currentAnnualUtilityBill {
            get {
                return this.currentAnnualUtilityBillField;
            }
            set {
                this.currentAnnualUtilityBillField = value;
                this.RaisePropertyChanged("currentAnnualUtilityBill");
            }
        }
        
        /// <remarks/>
        public float annualUtilityBillSavings {
            get {
                return this.annualUtilityBillSavingsField;
            }
            set {
                this.annualUtilityBillSavingsField = value;
                this.RaisePropertyChanged("annualUtilityBillSavings");
            }
        }
        
        /// <remarks/>
        public float annualLoanPayment {
            get {
                return this.annualLoanPaymentField;
            }
            set {
                this.annualLoanPaymentField = value;
                this.RaisePropertyChanged("annualLoanPayment");
            }
        }
        
        /// <remarks/>
        public float annualTaxSavings {
            get {
                return this.annualTaxSavingsField;
            }
            set {
                this.annualTaxSavingsField = value;
                this.RaisePropertyChanged("annualTaxSavings");
            }
        }
        
        /// <remarks/>
        public float internalRateOfReturn {
            get {
                return this.internalRateOfReturnField;
            }
            set {
                this.internalRateOfReturnField = value;
                this.RaisePropertyChanged("internalRateOfReturn");
            }
        }
        
        /// <remarks/>
        public float netPresentValue {
            get {
                return this.netPresentValueField;
            }
            set {
                this.netPresentValueField = value;
                this.RaisePropertyChanged("netPresentValue");
            }
        }
        
        /// <remarks/>
        public float simlePayback {
            get {
                return this.simlePaybackField;
            }
            set {
                this.simlePaybackField = value;
                this.RaisePropertyChanged("simlePayback");
            }
        }
        
        /// <remarks/>
        public float emissionsReductionCO2 {
            get {
                return this.emissionsReductionCO2Field;
            }
            set {
                this.emissionsReductionCO2Field = value;
                this.RaisePropertyChanged("emissionsReductionCO2");
            }
        }
        
        /// <remarks/>
        public float emissionsReductionNOX {
            get {
                return this.emissionsReductionNOXField;
            }
            set {
                this.emissionsReductionNOXField = value;
                this.RaisePropertyChanged("emissionsReductionNOX");
            }
        }
        
        /// <remarks/>
        public float emissionsReductionSO2 {
            get {
                return this.emissionsReductionSO2Field;
            }
            set {
                this.emissionsReductionSO2Field = value;
                this.RaisePropertyChanged("emissionsReductionSO2");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changed = this.PropertyChanged;
            if ((changed != null)) {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.clean-power.com/estimator")]
    public class Result_ErrorStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string numberField;
        
        private string messageField;
        
        /// <remarks/>
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
                this.RaisePropertyChanged("number");
            }
        }
        
        /// <remarks/>
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("message");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changed = this.PropertyChanged;
            if ((changed != null)) {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
