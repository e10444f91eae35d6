/*
 * Only adds a Content-Encoding: gzip HTTP header to each request. The body itself is compressed by
 * the GZip message encoder that VeltarioClientConfiguration puts into the binding when compression
 * is on, and VeltarioClientBehaviors adds this inspector only in that case.
 */
using System.IO.Compression;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text;

namespace CarrierPigeon.WebServiceClients.EndpointBehaviors.ClientMessageInspectors
{
    /// <summary>
    /// This behavior marks that the request is compressed by adding a gzip Content-Encoding header.
    /// </summary>
    public class CompressionBehavior : IClientMessageInspector
    {
        public object BeforeSendRequest(ref Message request, System.ServiceModel.IClientChannel channel)
        {
            var header = new HttpRequestMessageProperty();
            header.Headers.Add("Content-Encoding", "gzip");
            request.Properties.Add(HttpRequestMessageProperty.Name, header);
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }
    }
}
