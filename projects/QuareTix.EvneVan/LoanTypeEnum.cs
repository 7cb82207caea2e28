/*
 * Declares four loan kinds and a delegate type for parameterless methods that return a bool.
 */
using QuareTix.Interfaces;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace QuareTix.EvneVan
{
    public enum LoanTypeEnum
    {
        SecuredLoan,
        UnsecuredLoan,
        NewHomeLoan,
        Refinance
    }

    public delegate bool NotAvailableDlg();
}
