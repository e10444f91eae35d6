/*
 * Fluent builder for Veltario clients: callers chain CreateClientFor or CreateSecureClientFor with
 * SendingTo and options, then assign the factory to a VeltarioClient or VeltarioQueueClient
 * variable, which runs an implicit conversion. Each conversion asks a new
 * VeltarioClientConfiguration for the endpoint's binding and address and attaches
 * VeltarioClientBehaviors. That behavior keeps a reference to this factory and reads it again when
 * the client opens.
 */
using System;
using System.Net.Security;
using System.ServiceModel.Description;
using SeldeRel.Domain.Enums;
using VeltarioQueueClient = CarrierPigeon.WebServiceClients.QueueClient.AutosoftQueueClient;
using CarrierPigeon.WebServiceClients.EndpointBehaviors;
using CarrierPigeon.WebServiceClients.Paths;
using CarrierPigeon.WebServiceClients.QueueClient;

namespace CarrierPigeon.WebServiceClients
{
    /// <summary>
    /// Fluent builder: set a transaction, host and options, then cast to VeltarioClient or
    /// VeltarioQueueClient to build the client. Because it holds state, one instance reused for
    /// several clients keeps the earlier settings.
    /// </summary>
    public class VeltarioClientFactory
    {
        internal IntegrationTransactionTypeEnum TransactionTypeEnum;
        internal string hostName;
        internal EndpointRole EndpointRole;
        internal bool IsUsingCompression;
        /// <summary>
        /// Both default to int.MaxValue, so there is no practical limit on message or buffer size.
        /// </summary>
        internal int MaxMessageReceivedSize = int.MaxValue;
        internal int MaxBufferSize = int.MaxValue;
        /// <summary>
        /// MaxStringSize and SendTimeout (in minutes) reach only the uncompressed BasicHttpBinding;
        /// the compressed binding does not use them.
        /// </summary>
        internal int MaxStringSize = 100000;
        internal int SendTimeout = 1;
        internal bool Secure;

        public VeltarioClientFactory CreateClientFor(IntegrationTransactionTypeEnum integration)
        {
            EndpointRole = EndpointRole.Finance;
            TransactionTypeEnum = integration;
            Secure = false;
            return this;
        }

        /// <summary>
        /// When inProduction is false, Secure is left as it was (false on a new factory), so the
        /// client gets plain http on port 7800 outside production.
        /// </summary>
        public VeltarioClientFactory CreateSecureClientFor(IntegrationTransactionTypeEnum integration, bool inProduction)
        {
            EndpointRole = EndpointRole.Dms; // The only communication that uses an https connection goes to DMS
            TransactionTypeEnum = integration;
            if (inProduction)
            {
                Secure = true; // Only force https in production.
            }
            return this;
        }

        public VeltarioClientFactory SendingTo(string host)
        {
            hostName = host;
            return this;
        }

        /// <summary>
        /// The role setters overwrite the role set by CreateClientFor or CreateSecureClientFor, so
        /// they must be chained after those calls. CreateClientFor(x).FromDms() yields the Dms
        /// role, while FromDms().CreateClientFor(x) yields Finance.
        /// </summary>
        public VeltarioClientFactory FromDms()
        {
            EndpointRole = EndpointRole.Dms;
            return this;
        }

        public VeltarioClientFactory FromFinance()
        {
            EndpointRole = EndpointRole.Finance;
            return this;
        }

        public VeltarioClientFactory ForTesting()
        {
            EndpointRole = EndpointRole.Testing;
            return this;
        }

        public VeltarioClientFactory UsingCompression()
        {
            IsUsingCompression = true;
            return this;
        }

        public VeltarioClientFactory WithSendTimeoutMinutes(int minutes)
        {
            SendTimeout = minutes;
            return this;
        }

        /// <summary>
        /// In buffered transfer mode, WCF requires BasicHttpBinding's received-message size and
        /// buffer size to be equal and rejects the binding otherwise, so messageSize and bufferSize
        /// should match for uncompressed clients.
        /// </summary>
        public VeltarioClientFactory OverrideMessageSizeDefaults(int messageSize, int bufferSize, int stringSize)
        {
            MaxMessageReceivedSize = messageSize;
            MaxBufferSize = bufferSize;
            MaxStringSize = stringSize;
            return this;
        }

        public static implicit operator VeltarioQueueClient(VeltarioClientFactory factory)
        {
            var config = new VeltarioClientConfiguration();
            var endpoint = config.GetEndpoint(factory);
            // The endpoint lookup runs first, so a missing definition is reported before the
            // compression check.
            if (factory.IsUsingCompression)
            {
                throw new Exception("Cannot currently use compression with a queue client.");
            }
            var clientBehaviors = new VeltarioClientBehaviors(factory);
            return new VeltarioQueueClient(endpoint.Binding, endpoint.Address) {Endpoint = {Behaviors = {clientBehaviors}}};
        }

        public static implicit operator VeltarioClient(VeltarioClientFactory factory)
        {
            var config = new VeltarioClientConfiguration();
            var endpoint = config.GetEndpoint(factory);

            var client = new VeltarioClient(endpoint.Binding, endpoint.Address);
            client.Endpoint.Behaviors.Add(new VeltarioClientBehaviors(factory));

            // Raises the serializer's object graph limit for every operation that carries a
            // DataContractSerializerOperationBehavior, before the first call opens the channel.
            foreach (var op in client.Endpoint.Contract.Operations)
            {
                var dataContractBehavior = op.Behaviors.Find<DataContractSerializerOperationBehavior>();
                if (dataContractBehavior != null)
                {
                    dataContractBehavior.MaxItemsInObjectGraph = int.MaxValue;
                }
            }
            
            return client;
        }
    }
}
