/*
 * Runs the integration client libraries against services on localhost and checks what comes back:
 * a parts order and its per-line answers, delivery over https, with compression and through a
 * queue, a deal sent and fetched again, and a customer update sent by the generated client to a
 * service hosted in the test itself. One test builds thousands of factory clients in parallel to
 * catch any host or transport passing from one client to another. Two tests pin down the enum
 * helper's labels, keys, parents and fallbacks, and the last calls the workbench's internal order
 * class by reflection to see a refused dealer's text pass through unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using CarrierPigeon.WebServiceClients;
using CarrierPigeon.WebServiceClients.QueueClient;
using NUnit.Framework;
using SeldeRel.Domain.EnumUtilities;
using SeldeRel.Domain.Enums;
using SeldeRel.Integration.Contracts.Canonicals.Common;
using SeldeRel.Integration.Contracts.Canonicals.Deals;
using SeldeRel.Integration.Contracts.Messages.Customer;
using www.gartera.com.integration.selderel;

namespace Integration.Tests
{
    /// <summary>
    /// The libraries' jobs against the integration service stand-in of stubs/services.sh: the
    /// factory's clients, the generated client, the enum helper, and the workbench's handling of a
    /// dealer the service refuses.
    /// </summary>
    [TestFixture]
    public class IntegrationTests
    {
        private const string Host = "localhost";
        /// <summary>
        /// The queue service writes each message it takes as an XML file here; the delivery test
        /// searches these files for its marker.
        /// </summary>
        private const string QueueFolder = "/tmp/norlerio/jms-queues/NISSAN.CUSTOMER.OUTBOUND";
        private static readonly DMSHeader Dealer = new DMSHeader { DealerCode = "123456" };

        /// <summary>
        /// Numbers lines from 1 and gives line n a quantity of n: parts ("A", "B") become line "1"
        /// with one A and line "2" with two B.
        /// </summary>
        private static SendPartRequest PartsOrder(DMSHeader dealer, string number, params string[] parts)
        {
            var lines = parts.Select((part, i) => new PartLineCanonical { LineNumber = (i + 1).ToString(), PartNumber = part, PartQuantity = i + 1 }).ToList();
            return new SendPartRequest(dealer, new IdentificationHeader(), new PartRequest { PartsOrderCanonical = new PartsOrderCanonical { DealerOrderNumber = number, PartLineItems = lines } });
        }

        [Test]
        public void FactoryClientSendsAPartsOrderAndGetsEachLineAnswered()
        {
            // The false flag gives the plain http client; the parallel test below checks that true
            // gives https with transport security.
            VeltarioClient client = new VeltarioClientFactory().CreateSecureClientFor(IntegrationTransactionTypeEnum.NorleRioOrder, false).SendingTo(Host).FromDms();
            SendPartResponse response = client.SendPart(PartsOrder(Dealer, "PO-T1", "15400PLMA03", "45022-S84-A00"));
            client.Close();

            PartsOrderCanonical answered = response.PartOrderResponse.PartsOrderCanonicals.Single();
            Assert.AreEqual("PO-T1", answered.DealerOrderNumber);
            Assert.AreEqual(new[] { "15400PLMA03", "45022-S84-A00" }, answered.PartLineItems.Select(l => l.PartNumber).ToArray());
            // The order goes out without statuses, so the last status on each line is one the
            // service added.
            Assert.AreEqual(new[] { "ACCEPTED", "ACCEPTED" }, answered.PartLineItems.Select(l => l.Statuses.Last().StatusCode).ToArray());
            StringAssert.Contains("2 of 2 lines accepted", response.PartOrderResponse.PartsOrderResults.Messages[0]);
        }

        [Test]
        public void SecureCompressedAndQueueClientsDeliver()
        {
            // https on 443: the stand-in's self-signed certificate is accepted by its thumbprint.
            string certificate = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "httplistener", "443.cer");
            string thumbprint = new X509Certificate2(certificate).Thumbprint;
            // The callback replaces certificate validation for the whole process and stays set
            // after this test.
            ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, errors) => new X509Certificate2(cert).Thumbprint == thumbprint;
            VeltarioClient secure = new VeltarioClientFactory().CreateSecureClientFor(IntegrationTransactionTypeEnum.NorleRioReturn, true).SendingTo(Host).FromDms();
            StringAssert.StartsWith("https://localhost/", secure.Endpoint.Address.ToString());
            StringAssert.Contains("order PO-T2 received", secure.SendPart(PartsOrder(Dealer, "PO-T2", "90915-YZZD3")).PartOrderResponse.PartsOrderResults.Messages[0]);
            secure.Close();

            VeltarioClient compressed = new VeltarioClientFactory().CreateClientFor(IntegrationTransactionTypeEnum.LexusRetailDeliveryReport).FromDms().SendingTo(Host).UsingCompression();
            var deal = new DealCanonical { DealId = Guid.NewGuid(), DealNumber = 8812, StatusType = StatusTypeEnum.New };
            StringAssert.Contains("Deal 8812 (" + deal.DealId + ") received", compressed.SendDeal(new SendDealRequest(null, Dealer, new IdentificationHeader(), deal)).ServiceResponse.Messages[0]);
            compressed.Close();

            // A marker new on every run, so files left by earlier messages are not counted.
            string marker = "Queue" + Guid.NewGuid().ToString("N");
            AutosoftQueueClient queue = new VeltarioClientFactory().CreateClientFor(IntegrationTransactionTypeEnum.NissanCustomerUpdate).SendingTo(Host);
            queue.CustomerUpdate(new CustomerUpdateRequest
            {
                CustomerUpdates = new List<CustomerUpdate>
                {
                    new CustomerUpdate { ApplicantType = ApplicantTypeEnum.Applicant, TransactionType = TransactionTypeEnum.Update, Customer = new CustomerCanonical { LastName = marker } }
                }
            });
            queue.Close();
            // Exactly one file in the folder may contain this run's marker.
            Assert.AreEqual(1, Directory.GetFiles(QueueFolder, "*.xml").Count(f => File.ReadAllText(f).Contains(marker)));
        }

        [Test]
        public void AutosoftServiceClientSendsADealAndFetchesItBack()
        {
            // Built directly on the service's address rather than through the factory.
            var client = new AutosoftServiceClient(new BasicHttpBinding(), new EndpointAddress("http://" + Host + ":7800/DMSService/Sync"));
            var deal = new DealCanonical { DealId = Guid.NewGuid(), DealNumber = 9001, StatusType = StatusTypeEnum.New, InventoryItemStockNumber = "T-9001" };

            client.SendDeal(null, Dealer, new IdentificationHeader(), deal);
            List<DealCanonical> deals = client.GetDealsForDMS(null, Dealer, new IdentificationHeader());
            client.Close();

            // Looked up by the new DealId, as the service may return other deals too.
            Assert.AreEqual("T-9001", deals.Single(d => d.DealId == deal.DealId).InventoryItemStockNumber);
        }

        [Test]
        public void GeneratedQueueServicesClientSendsACustomerUpdate()
        {
            // The host is given this very instance, which WCF allows only with
            // InstanceContextMode.Single, set on QueueServices below; that is also how the test
            // reads LastNames afterwards.
            var service = new QueueServices();
            const string address = "http://localhost:7802/QueueServices";
            using (var host = new ServiceHost(service))
            {
                host.AddServiceEndpoint(typeof(www.gartera.com.integration.selderel.VeltarioQueueServices), new BasicHttpBinding(), address);
                host.Open();
                var client = new www.gartera.com.integration.selderel.VeltarioQueueServicesClient(new BasicHttpBinding(), new EndpointAddress(address));
                // The generated client takes the request's parts as separate arguments; the
                // service receives them as one CustomerUpdateRequest.
                client.CustomerUpdate(null, new IdentificationHeader(), new List<CustomerUpdate>
                {
                    new CustomerUpdate { ApplicantType = ApplicantTypeEnum.Applicant, TransactionType = TransactionTypeEnum.Update, Customer = new CustomerCanonical { LastName = "Lindqvist" } }
                }, null);
                client.Close();
            }
            // Read after the host is disposed; the one-way call had finished by then.
            Assert.AreEqual(new[] { "Lindqvist" }, service.LastNames);
        }

        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        private class QueueServices : www.gartera.com.integration.selderel.VeltarioQueueServices
        {
            public readonly List<string> LastNames = new List<string>();

            /// <summary>
            /// Only CustomerUpdate records anything; the other two operations just complete the
            /// contract.
            /// </summary>
            public void CustomerUpdate(CustomerUpdateRequest request)
            {
                LastNames.AddRange(request.CustomerUpdates.Select(c => c.Customer.LastName));
            }

            public void DealUpdate(DealUpdateRequest request) { }

            public void InventoryUpdate(InventoryUpdateRequest request) { }
        }

        [Test]
        public void ClientsBuiltAtTheSameTimeKeepTheirOwnHostAndTransport()
        {
            int mixedUp = 0;
            // 4000 clients built concurrently: even i asks for a secure client to secure-broker,
            // odd i for a plain one to plain-broker, so state shared between clients under
            // construction would show up as the other half's host, scheme or security mode.
            Parallel.For(0, 4000, i =>
            {
                bool secure = i % 2 == 0;
                string host = secure ? "secure-broker" : "plain-broker";
                VeltarioClient client = new VeltarioClientFactory().CreateSecureClientFor(IntegrationTransactionTypeEnum.NorleRioOrder, secure).SendingTo(host).FromDms();
                bool https = ((BasicHttpBinding)client.Endpoint.Binding).Security.Mode == BasicHttpSecurityMode.Transport;
                if (client.Endpoint.Address.Uri.Host != host || https != secure || client.Endpoint.Address.Uri.Scheme != (secure ? "https" : "http"))
                    Interlocked.Increment(ref mixedUp);
            });
            Assert.AreEqual(0, mixedUp);
        }

        [Test]
        public void EnumHelperGivesLabelsKeysAndParents()
        {
            // The label and the key of one member are separate values.
            Assert.AreEqual("Centeral", TimeZoneEnum.Central.GetDescription());
            Assert.AreEqual("Central Standard Time", TimeZoneEnum.Central.GetKeyValue());
            Assert.AreEqual(PaymentFrequencyEnum.BiWeekly, EnumHelper.GetEnumByDescription(typeof(PaymentFrequencyEnum), "Bi Weekly"));
            Assert.IsTrue(FinancePermissionEnum.EditInformation.IsAdminPermission());
            // The parent comes back as a number.
            Assert.AreEqual(12, FinancePermissionEnum.EditInformation.GetParent());
            Assert.IsTrue(DealTypeEnum.Invalid.IsIgnored());
        }

        [Test]
        public void EnumHelperFallsBackToNamesAndNumbers()
        {
            // No label: the name; no key: the number; an undefined value: its number.
            Assert.AreEqual("OverTheCounter", ClaimTypeEnum.OverTheCounter.GetDescription());
            Assert.AreEqual("6", ClaimTypeEnum.OverTheCounter.GetKeyValue());
            Assert.AreEqual("99", ((ClaimTypeEnum)99).GetDescription());
            Assert.AreEqual(0, FinancePermissionEnum.EditFinishedDeal.GetParent());
            Assert.IsFalse(FinancePermissionEnum.EditFinishedDeal.IsAdminPermission());
            // Labels match exactly, and a label two members share gives the lower one.
            Assert.IsNull(EnumHelper.GetEnumByDescription(typeof(PaymentFrequencyEnum), "bi weekly"));
            Assert.AreEqual(DealNavigationEnum.DeskStatic, EnumHelper.GetEnumByDescription(typeof(DealNavigationEnum), "Desking"));
        }

        [Test]
        public void WorkbenchPassesOnTheTextOfARefusedDealer()
        {
            // LornerenWCFOrder is internal to the workbench.
            Type orderType = Assembly.Load("NorleRio").GetType("NorleRio.Services.LornerenWCFOrder", true);
            // The second argument lets Activator use a non-public constructor.
            object workbenchOrder = Activator.CreateInstance(orderType, true);
            MethodInfo sendPartsOrder = orderType.GetMethod("SendPartsOrder");

            // MethodInfo.Invoke wraps whatever the method throws in a TargetInvocationException,
            // so the workbench's own message is read from InnerException.
            var refused = Assert.Throws<TargetInvocationException>(() =>
                sendPartsOrder.Invoke(workbenchOrder, new object[] { PartsOrder(new DMSHeader { DealerCode = "999999" }, "PO-T3", "15400PLMA03") }));
            Assert.AreEqual("DealerCode Cannot Be Associated With BooksId and/or CompanyId", refused.InnerException.Message);
        }
    }
}
