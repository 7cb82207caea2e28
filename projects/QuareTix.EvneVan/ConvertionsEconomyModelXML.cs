/*
 * Builds an XML request from an EconomyNAModel and turns an XML rate listing back into electric
 * rates grouped by utility. MakeModelXML creates an InputRequest root holding two nested PropBag
 * elements, then appends flat field elements to the inner one. It picks the residential or
 * commercial utility, rate and tax status lookups from the model's Residential flag. Optional
 * groups are added only when their flags ask for them: the hourly consumption profile, loan terms
 * and REC terms. ResultToElectricRateList goes the other way, reading every PropBag element of a
 * response string into an ElectricRate.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Runtime.CompilerServices;
using System.Xml;

namespace QuareTix.EvneVan
{
    public static class ConvertionsEconomyModelXML
    {
        /// <summary>
        /// Only reads the model; it expects valid indexes in Utility, Rate and TaxStatus, a Loan
        /// when PayedCash is false and an REC when RECsAnticipated is true.
        /// </summary>
        public static XmlDocument MakeModelXML(EconomyNAModel model, string zip)
        {
            XmlDocument doc = new XmlDocument();

            // Every field goes into the inner PropBag, so the layout is
            // InputRequest/PropBag/PropBag/field.
            doc.AppendChild(doc.CreateElement("InputRequest"));
            System.Xml.XmlNode propBag1 = doc.CreateElement("PropBag");
            doc.DocumentElement.AppendChild(propBag1);
            System.Xml.XmlNode propBag2 = doc.CreateElement("PropBag");
            propBag1.AppendChild(propBag2);

            string sector;
            string utility, rate, taxstatus;


            if (!model.Residential)
            {
                sector = "Commercial";

                // Model.Utility indexes the keys in the order the returned dictionary yields them;
                // for keys [A, B] and Utility 1 the selected utility is B.
                var utilities = model.GetCommercialUtilities(zip).Keys.ToArray();
                // Checked before indexing, so an empty lookup raises NoUtilitiesException rather
                // than an index error.
                if (utilities.Count() == 0)
                    throw new NoUtilitiesException();
                var selected_utility = utilities[model.Utility];
                List<ElectricRate> rates;
                // The rate list comes from CommercialUtilities under the selected key, and
                // model.Rate indexes into it; if the key is absent, rates stays null and the next
                // line throws.
                model.CommercialUtilities.TryGetValue(selected_utility, out rates);
                rate = rates[model.Rate].RateShort;
                // The lookup above used the zip argument, but PostalCode is written from
                // CommercialZIP; the residential branch keeps the argument.
                zip = model.CommercialZIP;
                taxstatus = model.TaxStatusesCommercial[model.TaxStatus].XML_Name;                
            }
            else
            {
                sector = "Residential";

                var utilities = model.GetResidentialUtilities(zip).Keys.ToArray();
                if (utilities.Count() == 0)
                    throw new NoUtilitiesException();
                var selected_utility = utilities[model.Utility];
                List<ElectricRate> rates;
                model.ResidentialUtilities.TryGetValue(selected_utility, out rates);
                rate = rates[model.Rate].RateShort;
                taxstatus = model.TaxStatusesResidential[model.TaxStatus].XML_Name;                 
            }

            System.Xml.XmlNode node;

            node = doc.CreateElement("SectorType");
            node.InnerText = sector;
            propBag2.AppendChild(node);

            node = doc.CreateElement("PostalCode");
            node.InnerText = zip;
            propBag2.AppendChild(node);

            node = doc.CreateElement("RateShortName");
            node.InnerText = rate;
            propBag2.AppendChild(node);

            node = doc.CreateElement("TotalPV_Costs");
            node.InnerText = model.SystemCosts.ToInvString();
            propBag2.AppendChild(node);

            node = doc.CreateElement("System_Lifetime");
            node.InnerText = model.SystemLive.ToInvString();
            propBag2.AppendChild(node);

            node = doc.CreateElement("PV_OM_Costs");
            node.InnerText = model.MaitainanceCosts.ToInvString();
            propBag2.AppendChild(node);

            node = doc.CreateElement("PriceEscalation");
            node.InnerText = model.PriceEscalation.ToInvString();
            propBag2.AppendChild(node);

            node = doc.CreateElement("ReplacementCosts");
            node.InnerText = model.ReplacementCosts.ToInvString();
            propBag2.AppendChild(node);

            node = doc.CreateElement("ReplacementCycle");
            node.InnerText = model.ReplacementCycle.ToInvString();
            propBag2.AppendChild(node);

            // ConsumptionInputType is always UserInput, and UseConsumption carries ElecricityBill.
            node = doc.CreateElement("ConsumptionInputType");
            node.InnerText = "UserInput";
            propBag2.AppendChild(node);

            node = doc.CreateElement("UseConsumption");
            node.InnerText = model.ElecricityBill.ToInvString();
            propBag2.AppendChild(node);

            // The hourly profile and its DirectInput marker are added only when
            // KeineVerbrauchseingabe is false.
            if (!model.KeineVerbrauchseingabe)
            {
                    
                node = doc.CreateElement("ConsumptionType");
                node.InnerText = "DirectInput";
                propBag2.AppendChild(node);                

                // Element names count from 1, so three consumption values yield ProfileHr1,
                // ProfileHr2 and ProfileHr3, in enumeration order.
                int i = 0;
                foreach (var v in model.Consumption)
                {
                    i++;
                    node = doc.CreateElement("ProfileHr" + i.ToString());
                    node.InnerText = v.ToInvString();
                    propBag2.AppendChild(node);
                }
            }

            if (model.PayedCash)
            {
                node = doc.CreateElement("FinanceType");
                node.InnerText = "Cash";
                propBag2.AppendChild(node);
            }
            else
            {
                node = doc.CreateElement("FinanceType");
                node.InnerText = model.Loan.LoanType.xmlName;
                propBag2.AppendChild(node);

                node = doc.CreateElement("Term");
                node.InnerText = model.Loan.Life.ToInvString();
                propBag2.AppendChild(node);

                node = doc.CreateElement("Rate");
                node.InnerText = model.Loan.LoanRate.ToInvString();
                propBag2.AppendChild(node);

                // Exactly one financing amount is sent: PaymentAmount under FinancePercentageInput
                // when the flag is set, otherwise PercentFinanced under FinancePercentOfCosts.
                if (model.Loan.PaymentAmountNotPercentFinanced)
                {
                    node = doc.CreateElement("FinancePercentageInput");
                    node.InnerText = model.Loan.PaymentAmount.ToInvString();
                    propBag2.AppendChild(node);
                }
                else
                {
                    node = doc.CreateElement("FinancePercentOfCosts");
                    node.InnerText = model.Loan.PercentFinanced.ToInvString();
                    propBag2.AppendChild(node);
                }

                // Both loan-type branches take their amount from Loan.Amount; a type that is
                // neither NewHomeLoan nor Refinance adds no amount element.
                if (model.Loan.LoanType.TypeEnum == LoanTypeEnum.NewHomeLoan)
                {
                    node = doc.CreateElement("NewLoanAmount");
                    node.InnerText = model.Loan.Amount.ToInvString();
                    propBag2.AppendChild(node);
                }
                if (model.Loan.LoanType.TypeEnum == LoanTypeEnum.Refinance)
                {
                    node = doc.CreateElement("OriginalLoanAmount");
                    node.InnerText = model.Loan.Amount.ToInvString();
                    propBag2.AppendChild(node);

                    node = doc.CreateElement("ExistingLoanRate");
                    node.InnerText = model.Loan.ExistingLoanRate.ToInvString();
                    propBag2.AppendChild(node);
                }
            }

            node = doc.CreateElement("TaxStatus");
            node.InnerText = taxstatus;
            propBag2.AppendChild(node);

            node = doc.CreateElement("TaxableIncome");
            node.InnerText = model.YearlyIncome.ToInvString();
            propBag2.AppendChild(node);

            // IncentiveInclusion is always written, as Include or DoNotInclude.
            node = doc.CreateElement("IncentiveInclusion");
            if (model.OptionalIncentives)
                node.InnerText = "Include";
            else
                node.InnerText = "DoNotInclude";
            propBag2.AppendChild(node);

            // The REC group is written only when RECsAnticipated is true, and REC.Degradation is
            // sent under the name RECEscalation.
            if (model.RECsAnticipated)
            {
                node = doc.CreateElement("RECAmount");
                node.InnerText = model.REC.AmountPerkWh.ToInvString();
                propBag2.AppendChild(node);

                node = doc.CreateElement("RECLife");
                node.InnerText = model.REC.Life.ToInvString();
                propBag2.AppendChild(node);

                node = doc.CreateElement("RECEscalation");
                node.InnerText = model.REC.Degradation.ToInvString();
                propBag2.AppendChild(node);

                node = doc.CreateElement("RECTaxable");
                if (model.REC.Taxable)
                    node.InnerText = "Taxable";
                else
                    node.InnerText = "NotTaxable";
                propBag2.AppendChild(node);
            }


            return doc;
        }        

        /// <summary>
        /// XElement.Parse throws XmlException on malformed text; if the response has no PropBag
        /// elements, the result is an empty dictionary.
        /// </summary>
        public static Dictionary<string, List<ElectricRate>> ResultToElectricRateList(string resultSting)
        {
            var xdoc = XElement.Parse(resultSting);

            // Descendants matches PropBag at any depth, so each nested PropBag produces its own
            // entry; an absent child element becomes null through the explicit string cast.
            var decendants = xdoc.Descendants("PropBag");
            // The query is lazy and is evaluated once, by the foreach below.
            IEnumerable<ElectricRate> list =
                decendants.Select(r =>
                 new ElectricRate()
                 {
                     Utility = (string)r.Element("Utility"),
                     UtilityShort = (string)r.Element("UtilityShortname"),
                     Rate = (string)r.Element("Rate"),
                     RateShort = (string)r.Element("RateShortName"),
                     RateDesciption = (string)r.Element("RatePricing"),
                     MeteringType = (string)r.Element("MeteringType"),
                     DefaultRate = (string)r.Element("SampleMonth_DefaultRate")
                 });

            Dictionary<string, List<ElectricRate>> dic = new Dictionary<string,List<ElectricRate>>();

            // Groups rates by Utility and keeps document order within each list; rates A1, B1, A2
            // give {A: [A1, A2], B: [B1]}. Utility must not be null, because Dictionary rejects
            // null keys.
            foreach(ElectricRate r in list)
            {
                List<ElectricRate> lr;             
                if(dic.TryGetValue(r.Utility, out lr) == true)
                {
                    lr.Add(r);
                }
                else
                {
                    lr = new List<ElectricRate>();
                    lr.Add(r);
                    dic.Add(r.Utility, lr);
                }             
            }
            return dic;            
        }
    }
}
