/*
 * Turns the settings on a VeltarioClientFactory into the binding and address for one client.
 * GetEndpoint finds the endpoint definition by the factory's role and transaction among
 * definitions gathered once by reflection, then copies it. Depending on the definition's type, it
 * fills in either a JMS queue address with a shared IBM SOAP/JMS binding, or an HTTP(S) address
 * with a binding built from the factory's compression, size, timeout and security settings. The
 * factory's implicit conversion operators are the callers; each creates a new configuration, while
 * the definitions and cached queue bindings live in shared static state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text;
using SeldeRel.Domain.Enums;
using www.gartera.com.integration.selderel;
using SeldeRel.Integration.Contracts;
using CarrierPigeon.WebServiceClients.EndpointBehaviors;
using CarrierPigeon.WebServiceClients.EndpointBehaviors.ClientMessageInspectors;
using CarrierPigeon.WebServiceClients.Paths;
using CarrierPigeon.WebServiceClients.QueueClient;
using IBM.XMS;
using IBM.XMS.WCF;
using Microsoft.Samples.GZipEncoder;
using Endpoint = CarrierPigeon.WebServiceClients.Paths.Endpoint;

namespace CarrierPigeon.WebServiceClients
{
    /// <summary>
    /// Turns the settings collected in VeltarioClientFactory into a binding and address for one
    /// endpoint.
    /// </summary>
    internal class VeltarioClientConfiguration
    {
        /// <summary>
        /// Static, so every endpoint is found by reflection once per process and shared by all
        /// configurations; GetEndpoint hands out a copy that carries the Binding and Address.
        /// </summary>
        static IEnumerable<IEndpoint> _endpoints;

        /// <summary>
        /// Builds one of two shapes. With compression it is a CustomBinding of the GZip encoder
        /// over an HTTP or HTTPS transport, which takes only the buffer and received-message sizes
        /// from the factory. Without compression it is a BasicHttpBinding that also applies
        /// MaxStringSize and SendTimeout.
        /// </summary>
        private Binding HttpBinding(VeltarioClientFactory factory)
        {

            if (factory.IsUsingCompression)
            {
                var binding = new CustomBinding();
                binding.Name = "VeltarioCompressedHttpBinding";
                binding.Namespace = "http://www.vendor.example/integration/selderel/";
                var gZipEncoding = new GZipMessageEncodingBindingElement();
                binding.Elements.Add(gZipEncoding);

                if (factory.Secure)
                {
                    var httpsTransport = new HttpsTransportBindingElement();
                    httpsTransport.MaxBufferSize = factory.MaxBufferSize;
                    httpsTransport.MaxReceivedMessageSize = factory.MaxMessageReceivedSize;
                    binding.Elements.Add(httpsTransport);
                }
                else
                {
                    var httpTransport = new HttpTransportBindingElement();
                    httpTransport.MaxBufferSize = factory.MaxBufferSize;
                    httpTransport.MaxReceivedMessageSize = factory.MaxMessageReceivedSize;
                    binding.Elements.Add(httpTransport);
                }
                
                return binding;
            }
            else
            {
                var binding = new BasicHttpBinding();
                binding.MaxBufferSize = factory.MaxBufferSize;
                binding.MaxReceivedMessageSize = factory.MaxMessageReceivedSize;
                binding.ReaderQuotas.MaxStringContentLength = factory.MaxStringSize;
                // SendTimeout is in whole minutes: the default 1 gives one minute, and
                // WithSendTimeoutMinutes(10) gives ten.
                binding.SendTimeout = new TimeSpan(0, factory.SendTimeout,0);
                binding.ReaderQuotas.MaxDepth = 32;
                binding.ReaderQuotas.MaxArrayLength = 16384;
                binding.ReaderQuotas.MaxBytesPerRead = 4096;
                binding.ReaderQuotas.MaxNameTableCharCount = 16384;
                // Transport mode means the connection is HTTPS and the client sends no HTTP or
                // proxy credentials.
                if (factory.Secure)
                {
                    binding.Security.Mode = BasicHttpSecurityMode.Transport;
                    binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
                    binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
                    binding.Security.Transport.Realm = string.Empty;
                    binding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;
                    binding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;
                }

                binding.MessageEncoding = WSMessageEncoding.Text;
                binding.TransferMode = TransferMode.Buffered;
                binding.UseDefaultWebProxy = true;
                if (factory.Secure)
                {
                    binding.Security.Mode = BasicHttpSecurityMode.Transport;
                }
                return binding;
            }
        }

        /// <summary>
        /// SOAP over JMS through the IBM XMS WCF transport. 512*1024 is a 524288-byte buffer pool,
        /// and 512*128 caps received messages at 65536 bytes. The text encoder uses
        /// MessageVersion.Default and UTF-8, and GetEndpoint calls this only while the shared
        /// definition has no binding yet.
        /// </summary>
        private Binding QueueBinding()
        {
            var config = new SoapJmsIbmTransportBindingElementConfig()
                             {
                                 MaxBufferPoolSize = 512*1024,
                                 MaxReceivedMessageSize = 512*128,
                                 ClientConnectionMode = ConnectionMode.WcfClient
                             };
            var soapJmsIbmTransportBindingElement = new SoapJmsIbmTransportBindingElement();
            config.ApplyConfiguration(soapJmsIbmTransportBindingElement);
            var textMessageEncodingBindingElement = new TextMessageEncodingBindingElement()
                                                        {
                                                            MaxReadPoolSize = 64,
                                                            MaxWritePoolSize = 16,
                                                            MessageVersion = MessageVersion.Default,
                                                            WriteEncoding = Encoding.UTF8
                                                        };
            // Copied from WMQ developers documentation (http://www.ibm.com/developerworks/websphere/library/techarticles/0602_roush/0602_roush.html)
            textMessageEncodingBindingElement.ReaderQuotas.MaxDepth = 32;
            textMessageEncodingBindingElement.ReaderQuotas.MaxStringContentLength = 8192;
            textMessageEncodingBindingElement.ReaderQuotas.MaxArrayLength = 16384;
            textMessageEncodingBindingElement.ReaderQuotas.MaxBytesPerRead = 4096;
            textMessageEncodingBindingElement.ReaderQuotas.MaxNameTableCharCount = 16384;


            return new CustomBinding(textMessageEncodingBindingElement, soapJmsIbmTransportBindingElement) {Name = "IBM_Custom_Binding"};
        }

        /// <summary>
        /// Returns all the concrete enpoint types. This is useful since we may want to get a list of all the endpoints in the whole app. Would be helpful in mocking.
        /// </summary>
        internal static IEnumerable<IEndpoint> GetEndpoints()
        {
            // Finds concrete types in the client's own assembly that implement IEndpoint. Each is
            // created through its parameterless constructor, which may be non-public, only to read
            // its Endpoints list; for example, a class with three matching static properties
            // contributes three definitions.
            var endpointTypes = Assembly.GetAssembly(typeof (VeltarioClient)).GetTypes().Where(x => x.GetInterfaces().Any(y => y == typeof (IEndpoint)) && !x.IsAbstract);
            var endpoints = new List<IEndpoint>();
            foreach (var endpointType in endpointTypes)
            {
                var endpointToLoad = (IEndpoint) Activator.CreateInstance(endpointType, true);
                endpoints.AddRange(endpointToLoad.Endpoints);
            }
            return endpoints;
        }

        internal IEnumerable<IEndpoint> Endpoints
        {
            get
            {
                // Builds the list on first access and reuses it for the rest of the process.
                return _endpoints ?? (_endpoints = GetEndpoints());
            }
        }

        internal IEndpoint GetEndpoint(VeltarioClientFactory factory)
        {
            var baseUrl = new UriBuilder {Host = factory.hostName};
            if (factory.Secure)
            {
                baseUrl.Port = 443;
                baseUrl.Scheme = "https";
            }
            else
            {
                baseUrl.Port = 7800;
                baseUrl.Scheme = "http";
            }
            // SingleOrDefault returns null when no definition has this role and transaction, which
            // is handled next, and throws InvalidOperationException when more than one has.
            var shared =
                Endpoints.SingleOrDefault(x => x.Role == factory.EndpointRole && x.Transaction == factory.TransactionTypeEnum);
            if (shared == null)
            {
                throw new Exception(string.Format("No endpoint defined for transaction {0} sending from {1}",
                                                    factory.TransactionTypeEnum, factory.EndpointRole));
            }
            // The binding and address are set on a copy of the shared endpoint, so factories
            // building clients for the same endpoint at once each keep their own.
            var endpoint = ((Endpoint) shared).Copy();
            switch (endpoint.Type)
            {
                case EndpointType.Queue:
                    // For queues the whole HTTP base URL is replaced: Path becomes the JMS
                    // destination and the host name goes into the client connection, so Secure and
                    // the ports have no effect.
                    baseUrl = new UriBuilder(GetQueueEndpoint(endpoint.Path, factory.hostName));
                    // The queue binding is created once and stored on the shared definition, so
                    // every client for that endpoint reuses the same Binding instance. The copy
                    // made above lacks it if it was built only now, which is why the assignment
                    // below is needed.
                    if (shared.Binding == null)
                    {
                        shared.Binding = QueueBinding();
                    }
                    endpoint.Binding = shared.Binding;
                    break;
                case EndpointType.SoapInput:
                    baseUrl.Path = endpoint.Path;
                    // The HTTP binding is built for every client from its factory's compression,
                    // size and security settings.
                    endpoint.Binding = HttpBinding(factory);
                    break;
                default:
                    throw new Exception("Unknown Type defined for endpoint with transaction " + factory.TransactionTypeEnum);
            }

            endpoint.Address = new EndpointAddress(baseUrl.ToString());
            return endpoint;
        }

        /// <summary>
        /// Builds the JMS URI with the queue name as the destination and hostName as the client
        /// connection; the queue manager and channel names are fixed in the format string.
        /// </summary>
        private string GetQueueEndpoint(string queueName, string hostName)
        {
            return string.Format("jms:/queue?destination={0}@QM_CarrierPigeon&connectionFactory=binding(client)connectQueueManager(QM_CarrierPigeon)clientChannel(SYSTEM.DEF.SVRCONN)clientConnection({1})&initialContextFactory=com.ibm.mq.jms.Nojndi",
                                     queueName,
                                     hostName);
        }
    }
}
