using System.Linq;
using QuareTix.EvneVan;
using Xunit;

namespace QuareTix.Tests.Web
{
    /// <summary>
    /// The US economy page and its results, against the local economy replacement
    /// (stubs/servers/economy.py, started by .ci/run). The program only calls the service once
    /// registered; these tests stand where its registration check (IsRegisterd) has answered yes.
    /// </summary>
    public class EconomyNATests
    {
        private const double YieldOf8000kWh = 8000 * 3.6e6;

        [Fact]
        public void ResidentialUtilitiesNames_ListsTheUtilitiesAndRatesOfTheZipCode()
        {
            var utilities = new EconomyNAModel().ResidentialUtilitiesNames("94103");

            Assert.Equal(new[] { "Pacific Gas & Electric", "CleanPowerSF" }, utilities.Keys);
            Assert.Equal(new[] { "E-1 Residential Service", "E-TOU-C Time of Use" }, utilities["Pacific Gas & Electric"]);
        }

        [Fact]
        public void RefreshData_GivesBillsCashFlowAndPaybackOfTheModel()
        {
            // Paid cash, no optional incentives: $20000, $200 O&M a year, $1800 replacement every
            // 15 years, a $3600 bill rising 4 % a year at the first rate ($0.32/kWh), 8000 kWh a year.
            var model = new EconomyNAModel { SystemCosts = 20000, ElecricityBill = 3600 };
            var results = new EconomyNAResultModel { IsRegisterd = () => true };

            results.RefreshData(model, "94103", "5", "30", "0", YieldOf8000kWh);

            Assert.Equal(3600, results.ElectricityCostsBefore[0], 1);
            Assert.Equal(3744, results.ElectricityCostsBefore[1], 1);
            Assert.Equal((11250 - 8000) * 0.32, results.ElectricityCostsAfter[0], 1);
            Assert.Equal(26, results.CashFlowTable.Count);
            Assert.Equal(-20000, results.CashFlowTable[0].TotalCashFlow, 1);
            // Year 1: bill savings, O&M and the 30 % federal tax credit.
            Assert.Equal(2560 - 200 + 6000, results.CashFlowTable[1].TotalCashFlow, 1);
            Assert.Equal(-2000, results.CashFlowTable[15].OMCosts, 1);
            Assert.Equal(results.CashFlowTable.Sum(y => y.TotalCashFlow), results.CumulatedCashFlow, 0);
            // Cumulative -1134.21 after year 5, +2914.63 in year 6.
            Assert.Equal(5 + 1134.21 / 2914.63, results.PayBackPeriod, 2);
        }

        [Fact]
        public void RefreshData_ZipCodeWithoutUtilities_ThrowsNoUtilities()
        {
            var results = new EconomyNAResultModel { IsRegisterd = () => true };

            Assert.Throws<NoUtilitiesException>(() => results.RefreshData(new EconomyNAModel(), "99999", "5", "30", "0", YieldOf8000kWh));
        }
    }
}
