/*
 * Declares the Lorneren manufacturer routes. All of them are SOAP input except the Finance retail
 * delivery report. That route is a Queue endpoint whose Path is the queue name Queue.lornerenRDR
 * rather than a service path. Parts return and parts order sit on NorleRio paths with NorleRio
 * transaction kinds, and the parts acknowledgement is a Testing-role route on LornerenInbound.
 * Endpoints builds the list once from GetEndpoints for the runtime type and caches it.
 */
using System.Collections.Generic;
using SeldeRel.Domain.Enums;
using CarrierPigeon.WebServiceClients.Paths;

namespace CarrierPigeon.WebServiceClients.Integrations.Manufacturers
{
    internal class LornerenEndpoint : Endpoint
    {
        /// <summary>
        /// One route list shared by all LornerenEndpoint instances.
        /// </summary>
        static IEnumerable<IEndpoint> _endpoints;
        /// <summary>
        /// Private, so instances come only from the route properties below.
        /// </summary>
        LornerenEndpoint() { }
        /// <summary>
        /// The first read fills the shared static field, and later reads on any instance return
        /// that same list.
        /// </summary>
        public override IEnumerable<IEndpoint> Endpoints { get { return _endpoints ?? (_endpoints = GetEndpoints(GetType())); } }


        /// <summary>
        /// Testing role, unlike the other Lorneren routes, which are Dms or Finance.
        /// </summary>
        static LornerenEndpoint PartsAcknowledgement
        {
            get
            {
                return new LornerenEndpoint
                {
                    Path = LornerenInbound,
                    Role = EndpointRole.Testing,
                    Transaction = IntegrationTransactionTypeEnum.NorleRioAcknowledgement,
                    Type = EndpointType.SoapInput
                };
            }
        }

        static LornerenEndpoint PartsReturn
        {
            get
            {
                return new LornerenEndpoint
                {
                    Path = NorleRioReturn, 
                    Role = EndpointRole.Dms, 
                    Transaction = IntegrationTransactionTypeEnum.NorleRioReturn, 
                    Type = EndpointType.SoapInput
                };
            }
        }

        static LornerenEndpoint PartsOrder
        {
            get
            {
                return new LornerenEndpoint
                {
                    Path = NorleRioOrder,
                    Role = EndpointRole.Dms,
                    Transaction = IntegrationTransactionTypeEnum.NorleRioOrder,
                    Type = EndpointType.SoapInput
                };
            }
        }

        /// <summary>
        /// Shares the LornerenRetailDeliveryReport transaction with FinanceRetailDeliveryReport.
        /// The Dms side goes to the LornerenRDR path as SOAP input.
        /// </summary>
        static LornerenEndpoint DmsRetailDeliveryReport
        {
            get
            {
                return new LornerenEndpoint
                {
                    Path = LornerenRDR,
                    Role = EndpointRole.Dms,
                    Transaction = IntegrationTransactionTypeEnum.LornerenRetailDeliveryReport,
                    Type = EndpointType.SoapInput
                };
            }
        }

        /// <summary>
        /// The only route here of type Queue. Its Path holds the queue name, so changing
        /// Queue.lornerenRDR redirects it.
        /// </summary>
        static LornerenEndpoint FinanceRetailDeliveryReport
        {
            get
            {
                return new LornerenEndpoint
                {
                    Path = Queue.lornerenRDR,
                    Role = EndpointRole.Finance,
                    Transaction = IntegrationTransactionTypeEnum.LornerenRetailDeliveryReport,
                    Type = EndpointType.Queue
                };
            }
        }

        /// <summary>
        /// The Dms-role repair order route, on the LornerenRepairOrders path.
        /// </summary>
        static LornerenEndpoint RepairOrders
        {
            get
            {
                return new LornerenEndpoint
                {
                    Path = LornerenRepairOrders,
                    Role = EndpointRole.Dms,
                    Transaction = IntegrationTransactionTypeEnum.LornerenRepairOrder,
                    Type = EndpointType.SoapInput
                };
            }
        }

        /// <summary>
        /// Vehicle status route on the LornerenVSI path.
        /// </summary>
        static LornerenEndpoint Vsi
        {
            get
            {
                return new LornerenEndpoint
                {
                    Path = LornerenVSI, 
                    Role = EndpointRole.Dms, 
                    Transaction = IntegrationTransactionTypeEnum.LornerenVSI, 
                    Type = EndpointType.SoapInput
                };
            }
        }
    }
}
