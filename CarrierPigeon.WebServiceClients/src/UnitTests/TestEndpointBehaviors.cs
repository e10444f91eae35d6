/*
 * Checks that ClientNilStripper removes nil-marked elements from an outgoing SOAP message. The
 * test serialises a request holding one empty RepairOrderCanonical with DataContractSerializer,
 * which writes null members as elements marked nil="true". It asserts that such elements exist,
 * wraps the XML as a SOAP 1.1 message body, runs the inspector's BeforeSendRequest, reparses the
 * message text and asserts that none remain. The client built through the factory only supplies
 * the channel argument the inspector needs.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.Channels;
using System.Xml;
using System.Xml.Linq;
using SeldeRel.Domain.Enums;
using SeldeRel.Integration.Contracts.Canonicals.RepairOrders;
using CarrierPigeon.WebServiceClients;
using CarrierPigeon.WebServiceClients.EndpointBehaviors;
using CarrierPigeon.WebServiceClients.EndpointBehaviors.ClientMessageInspectors;
using www.gartera.com.integration.selderel;
using NUnit.Framework;

namespace CarrierPigeon.WebServiceClients.UnitTests
{
    public class TestEndpointBehaviors
    {
        [Test]
        public void TestClientMessageInspector()
        {
            // Only InnerChannel is used from this client. The transaction and role just need to
            // resolve so the factory can build a client.
            var client = (VeltarioClient)new VeltarioClientFactory()
                .CreateClientFor(IntegrationTransactionTypeEnum.LexusRetailDeliveryReport)
                .SendingTo("localhost").FromFinance();
            // A single default canonical leaves its members null, which makes sure the serialised
            // XML has nil elements to strip.
            ThirdPartyRepairOrderRequest request = new ThirdPartyRepairOrderRequest()
                                                    {
                                                        RepairOrderCanonicals = new List<RepairOrderCanonical>()
                                                                                 {
                                                                                     new RepairOrderCanonical()
                                                                                 }
                                                    };
            MemoryStream requestStream = WriteObject(request);
            var elements = GetElementsWithNilAttributes(requestStream);
            // Guards the test's premise: without nil elements to start with, the final assertion
            // would pass even if the stripper did nothing.
            Assert.IsTrue(elements.Any());
            var message = CreateMessageFromStream(requestStream);
            ClientNilStripper stripper = new ClientNilStripper();
            // The message is passed by ref, so the stripper can swap in a rewritten message, and
            // the check below reads whatever message comes back.
            stripper.BeforeSendRequest(ref message,client.InnerChannel);
            var check = System.Xml.Linq.XDocument.Parse(message.ToString());
            // Descendants().Elements() covers every element except the document root, so an
            // attribute on the root itself would not be checked.
            elements = check.Descendants().Elements().Where(x => x.Attributes().Any(y => y.Name.LocalName == "nil" && y.Value == "true")).ToList();
            Assert.IsFalse(elements.Any());

        }

        private MemoryStream WriteObject(object input)
        {
            // The stream is left positioned at its end after writing, so each reader below resets
            // Position to 0 first.
            var stream = new MemoryStream();
            var serializer = new DataContractSerializer(input.GetType());
            serializer.WriteObject(stream, input);
            return stream;
        }
        private IEnumerable<XElement> GetElementsWithNilAttributes(MemoryStream stream)
        {
            // Returns null rather than an empty list on a null stream, while a real stream always
            // gives a materialised list, possibly empty.
            if (stream == null) return null;
            stream.Position = 0;
            var doc = XDocument.Load(stream);
            return doc.Descendants().Elements().Where(x => x.Attributes().Any(y => y.Name.LocalName == "nil" && y.Value == "true")).ToList();
        }
        private Message CreateMessageFromStream(MemoryStream stream)
        {
            if (stream == null) return null;
            stream.Position = 0;
            Message message;
            MessageBuffer messageBuffer;
            using (XmlReader rdr = XmlReader.Create(stream))
            {
                // The action string is an arbitrary label, and the reader supplies the body.
                message = Message.CreateMessage(MessageVersion.Soap11, "NewAction", rdr);

                // Buffering inside the using block reads the body before the reader is disposed,
                // because a message built from a reader reads it lazily. int.MaxValue removes any
                // size limit on the copy.
                messageBuffer = message.CreateBufferedCopy(int.MaxValue);
            }
            // Returns a fresh message from the buffer, so the caller gets one that has not been
            // read yet.
            return messageBuffer.CreateMessage();
        }
    }
}
