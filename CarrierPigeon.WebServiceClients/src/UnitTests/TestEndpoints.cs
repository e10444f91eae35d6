/*
 * Checks that VeltarioClientConfiguration defines exactly one endpoint for each transaction and
 * role pair listed in SupportedEndpoints. It gathers the pairs from every public static field by
 * reflection, counts the matching endpoints for each pair, and records missing or duplicate
 * matches as messages. All messages are printed before the single assertion, so one run reports
 * every gap at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SeldeRel.Domain.Enums;
using CarrierPigeon.WebServiceClients.Paths;
using NUnit.Framework;

namespace CarrierPigeon.WebServiceClients.UnitTests
{
    /// <summary>
    /// Fails when any pair listed in SupportedEndpoints has no matching endpoint, or more than one,
    /// in VeltarioClientConfiguration.
    /// </summary>
    internal class TestEndpoints
    {
        [Test]
        public void TestSupportedEndpoints()
        {
            var config = new VeltarioClientConfiguration();
            var problems = new List<string>();
            // Any public static field on SupportedEndpoints is assumed to be a pair list; a field
            // of another type makes the cast below throw.
            var endpointSupportFields = typeof(SupportedEndpoints).GetFields().Where(x => x.IsPublic && x.IsStatic);
            var transactionRolePairs = new List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>>();
            foreach (var endpointSupportField in endpointSupportFields)
            {
                // GetValue(null) reads a static field, which needs no instance.
                transactionRolePairs.AddRange(
                    (List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>>)
                    endpointSupportField.GetValue(null));
            }
            foreach (var pair in transactionRolePairs)
            {
                var endpoints = config
                    .Endpoints
                    .Where(x => x.Transaction == pair.Item1 && x.Role == pair.Item2).ToList();
                // A pair with no endpoint and a pair with several each add one message, and a
                // count of exactly one adds none.
                if (endpoints.Count == 0)
                {
                    problems.Add(String.Format("No endpoint defined for transaction {0} sending from {1}", pair.Item1, pair.Item2));
                }
                if (endpoints.Count > 1)
                {
                    problems.Add(String.Format("Multiple endpoints defined for transaction {0} sending from {1}", pair.Item1, pair.Item2));
                }
            }

            if (problems.Any()) Console.WriteLine("Errors occured:");
            foreach (var problem in problems)
            {
                Console.WriteLine(problem);
            }
            Assert.IsTrue(!problems.Any());
        }

    }
}
