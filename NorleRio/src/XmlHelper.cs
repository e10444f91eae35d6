/*
 * Writes the opening of a STAR message root to an XmlWriter: the namespaced root element plus its
 * namespace bindings and its schemaLocation and releaseID attributes. Each method leaves the root
 * element open, so the caller writes the body and must close it with WriteEndElement.
 */
using System.Xml;

namespace NorleRio {
    
    class XmlHelper {

        /// <summary>
        /// Binds the prefixes xsi and oagis first, then writes schemaLocation with the xsi prefix
        /// so it resolves to the binding just declared.
        /// </summary>
        internal static void WriteStarEnvelope(string methodName, string xsd, string releaseID, XmlWriter writer) {
            writer.WriteStartElement("star", methodName, "http://www.starstandard.org/STAR/5");
            writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
            writer.WriteAttributeString("xmlns", "oagis", null, "http://www.openapplications.org/oagis/9");
            writer.WriteAttributeString("xsi", "schemaLocation", null, xsd);
            writer.WriteStartAttribute("releaseID");
            writer.WriteValue(releaseID);
            writer.WriteEndAttribute();
        }

        /// <summary>
        /// Same root as the other overload, but the caller chooses the prefixes bound to the XSI
        /// and OAGIS namespaces; schemaLocation is written before those bindings, so it names the
        /// XSI namespace itself.
        /// </summary>
        internal static void WriteStarEnvelopeReturns(string methodName, string xsd, string releaseID, XmlWriter writer, string xsiPrefix, string oagisPrefix) {
            writer.WriteStartElement("star", methodName, "http://www.starstandard.org/STAR/5");
            writer.WriteAttributeString("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance", xsd);
            writer.WriteAttributeString("xmlns", xsiPrefix, null, "http://www.w3.org/2001/XMLSchema-instance");
            writer.WriteAttributeString("xmlns", oagisPrefix, null, "http://www.openapplications.org/oagis/9");
            writer.WriteStartAttribute("releaseID");
            writer.WriteValue(releaseID);
            writer.WriteEndAttribute();
        }

        /// <summary>
        /// This overload for the transport wrapper opens only an element in the transport
        /// namespace, with no prefix, attributes or schema.
        /// </summary>
        internal static void WriteStarEnvelope(string methodName, XmlWriter writer) {
            writer.WriteStartElement(methodName, "http://www.starstandard.org/webservices/2005/10/transport");
        }

    }

}
