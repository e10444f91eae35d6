// Stand-in for the gzip message encoder of the WCF samples (Microsoft.Samples.GZipEncoder), which
// can't be had here. Put in front of an HTTP transport, it gzips each message an inner text encoder
// writes (SOAP 1.2 with WS-Addressing 1.0 by default) and sends it as application/x-gzip; read
// messages are gunzipped before the inner encoder reads them. It works for clients and services.
using System;
using System.IO;
using System.IO.Compression;
using System.ServiceModel.Channels;
using System.Xml;

namespace Microsoft.Samples.GZipEncoder
{
    public class GZipMessageEncodingBindingElement : MessageEncodingBindingElement
    {
        readonly MessageEncodingBindingElement inner;

        public GZipMessageEncodingBindingElement() : this(new TextMessageEncodingBindingElement()) { }

        /// <summary>
        /// Private in this stub. In the WCF sample this constructor is public, so callers there can
        /// choose the inner encoder, and it comes with an InnerMessageEncodingBindingElement
        /// property.
        /// </summary>
        GZipMessageEncodingBindingElement(MessageEncodingBindingElement innerEncoding)
        {
            inner = innerEncoding;
        }

        public override MessageVersion MessageVersion
        {
            get { return inner.MessageVersion; }
            set { inner.MessageVersion = value; }
        }

        public override MessageEncoderFactory CreateMessageEncoderFactory()
        {
            return new GZipMessageEncoderFactory(inner.CreateMessageEncoderFactory());
        }

        public override BindingElement Clone()
        {
            return new GZipMessageEncodingBindingElement((MessageEncodingBindingElement)inner.Clone());
        }

        public override T GetProperty<T>(BindingContext context)
        {
            return typeof(T) == typeof(XmlDictionaryReaderQuotas) ? inner.GetProperty<T>(context) : base.GetProperty<T>(context);
        }

        // The transport below takes its encoder from the binding parameters.
        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelFactory<TChannel>();
        }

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
    }

    class GZipMessageEncoderFactory : MessageEncoderFactory
    {
        readonly MessageEncoder encoder;

        public GZipMessageEncoderFactory(MessageEncoderFactory innerFactory)
        {
            encoder = new GZipMessageEncoder(innerFactory.Encoder);
        }

        public override MessageEncoder Encoder { get { return encoder; } }

        public override MessageVersion MessageVersion { get { return encoder.MessageVersion; } }
    }

    class GZipMessageEncoder : MessageEncoder
    {
        const string GZipContentType = "application/x-gzip";
        readonly MessageEncoder inner;

        public GZipMessageEncoder(MessageEncoder innerEncoder)
        {
            inner = innerEncoder;
        }

        public override string ContentType { get { return GZipContentType; } }

        public override string MediaType { get { return GZipContentType; } }

        public override MessageVersion MessageVersion { get { return inner.MessageVersion; } }

        public override bool IsContentTypeSupported(string contentType)
        {
            return contentType != null && contentType.StartsWith(GZipContentType, StringComparison.OrdinalIgnoreCase);
        }

        public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
        {
            byte[] plain;
            using (var unzip = new GZipStream(new MemoryStream(buffer.Array, buffer.Offset, buffer.Count), CompressionMode.Decompress))
            using (var output = new MemoryStream())
            {
                unzip.CopyTo(output);
                plain = output.ToArray();
            }
            bufferManager.ReturnBuffer(buffer.Array);
            var pooled = bufferManager.TakeBuffer(plain.Length);
            Buffer.BlockCopy(plain, 0, pooled, 0, plain.Length);
            return inner.ReadMessage(new ArraySegment<byte>(pooled, 0, plain.Length), bufferManager, inner.ContentType);
        }

        public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType)
        {
            return inner.ReadMessage(new GZipStream(stream, CompressionMode.Decompress, true), maxSizeOfHeaders, inner.ContentType);
        }

        public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
        {
            var plain = inner.WriteMessage(message, maxMessageSize, bufferManager, 0);
            byte[] zipped;
            using (var output = new MemoryStream())
            {
                using (var zip = new GZipStream(output, CompressionMode.Compress, true))
                {
                    zip.Write(plain.Array, plain.Offset, plain.Count);
                }
                zipped = output.ToArray();
            }
            bufferManager.ReturnBuffer(plain.Array);
            var pooled = bufferManager.TakeBuffer(messageOffset + zipped.Length);
            Buffer.BlockCopy(zipped, 0, pooled, messageOffset, zipped.Length);
            return new ArraySegment<byte>(pooled, messageOffset, zipped.Length);
        }

        public override void WriteMessage(Message message, Stream stream)
        {
            using (var zip = new GZipStream(stream, CompressionMode.Compress, true))
            {
                inner.WriteMessage(message, zip);
            }
            stream.Flush();
        }
    }
}
