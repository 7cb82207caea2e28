namespace QuareTix.WebServices.CleanPowerFinance {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.clean-power.com/estimator")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DetailedResultSet : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Result_Summary summaryField;
        
        private Result_PVSystem pVSystemField;
        
        private Result_CostBreakdown costBreakdownField;
        
        private Result_NetCostDetail netCostDetailField;
        
        private Result_SimplePaybackAlternate simplePaybackAlternateField;
        
        private Result_EmissionsReduction emissionsReductionField;
        
        private Result_MonthlyUtilityBill monthlyUtilityBillField;
        
        private Result_CashFlowSummary cashFlowSummaryField;
        
        private Result_CashFlowDetails cashFlowDetailsField;
        
        private Result_AnnualLoad annualLoadField;
        
        private Result_MonthlyLoad monthlyLoadField;
        
        private Result_HourlyLoad hourlyLoadField;
        
        private Result_MonthlyShading monthlyShadingField;
        
        private Result_ErrorStatus errorStatusField;

        public Result_Summary summary {
            get {
                return this.summaryField;
            }
            set {
                this.summaryField = value;
                this.RaisePropertyChanged("summary");
            }
        }
        
        public Result_PVSystem PVSystem {
            get {
                return this.pVSystemField;
            }
            set {
                this.pVSystemField = value;
                this.RaisePropertyChanged("PVSystem");
            }
        }
        
        public Result_CostBreakdown costBreakdown {
            get {
                return this.costBreakdownField;
            }
            set {
                this.costBreakdownField = value;
                this.RaisePropertyChanged("costBreakdown");
            }
        }
        
        public Result_NetCostDetail netCostDetail {
            get {
                return this.netCostDetailField;
            }
            set {
                this.netCostDetailField = value;
                this.RaisePropertyChanged("netCostDetail");
            }
        }
        
        public Result_SimplePaybackAlternate simplePaybackAlternate {
            get {
                return this.simplePaybackAlternateField;
            }
            set {
                this.simplePaybackAlternateField = value;
                this.RaisePropertyChanged("simplePaybackAlternate");
            }
        }
        
        public Result_EmissionsReduction emissionsReduction {
            get {
                return this.emissionsReductionField;
            }
            set {
                this.emissionsReductionField = value;
                this.RaisePropertyChanged("emissionsReduction");
            }
        }
        
        public Result_MonthlyUtilityBill monthlyUtilityBill {
            get {
                return this.monthlyUtilityBillField;
            }
            set {
                this.monthlyUtilityBillField = value;
                this.RaisePropertyChanged("monthlyUtilityBill");
            }
        }
        
        public Result_CashFlowSummary cashFlowSummary {
            get {
                return this.cashFlowSummaryField;
            }
            set {
                this.cashFlowSummaryField = value;
                this.RaisePropertyChanged("cashFlowSummary");
            }
        }
        
        public Result_CashFlowDetails cashFlowDetails {
            get {
                return this.cashFlowDetailsField;
            }
            set {
                this.cashFlowDetailsField = value;
                this.RaisePropertyChanged("cashFlowDetails");
            }
        }
        
        public Result_AnnualLoad annualLoad {
            get {
                return this.annualLoadField;
            }
            set {
                this.annualLoadField = value;
                this.RaisePropertyChanged("annualLoad");
            }
        }
        
        public Result_MonthlyLoad monthlyLoad {
            get {
                return this.monthlyLoadField;
            }
            set {
                this.monthlyLoadField = value;
                this.RaisePropertyChanged("monthlyLoad");
            }
        }
        
        public Result_HourlyLoad hourlyLoad {
            get {
                return this.hourlyLoadField;
            }
            set {
                this.hourlyLoadField = value;
                this.RaisePropertyChanged("hourlyLoad");
            }
        }
        
        public Result_MonthlyShading monthlyShading {
            get {
                return this.monthlyShadingField;
            }
            set {
                this.monthlyShadingField = value;
                this.RaisePropertyChanged("monthlyShading");
            }
        }
        
        public Result_ErrorStatus errorStatus {
            get {
                return this.errorStatusField;
            }
            set {
                this.errorStatusField = value;
                this.RaisePropertyChanged("errorStatus");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBasicResults", WrapperNamespace="http://www.clean-power.com/estimator", IsWrapped=true)]
    public partial class GetBasicResultsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int license;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int zipCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public float PVSystemNameplateTemp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public float PVCostTotal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public int reportedUtilityBill;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public string loanType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public int loanLife;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public float loanRate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public float PVOutputAdjustment;
        
        public GetBasicResultsRequest() {
        }
        
        public GetBasicResultsRequest(int license, int zipCode, float PVSystemNameplateTemp, float PVCostTotal, int reportedUtilityBill, string loanType, int loanLife, float loanRate, float PVOutputAdjustment) {
            this.license = license;
            this.zipCode = zipCode;
            this.PVSystemNameplateTemp = PVSystemNameplateTemp;
            this.PVCostTotal = PVCostTotal;
            this.reportedUtilityBill = reportedUtilityBill;
            this.loanType = loanType;
            this.loanLife = loanLife;
            this.loanRate = loanRate;
            this.PVOutputAdjustment = PVOutputAdjustment;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBasicResultsResponse", WrapperNamespace="http://www.clean-power.com/estimator", IsWrapped=true)]
    public partial class GetBasicResultsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public BasicResultSet GetBasicResultsResult;
        
        public GetBasicResultsResponse() {
        }
        
        public GetBasicResultsResponse(BasicResultSet GetBasicResultsResult) {
            this.GetBasicResultsResult = GetBasicResultsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDetailedResults", WrapperNamespace="http://www.clean-power.com/estimator", IsWrapped=true)]
    public partial class GetDetailedResultsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string xmlData;
        
        public GetDetailedResultsRequest() {
        }
        
        public GetDetailedResultsRequest(string xmlData) {
            this.xmlData = xmlData;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDetailedResultsResponse", WrapperNamespace="http://www.clean-power.com/estimator", IsWrapped=true)]
    public partial class GetDetailedResultsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DetailedResultSet GetDetailedResultsResult;
        
        public GetDetailedResultsResponse() {
        }
        
        public GetDetailedResultsResponse(DetailedResultSet GetDetailedResultsResult) {
            this.GetDetailedResultsResult = GetDetailedResultsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDetailedResultDataSet", WrapperNamespace="http://www.clean-power.com", IsWrapped=true)]
    public partial class GetDetailedResultDataSetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.clean-power.com", Order=0)]
        public string xmlInput;
        
        public GetDetailedResultDataSetRequest() {
        }
        
        public GetDetailedResultDataSetRequest(string xmlInput) {
            this.xmlInput = xmlInput;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDetailedResultDataSetResponse", WrapperNamespace="http://www.clean-power.com", IsWrapped=true)]
    public partial class GetDetailedResultDataSetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.clean-power.com", Order=0)]
        public System.Data.DataSet GetDetailedResultDataSetResult;
        
        public GetDetailedResultDataSetResponse() {
        }
        
        public GetDetailedResultDataSetResponse(System.Data.DataSet GetDetailedResultDataSetResult) {
            this.GetDetailedResultDataSetResult = GetDetailedResultDataSetResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDetailedScenarioDataSets", WrapperNamespace="http://www.clean-power.com", IsWrapped=true)]
    public partial class GetDetailedScenarioDataSetsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.clean-power.com", Order=0)]
        public string xmlInput;
        
        public GetDetailedScenarioDataSetsRequest() {
        }
        
        public GetDetailedScenarioDataSetsRequest(string xmlInput) {
            this.xmlInput = xmlInput;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDetailedScenarioDataSetsResponse", WrapperNamespace="http://www.clean-power.com", IsWrapped=true)]
    public partial class GetDetailedScenarioDataSetsResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DataSet")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.clean-power.com", Order=0)]
        public System.Data.DataSet[] GetDetailedScenarioDataSetsResult;
        
        public GetDetailedScenarioDataSetsResponse() {
        }
        
        public GetDetailedScenarioDataSetsResponse(System.Data.DataSet[] GetDetailedScenarioDataSetsResult) {
            this.GetDetailedScenarioDataSetsResult = GetDetailedScenarioDataSetsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPVDataYearList", WrapperNamespace="http://www.clean-power.com", IsWrapped=true)]
    public partial class GetPVDataYearListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.clean-power.com", Order=0)]
        public int zipCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.clean-power.com", Order=1)]
        public string countryCode;
        
        public GetPVDataYearListRequest() {
        }
        
        public GetPVDataYearListRequest(int zipCode, string countryCode) {
            this.zipCode = zipCode;
            this.countryCode = countryCode;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPVDataYearListResponse", WrapperNamespace="http://www.clean-power.com", IsWrapped=true)]
    public partial class GetPVDataYearListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.clean-power.com", Order=0)]
        public System.Data.DataSet GetPVDataYearListResult;
        
        public GetPVDataYearListResponse() {
        }
        
        public GetPVDataYearListResponse(System.Data.DataSet GetPVDataYearListResult) {
            this.GetPVDataYearListResult = GetPVDataYearListResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPVDataYearListByCity", WrapperNamespace="http://www.clean-power.com", IsWrapped=true)]
    public partial class GetPVDataYearListByCity {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.clean-power.com", Order=0)]
        public string cityName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.clean-power.com", Order=1)]
        public string countryCode;
        
        public GetPVDataYearListByCity() {
        }
        
        public GetPVDataYearListByCity(string cityName, string countryCode) {
            this.cityName = cityName;
            this.countryCode = countryCode;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPVDataYearListByCityResponse", WrapperNamespace="http://www.clean-power.com", IsWrapped=true)]
    public partial class GetPVDataYearListByCity1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.clean-power.com", Order=0)]
        public System.Data.DataSet GetPVDataYearListByCityResult;
        
        public GetPVDataYearListByCity1() {
        }
        
        public GetPVDataYearListByCity1(System.Data.DataSet GetPVDataYearListByCityResult) {
            this.GetPVDataYearListByCityResult = GetPVDataYearListByCityResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStateOrCityList", WrapperNamespace="http://www.clean-power.com", IsWrapped=true)]
    public partial class GetStateOrCityListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.clean-power.com", Order=0)]
        public int customerNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.clean-power.com", Order=1)]
        public string optionalStateName;
        
        public GetStateOrCityListRequest() {
        }
        
        public GetStateOrCityListRequest(int customerNumber, string optionalStateName) {
            this.customerNumber = customerNumber;
            this.optionalStateName = optionalStateName;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStateOrCityListResponse", WrapperNamespace="http://www.clean-power.com", IsWrapped=true)]
    public partial class GetStateOrCityListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.clean-power.com", Order=0)]
        public System.Data.DataSet GetStateOrCityListResult;
        
        public GetStateOrCityListResponse() {
        }
        
        public GetStateOrCityListResponse(System.Data.DataSet GetStateOrCityListResult) {
            this.GetStateOrCityListResult = GetStateOrCityListResult;
        }
    }
}
