/*
 * Declares the Lexus manufacturer routes, all taken as SOAP input and mostly on paths named for
 * Toyota. Vehicle outbound and the retail delivery report each come as a Finance and Dms pair that
 * holds the same transaction kind on different paths, so a change to one side should be checked
 * against its twin. The parts routes and the large-file route are Dms only, and two routes carry
 * the Testing role. Endpoints builds the list once from GetEndpoints for the runtime type and
 * caches it in a static field shared by all instances.
 */
using System.Collections.Generic;
using SeldeRel.Domain.Enums;
using CarrierPigeon.WebServiceClients.Paths;

namespace CarrierPigeon.WebServiceClients.Integrations.Manufacturers
{
    internal class LexusEndpoint : Endpoint
    {
        static IEnumerable<IEndpoint> _endpoints;
        /// <summary>
        /// No constructor is declared in this class, so the language's default public constructor
        /// applies and code elsewhere in the assembly can create instances directly.
        /// </summary>
        public override IEnumerable<IEndpoint> Endpoints
        {
            get { return _endpoints ?? (_endpoints = GetEndpoints(GetType())); }
        }

        /// <summary>
        /// The Finance side of vehicle outbound. The Dms side below uses
        /// ToyotaLexusVehicleOutboundDMS with the same transaction kind.
        /// </summary>
        static LexusEndpoint FinanceInventoryOutbound
        {
            get
            {
                return new LexusEndpoint
                {
                    Path = ToyotaLexusVehicleOutbound,
                    Role = EndpointRole.Finance,
                    Transaction = IntegrationTransactionTypeEnum.LexusVehicleOutbound,
                    Type = EndpointType.SoapInput
                };
            }
        }

        static LexusEndpoint DmsInventoryOutbound
        {
            get
            {
                return new LexusEndpoint
                {
                    Path = ToyotaLexusVehicleOutboundDMS,
                    Role = EndpointRole.Dms,
                    Transaction = IntegrationTransactionTypeEnum.LexusVehicleOutbound,
                    Type = EndpointType.SoapInput
                };
            }
        }

        /// <summary>
        /// Uses the same ToyotaRDR path as Toyota, told apart by the LexusRetailDeliveryReport transaction kind.
        /// </summary>
        static LexusEndpoint FinanceLexusRdr
        {
            get
            {
                return new LexusEndpoint
                {
                    Path = ToyotaRDR,
                    Role = EndpointRole.Finance,
                    Transaction = IntegrationTransactionTypeEnum.LexusRetailDeliveryReport,
                    Type = EndpointType.SoapInput
                };
            }
        }

        /// <summary>
        /// The Dms twin of FinanceLexusRdr, on ToyotaRDRDMS instead of ToyotaRDR.
        /// </summary>
        static LexusEndpoint DmsLexusRdr
        {
            get
            {
                return new LexusEndpoint
                {
                    Path = ToyotaRDRDMS,
                    Role = EndpointRole.Dms,
                    Transaction = IntegrationTransactionTypeEnum.LexusRetailDeliveryReport,
                    Type = EndpointType.SoapInput
                };
            }
        }

        /// <summary>
        /// Pairs the ToyotaLexusLargeFileAck path with the LexusLargeFileDownload transaction under
        /// the Dms role.
        /// </summary>
        static LexusEndpoint LargeFileAck
        {
            get
            {
                return new LexusEndpoint
                {
                    Path = ToyotaLexusLargeFileAck,
                    Role = EndpointRole.Dms,
                    Transaction = IntegrationTransactionTypeEnum.LexusLargeFileDownload,
                    Type = EndpointType.SoapInput
                };
            }
        }

        /// <summary>
        /// Uses Toyota's paths with the Lexus parts return and order kinds.
        /// </summary>
        static LexusEndpoint PartsReturn
        {
            get
            {
                return new LexusEndpoint
                {
                    Path = ToyotaPartsReturn,
                    Role = EndpointRole.Dms,
                    Transaction = IntegrationTransactionTypeEnum.LexusPartsReturn,
                    Type = EndpointType.SoapInput
                };
            }
        }

        /// <summary>
        /// Dms role, like PartsReturn. Each read yields a fresh instance.
        /// </summary>
        static LexusEndpoint PartsOrder
        {
            get
            {
                return new LexusEndpoint
                {
                    Path = ToyotaPartsOrder,
                    Role = EndpointRole.Dms,
                    Transaction = IntegrationTransactionTypeEnum.LexusPartsOrder,
                    Type = EndpointType.SoapInput
                };
            }
        }

        /// <summary>
        /// Testing role: a manual trigger for the Lexus inbound inventory adjustment on Toyota's
        /// inventory trigger path.
        /// </summary>
        static LexusEndpoint InboundInventoryManualTrigger
        {
            get
            {
                return new LexusEndpoint
                {
                    Role = EndpointRole.Testing,
                    Path = ToyotaInventoryInboundManualTrigger,
                    Transaction = IntegrationTransactionTypeEnum.LexusInboundVehicleInventoryAdjustment, 
                    Type = EndpointType.SoapInput
                };
            }
        }

        /// <summary>
        /// Also Testing role, on the LexusDSG path.
        /// </summary>
        static LexusEndpoint LexusDealerStockingGuide
        {
            get
            {
                return new LexusEndpoint
                {
                    Role = EndpointRole.Testing,
                    Path = LexusDSG,
                    Transaction = IntegrationTransactionTypeEnum.LexusDealerStockingGuide,
                    Type = EndpointType.SoapInput
                };
            }
        }


    }
}
