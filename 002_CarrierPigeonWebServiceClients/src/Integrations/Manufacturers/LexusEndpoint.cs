using System.Collections.Generic;
using SeldeRel.Domain.Enums;
using CarrierPigeon.WebServiceClients.Paths;

namespace CarrierPigeon.WebServiceClients.Integrations.Manufacturers
{
    internal class LexusEndpoint : Endpoint
    {
        /// <summary>
        /// One route list shared by all LexusEndpoint instances.
        /// </summary>
        static IEnumerable<IEndpoint> _endpoints;
        public override IEnumerable<IEndpoint> Endpoints
        {
            // Filled from this type's route properties on first read.
            get { return _endpoints ?? (_endpoints = GetEndpoints(GetType())); }
        }

        /// <summary>
        /// Uses the same path as the Toyota finance outbound route; the transaction kind keeps them
        /// apart.
        /// </summary>
        static LexusEndpoint FinanceInventoryOutbound
        {
            get
            {
                return new LexusEndpoint
                {
                    Path = ToyotaLexusVehicleOutbound,
                    Role = EndpointRole.Finance,
                    Transaction = IntegrationTransactionTypeEnum.LexusVehicleInventoryOutbound,
                    Type = EndpointType.SoapInput
                };
            }
        }

        /// <summary>
        /// Dms counterpart of FinanceInventoryOutbound, on the DMS path with the same transaction
        /// kind.
        /// </summary>
        static LexusEndpoint DmsInventoryOutbound
        {
            get
            {
                return new LexusEndpoint
                {
                    Path = ToyotaLexusVehicleOutboundDMS,
                    Role = EndpointRole.Dms,
                    Transaction = IntegrationTransactionTypeEnum.LexusVehicleInventoryOutbound,
                    Type = EndpointType.SoapInput
                };
            }
        }

        /// <summary>
        /// Uses the same ToyotaRDR path as Toyota, told apart by the LexusRDR transaction kind.
        /// </summary>
        static LexusEndpoint FinanceLexusRdr
        {
            get
            {
                return new LexusEndpoint
                {
                    Path = ToyotaRDR,
                    Role = EndpointRole.Finance,
                    Transaction = IntegrationTransactionTypeEnum.LexusRDR,
                    Type = EndpointType.SoapInput
                };
            }
        }

        static LexusEndpoint DmsLexusRdr
        {
            get
            {
                return new LexusEndpoint
                {
                    Path = ToyotaRDRDMS,
                    Role = EndpointRole.Dms,
                    Transaction = IntegrationTransactionTypeEnum.LexusRDR,
                    Type = EndpointType.SoapInput
                };
            }
        }

        /// <summary>
        /// Shares the large-file acknowledgement path with the Toyota routes.
        /// </summary>
        static LexusEndpoint LargeFileAck
        {
            get
            {
                return new LexusEndpoint
                {
                    Path = ToyotaLexusLargeFileAck,
                    Role = EndpointRole.Dms,
                    Transaction = IntegrationTransactionTypeEnum.LexusLargeFileAcknowledgement,
                    Type = EndpointType.SoapInput
                };
            }
        }

        /// <summary>
        /// Uses the generic PartsReturn and PartsOrder kinds, not brand-named ones like Toyota's.
        /// </summary>
        static LexusEndpoint PartsReturn
        {
            get
            {
                return new LexusEndpoint
                {
                    Path = ToyotaPartsReturn,
                    Role = EndpointRole.Dms,
                    Transaction = IntegrationTransactionTypeEnum.PartsReturn,
                    Type = EndpointType.SoapInput
                };
            }
        }

        static LexusEndpoint PartsOrder
        {
            get
            {
                return new LexusEndpoint
                {
                    Path = ToyotaPartsOrder,
                    Role = EndpointRole.Dms,
                    Transaction = IntegrationTransactionTypeEnum.PartsOrder,
                    Type = EndpointType.SoapInput
                };
            }
        }

        /// <summary>
        /// Testing routes are manual triggers, not live traffic.
        /// </summary>
        static LexusEndpoint InboundInventoryManualTrigger
        {
            get
            {
                return new LexusEndpoint
                {
                    Role = EndpointRole.Testing,
                    Path = ToyotaInventoryInboundManualTrigger,
                    Transaction = IntegrationTransactionTypeEnum.ToyotaLexusManualInventoryTrigger, 
                    Type = EndpointType.SoapInput
                };
            }
        }

        static LexusEndpoint LexusDealerStockingGuide
        {
            get
            {
                return new LexusEndpoint
                {
                    Role = EndpointRole.Testing,
                    Path = LexusDSG,
                    Transaction = IntegrationTransactionTypeEnum.LexusDealerStockGuideTestTrigger,
                    Type = EndpointType.SoapInput
                };
            }
        }


    }
}
