// Stand-in for the dealer-info SOAP service, which can't be had here. It serves
// InsertCustAppVersion2 as the launcher's ServiceSoapClient calls it, and keeps each report as a
// tab-separated line of RecordFile: time, account, app id, version, user, MAC address, extra.
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;

namespace DealerInfoService
{
    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "DealerInfo.ServiceSoap")]
    public interface IServiceSoap
    {
        [OperationContract(Action = "http://tempuri.org/InsertCustAppVersion2", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        int InsertCustAppVersion2(string AcctNum, string AppID, string AppVersion, string UserName, string Password, string MacAddress, string Extra);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class Service : IServiceSoap
    {
        private readonly string _recordFile;

        public Service(string recordFile)
        {
            _recordFile = recordFile;
        }

        /// <summary>1 when the report was stored, 0 when it could not be (no account number).</summary>
        public int InsertCustAppVersion2(string AcctNum, string AppID, string AppVersion, string UserName, string Password, string MacAddress, string Extra)
        {
            if (string.IsNullOrWhiteSpace(AcctNum))
                return 0;
            string line = string.Join("\t", DateTime.Now.ToString("s"), AcctNum, AppID, AppVersion, UserName, MacAddress, Extra);
            File.AppendAllText(_recordFile, line + Environment.NewLine);
            Console.WriteLine("InsertCustAppVersion2 " + line);
            return 1;
        }
    }

    public static class Program
    {
        public static void Main()
        {
            string recordFile = ConfigurationManager.AppSettings["RecordFile"];
            Directory.CreateDirectory(Path.GetDirectoryName(recordFile));
            var host = new ServiceHost(new Service(recordFile));
            host.AddServiceEndpoint(typeof(IServiceSoap), new BasicHttpBinding(), ConfigurationManager.AppSettings["Address"]);
            host.Open();
            Console.WriteLine("Dealer-info service stand-in listening at " + ConfigurationManager.AppSettings["Address"]);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
