// The WCF client of the dealer-info SOAP service, as "Add Service Reference" names it; its
// endpoint is in NorleRioLCH.exe.config.
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace NorleRio.DealerInfo
{
    /// <summary>
    /// ConfigurationName must match the contract named in the client endpoint configuration,
    /// because the parameterless and name-taking constructors look the endpoint up there.
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "DealerInfo.ServiceSoap")]
    public interface ServiceSoap
    {
        /// <summary>
        /// ReplyAction "*" accepts a reply of any action; XmlSerializerFormat serializes the
        /// parameters with XmlSerializer, and SupportFaults lets it read SOAP faults too.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/InsertCustAppVersion2", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        int InsertCustAppVersion2(string AcctNum, string AppID, string AppVersion, string UserName, string Password, string MacAddress, string Extra);
    }

    public interface ServiceSoapChannel : ServiceSoap, IClientChannel
    {
    }

    public partial class ServiceSoapClient : ClientBase<ServiceSoap>, ServiceSoap
    {
        public ServiceSoapClient()
        {
        }

        public ServiceSoapClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public ServiceSoapClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Passes the seven arguments unchanged to the channel, which sends one SOAP request and
        /// returns the service's int; communication errors and faults surface as exceptions from
        /// this call.
        /// </summary>
        public int InsertCustAppVersion2(string AcctNum, string AppID, string AppVersion, string UserName, string Password, string MacAddress, string Extra)
        {
            return Channel.InsertCustAppVersion2(AcctNum, AppID, AppVersion, UserName, Password, MacAddress, Extra);
        }
    }
}
