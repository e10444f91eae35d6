// Stand-in for the integration SOAP service (the message broker), which can't be had here. It serves
// the VeltarioService contract at every SOAP path of the client factory's endpoint table, over http
// on Port and https on SecurePort of Host, for plain (BasicHttpBinding) and compressing clients alike.
// The https certificate is a self-signed one for Host, made with Mono's makecert where Mono's
// HttpListener looks for it (<ApplicationData>/.mono/httplistener/<port>.cer and .pvk).
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using CarrierPigeon.WebServiceClients;
using CarrierPigeon.WebServiceClients.Paths;

namespace IntegrationService
{
    public static class Program
    {
        public static void Main()
        {
            var settings = ConfigurationManager.AppSettings;
            string host = settings["Host"];
            var store = new Store(settings["DataFolder"], settings["DealersFile"]);
            var endpoints = VeltarioClientConfiguration.GetEndpoints().ToList();
            var paths = endpoints.Where(e => e.Type == EndpointType.SoapInput).Select(e => e.Path).Distinct().OrderBy(p => p).ToList();
            var service = new Service(store, endpoints);

            // https first, so that all is served once the http port answers.
            try
            {
                MakeCertificate(host, settings["SecurePort"]);
                Open(service, BasicHttpSecurityMode.Transport, "https://" + host + ":" + settings["SecurePort"], paths);
                Console.WriteLine("Serving https://{0}:{1}", host, settings["SecurePort"]);
            }
            catch (Exception ex)
            {
                Console.WriteLine("https not served: " + ex.Message);
            }
            Open(service, BasicHttpSecurityMode.None, "http://" + host + ":" + settings["Port"], paths);
            Console.WriteLine("Integration service stand-in: {0} paths at http://{1}:{2}; dealers {3}; keeping what it is sent in {4}", paths.Count,
                host, settings["Port"], string.Join(", ", store.Dealers), settings["DataFolder"]);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        // BasicHttpBinding, with its text encoder widened to read and answer gzip as well.
        static void Open(Service service, BasicHttpSecurityMode security, string baseAddress, System.Collections.Generic.List<string> paths)
        {
            var basic = new BasicHttpBinding(security) { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue };
            basic.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            var elements = basic.CreateBindingElements();
            var text = elements.Find<TextMessageEncodingBindingElement>();
            elements[elements.IndexOf(text)] = new PlainOrGZipEncodingBindingElement(text);
            // Each answer closes its connection: under Mono a connection kept after a fault loses
            // the answer to the next request sent on it.
            elements.Find<HttpTransportBindingElement>().KeepAliveEnabled = false;
            var binding = new CustomBinding(elements);

            // One host for all the paths: Mono's WCF serves only the first of several listen
            // addresses on one port within a host, and a host a path keeps a pool thread each, so
            // the first requests wait for the pool to grow. The host listens at the root and takes
            // the requests sent to the paths of the table.
            var serviceHost = new ServiceHost(service);
            serviceHost.AddServiceEndpoint(typeof(VeltarioService), binding, baseAddress + "/");
            serviceHost.Open();
            foreach (ChannelDispatcher channel in serviceHost.ChannelDispatchers)
                foreach (EndpointDispatcher endpoint in channel.Endpoints)
                    endpoint.AddressFilter = new PathFilter(paths);
        }

        /// <summary>Takes a message sent to one of the paths.</summary>
        class PathFilter : MessageFilter
        {
            readonly System.Collections.Generic.List<string> paths;

            public PathFilter(System.Collections.Generic.List<string> paths)
            {
                this.paths = paths;
            }

            public override bool Match(Message message)
            {
                return message.Headers.To != null && paths.Contains(message.Headers.To.AbsolutePath);
            }

            public override bool Match(MessageBuffer buffer)
            {
                using (Message message = buffer.CreateMessage())
                    return Match(message);
            }
        }

        static void MakeCertificate(string host, string port)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "httplistener");
            string cer = Path.Combine(folder, port + ".cer");
            if (File.Exists(cer))
                return;
            Directory.CreateDirectory(folder);
            var makecert = Process.Start(new ProcessStartInfo("makecert",
                string.Format("-r -a sha256 -n CN={0} -eku 1.3.6.1.5.5.7.3.1 -sv \"{1}\" \"{2}\"", host, Path.Combine(folder, port + ".pvk"), cer))
                { UseShellExecute = false, RedirectStandardOutput = true });
            makecert.StandardOutput.ReadToEnd();
            makecert.WaitForExit();
            if (!File.Exists(cer))
                throw new Exception("makecert made no certificate");
        }
    }
}
