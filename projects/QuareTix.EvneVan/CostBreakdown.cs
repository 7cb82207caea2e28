/*
 * Holds a system's cost split as float totals plus two lists of named payments, which the
 * constructor creates empty.
 */
using System.Collections.Generic;

namespace QuareTix.EvneVan{
public  class CostBreakdown
{
    public float CashPayment;
    public float CustomerPaymentToInstaller;
    public float GrossSystemCosts;
    public List<Payment> IncentivesToInstaller;
    public float Loan;
    public float NetCosts;
    public List<Payment> PaymentToOrByCustomer;
    public float Rebates;
    public float TaxCredits;
   
    /// <summary>
    /// Starting both lists empty lets the saving code loop over them without null checks.
    /// </summary>
    public CostBreakdown()
    {
        IncentivesToInstaller = new List<Payment> ();
        PaymentToOrByCustomer = new List<Payment>();
        
    }
}

}
