namespace QuareTix.EvneVan{
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Linq;

public class EconomyNAResultPersistierung
{
    private EconomyNAResultModel economyNAResultModelField;

    public EconomyNAResultModel economyNAResultModel
    {
        get
        {
            return this.economyNAResultModelField;
        }
        set
        {
            this.economyNAResultModelField = value;
        }
    }

    public void Save(string fileName)
    {
        EconomyNAResultPersitierungsModel persistenceModel = new EconomyNAResultPersitierungsModel();
        persistenceModel.PayBackPeriod = economyNAResultModel.PayBackPeriod.ToInvString();
        persistenceModel.ReturnOnInvestment = economyNAResultModel.InternalRateOfReturn.ToInvString();
        persistenceModel.ProposedElectricRate = economyNAResultModel.ProposedElectricRate;
        persistenceModel.SolarErtrag = economyNAResultModel.SolarErtrag.ToInvString();
        persistenceModel.XML_Model = economyNAResultModel.XML_Model;
        List<EconomyNAResultPersitierungsModelCashFlowYear> cashFlowYearModels = new List<EconomyNAResultPersitierungsModelCashFlowYear>();
        foreach (var item in economyNAResultModel.CashFlowTable)
        {
            EconomyNAResultPersitierungsModelCashFlowYear yearModel = new EconomyNAResultPersitierungsModelCashFlowYear();
            if (item.OtherValues.Count > 0)
            {
                yearModel.OtherValues = new EconomyNAResultPersitierungsModelCashFlowYearOtherValues[item.OtherValues.Count];
                yearModel.OtherValuesNames = new EconomyNAResultPersitierungsModelCashFlowYearOtherValuesNames[item.OtherValues.Count];
            }
            yearModel.CumulativeCashFlow = item.CumulativeCashFlow.ToInvString();
            yearModel.LoanTaxSavings = item.LoanTaxSavings.ToInvString();
            yearModel.OMCosts = item.OMCosts.ToInvString();
            yearModel.OMCostTaxSavings = item.OMCostTaxSavings.ToInvString();
            yearModel.Depreciation = item.Depreciation.ToInvString();
            yearModel.AnnualBillTaxSavings = item.AnnualBillTaxSavings.ToInvString();
            yearModel.RECIncentive = item.RECIncentive.ToInvString();
            yearModel.RECTax = item.RECTax.ToInvString();
            yearModel.Incentive = item.Incentive.ToInvString();
            yearModel.LoanPayment = item.LoanPayment.ToInvString();
            yearModel.Savings = item.UtilitySavings.ToInvString();
            yearModel.SystemCosts = item.SystemCosts.ToInvString();
            yearModel.TotalCashFlow = item.TotalCashFlow.ToInvString();
            var valueIndex = 0;
            foreach (var Text in item.OtherValues)
            {
                yearModel.OtherValues[valueIndex] = new EconomyNAResultPersitierungsModelCashFlowYearOtherValues();
                yearModel.OtherValues[valueIndex].Value = Text.ToInvString();
                yearModel.OtherValuesNames[valueIndex] = new EconomyNAResultPersitierungsModelCashFlowYearOtherValuesNames();
                yearModel.OtherValuesNames[valueIndex].Name = item.OtherValuesNames[valueIndex];
                valueIndex++;
            }
            cashFlowYearModels.Add(yearModel);
        }
        persistenceModel.CashFlowTable = cashFlowYearModels.ToArray();
        persistenceModel.CostBreakDownTable = new EconomyNAResultPersitierungsModelCostBreakDownTable();
        persistenceModel.CostBreakDownTable.GrossSystemCosts = economyNAResultModel.CostBreakDownTable.GrossSystemCosts.ToInvString();
        persistenceModel.CostBreakDownTable.CustomerPaymentToInstaller = economyNAResultModel.CostBreakDownTable.CustomerPaymentToInstaller.ToInvString();
        persistenceModel.CostBreakDownTable.NetCosts = economyNAResultModel.CostBreakDownTable.NetCosts.ToInvString();
        persistenceModel.CostBreakDownTable.Loan = economyNAResultModel.CostBreakDownTable.Loan.ToInvString();
        persistenceModel.CostBreakDownTable.CashPayment = economyNAResultModel.CostBreakDownTable.CashPayment.ToInvString();
        persistenceModel.CostBreakDownTable.Rebates = economyNAResultModel.CostBreakDownTable.Rebates.ToInvString();
        persistenceModel.CostBreakDownTable.TaxCredits = economyNAResultModel.CostBreakDownTable.TaxCredits.ToInvString();
        List<PaymentType> incentiveTypes = new List<PaymentType>();
        foreach (var payment in economyNAResultModel.CostBreakDownTable.IncentivesToInstaller)
        {
            PaymentType paymentType = new PaymentType();
            paymentType.Name = payment.Name;
            paymentType.Sum = payment.Sum.ToInvString();
            incentiveTypes.Add(paymentType);
        }
        persistenceModel.CostBreakDownTable.IncentivesToInstaller = incentiveTypes.ToArray();
        List<PaymentType> customerPaymentTypes = new List<PaymentType>();
        foreach (var payment in economyNAResultModel.CostBreakDownTable.PaymentToOrByCustomer)
        {
            PaymentType paymentType = new PaymentType();
            paymentType.Name = payment.Name;
            paymentType.Sum = payment.Sum.ToInvString();
            customerPaymentTypes.Add(paymentType);
        }
        persistenceModel.CostBreakDownTable.PaymentToOrByCustomer = customerPaymentTypes.ToArray();
        List<string> electricityCostsBefore = new List<string>();
        foreach (var costValue in economyNAResultModel.ElectricityCostsBefore)
        {
            electricityCostsBefore.Add(costValue.ToInvString());
        }
        persistenceModel.ElectricityCostsBefore = electricityCostsBefore.ToArray();
        List<string> electricityCostsAfter = new List<string>();
        foreach (var costValue in economyNAResultModel.ElectricityCostsAfter)
        {
            electricityCostsAfter.Add(costValue.ToInvString());
        }
        persistenceModel.ElectricityCostsAfter = electricityCostsAfter.ToArray();
        using (TextWriter writer = new StreamWriter(fileName))
        {
            var serializer = new XmlSerializer(typeof(EconomyNAResultPersitierungsModel));
            serializer.Serialize(writer, persistenceModel);
        }
    }

    public void Load(string fileName)
    {
        var persistenceModel = new EconomyNAResultPersitierungsModel();
        if (File.Exists(fileName) == false)
        {
            return;
        }
        using (TextReader reader = new StreamReader(fileName))
        {
            var serializer = new XmlSerializer(typeof(EconomyNAResultPersitierungsModel));
            persistenceModel = serializer.Deserialize(reader) as EconomyNAResultPersitierungsModel;
        }

        economyNAResultModel.PayBackPeriod = persistenceModel.PayBackPeriod.ToFloat();
        economyNAResultModel.InternalRateOfReturn = persistenceModel.ReturnOnInvestment.ToFloat();
        economyNAResultModel.ProposedElectricRate = persistenceModel.ProposedElectricRate;
        economyNAResultModel.SolarErtrag = Convert.ToDouble(persistenceModel.SolarErtrag, System.Globalization.CultureInfo.InvariantCulture);
        economyNAResultModel.XML_Model = persistenceModel.XML_Model;
        List<CashFlowYear> cashFlowYears = new List<CashFlowYear>();
        foreach (var yearModel in persistenceModel.CashFlowTable)
        {
            CashFlowYear cashFlowYear = new CashFlowYear();
            cashFlowYear.CumulativeCashFlow = yearModel.CumulativeCashFlow.ToFloat();
            cashFlowYear.LoanTaxSavings = yearModel.LoanTaxSavings.ToFloat();
            cashFlowYear.OMCosts = yearModel.OMCosts.ToFloat();
            cashFlowYear.OMCostTaxSavings = yearModel.OMCostTaxSavings.ToFloat();
            cashFlowYear.Depreciation = yearModel.Depreciation.ToFloat();
            cashFlowYear.AnnualBillTaxSavings = yearModel.AnnualBillTaxSavings.ToFloat();
            cashFlowYear.RECIncentive = yearModel.RECIncentive.ToFloat();
            cashFlowYear.RECTax = yearModel.RECTax.ToFloat();
            cashFlowYear.Incentive = yearModel.Incentive.ToFloat();
            cashFlowYear.LoanPayment = yearModel.LoanPayment.ToFloat();
            cashFlowYear.UtilitySavings = yearModel.Savings.ToFloat();
            cashFlowYear.SystemCosts = yearModel.SystemCosts.ToFloat();
            cashFlowYear.TotalCashFlow = yearModel.TotalCashFlow.ToFloat();
            var valueIndex = 0;
            if (yearModel.OtherValues != null)
                foreach (var otherValue in yearModel.OtherValues)
                {
                    cashFlowYear.OtherValues.Add(otherValue.Value.ToFloat());
                    cashFlowYear.OtherValuesNames.Add(yearModel.OtherValuesNames[valueIndex].Name);
                    valueIndex++;
                }
            cashFlowYears.Add(cashFlowYear);
        }
        economyNAResultModel.CashFlowTable = cashFlowYears;
        economyNAResultModel.CostBreakDownTable.GrossSystemCosts = persistenceModel.CostBreakDownTable.GrossSystemCosts.ToFloat();
        economyNAResultModel.CostBreakDownTable.Rebates = persistenceModel.CostBreakDownTable.Rebates.ToFloat();
        economyNAResultModel.CostBreakDownTable.CustomerPaymentToInstaller = persistenceModel.CostBreakDownTable.CustomerPaymentToInstaller.ToFloat();
        economyNAResultModel.CostBreakDownTable.TaxCredits = persistenceModel.CostBreakDownTable.TaxCredits.ToFloat();
        economyNAResultModel.CostBreakDownTable.NetCosts = persistenceModel.CostBreakDownTable.NetCosts.ToFloat();
        economyNAResultModel.CostBreakDownTable.Loan = persistenceModel.CostBreakDownTable.Loan.ToFloat();
        economyNAResultModel.CostBreakDownTable.CashPayment = persistenceModel.CostBreakDownTable.CashPayment.ToFloat();
        List<Payment> incentives = new List<Payment>();
        foreach (var paymentType in persistenceModel.CostBreakDownTable.IncentivesToInstaller)
        {
            Payment payment = new Payment();
            payment.Name = paymentType.Name;
            payment.Sum = paymentType.Sum.ToFloat();
            incentives.Add(payment);
        }
        economyNAResultModel.CostBreakDownTable.IncentivesToInstaller = incentives;
        List<Payment> customerPayments = new List<Payment>();
        foreach (var paymentType in persistenceModel.CostBreakDownTable.PaymentToOrByCustomer)
        {
            Payment payment = new Payment();
            payment.Name = paymentType.Name;
            payment.Sum = paymentType.Sum.ToFloat();
            customerPayments.Add(payment);
        }
        economyNAResultModel.CostBreakDownTable.PaymentToOrByCustomer = customerPayments;
        List<float> electricityCostsBefore = new List<float>();
        foreach (var costValue in persistenceModel.ElectricityCostsBefore)
        {
            electricityCostsBefore.Add(costValue.ToFloat());
        }
        economyNAResultModel.ElectricityCostsBefore = electricityCostsBefore;
        List<float> electricityCostsAfter = new List<float>();
        foreach (var costValue in persistenceModel.ElectricityCostsAfter)
        {
            electricityCostsAfter.Add(costValue.ToFloat());
        }
        economyNAResultModel.ElectricityCostsAfter = electricityCostsAfter;
    }
}

[Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
public class EconomyNAResultPersitierungsModel
{

    private string versionField;

    private string programmField;

    private string payBackPeriodField;

    private string returnOnInvestmentField;

    private string proposedElectricRateField;

    private string solarErtragField;

    private string xML_ModelField;

    private EconomyNAResultPersitierungsModelCashFlowYear[] cashFlowTableField;

    private EconomyNAResultPersitierungsModelCostBreakDownTable costBreakDownTableField;

    private string[] electricityCostsBeforeField;

    private string[] electricityCostsAfterField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
    public string Version
    {
        get
        {
            return this.versionField;
        }
        set
        {
            this.versionField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Programm
    {
        get
        {
            return this.programmField;
        }
        set
        {
            this.programmField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string PayBackPeriod
    {
        get
        {
            return this.payBackPeriodField;
        }
        set
        {
            this.payBackPeriodField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ReturnOnInvestment
    {
        get
        {
            return this.returnOnInvestmentField;
        }
        set
        {
            this.returnOnInvestmentField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ProposedElectricRate
    {
        get
        {
            return this.proposedElectricRateField;
        }
        set
        {
            this.proposedElectricRateField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SolarErtrag
    {
        get
        {
            return this.solarErtragField;
        }
        set
        {
            this.solarErtragField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string XML_Model
    {
        get
        {
            return this.xML_ModelField;
        }
        set
        {
            this.xML_ModelField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("CashFlowYear", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
    public EconomyNAResultPersitierungsModelCashFlowYear[] CashFlowTable
    {
        get
        {
            return this.cashFlowTableField;
        }
        set
        {
            this.cashFlowTableField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public EconomyNAResultPersitierungsModelCostBreakDownTable CostBreakDownTable
    {
        get
        {
            return this.costBreakDownTableField;
        }
        set
        {
            this.costBreakDownTableField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("BeforeValue", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
    public string[] ElectricityCostsBefore
    {
        get
        {
            return this.electricityCostsBeforeField;
        }
        set
        {
            this.electricityCostsBeforeField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("AfterValue", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
    public string[] ElectricityCostsAfter
    {
        get
        {
            return this.electricityCostsAfterField;
        }
        set
        {
            this.electricityCostsAfterField = value;
        }
    }


}
}
