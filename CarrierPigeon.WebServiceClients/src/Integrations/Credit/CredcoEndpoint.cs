/*
 * Declares the single Credco route: the Finance-role credit request on the CredCO path, taken as
 * SOAP input. The route list is cached in a static field on the first read of Endpoints.
 */
using System.Collections.Generic;
using SeldeRel.Domain.Enums;
using CarrierPigeon.WebServiceClients.Paths;

namespace CarrierPigeon.WebServiceClients.Integrations.Credit
{
	internal class CredcoEndpoint : Endpoint
	{
        static IEnumerable<IEndpoint> _endpoints;
        CredcoEndpoint() { }
		public override IEnumerable<IEndpoint> Endpoints
		{
			get { return _endpoints ?? (_endpoints = GetEndpoints(GetType())); }
		}

		static CredcoEndpoint RequestCredit { get
		{
			return new CredcoEndpoint { Path = CredCO, Role = EndpointRole.Finance, Transaction = IntegrationTransactionTypeEnum.CredCoRequestCredit, Type = EndpointType.SoapInput };
		} }
	}
}
