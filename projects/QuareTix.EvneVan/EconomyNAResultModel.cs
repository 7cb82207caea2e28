/*
 * Turns the XML answer of the BELBEFEN financial-analysis call into economy results and copies
 * them into an IEconomyWrapper for display. RefreshData builds the model XML and calls
 * BELBEFEN_Calls.GetFinancialAnalysis only when the rounded solar yield or the model XML differ
 * from the cached SolarErtrag and XML_Model. ReadWebResult then parses the reply into the scalar
 * results, the electricity cost lists, the per-year CashFlowTable and the CostBreakDownTable.
 * FillWrapper reads that state afterwards and formats it, so it shows whatever the last successful
 * read left behind. The IsRegisterd delegate is checked before any new calculation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuareTix.TelriLor;
using System.Xml.Linq;
using System.Xml;
using System.Windows.Forms;
namespace QuareTix.EvneVan
{
    /// <summary>
    /// Holds the parsed BELBEFEN results between calls; the public fields are overwritten by
    /// ReadWebResult, and the computed properties derive display values from them on every read.
    /// </summary>
    public class EconomyNAResultModel
    {
        #region Properties
        /// <summary>
        /// Gets the proposed electric rate (U.S.$/kWh).
        /// </summary>
        public string ProposedElectricRate;

        /// <summary>
        /// Gets the electricity costs (KAI) after subtracting FlatOutPayment, PerKwhPayment, and others
        /// </summary>
        public List<float> ElectricityCostsAfter;
        /// <summary>
        /// Gets the electricity costs before subtracting FlatOutPayment, PerKwhPayment, and others
        /// </summary>
        public List<float> ElectricityCostsBefore;
        /// <summary>
        /// Gets the internal rate of return (KAI).
        /// </summary>
        public float InternalRateOfReturn;
        /// <summary>
        /// Marker value compared by exact float equality in PayBackPeriodGUI and
        /// InternalRateOfReturnGUI; a parsed value of exactly -9999 makes them show RS_NoResult
        /// instead of a number.
        /// </summary>
        private float belbefenNoResult = -9999f;
        /// <summary>
        /// The final results model from the BELBEFEN call
        /// </summary>
        public List<CashFlowYear> CashFlowTable = new List<CashFlowYear>();
        /// <summary>
        /// The final results model from the BELBEFEN call
        /// </summary>
        public CostBreakdown CostBreakDownTable = new CostBreakdown();
        /// <summary>
        /// Gets the pay back period.
        /// </summary>
        public float PayBackPeriod;
        /// <summary>
        /// Gets the annual electric bill savings after development.
        /// </summary>
        public float AnnualElectricBillSavingsAfter
        {
            get
            {
                // Both lists must hold an entry, because the savings compare the first year before
                // and after; if either list is empty the savings are reported as 0.
                if (this.ElectricityCostsBefore.Count > 0 && this.ElectricityCostsAfter.Count > 0)
                {
                    // Uses only the first entry of each list, for example 1500 before minus 900
                    // after gives 600.
                    return this.ElectricityCostsBefore[0] - this.ElectricityCostsAfter[0];
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Gets the annual electricity costs after development.
        /// </summary>
        public float AnnualElectricityCostsAfter
        {
            get
            {
                // An empty list, as after construction or a reply without matching rows, yields 0
                // rather than an exception.
                if (this.ElectricityCostsAfter.Count > 0)
                {
                    return this.ElectricityCostsAfter[0];
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Gets the pay back period GUI.
        /// </summary>
        public string PayBackPeriodGUI
        {
            get {
                // The sentinel check comes first so the marker value is never formatted as a
                // number of years.
                if (this.PayBackPeriod == this.belbefenNoResult)
                {
                    return Properties.Resources.RS_NoResult;
                }
                else
                {
                    // Rounds to one decimal before formatting with the RS_Jahre pattern, so a
                    // period of 7.46 is shown as 7.5.
                    return String.Format(Properties.Resources.RS_Jahre, Math.Round(this.PayBackPeriod, 1));
                }
            }
        }
        /// <summary>
        /// Gets the internal rate of return GUI.
        /// </summary>
        public string InternalRateOfReturnGUI
        {
            get
            {
                // Same sentinel test as the payback period, since the IRR field can carry the same
                // marker.
                if (this.InternalRateOfReturn == this.belbefenNoResult)
                {
                    return Properties.Resources.RS_NoResult;
                }
                else
                {
                    // The IRR is parsed as a fraction and scaled to a percentage, for example
                    // 0.0734 becomes 7.3%.
                    return Math.Round(this.InternalRateOfReturn * 100, 1) + "%";
                }
            }
        }

        public float CumulatedCashFlow
        {
            get
            {
                // An empty table, before any successful read, gives 0 instead of indexing past the
                // end.
                if ((this.CashFlowTable.Count) == 0)
                {
                    return 0;
                }
                else
                {
                    // The last year's cumulative value is the running total over the whole table,
                    // so it alone stands for the final cumulated cash flow.
                    return this.CashFlowTable[this.CashFlowTable.Count - 1].CumulativeCashFlow;
                }
            }
        }

        public string CumulatedCashFlowGUI
        {
            get
            {
                // Recomputed from the table on every read, so it changes whenever CashFlowTable is
                // refilled.
                return (this.CumulatedCashFlow.ToCurrencyString());
            }
        }
        /// <summary>
        /// Solar yield used for the last successful calculation; RefreshData compares it, rounded
        /// to whole units, with the new yield to decide whether to recalculate.
        /// </summary>
        public double SolarErtrag;
        /// <summary>
        /// Inner XML of the model document from the last successful calculation; an empty string
        /// forces the next RefreshData to recalculate.
        /// </summary>
        public string XML_Model;
        #endregion
        #region Constructor
        /// <summary>
        /// The two cost lists are created here because they are declared without initialisers, and
        /// every property and FillWrapper reads their Count.
        /// </summary>
        public EconomyNAResultModel()
        {
            this.ElectricityCostsAfter = new List<float>();
            this.ElectricityCostsBefore = new List<float>();
        }
        #endregion
        #region Methods
        /// <summary>
        /// Fills the given IEconomyWrapper with the needed data of BELBEFEN.
        /// </summary>
        /// <param name="economyWrapper">The economy wrapper.</param>
        public void FillWrapper(IEconomyWrapper economyWrapper)
        {
            // The before-installation cost is taken from the first year, with 0 formatted as
            // currency when no rows were read.
            if (this.ElectricityCostsBefore.Count > 0)
            { economyWrapper.StromkostenJaehrlVorInstallationDerAnlage.Wert = this.ElectricityCostsBefore[0].ToCurrencyString(); }
            else
            { economyWrapper.StromkostenJaehrlVorInstallationDerAnlage.Wert = 0f.ToCurrencyString(); }

            economyWrapper.Amortisationsdauer.Wert = this.PayBackPeriodGUI;

            economyWrapper.StromkostenJaehrlNachInstallationDerAnlage.Wert = this.AnnualElectricityCostsAfter.ToCurrencyString();

            economyWrapper.EinsparungAnStromkosten.Wert =
                this.AnnualElectricBillSavingsAfter.ToCurrencyString();


            economyWrapper.KumulierterCashFlow.Wert = this.CumulatedCashFlowGUI;
            economyWrapper.Rentabilitaet.Wert = this.InternalRateOfReturnGUI;

            // The visibility flags are set unconditionally, so the tables are shown even when
            // CashFlowTable is empty.
            economyWrapper.CashFlowTableVisible = true;

            #region fill Cashflow Table
            Position systemCosts = new Position { BeschreibenderText = Properties.Resources.RS_PVSystemCosts, };
            Position omCosts = new Position { BeschreibenderText = Properties.Resources.RS_OMCosts, };
            Position omCostsTax = new Position { BeschreibenderText = Properties.Resources.RS_OMCostsTax, };
            Position utilitySavings = new Position { BeschreibenderText = Properties.Resources.RS_UtilitySavings, };
            Position utilitySavingsTax = new Position { BeschreibenderText = Properties.Resources.RS_UtilitySavingsTax, };
            Position rec = new Position { BeschreibenderText = Properties.Resources.RS_SREC, };
            Position recTax = new Position { BeschreibenderText = Properties.Resources.RS_SRECTax, };
            Position incentive = new Position { BeschreibenderText = Properties.Resources.RS_Incentive, };
            Position incentiveTax = new Position { BeschreibenderText = Properties.Resources.RS_IncentiveTax, };
            Position depreciation = new Position { BeschreibenderText = Properties.Resources.RS_Depreciation, };
            Position loanPayment = new Position { BeschreibenderText = Properties.Resources.RS_LoanPayment, };
            Position loanTax = new Position { BeschreibenderText = Properties.Resources.RS_LoanTaxSavings, };

            // Categories that do not match a known field are collected by name across all years
            // first, so each gets one row even if it appears only in some years.
            List<Position> other = new List<Position>();
            
            for(int i=0;i<this.CashFlowTable.Count;i++)
            {
                foreach (string name in this.CashFlowTable[i].OtherValuesNames)
                {
                    // The name check keeps one Position per category name, however many years
                    // carry it.
                    if (!other.Any(p => p.BeschreibenderText == name))
                    {
                        other.Add(new Position { BeschreibenderText = name});
                    }
                }
            }

            // Each Position gets one value per year in CashFlowTable order, so all rows line up
            // year by year in the wrapper.
            for (int i = 0; i < this.CashFlowTable.Count; i++)
            {
                systemCosts.Add(this.CashFlowTable[i].SystemCosts.ToCurrencyString());
                omCosts.Add(this.CashFlowTable[i].OMCosts.ToCurrencyString());
                omCostsTax.Add(this.CashFlowTable[i].OMCostTaxSavings.ToCurrencyString());
                utilitySavings.Add(this.CashFlowTable[i].UtilitySavings.ToCurrencyString());
                utilitySavingsTax.Add(this.CashFlowTable[i].AnnualBillTaxSavings.ToCurrencyString());
                rec.Add(this.CashFlowTable[i].RECIncentive.ToCurrencyString());
                recTax.Add(this.CashFlowTable[i].RECTax.ToCurrencyString());
                incentive.Add(this.CashFlowTable[i].Incentive.ToCurrencyString());
                depreciation.Add(this.CashFlowTable[i].Depreciation.ToCurrencyString());
                loanPayment.Add(this.CashFlowTable[i].LoanPayment.ToCurrencyString());
                loanTax.Add(this.CashFlowTable[i].LoanTaxSavings.ToCurrencyString());
                economyWrapper.CashFlowTable.TotalAnnualCashFlow.Add(this.CashFlowTable[i].TotalCashFlow.ToCurrencyString());
                economyWrapper.CashFlowTable.CumulativeCashFlow.Add(this.CashFlowTable[i].CumulativeCashFlow.ToCurrencyString());

                // Every collected category gets a value in every year so its row keeps the same
                // length as the others.
                foreach (Position o in other)
                {
                    if (this.CashFlowTable[i].OtherValuesNames.Contains(o.BeschreibenderText))
                    {
                        // OtherValuesNames and OtherValues are filled in parallel, so the name's
                        // position gives its value; with a repeated name the first occurrence is
                        // used.
                        int index = this.CashFlowTable[i].OtherValuesNames.IndexOf(o.BeschreibenderText);
                        o.Add(this.CashFlowTable[i].OtherValues[index].ToCurrencyString());
                    }
                    else
                    {
                        // Years without this category get a formatted zero to keep the columns
                        // aligned.
                        o.Add(0f.ToCurrencyString());
                    }
                }
            }


            // System costs and utility savings rows are always added; the other known rows are
            // added only when at least one year holds a non-zero value, in this fixed order.
            economyWrapper.CashFlowTable.Positionsliste.Add(systemCosts);
            if (this.CashFlowTable.Any(p => p.OMCosts != 0))
            {
                economyWrapper.CashFlowTable.Positionsliste.Add(omCosts);
            }
            if (this.CashFlowTable.Any(p => p.OMCostTaxSavings != 0))
            {
                economyWrapper.CashFlowTable.Positionsliste.Add(omCostsTax);
            }
            economyWrapper.CashFlowTable.Positionsliste.Add(utilitySavings);
            if (this.CashFlowTable.Any(p => p.AnnualBillTaxSavings != 0))
            {
                economyWrapper.CashFlowTable.Positionsliste.Add(utilitySavingsTax);
            }
            if (this.CashFlowTable.Any(p => p.RECIncentive != 0))
            {
                economyWrapper.CashFlowTable.Positionsliste.Add(rec);
            }
            if (this.CashFlowTable.Any(p => p.RECTax != 0))
            {
                economyWrapper.CashFlowTable.Positionsliste.Add(recTax);
            }
            if (this.CashFlowTable.Any(p => p.Incentive != 0))
            {
                economyWrapper.CashFlowTable.Positionsliste.Add(incentive);
            }
            if (this.CashFlowTable.Any(p => p.Depreciation != 0))
            {
                economyWrapper.CashFlowTable.Positionsliste.Add(depreciation);
            }
            if (this.CashFlowTable.Any(p => p.LoanPayment != 0))
            {
                economyWrapper.CashFlowTable.Positionsliste.Add(loanPayment);
            }
            if (this.CashFlowTable.Any(p => p.LoanTaxSavings != 0))
            {
                economyWrapper.CashFlowTable.Positionsliste.Add(loanTax);
            }
            // The extra category rows always come last, after the known rows, in the order their
            // names were first seen.
            foreach (Position o in other)
            {
                economyWrapper.CashFlowTable.Positionsliste.Add(o);
            }

            #endregion

            #region fill CostBreakdown Table

            economyWrapper.CostBreakDownVisible = true;
            // The cost breakdown values come from the last ReadWebResult; scalar fields keep
            // earlier values if the latest reply carried no breakdown rows.
            economyWrapper.BruttoInvestitionskosten.Wert = this.CostBreakDownTable.GrossSystemCosts.ToCurrencyString();

            // Each installer incentive becomes a two-item list of name and formatted sum.
            foreach (Payment p in this.CostBreakDownTable.IncentivesToInstaller)
            {
                List<string> liste = new List<string>();
                liste.Add(p.Name);
                liste.Add(p.Sum.ToCurrencyString());
                economyWrapper.Foerderungsliste.Add(liste);
            }
            economyWrapper.ZahlungAnInstallateur.Wert = this.CostBreakDownTable.CustomerPaymentToInstaller.ToCurrencyString();
            // Payments to or by the customer are added to SteuerListe keyed by their name.
            foreach (Payment p in this.CostBreakDownTable.PaymentToOrByCustomer)
            {
                economyWrapper.SteuerListe.Add(p.Name, p.Sum.ToCurrencyString());
            }
            economyWrapper.Nettokosten.Wert = this.CostBreakDownTable.NetCosts.ToCurrencyString();
            economyWrapper.Kreditaufnahme.Wert = this.CostBreakDownTable.Loan.ToCurrencyString();
            economyWrapper.Barzahlung.Wert = this.CostBreakDownTable.CashPayment.ToCurrencyString();

            #endregion
        }


        /// <summary>
        /// Refreshes the data of the BELBEFEN call when the model, zip code or the solarErtrag changed.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="zip">The zip code.</param>
        /// <param name="leistungAC">The PAC.</param>
        /// <param name="aufstellwinkel">The aufstellwinkel.</param>
        /// <param name="azimut">The azimut.</param>
        /// <param name="solarErtrag">The solar Ertrag.</param>
        public void RefreshData(EconomyNAModel model, string zip, string leistungAC, string aufstellwinkel, string azimut, double solarErtrag)
        {
            // When new rates are needed and the delegate reports no registration, nothing is
            // recalculated and the existing results stay as they are.
            if (model.NeedNewRates(zip) && !this.IsRegisterd())
            {
                MessageBox.Show(Properties.Resources.RS_KeineNeuenErgebnisseWirtschaftlichkeit);
                return;
            }
            // The model XML is built before the comparison because its inner XML is what decides
            // whether the model changed since the last call.
            XmlDocument doc = ConvertionsEconomyModelXML.MakeModelXML(model, zip);
            string tempXML = doc.DocumentElement.InnerXml;
            // Yields are compared after rounding to whole units, so 1234.4 and 1234.2 count as
            // equal while 1234.4 and 1234.6 do not; any difference in the model XML also triggers
            // a new call.
            if (Math.Round(this.SolarErtrag, 0) != Math.Round(solarErtrag, 0) || tempXML != this.XML_Model)
            {
                if (!this.IsRegisterd())
                {
                    MessageBox.Show(Properties.Resources.RS_KeineNeuenErgebnisseWirtschaftlichkeit);
                }
                else
                {
                    // The cache is cleared before the call, so if the call or the parsing fails
                    // the next RefreshData will try again instead of treating the old results as
                    // current.
                    this.SolarErtrag = 0;
                    this.XML_Model = "";
                    XElement webResult = BELBEFEN_Calls.GetFinancialAnalysis(doc, zip, leistungAC, aufstellwinkel, azimut, solarErtrag);
                    // A reply without child elements counts as no result: the message is shown and
                    // the cache stays empty.
                    if (webResult.HasElements)
                    {
                        // The cache is written only after ReadWebResult returns, so an exception
                        // while parsing leaves it cleared.
                        this.ReadWebResult(webResult);
                        this.SolarErtrag = solarErtrag;
                        this.XML_Model = tempXML;
                    }else
                    {
                        MessageBox.Show(Properties.Resources.RS_KeineNeuenErgebnisseWirtschaftlichkeit);
                    }
                }
            }
        }
        /// <summary>
        /// Delegate consulted before any recalculation; it returns true unless replaced, so by
        /// default every changed input is sent to BELBEFEN.
        /// </summary>
        public NotAvailableDlg IsRegisterd = () => { return true; };
        /// <summary>
        /// Reads the web result of the BELBEFEN call.
        /// </summary>
        /// <param name="webResult">The web result.</param>
        private void ReadWebResult(XElement webResult)
        {
            // First() throws if the reply has no RegulationResults element, and reading Value
            // throws if a named child is missing, so a reply lacking these parts ends
            // ReadWebResult with an exception.
            IEnumerable<XElement> regulationResults = webResult.Descendants("RegulationResults");


            this.ProposedElectricRate = regulationResults.First().Element("ProposedMarketRate").Value;

            // IRR and payback are parsed as floats; either may equal the -9999 marker that the GUI
            // properties test for.
            this.InternalRateOfReturn = regulationResults.First().Element("Project_IRR").Value.ToFloat();

            this.PayBackPeriod = regulationResults.First().Element("Project_Simple_Payback").Value.ToFloat();




            // The same row set feeds both FillElectricityCosts and FillCashFlowTable; each picks
            // the rows it needs by category ID.
            IEnumerable<XElement> cashFlow = webResult.Descendants("AnnualAverageElectricBill_Average");


            this.FillElectricityCosts(cashFlow);



            IEnumerable<XElement> cashFlowSummary = webResult.Descendants("ProjectedCashFlows_CPRinputs_Summary_TABLE1");

            // Cash flow rows are read before the summary rows because FillCashFlowTable must
            // create the years that the summary then looks up by index.
            this.FillCashFlowTable(cashFlow, cashFlowSummary);


            IEnumerable<XElement> netCostDetail = webResult.Descendants("UpfrontCosts_BELBEFENInputs_TABLE1_CostAssumptions_TABLE2");
            IEnumerable<XElement> costBreakdown = webResult.Descendants("AdditionalFinancials_Inputs_TABLE1_SystemCostBreakdown_TABLE1");

            // The cost breakdown is filled last; it does not depend on the cash flow state.
            this.FillCostBreakDownTable(netCostDetail, costBreakdown);
        }

        /// <summary>
        /// Fills the electricity costs before and after the proposed development.
        /// </summary>
        /// <param name="cashFlow">The cash flow.</param>
        private void FillElectricityCosts(IEnumerable<XElement> cashFlow)
        {
            // Both lists are cleared together so they always hold the same number of entries after
            // a read.
            this.ElectricityCostsAfter.Clear();
            this.ElectricityCostsBefore.Clear();

            foreach (XElement row in cashFlow)
            {
                int rowIndex = row.Element("Index").Value.ToInt();
                string catId = row.Element("CashflowCategory_CatID").Value;

                // Only rows of category 20710 carry the before and after bills; each such row
                // appends one pair in row order, so index 0 is the first such row.
                if (catId.Equals("20710"))
                {
                    this.ElectricityCostsBefore.Add(row.Element("ElecBill_Before").Value.ToFloat());
                    this.ElectricityCostsAfter.Add(row.Element("ElecBill_After").Value.ToFloat());
                }
            }
        }

        /// <summary>
        /// Fills the cost break down table.
        /// </summary>
        /// <param name="netCostDetail">The net cost detail.</param>
        /// <param name="costBreakdown">The cost breakdown.</param>
        private void FillCostBreakDownTable(IEnumerable<XElement> netCostDetail, IEnumerable<XElement> costBreakdown)
        {
            // Only the two payment lists are cleared; the scalar fields are overwritten by the
            // next loop and keep previous values if it has no rows.
            this.CostBreakDownTable.PaymentToOrByCustomer.Clear();
            this.CostBreakDownTable.IncentivesToInstaller.Clear();
            // Each row overwrites all scalar fields, so with several rows the last one wins.
            foreach (XElement row in costBreakdown)
            {
                this.CostBreakDownTable.GrossSystemCosts = row.Element("Value_SystemCost").Value.ToFloat();
                this.CostBreakDownTable.Rebates = row.Element("Value_Rebate").Value.ToFloat();
                // Derived rather than read: gross costs minus rebates, for example 20000 minus
                // 3000 gives 17000.
                this.CostBreakDownTable.CustomerPaymentToInstaller = this.CostBreakDownTable.GrossSystemCosts - this.CostBreakDownTable.Rebates;
                this.CostBreakDownTable.TaxCredits = row.Element("Value_TaxCredit").Value.ToFloat();
                this.CostBreakDownTable.NetCosts = row.Element("Value_NetCost").Value.ToFloat();
                this.CostBreakDownTable.Loan = row.Element("Value_Loan").Value.ToFloat();
                this.CostBreakDownTable.CashPayment = row.Element("Value_CashPayment").Value.ToFloat();
            }

            foreach (XElement row in netCostDetail)
            {
                string costCatBreakdownFields = row.Element("CostCat_CostCatBreakdownFields").Value;
                // Only rows whose breakdown field equals DEFAULT become payments; all others are
                // skipped.
                if (costCatBreakdownFields == "DEFAULT")
                {
                    string costCatID = row.Element("CostCat_CostCatID").Value;
                    Payment p = new Payment();
                    p.Name = row.Element("CostCat_Description").Value;
                    // The sum is the default value minus the pre-multiplier, for example 500 minus
                    // 100 gives 400.
                    p.Sum = row.Element("CostCat_DefaultValue").Value.ToFloat() - row.Element("CostCat_PreMultiplier").Value.ToFloat();
                    p.WebLink = row.Element("CostCat_InputOutputs").Value;
                    // IDs ending in 3 go to the customer payment list; ID 2080 goes there too with
                    // a RS_ToProduction prefix; every other ID is treated as an incentive to the
                    // installer.
                    if (costCatID.EndsWith("3"))
                    {
                        this.CostBreakDownTable.PaymentToOrByCustomer.Add(p);
                    }
                    else if (costCatID == "2080")
                    {
                        // For ID 2080 the description becomes the RS_ToProduction text, a colon
                        // and the original description, for example a prefix plus ": " plus the
                        // description.
                        string name = p.Name;
                        p.Name = Properties.Resources.RS_ToProduction + ": " + name;
                        this.CostBreakDownTable.PaymentToOrByCustomer.Add(p);
                    }
                    else
                    {
                        this.CostBreakDownTable.IncentivesToInstaller.Add(p);
                    }
                }
            }
        }
        /// <summary>
        /// Fills the cash flow table.
        /// </summary>
        /// <param name="cashFlow">The cash flow.</param>
        /// <param name="cashFlowSummary">The cash flow summary.</param>
        private void FillCashFlowTable(IEnumerable<XElement> cashFlow, IEnumerable<XElement> cashFlowSummary)
        {
            this.CashFlowTable.Clear();
            // Starts at -1 so the first row, whose Index is expected to be 0, always opens a new
            // year.
            int currentIndex = -1;


            foreach (XElement row in cashFlow)
            {


                int rowIndex = row.Element("Index").Value.ToInt();

                // A new year is created whenever the Index changes, so rows of one year must
                // arrive together and Index values must run 0, 1, 2 and so on.
                if (currentIndex != rowIndex)
                {
                    CashFlowYear newYear = new CashFlowYear();
                    this.CashFlowTable.Add(newYear);
                    currentIndex = rowIndex;

                }
                // The year is looked up by position, which matches rowIndex only when indices
                // start at 0 and rise by one; otherwise the lookup throws or picks a different
                // year.
                CashFlowYear year = this.CashFlowTable[currentIndex];


                string catId = row.Element("CashflowCategory_CatID").Value;
                // Each known category ID is written to its own field; a later row with the same ID
                // in the same year overwrites the earlier one.
                if (catId.Equals("3050"))
                {
                    year.SystemCosts = row.Element("Value").Value.ToFloat();
                }
                else if (catId.Equals("4011"))
                {
                    year.RECIncentive = row.Element("Value").Value.ToFloat();
                }
                else if (catId.Equals("8011"))
                {
                    year.RECTax = row.Element("Value").Value.ToFloat();
                }
                else if (catId.Equals("3080"))
                {
                    year.Incentive = row.Element("Value").Value.ToFloat();
                }
                else if (catId.Equals("3090"))
                {
                    year.Depreciation = row.Element("Value").Value.ToFloat();
                }
                else if (catId.Equals("4021"))
                {
                    year.LoanPayment = row.Element("Value").Value.ToFloat();
                }
                else if (catId.Equals("8029"))
                {
                    year.LoanTaxSavings = row.Element("Value").Value.ToFloat();
                }
                else if (catId.Equals("3070"))
                {
                    year.OMCosts = row.Element("Value").Value.ToFloat();
                }
                else if (catId.Equals("8069"))
                {
                    year.OMCostTaxSavings = row.Element("Value").Value.ToFloat();
                }
                else if (catId.Equals("4031"))
                {
                    year.UtilitySavings = row.Element("Value").Value.ToFloat();
                }
                else if (catId.Equals("8079"))
                {
                    year.AnnualBillTaxSavings = row.Element("Value").Value.ToFloat();
                }
                else if (catId.Equals("20710"))
                {
                    // Category 20710 rows hold the electricity bills already read by
                    // FillElectricityCosts, so they are not stored as yearly values.
                    continue;
                }
                else
                {
                    // Unknown categories are kept as a name and value pair appended at the same
                    // position in both lists, which FillWrapper relies on when it looks a value up
                    // by name.
                    year.OtherValuesNames.Add(catId);
                    year.OtherValues.Add(row.Element("Value").Value.ToFloat());
                }
            }

            foreach (XElement row in cashFlowSummary)
            {

                int rowIndex = row.Element("Index").Value.ToInt();

                // Summary rows use the same Index as the cash flow rows, so each must refer to a
                // year already created above or the lookup throws.
                CashFlowYear year = this.CashFlowTable[rowIndex];

                // The total and cumulative values come directly from the summary rows rather than
                // being summed here, so CumulatedCashFlow shows the value from the last summary
                // row read for the final year.
                year.TotalCashFlow = row.Element("TotalCategoryType").Value.ToFloat();
                year.CumulativeCashFlow = row.Element("CumulativeTotalCategoryType").Value.ToFloat();

            }
        }
        #endregion
    }
}
