/*
 * Declares the one CUDL route, a Finance-role deal transfer on the CUDL path taken as SOAP input.
 */
using System.Collections.Generic;
using SeldeRel.Domain.Enums;
using CarrierPigeon.WebServiceClients.Paths;

namespace CarrierPigeon.WebServiceClients.Integrations.Credit
{
    internal class CudlEndpoint : Endpoint
    {
        static IEnumerable<IEndpoint> _endpoints;
        CudlEndpoint() { }
        /// <summary>
        /// On the first read this computes the route list from GetEndpoints for the runtime type,
        /// and it reuses that list for every instance afterwards.
        /// </summary>
        public override IEnumerable<IEndpoint> Endpoints { get { return _endpoints ?? (_endpoints = GetEndpoints(GetType())); } }

        static CudlEndpoint DealTransfer
        {
            get
            {
                return new CudlEndpoint
                {
                    Path = CUDL,
                    Role = EndpointRole.Finance, 
                    Transaction = IntegrationTransactionTypeEnum.CUDLDealTransfer, 
                    Type = EndpointType.SoapInput
                };
            }
        }
    }
}
