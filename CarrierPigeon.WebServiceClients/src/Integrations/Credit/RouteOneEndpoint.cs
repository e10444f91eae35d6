/*
 * Declares the one RouteOne route, the Finance-role credit application on the
 * RouteOneCreditApplication path. The type's route list is cached in a static field the first time
 * Endpoints is read.
 */
using System.Collections.Generic;
using SeldeRel.Domain.Enums;
using CarrierPigeon.WebServiceClients.Paths;

namespace CarrierPigeon.WebServiceClients.Integrations.Credit
{
    internal class RouteOneEndpoint : Endpoint
    {
        static IEnumerable<IEndpoint> _endpoints;
        RouteOneEndpoint() { }
        public override IEnumerable<IEndpoint> Endpoints { get { return _endpoints ?? (_endpoints = GetEndpoints(GetType())); } }

        static RouteOneEndpoint RunCredit { get
        {
            return new RouteOneEndpoint { Path = RouteOneCreditApplication, Role = EndpointRole.Finance, Transaction = IntegrationTransactionTypeEnum.RouteOneCreditApplication, Type = EndpointType.SoapInput };
        } }
    }
}
