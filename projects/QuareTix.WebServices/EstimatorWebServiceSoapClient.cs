/*
 * Declares a WCF SOAP contract with a single operation that fetches an electric rate list, and a
 * client that sends it. A call builds a wrapped request holding a customer number and a zip code,
 * the client forwards it over its configured channel, and the reply carries the result as a
 * DataSet.
 */
namespace CsharpClient.Utility_References.CPF
{
    /// <summary>
    /// The estimator web service's SOAP contract, with the one operation CleanPowerFinance calls.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.clean-power.com", ConfigurationName="EstimatorWebServiceSoap")]
    public interface EstimatorWebServiceSoap
    {
        /// <summary>
        /// A ReplyAction of "*" lets any reply action match, and XmlSerializerFormat makes the
        /// message bodies use XmlSerializer rather than DataContractSerializer.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.clean-power.com/GetElectricRateList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetElectricRateListResponse GetElectricRateList(GetElectricRateListRequest request);
    }

    /// <summary>
    /// Client of the estimator web service; its binding and address come from the endpoint entry of
    /// the application config named in the constructor.
    /// </summary>
    public class EstimatorWebServiceSoapClient : System.ServiceModel.ClientBase<EstimatorWebServiceSoap>, EstimatorWebServiceSoap
    {
        public EstimatorWebServiceSoapClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public GetElectricRateListResponse GetElectricRateList(GetElectricRateListRequest request)
        {
            // Forwards to the channel proxy that ClientBase builds from the contract, so faults
            // and transport errors come back as WCF exceptions.
            return base.Channel.GetElectricRateList(request);
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetElectricRateList", WrapperNamespace="http://www.clean-power.com", IsWrapped=true)]
    public partial class GetElectricRateListRequest
    {
        /// <summary>
        /// Order fixes the element sequence in the wrapped body: customerNumber first, then
        /// zipCode.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.clean-power.com", Order=0)]
        public int customerNumber;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.clean-power.com", Order=1)]
        public int zipCode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetElectricRateListResponse", WrapperNamespace="http://www.clean-power.com", IsWrapped=true)]
    public partial class GetElectricRateListResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.clean-power.com", Order=0)]
        public System.Data.DataSet GetElectricRateListResult;
    }
}
