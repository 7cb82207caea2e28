/*
 * Maps the JSON answer of a postal code search onto the program's Location type. Newtonsoft.Json
 * fills PostalCodeSearchResult.postalCodes with PostalCodes objects and matches JSON keys through
 * the JsonProperty attributes. The location property passes the first entry to
 * PostalCodeToLocationAdapter, which copies the place name, country code, coordinates and postal
 * code into the Location properties.
 */
using Newtonsoft.Json;

namespace QuareTix.PVexpress.Deklarationen
{
    class PostalCodeSearchResult
    {
        public PostalCodes[] postalCodes { get; set; }
        public Location location
        {
            get
            {
                // A null or empty array gives null. Otherwise each read builds a new Location from
                // the first entry, so any further matches are dropped.
                if (postalCodes != null && postalCodes.Length > 0)
                    return new PostalCodeToLocationAdapter(postalCodes[0]);
                return null;
            }
        }
    }


    public class Location
    {
            public string Name { get; set; }
        public string Country { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string PCode { get; set; }
    }

    class PostalCodeToLocationAdapter : Location
    {
        public PostalCodeToLocationAdapter(PostalCodes postalCode)
        {
            this.Name = postalCode.Location;
            this.Country = postalCode.CountryCode;
            this.Lat = postalCode.Lat;
            this.Lon = postalCode.Lon;
            this.PCode = postalCode.ZipCode;
        }
    }

    public class PostalCodes
    {
        /// <summary>
        /// Some JSON keys differ from the property names: postalCode fills ZipCode, placeName fills
        /// Location and lng fills Lon.
        /// </summary>
        [JsonProperty(PropertyName="adminName2")]
        public string adminName2 { get; set; }

        

        [JsonProperty(PropertyName = "adminName3")]
        public string adminName3 { get; set; }
        [JsonProperty(PropertyName = "adminCode1")]
        public string adminCode1 { get; set; }
        [JsonProperty(PropertyName = "postalCode")]
        public string ZipCode { get; set; }
        [JsonProperty(PropertyName = "countryCode")]
        public string CountryCode { get; set; }

        [JsonProperty(PropertyName = "placeName")]
        public string Location { get; set; }
        /// <summary>
        /// geographical latitude
        /// </summary>
        [JsonProperty(PropertyName = "lat")]
        public double Lat { get; set; }
        /// <summary>
        /// geographical longitude
        /// </summary>
        [JsonProperty(PropertyName = "lng")]
        public double Lon { get; set; }
    }

    
}
