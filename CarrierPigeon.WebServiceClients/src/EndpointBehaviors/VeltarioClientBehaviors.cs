/*
 * Endpoint behavior that the factory attaches to the clients it builds. WCF calls
 * ApplyClientBehavior when the client's channel factory opens, and only that hook does work,
 * adding message inspectors to the client runtime.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using CarrierPigeon.WebServiceClients.EndpointBehaviors.ClientMessageInspectors;

namespace CarrierPigeon.WebServiceClients.EndpointBehaviors
{
    public class VeltarioClientBehaviors : IEndpointBehavior
    {
        private VeltarioClientFactory _VeltarioClientFactory;

        public VeltarioClientBehaviors(VeltarioClientFactory factory)
        {
            _VeltarioClientFactory = factory;
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new ClientNilStripper());
            // The factory is read at that point, not when this object is built, so a setting
            // changed on the factory before the client opens still counts. Inspectors run in list
            // order: nil stripping first, then the gzip header.
            if (_VeltarioClientFactory.IsUsingCompression)
            {
                clientRuntime.MessageInspectors.Add(new CompressionBehavior());
            }
        }
    }
}
