/*
 * Holds one year's cash-flow figures as public floats, plus two lists for extra named values that
 * the constructor creates empty.
 */
using System.Collections.Generic;

namespace QuareTix.EvneVan{
public  class CashFlowYear
{
    public float AnnualBillTaxSavings;
    public float CumulativeCashFlow;
    public float Depreciation;
    public float LoanPayment;
    public float LoanTaxSavings;
    public float RECIncentive;
    public float RECTax;
    public float Incentive;
    public float OMCosts;
    public float OMCostTaxSavings;
    public float SystemCosts;
    public float TotalCashFlow;
    public float UtilitySavings;
    /// <summary>
    /// Paired by index with OtherValuesNames: the saving code looks up each value's name at the
    /// same position, so every value needs a name there.
    /// </summary>
    public List<float> OtherValues;
    public List<string> OtherValuesNames;

    public CashFlowYear()
    {
        OtherValues = new List<float>();
        OtherValuesNames = new List<string>();
    }
}

}
