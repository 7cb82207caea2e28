/*
 * Looks up a place by country and postal code through a web service whose URL pattern comes from
 * the application settings, with the country filling placeholder {0} and the postal code filling
 * {1}. SearchLocationFor downloads the answer synchronously, deserializes the JSON into
 * PostalCodeSearchResult and returns the Location built from the first postal code.
 */
using QuareTix.Properties;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Windows.Forms;

namespace QuareTix.PVexpress.Deklarationen
{
    public class GeoServices
    {
        public Uri GetPostalCodeSearchUri(string country, string plz)
        {
            string url = Settings.Default.PostalCodeSearchURL;
            Uri uri = new Uri(string.Format(url, country, plz));
            return uri;
        }


        public Location SearchLocationFor(string country, string plz)
        {
            var webClient = new System.Net.WebClient();

            string result = null;
            
            try
            {
                result = webClient.DownloadString(GetPostalCodeSearchUri(country, plz));
            }
            catch (WebException)
            {
                // A network failure is shown to the user and returned as null instead of being
                // thrown.
                MessageBox.Show(Resources.RS_KeinInternetVorhandenKeinNEC);
                return null;
            }

            PostalCodeSearchResult obj = JsonConvert.DeserializeObject<PostalCodeSearchResult>(result);


            // location is null when the answer lists no postal codes, so an unknown code also ends
            // with a message box and a null result.
            if (obj.location == null)
            {
                MessageBox.Show(string.Format(Resources.RS_DerEingegebeneZipCodeIstFalsch, plz));
                return null;
            }

            return obj.location;
        }

        private void PostCodeSearchCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            PostalCodeSearchResult obj = JsonConvert.DeserializeObject<PostalCodeSearchResult>(e.Result);

            Location loc;
            if (obj.postalCodes.Length > 0)
                loc = obj.location;
        }
    }
}
