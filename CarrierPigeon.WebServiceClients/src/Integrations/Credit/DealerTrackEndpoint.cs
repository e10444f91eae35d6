/*
 * Declares the one DealerTrack route, a Finance-role deal transfer on the DealerTrack path taken
 * as SOAP input. The constructor is private, so instances come only from that static property.
 */
using System.Collections.Generic;
using SeldeRel.Domain.Enums;
using CarrierPigeon.WebServiceClients.Paths;

namespace CarrierPigeon.WebServiceClients.Integrations.Credit
{
    internal class DealerTrackEndpoint : Endpoint
    {
        static IEnumerable<IEndpoint> _endpoints;
        DealerTrackEndpoint() {}
        public override IEnumerable<IEndpoint> Endpoints { get { return _endpoints ?? (_endpoints = GetEndpoints(GetType())); } }

        /// <summary>
        /// Returns a new instance on every read, so callers never share one route object.
        /// </summary>
        static DealerTrackEndpoint DealTransfer
        {
            get
            {
                return new DealerTrackEndpoint
                {
                    Path = DealerTrack,
                    Role = EndpointRole.Finance, 
                    Transaction = IntegrationTransactionTypeEnum.DealerTrackDealTransfer, 
                    Type = EndpointType.SoapInput
                };
            }
        }
    }
}
