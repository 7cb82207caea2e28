/*
 * Holds the data for utility electric rates, loans and renewable energy credits. Three
 * xsd-generated classes carry each value as a string in an unqualified XML element for
 * serialization. ElectricRate, LoanModel and RenewableEnergyCredit hold the same kinds of values,
 * with LoanModel and RenewableEnergyCredit using numbers, flags and defaults. LoanModel.LoanDict
 * is one static list shared by every loan, pairing each loan kind with a display name and an XML
 * name. A credit's degradation is kept within -1 to 1 by its setter.
 */
namespace QuareTix.EvneVan
{
    using QuareTix.EvneVan;
    using QuareTix.EvneVan.Properties;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Xml.Serialization;

    /// <summary>
    /// Has the same seven fields as ElectricRate, but as XML elements, so a rate can be read from
    /// or written to XML by the XmlSerializer.
    /// </summary>
    [Serializable, GeneratedCode("xsd", "2.0.50727.3038"), DebuggerStepThrough, DesignerCategory("code")]
    public class ElectricRatePersitierungsModel
    {
        [XmlElement(Form=(System.Xml.Schema.XmlSchemaForm.Unqualified))]
        public string Utility { get; set; }

        [XmlElement(Form=(System.Xml.Schema.XmlSchemaForm.Unqualified))]
        public string UtilityShort { get; set; }

        [XmlElement(Form=(System.Xml.Schema.XmlSchemaForm.Unqualified))]
        public string Rate { get; set; }

        [XmlElement(Form=(System.Xml.Schema.XmlSchemaForm.Unqualified))]
        public string RateShort { get; set; }

        [XmlElement(Form=(System.Xml.Schema.XmlSchemaForm.Unqualified))]
        public string RateDesciption { get; set; }

        [XmlElement(Form=(System.Xml.Schema.XmlSchemaForm.Unqualified))]
        public string MeteringType { get; set; }

        [XmlElement(Form=(System.Xml.Schema.XmlSchemaForm.Unqualified))]
        public string DefaultRate { get; set; }
    }

    /// <summary>
    /// Marked as an anonymous XML type, so it serializes as the nested content of an enclosing
    /// element rather than as a named schema type. Every number and flag here is text.
    /// </summary>
    [XmlType(AnonymousType=true), Serializable, DebuggerStepThrough, GeneratedCode("xsd", "2.0.50727.3038"), DesignerCategory("code")]
    public class EconomyNAPersitierungsModelLoan
    {
        [XmlElement(Form=(System.Xml.Schema.XmlSchemaForm.Unqualified))]
        public string Amount { get; set; }

        [XmlElement(Form=(System.Xml.Schema.XmlSchemaForm.Unqualified))]
        public string PaymentAmountNotPercentFinanced { get; set; }

        [XmlElement(Form=(System.Xml.Schema.XmlSchemaForm.Unqualified))]
        public string PaymentAmount { get; set; }

        [XmlElement(Form=(System.Xml.Schema.XmlSchemaForm.Unqualified))]
        public string PercentFinanced { get; set; }

        [XmlElement(Form=(System.Xml.Schema.XmlSchemaForm.Unqualified))]
        public string Life { get; set; }

        [XmlElement(Form=(System.Xml.Schema.XmlSchemaForm.Unqualified))]
        public string LoanRate { get; set; }

        [XmlElement(Form=(System.Xml.Schema.XmlSchemaForm.Unqualified))]
        public string ExistingLoanRate { get; set; }

        [XmlElement(Form=(System.Xml.Schema.XmlSchemaForm.Unqualified))]
        public string LoanType { get; set; }
    }

    /// <summary>
    /// String form of a renewable energy credit, with the same four fields as
    /// RenewableEnergyCredit.
    /// </summary>
    [XmlType(AnonymousType=true), Serializable, DebuggerStepThrough, GeneratedCode("xsd", "2.0.50727.3038"), DesignerCategory("code")]
    public class EconomyNAPersitierungsModelREC
    {
        [XmlElement(Form=(System.Xml.Schema.XmlSchemaForm.Unqualified))]
        public string AmountPerkWh { get; set; }

        [XmlElement(Form=(System.Xml.Schema.XmlSchemaForm.Unqualified))]
        public string Life { get; set; }

        [XmlElement(Form=(System.Xml.Schema.XmlSchemaForm.Unqualified))]
        public string Degradation { get; set; }

        [XmlElement(Form=(System.Xml.Schema.XmlSchemaForm.Unqualified))]
        public string Taxable { get; set; }
    }

    public class ElectricRate
    {
        public string Utility { get; set; }

        public string UtilityShort { get; set; }

        public string Rate { get; set; }

        public string RateShort { get; set; }

        public string RateDesciption { get; set; }

        public string MeteringType { get; set; }

        public string DefaultRate { get; set; }
    }

    public class LoanModel
    {
        /// <summary>
        /// Static and shared by all LoanModel instances, so a change to this list affects every
        /// loan. Each xmlName is spelled the same as its enum member.
        /// </summary>
        public static List<LoanType> LoanDict = new List<LoanType>{ new LoanType{ TypeEnum=LoanTypeEnum.SecuredLoan, Name=Resources.RS_SecuredLoan, xmlName="SecuredLoan"}, new LoanType{ TypeEnum=LoanTypeEnum.UnsecuredLoan, Name=Resources.RS_UnsecuredLoan, xmlName="UnsecuredLoan"}, new LoanType{ TypeEnum=LoanTypeEnum.NewHomeLoan, Name=Resources.RS_NewHomeLoan, xmlName="NewHomeLoan"}, new LoanType{ TypeEnum=LoanTypeEnum.Refinance, Name=Resources.RS_Refinance, xmlName="Refinance"} };
        public LoanModel()
        {
            // First throws InvalidOperationException if LoanDict no longer holds a SecuredLoan
            // entry, so that entry must stay in the list for any LoanModel to be built.
            this.LoanType = LoanDict.Where<LoanType>(loan => (loan.TypeEnum == LoanTypeEnum.SecuredLoan)).First<LoanType>();
            // Default loan: 1000 borrowed over 10 years at 3.5 percent, with 5 percent as the
            // existing rate, a payment of 500 and 50 percent financed.
            this.Amount = 1000.0;
            this.PaymentAmountNotPercentFinanced = false;
            this.PaymentAmount = 500.0;
            this.PercentFinanced = 50.0;
            this.Life = 10;
            this.LoanRate = 3.5;
            this.ExistingLoanRate = 5.0;
        }

        public double Amount { get; set; }

        public double ExistingLoanRate { get; set; }

        public int Life { get; set; }

        public LoanType LoanType { get; set; }

        /// <summary>
        /// Gives the enum member name, e.g. "SecuredLoan", which matches xmlName for every LoanDict
        /// entry. It throws NullReferenceException if LoanType has been set to null.
        /// </summary>
        public string LoanTypeName =>
            this.LoanType.TypeEnum.ToString();

        public double LoanRate { get; set; }

        public double PaymentAmount { get; set; }

        public bool PaymentAmountNotPercentFinanced { get; set; }

        public double PercentFinanced { get; set; }
    }

    public class LoanType
    {
        public LoanTypeEnum TypeEnum { get; set; }

        public string Name { get; set; }

        public string xmlName { get; set; }
    }

    /// <summary>
    /// Adds no members, so it carries only what the base Exception carries.
    /// </summary>
    public class NoUtilitiesException : Exception
    {
    }

    public class RenewableEnergyCredit
    {
        /// <summary>
        /// Backing field for Degradation, so every assigned value passes through the clamp in its
        /// setter.
        /// </summary>
        private float degradation;

        public RenewableEnergyCredit()
        {
            // Default credit: 0.5 per kWh for 10 years, with no degradation and not taxable.
            this.AmountPerkWh = 0.5f;
            this.Life = 10;
            this.Degradation = 0f;
            this.Taxable = false;
        }

        public float AmountPerkWh { get; set; }

        public int Life { get; set; }

        public float Degradation
        {
            get => 
                this.degradation;
            // Clamps to -1 through 1: 1.5 becomes 1, -2 becomes -1, and 0.3 is kept. NaN fails
            // both comparisons and is stored as it is.
            set
            {
                this.degradation = value;
                if (this.degradation > 1f)
                {
                    this.degradation = 1f;
                }
                if (this.degradation < -1f)
                {
                    this.degradation = -1f;
                }
            }
        }

        public bool Taxable { get; set; }
    }

    /// <summary>
    /// Pairs a display name with the name used in XML, as LoanType does for loans.
    /// </summary>
    public class TaxStatus
    {
        public string Name { get; set; }

        public string XML_Name { get; set; }
    }
}
