/*
 * Saves an EconomyNAModel to an XML file and loads it back into the same model. Save copies the
 * model's values into an EconomyNAPersitierungsModel, mostly as text, flattens the residential and
 * commercial rate dictionaries into arrays, and writes the result with XmlSerializer. Load reads
 * that XML, converts each text back to float, int or bool, and writes the values into the model.
 * The economyNAModel property is the shared state: it must be assigned before either call, because
 * both methods dereference it. A value added to the model needs a matching line in both Save and
 * Load, with a conversion that reads back what Save wrote.
 */
namespace QuareTix.EvneVan
{
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Serialization;
    using System;

    using QuareTix.Interfaces;

    /// <summary>
    /// Holds no state besides the model reference, so one instance can save and load repeatedly.
    /// Load writes into the existing model object rather than creating a new one.
    /// </summary>
    public class EconomyNAPersistierung
    {
        /// <summary>
        /// Backing field for economyNAModel. It is null until a caller assigns it.
        /// </summary>
        private EconomyNAModel economyNAModelField;

        /// <summary>
        /// The model that Save reads from and Load writes into.
        /// </summary>
        public EconomyNAModel economyNAModel
        {
            get
            {
                return this.economyNAModelField;
            }
            set
            {
                this.economyNAModelField = value;
            }
        }

        /// <summary>
        /// Writes the model to fileName, replacing any existing file. The model's Consumption, Loan
        /// and REC must be set, because each is read here without a check. Only the two utility
        /// dictionaries may be null.
        /// </summary>
        public void Save(string fileName)
        {
            EconomyNAPersitierungsModel persitierungsModel = new EconomyNAPersitierungsModel();
            // Residential, PayedCash, RECsAnticipated and the loan's
            // PaymentAmountNotPercentFinanced are written with ToString. Load reads them back with
            // Convert.ToBoolean, so the text written here must be one that method accepts.
            persitierungsModel.Residential = economyNAModel.Residential.ToString();
            persitierungsModel.SystemCosts = economyNAModel.SystemCosts.ToInvString();
            persitierungsModel.MaitainanceCosts = economyNAModel.MaitainanceCosts.ToInvString();
            persitierungsModel.ReplacementCosts = economyNAModel.ReplacementCosts.ToInvString();
            persitierungsModel.SystemLive = economyNAModel.SystemLive.ToInvString();
            persitierungsModel.ReplacementCycle = economyNAModel.ReplacementCycle.ToInvString();
            persitierungsModel.PayedCash = economyNAModel.PayedCash.ToString();
            persitierungsModel.Utility = economyNAModel.Utility.ToInvString();
            persitierungsModel.Rate = economyNAModel.Rate.ToInvString();
            // The model's KeineVerbrauchseingabe is stored under the ConsumptionWithBill element.
            // Load maps it back the same way, and both sides must change together.
            persitierungsModel.ConsumptionWithBill = economyNAModel.KeineVerbrauchseingabe.ToInvString();
            persitierungsModel.ElecricityBill = economyNAModel.ElecricityBill.ToInvString();
            persitierungsModel.PriceEscalation = economyNAModel.PriceEscalation.ToInvString();
            persitierungsModel.YearlyIncome = economyNAModel.YearlyIncome.ToInvString();
            persitierungsModel.TaxStatus = economyNAModel.TaxStatus.ToInvString();
            persitierungsModel.OptionalIncentives = economyNAModel.OptionalIncentives.ToInvString();

            // Each consumption int becomes one ConsumtionValue element. The order is kept, so Load
            // rebuilds the array in the same sequence.
            List<string> consumptionList = new List<string>();
            foreach (int consuption in economyNAModel.Consumption)
            {
                consumptionList.Add(consuption.ToInvString());
            }
            persitierungsModel.Consumption = consumptionList.ToArray();
            EconomyNAPersitierungsModelLoan loan = new EconomyNAPersitierungsModelLoan();
            loan.Amount = economyNAModel.Loan.Amount.ToInvString();
            loan.ExistingLoanRate = economyNAModel.Loan.ExistingLoanRate.ToInvString();
            loan.Life = economyNAModel.Loan.Life.ToInvString();
            loan.LoanRate = economyNAModel.Loan.LoanRate.ToInvString();
            loan.PaymentAmount = economyNAModel.Loan.PaymentAmount.ToInvString();
            loan.PaymentAmountNotPercentFinanced = economyNAModel.Loan.PaymentAmountNotPercentFinanced.ToString();
            loan.PercentFinanced = economyNAModel.Loan.PercentFinanced.ToInvString();
            // Only the loan type's name is stored. Load restores the type by matching this text
            // against each LoanDict entry's TypeEnum.ToString(), so LoanTypeName must produce the
            // same text as that enum.
            loan.LoanType = economyNAModel.Loan.LoanTypeName;
            persitierungsModel.Loan = loan;

            persitierungsModel.CommercialZIP = economyNAModel.CommercialZIP;
            // A null dictionary leaves CommercialUtilities null, and no rates are written for it.
            if (economyNAModel.CommercialUtilities != null)
            {
                // The first pass adds up the rates in every list so the array can be sized
                // exactly. For example, a utility with 3 rates and another with 2 give count 5,
                // and the second pass fills indices 0 to 4 in dictionary enumeration order.
                int count = 0;
                foreach (var item in economyNAModel.CommercialUtilities)
                {
                    count += item.Value.Count;
                }

                persitierungsModel.CommercialUtilities = new ElectricRatePersitierungsModel[count];
                int i = 0;
                // The dictionary keys themselves are not stored. Load regroups the rates by each
                // rate's Utility value instead.
                foreach (var commercialUtilities in economyNAModel.CommercialUtilities.Values)
                {
                    foreach (var electricRate in commercialUtilities)
                    {
                        ElectricRatePersitierungsModel pModel = new ElectricRatePersitierungsModel();
                        pModel.DefaultRate = electricRate.DefaultRate;
                        pModel.MeteringType = electricRate.MeteringType;
                        pModel.Rate = electricRate.Rate;
                        pModel.RateDesciption = electricRate.RateDesciption;
                        pModel.RateShort = electricRate.RateShort;
                        pModel.Utility = electricRate.Utility;
                        pModel.UtilityShort = electricRate.UtilityShort;
                        persitierungsModel.CommercialUtilities[i] = pModel;
                        ++i;
                    }
                }
            }

            // This is the same flattening as the commercial block, written into
            // ResidentialUtilities. The element name differs, but ReadUtilitesList reads both
            // arrays the same way.
            persitierungsModel.ResidentialZIP = economyNAModel.ResidentialZIP;
            if (economyNAModel.ResidentialUtilities != null)
            {
                int count = 0;
                foreach (var item in economyNAModel.ResidentialUtilities)
                {
                    count += item.Value.Count;
                }

                persitierungsModel.ResidentialUtilities = new ElectricRatePersitierungsModel[count];
                int i = 0;
                foreach (var residentialUtilities in economyNAModel.ResidentialUtilities.Values)
                {
                    foreach (var electricRate in residentialUtilities)
                    {
                        ElectricRatePersitierungsModel pModel = new ElectricRatePersitierungsModel();
                        pModel.DefaultRate = electricRate.DefaultRate;
                        pModel.MeteringType = electricRate.MeteringType;
                        pModel.Rate = electricRate.Rate;
                        pModel.RateDesciption = electricRate.RateDesciption;
                        pModel.RateShort = electricRate.RateShort;
                        pModel.Utility = electricRate.Utility;
                        pModel.UtilityShort = electricRate.UtilityShort;
                        persitierungsModel.ResidentialUtilities[i] = pModel;
                        ++i;
                    }
                }
            }

            persitierungsModel.RECsAnticipated = economyNAModel.RECsAnticipated.ToString();
            persitierungsModel.REC = new EconomyNAPersitierungsModelREC();
            persitierungsModel.REC.AmountPerkWh = economyNAModel.REC.AmountPerkWh.ToInvString();
            persitierungsModel.REC.Life = economyNAModel.REC.Life.ToInvString();
            persitierungsModel.REC.Degradation = economyNAModel.REC.Degradation.ToInvString() ;
            persitierungsModel.REC.Taxable = economyNAModel.REC.Taxable.ToInvString();
            // The writer is opened before the try so that the finally block can close the file
            // even when serialization throws.
            TextWriter tw = new StreamWriter(fileName);
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(EconomyNAPersitierungsModel));
                serializer.Serialize(tw, persitierungsModel);
            }
            finally
            {
                if (tw != null)
                {
                    tw.Dispose();
                }
            }
        }

        /// <summary>
        /// Fills the model from fileName. If the file does not exist, the method returns and the
        /// model keeps all its current values. Otherwise every scalar is overwritten. Consumption
        /// and Loan must be present in the file, because they are read without a null check.
        /// </summary>
        public void Load(string fileName)
        {
            EconomyNAPersitierungsModel persitierungsModel = new EconomyNAPersitierungsModel();
             
            // Checking first avoids the exception StreamReader would throw on a missing file.
            if (!File.Exists(fileName))
            {
                // Nothing to load!
                return;
            }

            // The reader is closed in the finally block even if the XML cannot be deserialized.
            // The conversions below run only after the file is closed.
            TextReader tr = new StreamReader(fileName);
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(EconomyNAPersitierungsModel));
                persitierungsModel = serializer.Deserialize(tr) as EconomyNAPersitierungsModel;
            }
            finally
            {
                if (tr != null)
                {
                    tr.Dispose();
                }
            }

            // Convert.ToBoolean returns false for a null string, so a missing boolean element
            // loads as false. Text other than "True" or "False" (in any case) throws a
            // FormatException.
            economyNAModel.Residential = Convert.ToBoolean(persitierungsModel.Residential);
            economyNAModel.SystemCosts = persitierungsModel.SystemCosts.ToFloat();
            economyNAModel.MaitainanceCosts = persitierungsModel.MaitainanceCosts.ToFloat();
            economyNAModel.ReplacementCosts = persitierungsModel.ReplacementCosts.ToFloat();
            economyNAModel.SystemLive = persitierungsModel.SystemLive.ToInt();
            economyNAModel.ReplacementCycle = persitierungsModel.ReplacementCycle.ToInt();
            economyNAModel.PayedCash = Convert.ToBoolean(persitierungsModel.PayedCash);
            economyNAModel.Utility = persitierungsModel.Utility.ToInt();
            economyNAModel.Rate = persitierungsModel.Rate.ToInt();
            // This is the reverse of the mapping in Save: the ConsumptionWithBill element feeds
            // the model's KeineVerbrauchseingabe.
            economyNAModel.KeineVerbrauchseingabe = Convert.ToBoolean(persitierungsModel.ConsumptionWithBill);
            economyNAModel.ElecricityBill = persitierungsModel.ElecricityBill.ToFloat();
            economyNAModel.PriceEscalation = persitierungsModel.PriceEscalation.ToFloat();
            economyNAModel.YearlyIncome = persitierungsModel.YearlyIncome.ToFloat();
            economyNAModel.TaxStatus = persitierungsModel.TaxStatus.ToInt();
            economyNAModel.OptionalIncentives = Convert.ToBoolean(persitierungsModel.OptionalIncentives);
            // Rebuilds the int array in file order. The result has as many entries as there were
            // ConsumtionValue elements.
            List<int> consumptionList = new List<int>();
            foreach (string consumption in persitierungsModel.Consumption)
            {
                consumptionList.Add(consumption.ToInt());
            }
            economyNAModel.Consumption = consumptionList.ToArray();

            // A fresh LoanModel is filled and assigned. Its LoanType is set afterwards from
            // LoanDict, not from the file's text directly.
            LoanModel tmpLoan = new LoanModel();
            tmpLoan.Amount = persitierungsModel.Loan.Amount.ToFloat();
            tmpLoan.ExistingLoanRate = persitierungsModel.Loan.ExistingLoanRate.ToFloat();
            tmpLoan.Life = persitierungsModel.Loan.Life.ToInt();
            tmpLoan.LoanRate = persitierungsModel.Loan.LoanRate.ToFloat();
            tmpLoan.PaymentAmount = persitierungsModel.Loan.PaymentAmount.ToFloat();
            tmpLoan.PaymentAmountNotPercentFinanced = Convert.ToBoolean(persitierungsModel.Loan.PaymentAmountNotPercentFinanced);
            tmpLoan.PercentFinanced = persitierungsModel.Loan.PercentFinanced.ToFloat();

            economyNAModel.Loan = tmpLoan;

            // The whole dictionary is scanned without stopping at a match. If several entries
            // share the saved name, the last one wins. If none matches, LoanType keeps whatever
            // the new LoanModel started with.
            foreach (var loanType in LoanModel.LoanDict)
            {
                if (loanType.TypeEnum.ToString() == persitierungsModel.Loan.LoanType)
                {
                    economyNAModel.Loan.LoanType = loanType;
                }
            }

            economyNAModel.ResidentialZIP = persitierungsModel.ResidentialZIP;
            // The model's dictionary is replaced only when at least one rate was read. A missing
            // or empty ResidentialUtilities element leaves the model's existing residential rates
            // in place.
            Dictionary<string, List<ElectricRate>> residentialUtilities = this.ReadUtilitesList(persitierungsModel.ResidentialUtilities);
            if (residentialUtilities.Count > 0)
            {
                economyNAModel.ResidentialUtilities = residentialUtilities;
            }

            economyNAModel.CommercialZIP = persitierungsModel.CommercialZIP;
            Dictionary<string, List<ElectricRate>> commercialUtilities = this.ReadUtilitesList(persitierungsModel.CommercialUtilities);
            if (commercialUtilities.Count > 0)
            {
                economyNAModel.CommercialUtilities = commercialUtilities;
            }

            economyNAModel.RECsAnticipated = Convert.ToBoolean(persitierungsModel.RECsAnticipated);
            // REC is always replaced by a new object. When the file has no REC element, the model
            // ends up with a default RenewableEnergyCredit rather than the values it had before.
            economyNAModel.REC = new RenewableEnergyCredit();

            if (persitierungsModel.REC != null)
            {
                economyNAModel.REC.AmountPerkWh = persitierungsModel.REC.AmountPerkWh.ToFloat();
                economyNAModel.REC.Life = persitierungsModel.REC.Life.ToInt();
                economyNAModel.REC.Degradation = persitierungsModel.REC.Degradation.ToFloat();
                economyNAModel.REC.Taxable = Convert.ToBoolean(persitierungsModel.REC.Taxable);
            }
        }

        /// <summary>
        /// Turns a flat array of stored rates into a dictionary of lists keyed by each rate's
        /// Utility string. A null array yields an empty dictionary, which Load treats as "nothing
        /// to replace".
        /// </summary>
        private Dictionary<string, List<ElectricRate>> ReadUtilitesList(ElectricRatePersitierungsModel[] persitierungsList)
        {
            Dictionary<string, List<ElectricRate>> utilitesDict = new Dictionary<string, List<ElectricRate>>();
            if (persitierungsList != null)
            {
                foreach (var utility in persitierungsList)
                {
                    ElectricRate tmpRate = new ElectricRate();
                    tmpRate.DefaultRate = utility.DefaultRate;
                    tmpRate.MeteringType = utility.MeteringType;
                    tmpRate.Rate = utility.Rate;
                    tmpRate.RateDesciption = utility.RateDesciption;
                    tmpRate.RateShort = utility.RateShort;
                    tmpRate.Utility = utility.Utility;
                    tmpRate.UtilityShort = utility.UtilityShort;

                    List<ElectricRate> electricRateList;
                    // Rates are grouped by Utility in array order. For example, rates r1, r2 and
                    // r3 with Utility values "A", "B" and "A" give {"A": [r1, r3], "B": [r2]}. A
                    // null Utility would make the dictionary lookup throw.
                    if (utilitesDict.TryGetValue(tmpRate.Utility, out electricRateList))
                    {
                        electricRateList.Add(tmpRate);
                    }
                    else
                    {
                        electricRateList = new List<ElectricRate>();
                        electricRateList.Add(tmpRate);
                        utilitesDict.Add(tmpRate.Utility, electricRateList);
                    }
                }
            }

            return utilitesDict;
        }
    }
}
