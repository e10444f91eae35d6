/*
 * Rewrites each outgoing WCF request before it is sent: the message is serialized into a memory
 * stream, loaded as an XDocument, optionally stripped of nil elements, then written back to the
 * same stream and rebuilt as a new Message that replaces the caller's. The rebuild happens even
 * when stripping is switched off, because writing the original message consumes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;
using System.Xml.Linq;
using System.Configuration;
namespace CarrierPigeon.WebServiceClients.EndpointBehaviors.ClientMessageInspectors
{
    /// <summary>
    /// Removes the elements marked nil = true from the outgoing xml, unless the SendUnadulteratedMessage setting is on
    /// or the configuration cannot be read.
    /// </summary>
    class ClientNilStripper : IClientMessageInspector
    {
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            bool shouldNotModifyMessage;
            try
            {
                // A missing key means strip. The value is parsed by Convert.ToBoolean, so "true"
                // or "True" keeps the message intact, and text that is not a boolean throws
                // FormatException out of this method.
                shouldNotModifyMessage = ConfigurationManager.AppSettings["SendUnadulteratedMessage"] != null
                                             ? Convert.ToBoolean(
                                                   ConfigurationManager.AppSettings["SendUnadulteratedMessage"])
                                             : false;
            }
            catch (ConfigurationErrorsException)
            {

                shouldNotModifyMessage = true;
            }
            var ms = new MemoryStream();
            var writer = XmlWriter.Create(ms);
            request.WriteMessage(writer);
            writer.Flush();
            ms.Position = 0;
            var doc = XDocument.Load(ms);
            if (!shouldNotModifyMessage)
            {
                // Matches on the attribute's local name only, so xsi:nil="true" counts under any
                // prefix, but the value must be exactly "true". The root element is never removed,
                // because only children of descendants are taken.
                var elements =
                doc.Descendants().Elements().Where(x => x.Attributes().Any(y => y.Name.LocalName == "nil" && y.Value == "true")).ToList();
                foreach (var element in elements)
                {
                    element.Remove();
                }
            }
            // Truncates before rewriting, so no bytes of the longer original are left after the
            // stripped document.
            ms.SetLength(0);
            writer = XmlWriter.Create(ms);
            doc.WriteTo(writer);
            writer.Flush();
            ms.Position = 0;
            var reader = XmlReader.Create(ms);
            request = Message.CreateMessage(reader, int.MaxValue, request.Version);
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }
    }
}
