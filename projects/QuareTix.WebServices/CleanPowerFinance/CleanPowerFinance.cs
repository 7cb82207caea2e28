/*
 * Fetches electric rate lists from a SOAP estimator service and turns them into ElectricRate
 * objects. The zip code overload builds a request for the request overload. That overload calls
 * the service, serializes the returned DataSet to XML and maps its rows through
 * GetRatesListFromXML. One client per instance serves every call until Dispose closes or aborts
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Data;
using CsharpClient.Utility_References.CPF;
using System.Xml.Linq;

namespace QuareTix.WebServices.CleanPowerFinance
{
    public class CleanPowerFinance : IDisposable
    {
        EstimatorWebServiceSoapClient soapClient;
        /// <summary>
        /// Set only when the endpoint can't be reached; a later successful call leaves the old
        /// message in place.
        /// </summary>
        String _lastErrorMessage;


        public CleanPowerFinance()
        {
            soapClient = new EstimatorWebServiceSoapClient("EstimatorWebServiceSoap");
        }

        public String LastErrorMessage
        {
            get
            {
                return _lastErrorMessage;
            }
        }

        public List<ElectricRate> GetElectricRatesFor(GetElectricRateListRequest request)
        {
            try
            {
                // Only EndpointNotFoundException is caught below; service, XML and mapping errors
                // reach the caller.
                GetElectricRateListResponse res = this.soapClient.GetElectricRateList(request);
                DataSet ds = res.GetElectricRateListResult;
                // GetXml writes the DataSet name as root with one child element per row, the shape
                // GetRatesListFromXML reads.
                string resultString = ds.GetXml();
                XElement resultXdoc = XElement.Parse(resultString);

                List<ElectricRate> rates = this.GetRatesListFromXML(resultXdoc);
                return rates;
            }
            catch (EndpointNotFoundException e)
            {
                this._lastErrorMessage = e.Message;
                // Null, not an empty list, marks the failure; LastErrorMessage holds the reason.
                return null;
            }
        }

        public List<ElectricRate> GetRatesListFromXML(XElement xdoc)
        {
            // Each direct child of the root becomes one rate; a child lacking any of the nine
            // named elements makes Element return null, and reading Value then throws.
            var rates =
                    from r in xdoc.Elements() select new ElectricRate
                    {
                        cityName = r.Element("CityName").Value,
                        electricRateName = r.Element("ElectricRateName").Value,
                        utilityDescription = r.Element("UtilityDescription").Value,
                        electricRateDescription = r.Element("ElectricRateDescription").Value,
                        rateDescription = r.Element("RateDescription").Value,
                        meteringType = r.Element("MeteringType").Value,
                        defaultRate = r.Element("DefaultRate").Value,
                        utilityName = r.Element("UtilityName").Value,
                        electricRateFlag = r.Element("ElectricRateFlag").Value
                    };

            return rates.ToList<ElectricRate>();
        }


        public List<ElectricRate> GetElectricRatesFor(int zipcode)
        {
            GetElectricRateListRequest request = new GetElectricRateListRequest();
            request.zipCode = zipcode;
            request.customerNumber = 0;

            return this.GetElectricRatesFor(request);
        }

        public void Dispose()
        {
            // A faulted channel can't be closed cleanly, so it is aborted at once.
            if (this.soapClient.State == CommunicationState.Faulted)
            {
                this.soapClient.Abort();
                return;
            }
            try
            {
                // Close can throw on a communication failure or timeout; Abort then releases the
                // channel, so Dispose doesn't pass those errors on.
                this.soapClient.Close();
            }
            catch (CommunicationException)
            {
                this.soapClient.Abort();
            }
            catch (TimeoutException)
            {
                this.soapClient.Abort();
            }
        }
    }
}
