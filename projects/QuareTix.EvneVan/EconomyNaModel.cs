/*
 * Holds the inputs for an economic evaluation of an energy system: costs, lifetime, financing,
 * consumption, tax status and incentives, with defaults set in the constructor. Electric rate
 * lists are fetched per ZIP code through BELBEFEN_Calls and cached separately for residential and
 * commercial use. NeedNewRates tells a caller whether the next fetch for a ZIP will call the
 * service. Loading a new list resets the shared Utility and Rate values. FillWrapper copies a few
 * values as formatted strings into an IEconomyWrapper.
 */
using System.Collections.Generic;
using QuareTix.TelriLor;
using QuareTix.EvneVan.Properties;
using System.ServiceModel;

namespace QuareTix.EvneVan
{
    /// <summary>
    /// Plain settable properties plus two ZIP-keyed caches; nothing is validated, so any value a
    /// caller sets is kept as given.
    /// </summary>
    public class EconomyNAModel
    {
        //Wirtschaftlichkeit
        #region Tab 5
        #region NA_Wirtschaftlichkeit
        private bool residential;
        /// <summary>
        /// Decides which cache NeedNewRates checks; the Get and Names methods for each kind work
        /// regardless of this flag.
        /// </summary>
        public bool Residential
        {
            get { return residential; }
            set { residential = value; }
        }

        private float system_costs;
        public float SystemCosts
        {
            get { return system_costs; }
            set { system_costs = value; }
        }

        private float maintainance_costs;
        public float MaitainanceCosts
        {
            get { return maintainance_costs; }
            set { maintainance_costs = value; }
        }

        private float replacement_costs;
        public float ReplacementCosts
        {
            get { return replacement_costs; }
            set { replacement_costs = value; }
        }

        private int system_live;
        public int SystemLive
        {
            get { return system_live; }
            set { system_live = value; }
        }

        private int replacement_cycle;
        public int ReplacementCycle
        {
            get { return replacement_cycle; }
            set { replacement_cycle = value; }
        }

        private bool payed_cash;
        public bool PayedCash
        {
            get { return payed_cash; }
            set { payed_cash = value; }
        }
        /// <summary>
        /// The constructor creates a LoanModel even though PayedCash starts as true, so Loan is not
        /// null unless a caller sets it to null.
        /// </summary>
        private LoanModel loan;
        public LoanModel Loan
        {
            get { return loan; }
            set { loan = value; }
        }

        //------------------------------------

        private string residential_zip;
        public string ResidentialZIP
        {
            get { return residential_zip; }
            set { residential_zip = value; }
        }
        /// <summary>
        /// Cached result of the last residential fetch, keyed by utility name. It is null until the
        /// first fetch and belongs to the ZIP stored in ResidentialZIP.
        /// </summary>
        private Dictionary<string, List<ElectricRate>> residential_utilities;
        internal Dictionary<string, List<ElectricRate>> ResidentialUtilities
        {
            get { return residential_utilities; }
            set { residential_utilities = value; }
        }
        /// <summary>
        /// Returns the cached residential list, calling the service only when nothing is cached yet
        /// or the requested ZIP differs from the cached one. For example, calling with the same ZIP
        /// twice fetches once; switching ZIPs fetches again.
        /// </summary>
        public Dictionary<string, List<ElectricRate>> GetResidentialUtilities(string ModelZIP)
        {
            if (ResidentialUtilities == null || ResidentialZIP != ModelZIP)
            {
                try
                {
                    // The second argument is true here and false in the commercial fetch, which
                    // selects residential rates.
                    ResidentialUtilities = BELBEFEN_Calls.GetElectricRateList(ModelZIP, true);
                    ResidentialZIP = ModelZIP;
                    // Utility and Rate are shared by both caches, so any reload clears a selection
                    // made against an earlier list.
                    Utility = 0;
                    Rate = 0;
                }
                catch (EndpointNotFoundException ex)
                {
                    // On a missing endpoint the cache is left as an empty dictionary and the ZIP
                    // is cleared, so a later call for the same ZIP tries the service again; the
                    // exception still reaches the caller.
                    ResidentialUtilities = new Dictionary<string, List<ElectricRate>>();
                    ResidentialZIP = "";
                    throw ex;
                }
            }
            return ResidentialUtilities;
        }
        /// <summary>
        /// Builds a parallel dictionary that maps each utility name to the Rate strings of its
        /// entries, in list order. A service failure propagates from the fetch, so no partial
        /// result is returned.
        /// </summary>
        public Dictionary<string, List<string>> ResidentialUtilitiesNames(string ModelZIP)
        {
            var getRes = GetResidentialUtilities(ModelZIP);
            Dictionary<string, List<string>> result = new Dictionary<string, List<string>>();
            // Iterates the cached property, which the fetch above has just filled for this ZIP;
            // keys are copied from a dictionary, so Add cannot meet a duplicate.
            foreach (var util in ResidentialUtilities)
            {
                List<string> rates = new List<string>();
                foreach (var rate in util.Value)
                {
                    rates.Add(rate.Rate);
                }
                result.Add(util.Key, rates);
            }
            return result;
        }
        //------------------------------------
        private string commercial_zip;
        public string CommercialZIP
        {
            get { return commercial_zip; }
            set { commercial_zip = value; }
        }
        private Dictionary<string, List<ElectricRate>> commercial_utilities;
        internal Dictionary<string, List<ElectricRate>> CommercialUtilities
        {
            get { return commercial_utilities; }
            set { commercial_utilities = value; }
        }
        /// <summary>
        /// Same caching rule as the residential version, with its own cache and ZIP but the same
        /// Utility and Rate reset.
        /// </summary>
        public Dictionary<string, List<ElectricRate>> GetCommercialUtilities(string ModelZIP)
        {
            if (CommercialUtilities == null || CommercialZIP != ModelZIP)
            {
                try
                {
                 CommercialUtilities = BELBEFEN_Calls.GetElectricRateList(ModelZIP,false);
                 CommercialZIP = ModelZIP;
                 Utility = 0;
                 Rate = 0;
                }
                catch (EndpointNotFoundException ex)
                {
                    CommercialUtilities = new Dictionary<string, List<ElectricRate>>();
                    CommercialZIP = "";
                    throw ex;
                }
            }
            return CommercialUtilities;
        }
        /// <summary>
        /// Commercial counterpart of ResidentialUtilitiesNames, flattening each utility's
        /// ElectricRate entries to their Rate strings.
        /// </summary>
        public Dictionary<string, List<string>> CommercialUtilitiesNames(string ModelZIP)
        {
            var getCom = GetCommercialUtilities(ModelZIP);
            Dictionary<string, List<string>> result = new Dictionary<string, List<string>>();
            foreach (var util in CommercialUtilities)
            {
                List<string> rates = new List<string>();
                foreach (var rate in util.Value)
                {
                    rates.Add(rate.Rate);
                }
                result.Add(util.Key, rates);
            }
            return result;
        }
        //------------------------------------------

        public bool NeedNewRates(string ModelZIP)
        {
            if (Residential)
            {
                return (ResidentialUtilities == null || ResidentialZIP != ModelZIP);
            }
            else
            {
                return (CommercialUtilities == null || CommercialZIP != ModelZIP);
            }
        }
        /// <summary>
        /// Reset to 0 by the constructor and by every successful rate reload of either kind.
        /// </summary>
        private int utility;
        public int Utility
        {
            get { return utility; }
            set { utility = value; }
        }
        private int rate;
        public int Rate
        {
            get { return rate; }
            set { rate = value; }
        }
        //-----------------------------------------

        private bool keinVerbrauch;
        public bool KeineVerbrauchseingabe
        {
            get { return keinVerbrauch; }
            set { keinVerbrauch = value; }
        }

        private float electricity_bill;
        public float ElecricityBill
        {
            get { return electricity_bill; }
            set { electricity_bill = value; }
        }

        /// <summary>
        /// The constructor fills twelve entries, one per month; the setter accepts an array of any
        /// length or null.
        /// </summary>
        private int[] monthly_consumption;
        public int[] Consumption
        {
            get { return monthly_consumption; }
            set { monthly_consumption = value; }
        }
        private float price_escalation;
        public float PriceEscalation
        {
            get { return price_escalation; }
            set { price_escalation = value; }
        }
        #endregion

        #region Optional Incentives
        private float yearly_gross_income;
        public float YearlyIncome
        {
            get { return yearly_gross_income; }
            set { yearly_gross_income = value; }
        }

        private List<TaxStatus> taxstatus_commercial;
        public List<TaxStatus> TaxStatusesCommercial
        {
            get { return taxstatus_commercial; }
            set { taxstatus_commercial = value; }
        }
        /// <summary>
        /// TaxStatusesResidential and TaxStatusesCommercial are filled by the constructor from
        /// resource strings; TaxStatus is an int kept next to them and starts at 0.
        /// </summary>
        private List<TaxStatus> taxstatus_residential;
        public List<TaxStatus> TaxStatusesResidential
        {
            get { return taxstatus_residential; }
            set { taxstatus_residential = value; }
        }
        private int tax;
        public int TaxStatus
        {
            get { return tax; }
            set { tax = value; }
        }

        private bool optionalIncentives;
        public bool OptionalIncentives
        {
            get { return optionalIncentives; }
            set { optionalIncentives = value; }
        }


        private bool recsAnticipated;
        public bool RECsAnticipated
        {
            get { return recsAnticipated; }
            set { recsAnticipated = value; }
        }

        private RenewableEnergyCredit rec;
        public RenewableEnergyCredit REC
        {
            get { return rec; }
            set { rec = value; }
        }

        #endregion
        #endregion

        /// <summary>
        /// Defaults describe a residential, cash-paid system of 25 years with a 15-year replacement
        /// cycle. Both rate caches stay null, so the first Get call for any ZIP fetches from the
        /// service.
        /// </summary>
        public EconomyNAModel()
        {
            Residential = true;
            PayedCash = true;
            SystemCosts = 33392.0f;
            MaitainanceCosts = 200;
            ReplacementCosts = 1800;
            SystemLive = 25;
            ReplacementCycle = 15;
            // These defaults apply while no consumption has been entered: a yearly bill of 3600
            // and a flat value of 10 for every month.
            KeineVerbrauchseingabe = true;//If KeineVerbrauchseingabe==true, refill the model with the following dummy values
            ElecricityBill = 3600.0f;
            Consumption = new int[] { 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10 };
            PriceEscalation = 4;
            YearlyIncome = 65000;
            // Four residential and two commercial tax statuses, each pairing a display name with
            // an XML name from resources; the order added here is the order of the lists.
            TaxStatusesResidential = new List<TaxStatus>();
            TaxStatusesResidential.Add(new TaxStatus() { Name = Resources.RS_Tax_Single, XML_Name = Resources.RS_Tax_SingleName });
            TaxStatusesResidential.Add(new TaxStatus() { Name = Resources.RS_Tax_FillingJoint, XML_Name = Resources.RS_Tax_FillingJointName });
            TaxStatusesResidential.Add(new TaxStatus() { Name = Resources.RS_Tax_FillingSeparate, XML_Name = Resources.RS_Tax_FillingSeparateName });
            TaxStatusesResidential.Add(new TaxStatus() { Name = Resources.RS_Tax_HouseholdHead, XML_Name = Resources.RS_Tax_HouseholdHeadName });
            TaxStatusesCommercial = new List<TaxStatus>();
            TaxStatusesCommercial.Add(new TaxStatus() { Name = Resources.RS_Tax_Corporation, XML_Name = Resources.RS_Tax_CorporationName });
            TaxStatusesCommercial.Add(new TaxStatus() { Name = Resources.RS_Tax_NonProfit, XML_Name = Resources.RS_Tax_NonProfitName });

            OptionalIncentives = false;

            Loan = new LoanModel();

            Utility = 0;
            Rate = 0;

            TaxStatus = 0;

            RECsAnticipated = false;
            // A default credit object is created even though RECsAnticipated is false, so REC is
            // not null after construction.
            REC = new RenewableEnergyCredit(); ;
        }

        /// <summary>
        /// Writes only system costs, period and yearly maintenance costs; the other wrapper fields
        /// are left untouched, and the wrapper must already expose these three members.
        /// </summary>
        public void FillWrapper(IEconomyWrapper economyWrapper)
        {
            economyWrapper.NettoInvestitionskosten.Wert = SystemCosts.ToCurrencyString();
            // SystemLive is inserted into the RS_Jahre resource format, so a lifetime of 25 gives
            // that format with 25 in its placeholder.
            economyWrapper.Betrachtungszeitraum.Wert = string.Format(Resources.RS_Jahre, SystemLive.ToString());
            economyWrapper.BetriebskostenJaehrl.Wert = MaitainanceCosts.ToCurrencyString();
        }
    }


}
