using System.ServiceModel;
using System.ServiceModel.Web;

namespace QuareTix.WebServices.GeoNames
{
    /// <summary>
    /// The GeoNames postal code search (postalCodeSearchJSON) as a REST contract; a null argument
    /// leaves its parameter out of the query.
    /// </summary>
    [ServiceContract]
    public interface IGeoNamesClient
    {
        [OperationContract]
        [WebGet(UriTemplate = "postalCodeSearchJSON?postalcode={postalCode}&postalcode_startsWith={postalCodeStartsWith}&placename={placeName}&placename_startsWith={placeNameStartsWith}&country={country}&countryBias={countryBias}&style={style}&maxRows={maxRows}",
            ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        GeoPostalCodeListResponse SearchPostalCodes(string postalCode, string postalCodeStartsWith,
                        string placeName, string placeNameStartsWith,
                        string country, string countryBias,
                        GeoStyle style, int maxRows);
    }

    /// <summary>
    /// Verbosity of a GeoNames answer.
    /// </summary>
    public enum GeoStyle
    {
        Short,
        Medium,
        Long,
        Full
    }
}
