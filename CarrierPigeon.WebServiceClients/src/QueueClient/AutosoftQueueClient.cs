/*
 * A WCF client proxy for the Autosoft queue service contract. It derives from ClientBase of that
 * contract and implements the same contract by passing each request straight to Channel. Channel
 * is the proxy that ClientBase builds from the binding and address given to the internal
 * constructor.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using www.gartera.com.integration.selderel;
using AutosoftQueueServices = global::VeltarioQueueServices;

namespace CarrierPigeon.WebServiceClients.QueueClient
{
    public class AutosoftQueueClient : ClientBase<AutosoftQueueServices>
                                       , AutosoftQueueServices
    {
        internal AutosoftQueueClient( Binding binding, EndpointAddress endpointAddress )
            : base( binding, endpointAddress )
        {
        }

        public void DealUpdate(DealUpdateRequest request)
        {
           Channel.DealUpdate( request );
        }

        public void CustomerUpdate( CustomerUpdateRequest request )
        {
            Channel.CustomerUpdate( request );
        }
        public void InventoryUpdate(InventoryUpdateRequest request )
        {
            Channel.InventoryUpdate( request );
        }
    }
}
