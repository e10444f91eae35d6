// Clients of the client factory (VeltarioClientFactory) for a transaction, role and host: plain,
// secure for production (https on 443), compressed and queue, each calling the integration service.
//   mono CarrierPigeon.Example.exe
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using CarrierPigeon.WebServiceClients;
using CarrierPigeon.WebServiceClients.QueueClient;
using SeldeRel.Domain.Enums;
using SeldeRel.Integration.Contracts.Canonicals.Common;
using SeldeRel.Integration.Contracts.Canonicals.Deals;
using SeldeRel.Integration.Contracts.Messages.Customer;
using www.gartera.com.integration.selderel;

namespace CarrierPigeon.Example
{
    public static class Program
    {
        /// <summary>
        /// Static initializers read appSettings before Main runs; the one DMSHeader is shared by
        /// every request below.
        /// </summary>
        static string host = ConfigurationManager.AppSettings["MessageBrokerHostName"];
        static DMSHeader dealer = new DMSHeader { DealerCode = ConfigurationManager.AppSettings["DealerCode"] };

        public static void Main()
        {
            // Plain: a parts order, the way the workbench sends one.
            VeltarioClient plain = new VeltarioClientFactory().CreateSecureClientFor(IntegrationTransactionTypeEnum.NorleRioOrder, false).SendingTo(host).FromDms();
            // Lines pairs each part number with a quantity, so this order has line "1" with 6 and
            // line "2" with 0.
            var order = new PartsOrderCanonical { DealerOrderNumber = "PO-1044", OrderType = "STOCK", PartLineItems = Lines("15400PLMA03", 6m, "45022-S84-A00", 0m) };
            // Show prints the endpoint and response messages, then closes the client.
            Show("plain", plain, plain.SendPart(new SendPartRequest(dealer, new IdentificationHeader(), new PartRequest { PartsOrderCanonical = order })).PartOrderResponse.PartsOrderResults);

            // Secure for production: https on 443. The service's certificate is self-signed for this
            // machine, so it is accepted by its thumbprint (Mono's HttpListener keeps it here).
            string certificate = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "httplistener", "443.cer");
            // Read once from the .cer file; a missing file throws before the secure client is
            // built.
            string thumbprint = new X509Certificate2(certificate).Thumbprint;
            // This callback is process-wide, so it covers every later https connection, not only
            // this client. A certificate passes when there are no policy errors or when its
            // thumbprint matches the file's.
            ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, errors) =>
                errors == SslPolicyErrors.None || new X509Certificate2(cert).Thumbprint == thumbprint;
            // Same factory call as the plain client, but with true as the second argument.
            VeltarioClient secure = new VeltarioClientFactory().CreateSecureClientFor(IntegrationTransactionTypeEnum.NorleRioReturn, true).SendingTo(host).FromDms();
            var partsReturn = new PartsOrderCanonical { DealerReturnNumber = "RT-208", ReturnType = "EXCESS", PartLineItems = Lines("90915-YZZD3", 2m) };
            Show("secure", secure, secure.SendPart(new SendPartRequest(dealer, new IdentificationHeader(), new PartRequest { PartsOrderCanonical = partsReturn })).PartOrderResponse.PartsOrderResults);

            // Compressed: a retail delivery report (a deal), gzipped.
            VeltarioClient compressed = new VeltarioClientFactory().CreateClientFor(IntegrationTransactionTypeEnum.LexusRetailDeliveryReport).FromDms().SendingTo(host).UsingCompression();
            var deal = new DealCanonical { DealId = Guid.NewGuid(), DealNumber = 7731, StatusType = StatusTypeEnum.New };
            // SendDeal gets null as its first argument, and the deal's ServiceResponse is shown.
            Show("compressed", compressed, compressed.SendDeal(new SendDealRequest(null, dealer, new IdentificationHeader(), deal)).ServiceResponse);

            // Queue: a customer update, one-way; it lands as a file in the queue's folder.
            AutosoftQueueClient queue = new VeltarioClientFactory().CreateClientFor(IntegrationTransactionTypeEnum.NissanCustomerUpdate).SendingTo(host);
            // One-way call with no response, so the outcome is checked by looking for the file it
            // leaves.
            queue.CustomerUpdate(new CustomerUpdateRequest
            {
                SeldeRelHeader = new SeldeRelHeader { UserName = "example" },
                CustomerUpdates = new List<CustomerUpdate>
                {
                    new CustomerUpdate { ApplicantType = ApplicantTypeEnum.Applicant, TransactionType = TransactionTypeEnum.Update, Customer = new CustomerCanonical { FirstName = "Dana", LastName = "Okafor" } }
                }
            });
            // Closed before the folder is read.
            queue.Close();
            var folder = new DirectoryInfo(Path.Combine(ConfigurationManager.AppSettings["JmsQueueFolder"], "NISSAN.CUSTOMER.OUTBOUND"));
            // Takes the .xml file whose name sorts last as the one just written; an empty folder
            // makes Last throw InvalidOperationException.
            var landed = folder.GetFiles("*.xml").OrderBy(f => f.Name).Last();
            Console.WriteLine("{0,-10} jms: queue {1}, queue manager QM_CarrierPigeon at {2}", "queue", folder.Name, host);
            // Reports the file's full path, its size and whether the text "Okafor" appears in it.
            Console.WriteLine("           landed {0} ({1} bytes, customer Okafor in it: {2})", landed.FullName, landed.Length, File.ReadAllText(landed.FullName).Contains("Okafor"));
        }

        /// <summary>
        /// Arguments alternate part number and quantity. An odd count throws at
        /// partsAndQuantities[i + 1], and a quantity written as 6 rather than 6m fails the decimal
        /// cast. With i at 0 and 2, LineNumber is "1" and "2".
        /// </summary>
        static List<PartLineCanonical> Lines(params object[] partsAndQuantities)
        {
            var lines = new List<PartLineCanonical>();
            for (int i = 0; i < partsAndQuantities.Length; i += 2)
                lines.Add(new PartLineCanonical { LineNumber = (i / 2 + 1).ToString(), PartNumber = (string)partsAndQuantities[i], PartQuantity = (decimal)partsAndQuantities[i + 1] });
            return lines;
        }

        static void Show(string kind, VeltarioClient client, ServiceResponse response)
        {
            Console.WriteLine("{0,-10} {1}", kind, client.Endpoint.Address);
            // Each message goes on its own line under the kind and address.
            foreach (string message in response.Messages)
                Console.WriteLine("           " + message);
            // Each client is used for one call and closed here.
            client.Close();
        }
    }
}
