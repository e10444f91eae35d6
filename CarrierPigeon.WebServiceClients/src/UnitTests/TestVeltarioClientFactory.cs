/*
 * Exercises VeltarioClientFactory's fluent chain. Each test starts from CreateClientFor or
 * CreateSecureClientFor with a transaction, adds SendingTo with a host and optional role,
 * compression or timeout steps, then casts the result to VeltarioClient. It inspects the client's
 * endpoint address URI, binding or behaviours. Scheme, host, port and path checks all read
 * client.Endpoint.Address.Uri, so they depend on the factory turning the host, transaction and
 * secure flag into a full URI. Queue transactions are checked through the binding scheme as well
 * as the address.
 */
using System;
using System.ServiceModel;
using SeldeRel.Domain.Enums;
using SeldeRel.Integration.Contracts.Canonicals.RepairOrders;
using CarrierPigeon.WebServiceClients;
using CarrierPigeon.WebServiceClients.Paths;
using NUnit.Framework;

namespace CarrierPigeon.WebServiceClients.UnitTests
{
    /// <summary>
    /// Every test builds a client through the fluent chain and casts it to VeltarioClient, so the
    /// factory must return that concrete type.
    /// </summary>
    [TestFixture]
    public class TestVeltarioClientFactory
    {
        /// <summary>
        /// NUnit uses one fixture instance for all its tests, so this factory is shared by every
        /// test that uses it. Some tests build a fresh factory instead.
        /// </summary>
        private VeltarioClientFactory _VeltarioClientFactory = new VeltarioClientFactory();

        [Test]
        public void TestNonSecureClientUsesCorrectSchema()
        {
            // No FromDms or FromFinance call is made, although this transaction is listed for both
            // roles, so the client comes from whatever role the factory picks by default.
            var client = (VeltarioClient)_VeltarioClientFactory.CreateClientFor(IntegrationTransactionTypeEnum.ToyotaRetailDeliveryReport)
                                                                .SendingTo("localhost");
            Assert.NotNull(client);
            var uri = client.Endpoint.Address.Uri;
            Assert.AreEqual("http", uri.Scheme);
        }

        [Test]
        public void TestSecureClientUsesCorrectSchema()
        {
            // Passing true to CreateSecureClientFor is expected to switch the scheme from http to
            // https for the same transaction as the test above.
            var client = (VeltarioClient)_VeltarioClientFactory.CreateSecureClientFor(
                IntegrationTransactionTypeEnum.ToyotaRetailDeliveryReport, true)
                .SendingTo("localhost");
            Assert.NotNull(client);
            var uri = client.Endpoint.Address.Uri;
            Assert.AreEqual("https", uri.Scheme);
        }

        [Test]
        public void TestHostNameSetViaSecureCreateClient()
        {
            // With the secure flag false, SendingTo still sets the host in the URI.
            var client = (VeltarioClient)_VeltarioClientFactory.CreateSecureClientFor(IntegrationTransactionTypeEnum.LornerenVSI, false)
                                                                .SendingTo("localhost");
            Assert.NotNull(client);
            var uri = client.Endpoint.Address.Uri;
            Assert.AreEqual("localhost", uri.Host);
        }

        [Test]
        public void TestPortSetViaCreateClient()
        {
            var client = (VeltarioClient)_VeltarioClientFactory.CreateClientFor(IntegrationTransactionTypeEnum.CredCoRequestCredit)
                                                                .SendingTo("localhost");
            Assert.NotNull(client);
            var uri = client.Endpoint.Address.Uri;
            // 7800 is the plain port expected for CredCoRequestCredit when no port is given.
            Assert.AreEqual(7800, uri.Port);
        }

        [Test]
        public void TestPortSetViaCreateClientOverride()
        {
            // Only checks that the client builds; the URI is read but not asserted.
            var client = (VeltarioClient)_VeltarioClientFactory.CreateClientFor(IntegrationTransactionTypeEnum.CUDLDealTransfer)
                                                                .SendingTo("localhost");
            Assert.NotNull(client);
            var uri = client.Endpoint.Address.Uri;
        }

        [Test]
        public void TestPortSetViaSecureCreateClient()
        {
            // NissanPartsOrder is listed only with the Dms role, so this test relies on the
            // default role resolving to its single endpoint.
            var client = (VeltarioClient)_VeltarioClientFactory.CreateSecureClientFor(IntegrationTransactionTypeEnum.NissanPartsOrder, true)
                                                                .SendingTo("localhost");
            Assert.NotNull(client);
            var uri = client.Endpoint.Address.Uri;
            Assert.AreEqual("https", uri.Scheme);
        }

        [Test]
        public void TestQueueClient()
        {
            var client = (VeltarioClient)_VeltarioClientFactory.CreateClientFor(IntegrationTransactionTypeEnum.LornerenRetailDeliveryReport)
                                                                .SendingTo("localhost")
                                                                .FromFinance();
            // A queue endpoint is expected to use jms both as the binding scheme and as the
            // address scheme, unlike the http and https SOAP endpoints tested above.
            var binding = client.Endpoint.Binding;
            Assert.AreEqual("jms", binding.Scheme);
            Assert.AreEqual("jms", client.Endpoint.Address.Uri.Scheme);
        }

        [Test]
        public void TestDefaultPortSetViaSecureCreateClient()
        {
            var client = (VeltarioClient)_VeltarioClientFactory.CreateSecureClientFor(IntegrationTransactionTypeEnum.LornerenVSI, true)
                                                                .SendingTo("localhost");
            Assert.NotNull(client);
            var uri = client.Endpoint.Address.Uri;
            // With no explicit port, Uri reports the scheme default, so 443 confirms both https
            // and that no other port was set.
            Assert.AreEqual(443, uri.Port);
        }

        [Test]
        public void TestPathSetViaCreateClient()
        {
            var client = (VeltarioClient)_VeltarioClientFactory.CreateClientFor(IntegrationTransactionTypeEnum.ToyotaRetailDeliveryReport)
                                                                .SendingTo("localhost");
            Assert.NotNull(client);
            var uri = client.Endpoint.Address.Uri;
            // PathAndQuery also covers the query string, so this asserts that no query is
            // appended.
            Assert.AreEqual("/ToyotaLexus/RDR", uri.PathAndQuery);
        }

        [Test]
        public void TestPathSetViaSecureCreateClient()
        {
            // With secure set to false the Lorneren path stays the same. Only the scheme changes.
            var client = (VeltarioClient)_VeltarioClientFactory.CreateSecureClientFor(IntegrationTransactionTypeEnum.LornerenVSI, false)
                                                                .SendingTo("localhost");
            Assert.NotNull(client);
            var uri = client.Endpoint.Address.Uri;
            Assert.AreEqual("/Lorneren/VSI", uri.PathAndQuery);
        }

        [Test]
        public void TestRequestSecureClientAndGetHttpClient()
        {
            // Same request as TestHostNameSetViaSecureCreateClient, but on a fresh factory, so no
            // state left by the shared instance can affect the scheme.
            var client = (VeltarioClient)new VeltarioClientFactory().CreateSecureClientFor(IntegrationTransactionTypeEnum.LornerenVSI, false)
                                                                      .SendingTo("localhost");
            Assert.NotNull(client);
            var uri = client.Endpoint.Address.Uri;
            Assert.AreEqual("http", uri.Scheme);
        }

        [Test]
        public void TestEndpointBehaviorAdded()
        {
            // UsingCompression is expected to add a VeltarioClientBehaviors instance to the
            // endpoint behaviours.
            var client = (VeltarioClient)new VeltarioClientFactory()
                                          .CreateClientFor(IntegrationTransactionTypeEnum.LexusRetailDeliveryReport)
                                          .FromDms().SendingTo("localhost").UsingCompression();
            Assert.NotNull(client);
            // Find returns null when no behaviour of that type was added, so the NotNull check
            // fails if UsingCompression added nothing.
            var veltarioClientBehaviors = client.Endpoint.Behaviors.Find<EndpointBehaviors.VeltarioClientBehaviors>();
            Assert.NotNull(veltarioClientBehaviors);
        }

        [Test]
        public void TestSetSendTimeout()
        {
            // Here SendingTo comes before FromDms, while TestEndpointBehaviorAdded calls them the
            // other way round, so the chain is expected to accept either order.
            var client = (VeltarioClient)new VeltarioClientFactory().CreateClientFor(IntegrationTransactionTypeEnum.InventorySync)
                                                                      .SendingTo("localhost")
                                                                      .FromDms()
                                                                      .WithSendTimeoutMinutes(5);
            Assert.NotNull(client);
            var binding = client.Endpoint.Binding;
            // SendTimeout is a TimeSpan and TotalMinutes is a double, so 5 minutes compares equal
            // as 5.0.
            Assert.AreEqual(5, binding.SendTimeout.TotalMinutes);
        }
    }
}
