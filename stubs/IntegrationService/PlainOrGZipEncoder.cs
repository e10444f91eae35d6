// Stand-in for the integration SOAP service, which can't be had here: the message encoder of its
// endpoints. A plain client (BasicHttpBinding, SOAP 1.1 text) and a compressing client (the gzip
// encoder, application/x-gzip around SOAP 1.2 with WS-Addressing 1.0) use the same path and port,
// so each endpoint reads either kind by its Content-Type and answers in kind: a reply in the
// compressing client's message version is gzipped and sent as application/x-gzip.
using System;
using System.IO;
using System.ServiceModel.Channels;
using System.Xml;
using Microsoft.Samples.GZipEncoder;

namespace IntegrationService
{
    public class PlainOrGZipEncodingBindingElement : MessageEncodingBindingElement
    {
        readonly MessageEncodingBindingElement plain;
        readonly MessageEncodingBindingElement gzip = new GZipMessageEncodingBindingElement();

        public PlainOrGZipEncodingBindingElement(MessageEncodingBindingElement plain)
        {
            this.plain = plain;
        }

        public override MessageVersion MessageVersion
        {
            get { return plain.MessageVersion; }
            set { plain.MessageVersion = value; }
        }

        public override MessageEncoderFactory CreateMessageEncoderFactory()
        {
            return new Factory(new PlainOrGZipEncoder(plain.CreateMessageEncoderFactory().Encoder, gzip.CreateMessageEncoderFactory().Encoder));
        }

        public override BindingElement Clone()
        {
            return new PlainOrGZipEncodingBindingElement((MessageEncodingBindingElement)plain.Clone());
        }

        public override T GetProperty<T>(BindingContext context)
        {
            return typeof(T) == typeof(XmlDictionaryReaderQuotas) ? plain.GetProperty<T>(context) : base.GetProperty<T>(context);
        }

        // The HTTP transport below takes its encoder from the binding parameters.
        public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context)
        {
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelListener<TChannel>();
        }

        public override bool CanBuildChannelListener<TChannel>(BindingContext context)
        {
            context.BindingParameters.Add(this);
            return context.CanBuildInnerChannelListener<TChannel>();
        }

        class Factory : MessageEncoderFactory
        {
            readonly MessageEncoder encoder;

            public Factory(MessageEncoder encoder)
            {
                this.encoder = encoder;
            }

            public override MessageEncoder Encoder { get { return encoder; } }

            public override MessageVersion MessageVersion { get { return encoder.MessageVersion; } }
        }
    }

    class PlainOrGZipEncoder : MessageEncoder
    {
        readonly MessageEncoder plain;
        readonly MessageEncoder gzip;

        public PlainOrGZipEncoder(MessageEncoder plain, MessageEncoder gzip)
        {
            this.plain = plain;
            this.gzip = gzip;
        }

        public override string ContentType { get { return plain.ContentType; } }

        public override string MediaType { get { return plain.MediaType; } }

        public override MessageVersion MessageVersion { get { return plain.MessageVersion; } }

        public override bool IsContentTypeSupported(string contentType)
        {
            return plain.IsContentTypeSupported(contentType) || gzip.IsContentTypeSupported(contentType);
        }

        MessageEncoder For(string contentType)
        {
            return gzip.IsContentTypeSupported(contentType) ? gzip : plain;
        }

        public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
        {
            return For(contentType).ReadMessage(buffer, bufferManager, contentType);
        }

        public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType)
        {
            return For(contentType).ReadMessage(stream, maxSizeOfHeaders, contentType);
        }

        // A reply has the version of its request, so the compressing client's version picks gzip;
        // the HTTP transport takes the reply's Content-Type from its response property.
        MessageEncoder For(Message message)
        {
            if (message.Version != gzip.MessageVersion)
                return plain;
            object property;
            if (!message.Properties.TryGetValue(HttpResponseMessageProperty.Name, out property))
                message.Properties[HttpResponseMessageProperty.Name] = property = new HttpResponseMessageProperty();
            ((HttpResponseMessageProperty)property).Headers["Content-Type"] = gzip.ContentType;
            return gzip;
        }

        public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
        {
            return For(message).WriteMessage(message, maxMessageSize, bufferManager, messageOffset);
        }

        public override void WriteMessage(Message message, Stream stream)
        {
            For(message).WriteMessage(message, stream);
        }
    }
}
