/*
 * WCF client for the Veltario service contract. The typed operations pass straight through to
 * ClientBase's channel, which runs the endpoint behaviors the factory attached, so their requests
 * go through the nil stripper and, when enabled, get the gzip header. PostXml and
 * PostXmlWithSoapEnvelope instead send raw XML over a separate ChannelFactory built per call and
 * addressed to this client's endpoint address, which bypasses those behaviors. The binding and
 * address come from VeltarioClientFactory.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml;
using www.gartera.com.integration.selderel;
using SeldeRel.Integration.Contracts;

namespace CarrierPigeon.WebServiceClients
{
    [ServiceBehavior(MaxItemsInObjectGraph = 500000)]
    public class VeltarioClient : ClientBase<VeltarioService>, VeltarioService
    {
        /// <summary>
        /// Internal so clients are only built through VeltarioClientFactory, which picks the
        /// binding and address and attaches the endpoint behaviors.
        /// </summary>
        internal VeltarioClient(Binding binding, EndpointAddress endpointAddress) : base(binding, endpointAddress) { }

        /// <summary>
        /// Every typed operation forwards the request unchanged. The first call through Channel
        /// creates the channel and opens the channel factory, which is when the endpoint behaviors
        /// are applied.
        /// </summary>
        public GetCreditReportResponse GetCreditReport(GetCreditReportRequest request)
        {
            return Channel.GetCreditReport(request);
        }

        public GetDealByDealIdResponse GetDealByDealId(GetDealByDealIdRequest request)
        {
            return Channel.GetDealByDealId(request);
        }

        public GetDealsForDMSResponse GetDealsForDMS(GetDealsForDMSRequest request)
        {
            return Channel.GetDealsForDMS(request);
        }

        public PushRepairOrdersToFinanceResponse PushRepairOrdersToFinance(PushRepairOrdersToFinanceRequest request)
        {
            return Channel.PushRepairOrdersToFinance(request);
        }

        public RetrieveMessagesResponse RetrieveMessages(RetrieveMessagesRequest request)
        {
            return Channel.RetrieveMessages(request);
        }

        public SendCustomerSearchResponse SendCustomerSearch(SendCustomerSearchRequest request)
        {
            return Channel.SendCustomerSearch(request);
        }

        public SendDealResponse SendDeal(SendDealRequest request)
        {
            return Channel.SendDeal(request);
        }

        public SendLargeFileAckResponse SendLargeFileAck(SendLargeFileAckRequest request)
        {
            return Channel.SendLargeFileAck(request);
        }

        public SendPartResponse SendPart(SendPartRequest request)
        {
            return Channel.SendPart(request);
        }

        public SendPartsInvoicesResponse SendPartsInvoices(SendPartsInvoicesRequest request)
        {
            return Channel.SendPartsInvoices(request);
        }

        public SendWarrantyPaymentResponse SendWarrantyPayment(SendWarrantyPaymentRequest request)
        {
            return Channel.SendWarrantyPayment(request);
        }

        public SyncInventoryResponse SyncInventory(SyncInventoryRequest request)
        {
            return Channel.SyncInventory(request);
        }

        public ThirdPartyInventoryUpdateResponse ThirdPartyInventoryUpdate(ThirdPartyInventoryUpdateRequest request)
        {
            return Channel.ThirdPartyInventoryUpdate(request);
        }

        public ThirdPartyRepairOrderResponse ThirdPartyRepairOrder(ThirdPartyRepairOrderRequest request)
        {
            return Channel.ThirdPartyRepairOrder(request);
        }

        public TriggerPartsShipmentForAllDealersResponse TriggerPartsShipmentForAllDealers(
            TriggerPartsShipmentForAllDealersRequest request)
        {
            return Channel.TriggerPartsShipmentForAllDealers(request);
        }

        public TriggerPartsShipmentForOneDealerResponse TriggerPartsShipmentForOneDealer(
            TriggerPartsShipmentForOneDealerRequest request)
        {
            return Channel.TriggerPartsShipmentForOneDealer(request);
        }

        public SendPartsInventoryResponse SendPartsInventory(SendPartsInventoryRequest request)
        {
            return Channel.SendPartsInventory(request);
        }

        public ProcessObjectResponse ProcessObject(ProcessObjectRequest request)
        {
            return Channel.ProcessObject(request);
        }

        /// <summary>
        /// The contract declares no response for this operation, so nothing is returned to the
        /// caller.
        /// </summary>
        public void SendFinancialStatement(SendFinancialStatementRequest request)
        {
            Channel.SendFinancialStatement(request);
        }

        public TriggerLargeFileDownloadForAllDealersResponse TriggerLargeFileDownloadForAllDealers(
            TriggerLargeFileDownloadForAllDealersRequest request)
        {
            return Channel.TriggerLargeFileDownloadForAllDealers(request);
        }

        public TriggerLargeFileDownloadForOneDealerResponse TriggerLargeFileDownloadForOneDealer(
            TriggerLargeFileDownloadForOneDealerRequest request)
        {
            return Channel.TriggerLargeFileDownloadForOneDealer(request);
        }

        public TriggerDSGForAllDealersResponse TriggerDSGForAllDealers(TriggerDSGForAllDealersRequest request)
        {
            return Channel.TriggerDSGForAllDealers(request);
        }

        public TriggerDSGForOneDealerResponse TriggerDSGForOneDealer(TriggerDSGForOneDealerRequest request)
        {
            return Channel.TriggerDSGForOneDealer(request);
        }

        public TriggerInventoryForOneDealerResponse TriggerInventoryForOneDealer(
            TriggerInventoryForOneDealerRequest request)
        {
            return Channel.TriggerInventoryForOneDealer(request);
        }

        public TriggerInventoryForAllDealersResponse TriggerInventoryForAllDealers(
            TriggerInventoryForAllDealersRequest request)
        {
            return Channel.TriggerInventoryForAllDealers(request);
        }

        /// <summary>
        /// Parses the string into an XmlDocument, so malformed XML throws XmlException before
        /// anything is sent. The content becomes the body of a SOAP 1.1 envelope with an empty
        /// action and goes out over this client's own binding.
        /// </summary>
        public Message PostXmlWithSoapEnvelope(string xml)
        {
            var xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(xml);
            var message = Message.CreateMessage(MessageVersion.Soap11, string.Empty, new XmlNodeReader(xmlDoc));
            return SendRequest(message);
        }

        /// <summary>
        /// Works like PostXmlWithSoapEnvelope but uses MessageVersion.None, so the XML is sent bare
        /// with no envelope. It therefore needs the matching no-envelope binding below instead of
        /// the client's SOAP binding.
        /// </summary>
        public Message PostXml(string xml)
        {
            var xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(xml);
            var message = Message.CreateMessage(MessageVersion.None, string.Empty, new XmlNodeReader(xmlDoc));
            return SendRequest(message,GetNoneBinding());
        }

        /// <summary>
        /// Plain HTTP binding for envelope-less posts: anonymous authentication, no keep-alive, and
        /// 100000-byte limits on received messages, buffers and string content, regardless of the
        /// factory's size settings.
        /// </summary>
        private Binding GetNoneBinding()
        {
            var aTransport = new HttpTransportBindingElement();
            aTransport.MaxReceivedMessageSize = 100000;
            aTransport.AuthenticationScheme = System.Net.AuthenticationSchemes.Anonymous;
            aTransport.KeepAliveEnabled = false;
            aTransport.MaxBufferSize = 100000;
            // EnvelopeVersion.None with AddressingVersion.None matches the MessageVersion.None
            // messages built in PostXml. The encoder writes and reads bare XML with no
            // WS-Addressing headers.
            var myTextMessageEncoding = new TextMessageEncodingBindingElement
                                            {
                                                MessageVersion =
                                                    MessageVersion.CreateVersion(
                                                        EnvelopeVersion.None,
                                                        AddressingVersion.None),
                                                ReaderQuotas =
                                                    {MaxStringContentLength = 100000}
                                            };

            return new CustomBinding(myTextMessageEncoding, aTransport);
        }

        /// <summary>
        /// Builds a new ChannelFactory and request channel for each call and closes both in
        /// finally, whether the request succeeds or throws. Without a binding argument it uses this
        /// client's endpoint binding.
        /// </summary>
        Message SendRequest(Message message, Binding binding = null)
        {
            binding = binding ?? Endpoint.Binding;
            var factory = new ChannelFactory<IRequestChannel>(binding);

            // Same per-operation graph limit that VeltarioClientFactory applies, repeated for this
            // separate factory.
            foreach (var op in factory.Endpoint.Contract.Operations)
            {
                var dataContractBehavior = op.Behaviors.Find<DataContractSerializerOperationBehavior>();
                if (dataContractBehavior != null)
                {
                    dataContractBehavior.MaxItemsInObjectGraph = int.MaxValue;
                }
            }

            // The address is this client's endpoint address even when the no-envelope binding is
            // used, so PostXml reaches the same URL as the typed operations.
            var channel = factory.CreateChannel(Endpoint.Address);
            try
            {
                // Request-reply exchange: the call blocks until the reply Message arrives, and
                // that message is returned to the caller.
                return channel.Request(message);
            }
            finally
            {
                if (channel != null)
                {
                    channel.Close();
                }
                factory.Close();
            }
        }

        public SendServiceAppointmentResponse SendServiceAppointment(SendServiceAppointmentRequest request)
        {
            return Channel.SendServiceAppointment(request);
        }
    }
}
