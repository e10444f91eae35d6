// Stand-in for IBM MQ's XMS WCF channel (SOAP over JMS), which can't be had here. Instead of
// putting each one-way message on an MQ queue, it writes the message, as the binding's encoder
// writes it, to one file in a folder of this machine named for the destination queue of the jms:
// address ("destination=<QUEUE>@..."). The folders sit under the appSetting JmsQueueFolder, else
// under jms-queues in the system temp folder.
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace IBM.XMS
{
    public enum ConnectionMode { WcfClient }
}

namespace IBM.XMS.WCF
{
    public class SoapJmsIbmTransportBindingElementConfig
    {
        public long MaxBufferPoolSize { get; set; }
        public long MaxReceivedMessageSize { get; set; }
        public ConnectionMode ClientConnectionMode { get; set; }

        public void ApplyConfiguration(SoapJmsIbmTransportBindingElement element)
        {
            element.MaxBufferPoolSize = MaxBufferPoolSize;
            element.MaxReceivedMessageSize = MaxReceivedMessageSize;
        }
    }

    public class SoapJmsIbmTransportBindingElement : TransportBindingElement
    {
        public SoapJmsIbmTransportBindingElement() { }

        SoapJmsIbmTransportBindingElement(SoapJmsIbmTransportBindingElement other) : base(other) { }

        public override string Scheme { get { return "jms"; } }

        public override BindingElement Clone()
        {
            return new SoapJmsIbmTransportBindingElement(this);
        }

        public override bool CanBuildChannelFactory<TChannel>(BindingContext context)
        {
            // Only one-way sends are built, so a request-reply contract fails here; the IBM MQ
            // channel for WCF also offers request-reply.
            return typeof(TChannel) == typeof(IOutputChannel);
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            if (!CanBuildChannelFactory<TChannel>(context))
            {
                throw new ArgumentException("Only one-way sends (IOutputChannel) are supported.", "TChannel");
            }
            var encoding = context.BindingParameters.Find<MessageEncodingBindingElement>()
                           ?? context.Binding.Elements.Find<MessageEncodingBindingElement>()
                           ?? new TextMessageEncodingBindingElement();
            return (IChannelFactory<TChannel>)(object)new QueueFolderChannelFactory(context.Binding, encoding.CreateMessageEncoderFactory().Encoder);
        }
    }

    class QueueFolderChannelFactory : ChannelFactoryBase<IOutputChannel>
    {
        internal readonly MessageEncoder Encoder;
        internal readonly string Root;

        public QueueFolderChannelFactory(IDefaultCommunicationTimeouts timeouts, MessageEncoder encoder) : base(timeouts)
        {
            Encoder = encoder;
            Root = ConfigurationManager.AppSettings["JmsQueueFolder"] ?? Path.Combine(Path.GetTempPath(), "jms-queues");
        }

        protected override IOutputChannel OnCreateChannel(EndpointAddress address, Uri via)
        {
            return new QueueFolderOutputChannel(this, address, via);
        }

        protected override void OnOpen(TimeSpan timeout) { }
        protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state) { return Done.Now(callback, state); }
        protected override void OnEndOpen(IAsyncResult result) { }
    }

    class QueueFolderOutputChannel : ChannelBase, IOutputChannel
    {
        readonly QueueFolderChannelFactory factory;

        public QueueFolderOutputChannel(QueueFolderChannelFactory factory, EndpointAddress address, Uri via) : base(factory)
        {
            this.factory = factory;
            RemoteAddress = address;
            Via = via;
        }

        public EndpointAddress RemoteAddress { get; private set; }
        public Uri Via { get; private set; }

        public void Send(Message message) { Send(message, DefaultSendTimeout); }

        public void Send(Message message, TimeSpan timeout)
        {
            var queue = Regex.Match(Uri.UnescapeDataString(Via.Query), "destination=([^@&]+)");
            if (!queue.Success)
            {
                throw new EndpointNotFoundException("No destination queue in " + Via);
            }
            var folder = Directory.CreateDirectory(Path.Combine(factory.Root, queue.Groups[1].Value)).FullName;
            var name = Path.Combine(folder, DateTime.UtcNow.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N") + ".xml");
            using (var file = File.Create(name))
            {
                factory.Encoder.WriteMessage(message, file);
            }
        }

        public IAsyncResult BeginSend(Message message, AsyncCallback callback, object state) { return BeginSend(message, DefaultSendTimeout, callback, state); }

        public IAsyncResult BeginSend(Message message, TimeSpan timeout, AsyncCallback callback, object state)
        {
            Send(message, timeout);
            return Done.Now(callback, state);
        }

        public void EndSend(IAsyncResult result) { }

        protected override void OnAbort() { }
        protected override void OnClose(TimeSpan timeout) { }
        protected override IAsyncResult OnBeginClose(TimeSpan timeout, AsyncCallback callback, object state) { return Done.Now(callback, state); }
        protected override void OnEndClose(IAsyncResult result) { }
        protected override void OnOpen(TimeSpan timeout) { }
        protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state) { return Done.Now(callback, state); }
        protected override void OnEndOpen(IAsyncResult result) { }
    }

    static class Done
    {
        // A finished asynchronous operation, for the Begin/End pairs of work done at once.
        public static IAsyncResult Now(AsyncCallback callback, object state)
        {
            var done = new TaskCompletionSource<object>(state);
            done.SetResult(null);
            if (callback != null) callback(done.Task);
            return done.Task;
        }
    }
}
