/*
 * Data shapes for a cost-estimate reply: a list of net-cost detail entries, a cost breakdown,
 * solar system ratings, and a location and payback summary, each marked for SOAP and XML
 * serialization. Every public property wraps a plain private field, and its setter stores the
 * value and then raises PropertyChanged with that property's name, so a binding or other listener
 * sees each assignment. The four classes share no state and need no call order. Any of them can be
 * created empty and filled one property at a time, as a serializer does when reading a reply.
 */
using System;
namespace QuareTix.WebServices.CleanPowerFinance
{
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.clean-power.com/estimator")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Result_NetCostDetail : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Starts null and holds the array exactly as assigned, since the setter neither copies nor
        /// checks it; changing an element of that array later changes this object without any
        /// notification.
        /// </summary>
        private NetCostDetail[] netCostDetailItemField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public NetCostDetail[] netCostDetailItem {
            // The XmlArrayItem attribute writes each entry as an element named item inside the
            // array element, and IsNullable false means null entries get no nil marker.
            get {
                return this.netCostDetailItemField;
            }
            set {
                this.netCostDetailItemField = value;
                // Raised after the store, so a handler that reads netCostDetailItem sees the new
                // array; it fires on every set, even when the same reference is assigned again.
                this.RaisePropertyChanged("netCostDetailItem");
            }
        }
        
        /// <summary>
        /// Listeners receive the sender and the changed property's name; with no subscriber the
        /// setters still store values and simply skip raising.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Shared by this class's setters; propertyName must match the property name exactly,
        /// because listeners such as data bindings match on that string, so renaming a property
        /// means renaming the literal in its setter too.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot turn the call into a
            // NullReferenceException.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread in subscription order; an
                // exception from one skips later handlers and propagates out of the setter after
                // the field is already stored.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.clean-power.com/estimator")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Result_CostBreakdown : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// All seven amounts are single-precision floats, so they keep about seven significant
        /// digits: near 1.2 million the step is 0.125, and 1234567.89 is held as 1234567.875.
        /// </summary>
        private float costField;
        
        private float rebatesField;
        
        private float taxCreditsField;
        
        private float increasedTaxesField;
        
        /// <summary>
        /// Stored as given; nothing here computes netCost from cost, rebates, taxCredits or
        /// increasedTaxes, so these values agree only if the sender made them agree.
        /// </summary>
        private float netCostField;
        
        private float cashPaymentField;
        
        private float loanField;
        
        /// <remarks/>
        public float cost {
            // Unset amounts read as 0 rather than null because float is a value type, so a reader
            // cannot tell an absent amount from a real zero.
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
        public float taxCredits {
            get {
                return this.taxCreditsField;
            }
            set {
                this.taxCreditsField = value;
                this.RaisePropertyChanged("taxCredits");
            }
        }
        
        /// <remarks/>
        public float increasedTaxes {
            get {
                return this.increasedTaxesField;
            }
            set {
                this.increasedTaxesField = value;
                this.RaisePropertyChanged("increasedTaxes");
            }
        }
        
        /// <remarks/>
        public float netCost {
            get {
                return this.netCostField;
            }
            set {
                this.netCostField = value;
                this.RaisePropertyChanged("netCost");
            }
        }
        
        /// <remarks/>
        public float cashPayment {
            get {
                return this.cashPaymentField;
            }
            set {
                this.cashPaymentField = value;
                this.RaisePropertyChanged("cashPayment");
            }
        }
        
        /// <remarks/>
        public float loan {
            get {
                return this.loanField;
            }
            set {
                this.loanField = value;
                this.RaisePropertyChanged("loan");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Each class has its own event and helper with no shared subscribers, so a listener on a
        /// Result_CostBreakdown hears nothing from a Result_PVSystem.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.clean-power.com/estimator")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Result_PVSystem : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Like the cost fields, a rating that was never set reads as 0.0f, and nothing here checks
        /// units or that the ratings agree with annualOutput.
        /// </summary>
        private float rating_dcField;
        
        private float rating_ac_ptcField;
        
        private float annualOutputField;
        
        /// <remarks/>
        public float rating_dc {
            get {
                return this.rating_dcField;
            }
            set {
                this.rating_dcField = value;
                this.RaisePropertyChanged("rating_dc");
            }
        }
        
        /// <remarks/>
        public float rating_ac_ptc {
            get {
                return this.rating_ac_ptcField;
            }
            set {
                this.rating_ac_ptcField = value;
                this.RaisePropertyChanged("rating_ac_ptc");
            }
        }
        
        /// <remarks/>
        public float annualOutput {
            get {
                return this.annualOutputField;
            }
            set {
                this.annualOutputField = value;
                this.RaisePropertyChanged("annualOutput");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.clean-power.com/estimator")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Result_Summary : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The five text members start null and stay null if never set; the two rates are kept as
        /// text, so any number parsing and its failure handling fall to the reader.
        /// </summary>
        private string cityField;
        
        private string stateField;
        
        private string utilityField;
        
        private string currentElectricRateField;
        
        private string proposedElectricRateField;
        
        /// <summary>
        /// Numeric summary members default to 0, so a value of 0 may mean either that the member
        /// was never set or that the result was zero.
        /// </summary>
        private float netPresentValueField;
        
        private float internalRateOfReturnField;
        
        private float simplePaybackStandardField;
        
        private float simplePaybackAlternateField;
        
        /// <summary>
        /// The three simplePayback members are independent fields; nothing here picks one of them
        /// or checks that they agree.
        /// </summary>
        private float simplePaybackCumulativeCashFlowField;
        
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
        public string utility {
            get {
                return this.utilityField;
            }
            set {
                this.utilityField = value;
                this.RaisePropertyChanged("utility");
            }
        }
        
        /// <remarks/>
        public string currentElectricRate {
            get {
                return this.currentElectricRateField;
            }
            set {
                this.currentElectricRateField = value;
                this.RaisePropertyChanged("currentElectricRate");
            }
        }
        
        /// <remarks/>
        public string proposedElectricRate {
            get {
                return this.proposedElectricRateField;
            }
            set {
                this.proposedElectricRateField = value;
                this.RaisePropertyChanged("proposedElectricRate");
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
        public float simplePaybackStandard {
            get {
                return this.simplePaybackStandardField;
            }
            set {
                this.simplePaybackStandardField = value;
                this.RaisePropertyChanged("simplePaybackStandard");
            }
        }
        
        /// <remarks/>
        public float simplePaybackAlternate {
            get {
                return this.simplePaybackAlternateField;
            }
            set {
                this.simplePaybackAlternateField = value;
                this.RaisePropertyChanged("simplePaybackAlternate");
            }
        }
        
        /// <remarks/>
        public float simplePaybackCumulativeCashFlow {
            get {
                return this.simplePaybackCumulativeCashFlowField;
            }
            set {
                this.simplePaybackCumulativeCashFlowField = value;
                this.RaisePropertyChanged("simplePaybackCumulativeCashFlow");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// A handler that reads several properties during a notification may see some already
        /// updated and others not yet, because an object is filled one setter at a time.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
