using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Runtime.Serialization;
using System.Globalization;

#pragma warning disable 1591

namespace QuareTix.WebServices.GeoNames
{
    /// <summary>
    /// REST client for the GeoNames web service; the static endpoint, binding and number format are
    /// shared by all instances.
    /// </summary>
    public class GeoNamesClient : ClientBase<IGeoNamesClient>, IGeoNamesClient
    {
        private static readonly EndpointAddress EndpointAddress;
        private static readonly WebHttpBinding DefaultBinding;
        private static readonly NumberFormatInfo Nf;

        static GeoNamesClient()
        {
            EndpointAddress = new EndpointAddress(new System.Uri(QuareTix.WebServices.Properties.Settings.Default.GeoNamesURL));

            DefaultBinding = null;
            Nf = null;

            DefaultBinding = new WebHttpBinding();
            // Caps a reply at 128 KB (131072 bytes); larger postal code lists fail to deserialize,
            // so keep MaxRows small enough.
            DefaultBinding.MaxReceivedMessageSize = 131072L;

            Nf = new NumberFormatInfo();
            // Only the group separator is changed; the other settings keep the invariant defaults.
            Nf.NumberGroupSeparator = ".";
        }

        /// <summary>
        /// Uses the shared binding and address, so no endpoint entry in a config file is needed.
        /// </summary>
        public GeoNamesClient() : base(DefaultBinding, EndpointAddress)
        {
            Endpoint.Behaviors.Add(new WebHttpBehavior());
        }

        String _lastErrorMessage;
        public String LastErrorMessage
        {
            get { return _lastErrorMessage; }
        }

        #region IGeoNamesClient Members

        /// <summary>
        /// Explicit implementation passes every argument through unchanged to the channel.
        /// </summary>
        GeoPostalCodeListResponse IGeoNamesClient.SearchPostalCodes(
                        string postalCode, string postalCodeStartsWith,
                        string placeName, string placeNameStartsWith,
                        string country, string countryBias,
                        GeoStyle style, int maxRows)
        {
            GeoPostalCodeListResponse result = Channel.SearchPostalCodes(postalCode,
                        postalCodeStartsWith, placeName, placeNameStartsWith,
                        country, countryBias, style, maxRows);
            return result;
        }
        #endregion

        public event EventHandler PostalCodeSearchCompleted;
        /// <summary>
        /// Unlike the interface method, this takes a criteria object; null criteria are rejected
        /// before any request is sent.
        /// </summary>
        public GeoPostalCodeListResponse SearchPostalCodes(GeoPostalCodeSearchCriteria criteria)
        {
            if (criteria == null)
                throw new ArgumentNullException("criteria");

            // Mono's HTTP channel completes the request on the caller's synchronization context:
            // called from a form, it would wait for itself until the timeout, so it runs without.
            System.Threading.SynchronizationContext context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                GeoPostalCodeListResponse result = Channel.SearchPostalCodes(criteria.PostalCode,
                criteria.PostalCodeStartsWith, criteria.PlaceName, criteria.PlaceNameStartsWith,
                criteria.Country, criteria.CountryBias, criteria.Style, criteria.MaxRows);

                return result;
            }
            finally
            {
                System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }

    /// <summary>
    /// Each value is declared twice under differently cased names so either spelling in the reply
    /// fills a field; the getters pick whichever is set.
    /// </summary>
    [DataContract]
    public class GeoPostalCode
    {
        #region Fields

        [DataMember(Name = "postalcode")]
        private string _postalCode0;
        [DataMember(Name = "postalCode")]
        private string _postalCode1;

        [DataMember(Name = "placename")]
        private string _placeName0;
        [DataMember(Name = "placeName")]
        private string _placeName1;

        [DataMember(Name = "countryCode")]
        private string _countryCode;

        /// <summary>
        /// Missing coordinates or distance stay at 0, which is indistinguishable from a real zero
        /// value.
        /// </summary>
        [DataMember(Name = "lat")]
        private double _lat;
        [DataMember(Name = "lng")]
        private double _long;

        [DataMember(Name = "adminCode1")]
        private string _adminCode1;
        [DataMember(Name = "adminName1")]
        private string _adminName1;

        [DataMember(Name = "adminCode2")]
        private string _adminCode2;
        [DataMember(Name = "adminName2")]
        private string _adminName2;

        [DataMember(Name = "adminCode3")]
        private string _adminCode3;
        [DataMember(Name = "adminName3")]
        private string _adminName3;

        [DataMember(Name = "adminCode4")]
        private string _adminCode4;
        [DataMember(Name = "adminName4")]
        private string _adminName4;

        [DataMember(Name = "distance")]
        private double _distance;
        #endregion

        /// <summary>
        /// Creates an instance of GeoPostalCode.
        /// </summary>
        public GeoPostalCode()
        {
            _postalCode0 = null;
            _postalCode1 = null;
            _placeName0 = null;
            _placeName1 = null;
            _countryCode = null;
            _lat = 0;
            _long = 0;
            _adminCode1 = null;
            _adminName1 = null;
            _adminCode2 = null;
            _adminName2 = null;
            _adminCode3 = null;
            _adminName3 = null;
            _adminCode4 = null;
            _adminName4 = null;
            _distance = 0;
        }


        /// <summary>
        /// Returns the postal code.
        /// </summary>
        public string PostalCode
        {
            get
            {
                // The lower-case variant wins when both are present.
                return (_postalCode0 == null) ? _postalCode1 : _postalCode0;
            }
        }

        /// <summary>
        /// Returns the name of the place.
        /// </summary>
        public string PlaceName
        {
            get
            {
                return (_placeName0 == null) ? _placeName1 : _placeName0;
            }
        }

        /// <summary>
        /// Returns the country code.
        /// </summary>
        public string CountryCode
        {
            get { return _countryCode; }
        }

        /// <summary>
        /// Returns the latitude.
        /// </summary>
        public double Latitude
        {
            get { return _lat; }
        }

        /// <summary>
        /// Returns the longitude.
        /// </summary>
        public double Longitude
        {
            get { return _long; }
        }

        /// <summary>
        /// Returns the admin1 code.
        /// </summary>
        public string AdminCode1
        {
            get { return _adminCode1; }
        }

        /// <summary>
        /// Returns the admin1 name.
        /// </summary>
        public string AdminName1
        {
            get { return _adminName1; }
        }

        /// <summary>
        /// Returns the admin2 code.
        /// </summary>
        public string AdminCode2
        {
            get { return _adminCode2; }
        }

        /// <summary>
        /// Returns the admin2 name.
        /// </summary>
        public string AdminName2
        {
            get { return _adminName2; }
        }

        /// <summary>
        /// Returns the admin3 code.
        /// </summary>
        public string AdminCode3
        {
            get { return _adminCode3; }
        }

        /// <summary>
        /// Returns the admin3 name.
        /// </summary>
        public string AdminName3
        {
            get { return _adminName3; }
        }

        /// <summary>
        /// Returns the admin4 code.
        /// </summary>
        public string AdminCode4
        {
            get { return _adminCode4; }
        }

        /// <summary>
        /// Returns the admin4 name.
        /// </summary>
        public string AdminName4
        {
            get { return _adminName4; }
        }

        /// <summary>
        /// Returns the distance (only available for near search via service).
        /// </summary>
        public double Distance
        {
            get { return _distance; }
        }
    }



    /// <summary>
    /// Enumerating never fails on an empty reply; with neither list present it yields no items.
    /// </summary>
    [DataContract]
    public class GeoPostalCodeListResponse : IEnumerable<GeoPostalCode>
    {
        [DataMember(Name = "postalcodes")]
        private List<GeoPostalCode> _items0;
        [DataMember(Name = "postalCodes")]
        private List<GeoPostalCode> _items1;

        public List<GeoPostalCode> PostalCodes
        {
            // Returns null when the reply carried neither spelling of the list.
            get { return (_items0 != null) ? _items0 : _items1; }
        }

        public IEnumerator<GeoPostalCode> GetEnumerator()
        {
            if (PostalCodes != null)
            {
                return PostalCodes.GetEnumerator();
            }
            else
            {
                return new List<GeoPostalCode>().GetEnumerator();
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public GeoPostalCodeListResponse()
        {
            _items0 = null;
            _items1 = null;
        }
    }

    /// <summary>
    /// GeoNames postal code search criteria.
    /// </summary>
    public class GeoPostalCodeSearchCriteria
    {
        #region Fields
        private int _maxRows;
        private GeoStyle _style;
        #endregion

        #region Constructors

        /// <summary>
        /// Creates an instance of GeoPostalCodeSearchCriteria.
        /// </summary>
        public GeoPostalCodeSearchCriteria() : base()
        {
            // Defaults are ten rows and the Full style when the caller sets nothing.
            _maxRows = 10;
            _style = GeoStyle.Full;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets/sets the postal code.
        /// </summary>
        public string PostalCode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets/sets the postal code will starts with.
        /// </summary>
        public string PostalCodeStartsWith
        {
            get;
            set;
        }

        /// <summary>
        /// Gets/sets the name of the place.
        /// </summary>
        public string PlaceName
        {
            get;
            set;
        }
        /// <summary>
        /// Gets/sets the place name will starts with.
        /// </summary>
        public string PlaceNameStartsWith
        {
            get;
            set;
        }

        /// <summary>
        /// Gets/sets the country.
        /// </summary>
        public string Country
        {
            get;
            set;
        }

        /// <summary>
        /// Gets/sets the country bias.
        /// </summary>
        public string CountryBias
        {
            get;
            set;
        }

        /// <summary>
        /// Gets/sets the maximum rows retrivied.
        /// </summary>
        public int MaxRows
        {
            get { return _maxRows; }
            set { _maxRows = value; }
        }


        /// <summary>
        /// Gets/sets the format.
        /// </summary>
        public GeoStyle Style
        {
            get { return _style; }
            set
            {
                // Rejects casts of numbers outside the GeoStyle members, so Style always holds a
                // defined value.
                if (!Enum.IsDefined(typeof(GeoStyle), value)) throw new ArgumentException("Invalid GeoStyle value");
                _style = value;
            }
        }
        #endregion
    }

}
