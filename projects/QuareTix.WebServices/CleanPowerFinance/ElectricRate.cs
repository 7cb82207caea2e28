/*
 * Holds one electric rate as nine string properties, each backed by its own private field with
 * plain get and set.
 */
namespace QuareTix.WebServices.CleanPowerFinance
{
    /// <summary>
    /// GetRatesListFromXML fills every property from the text of the matching XML element, so
    /// values such as defaultRate and electricRateFlag stay unparsed strings, and a missing element
    /// throws there instead of leaving a property null.
    /// </summary>
    public class ElectricRate
    {
        private string _cityName;
        private string _electricRateName;
        private string _utilityDescription;
        private string _electricRateDescription;
        private string _rateDescription;
        private string _meteringType;
        private string _defaultRate;
        private string _utilityName;
        private string _electricRateFlag;

        public string cityName { get { return _cityName; } set { _cityName = value; } }
        public string electricRateName { get { return _electricRateName; } set { _electricRateName = value; } }
        public string utilityDescription { get { return _utilityDescription; } set { _utilityDescription = value; } }
        public string electricRateDescription { get { return _electricRateDescription; } set { _electricRateDescription = value; } }
        public string rateDescription { get { return _rateDescription; } set { _rateDescription = value; } }
        public string meteringType { get { return _meteringType; } set { _meteringType = value; } }
        public string defaultRate { get { return _defaultRate; } set { _defaultRate = value; } }
        public string utilityName { get { return _utilityName; } set { _utilityName = value; } }
        public string electricRateFlag { get { return _electricRateFlag; } set { _electricRateFlag = value; } }
    }
}
