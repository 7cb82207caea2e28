using QuareTix.WebServices.GeoNames;
using Xunit;

namespace QuareTix.Tests.Web
{
    /// <summary>
    /// The postal code lookup of FormAnschrift, against the local GeoNames replacement
    /// (stubs/servers/geonames.py, started by .ci/run).
    /// </summary>
    public class GeoNamesTests
    {
        [Fact]
        public void SearchPostalCodes_GivesPlaceAndStateOfTheCode()
        {
            var client = new GeoNamesClient();

            var response = client.SearchPostalCodes(new GeoPostalCodeSearchCriteria { PostalCode = "85004", Country = "US" });

            var place = Assert.Single(response.PostalCodes);
            Assert.Equal("Phoenix", place.PlaceName);
            Assert.Equal("AZ", place.AdminCode1);
            Assert.Equal(33.4515, place.Latitude, 4);
        }
    }
}
