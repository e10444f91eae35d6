/*
 * Lists the Toyota integration routes, each a private static property that builds a new
 * ToyotaEndpoint with a role, path, transaction kind and SOAP input type. Endpoints passes this
 * concrete type to the base GetEndpoints once and caches the result in a static field shared by
 * all instances. Several paths here, such as ToyotaLexusVehicleOutbound, ToyotaRDR, the parts
 * order and return paths, the manual inventory trigger and ToyotaLexusLargeFileAck, are also used
 * by LexusEndpoint, so a path alone does not say which manufacturer a message belongs to; the
 * transaction kind does. Only the vehicle outbound and delivery report pairs have Finance routes,
 * and three routes use the Testing role.
 */
using System.Collections.Generic;
using SeldeRel.Domain.Enums;
using CarrierPigeon.WebServiceClients.Paths;

namespace CarrierPigeon.WebServiceClients.Integrations.Manufacturers
{
    internal class ToyotaEndpoint : Endpoint
    {
        /// <summary>
        /// One route list shared by all ToyotaEndpoint instances.
        /// </summary>
        static IEnumerable<IEndpoint> _endpoints;
        /// <summary>
        /// Private, so every ToyotaEndpoint is built by one of the route properties in this class.
        /// </summary>
        ToyotaEndpoint() { }
        /// <summary>
        /// The cache is static, so the first read from any instance fills it and later reads from
        /// every instance return the same list; the null check has no lock, so two first reads at
        /// once can each build a list.
        /// </summary>
        public override IEnumerable<IEndpoint> Endpoints
        {
            // Filled from this type's route properties on first read.
            get { return _endpoints ?? (_endpoints = GetEndpoints(GetType())); }
        }

        /// <summary>
        /// Finance and Dms outbound routes share one transaction kind and differ in path and role.
        /// </summary>
        static ToyotaEndpoint FinanceVehicleOutbound
		{
			get	{
				return new ToyotaEndpoint
					{
						Role = EndpointRole.Finance, 
						Path = ToyotaLexusVehicleOutbound, 
						Transaction = IntegrationTransactionTypeEnum.ToyotaOutboundVehicleInventoryAdjustment,
						Type = EndpointType.SoapInput
					};
			}
		}

		/// <summary>
		/// Shares its transaction kind with FinanceVehicleOutbound, so picking one of the pair
		/// needs the role as well.
		/// </summary>
		static ToyotaEndpoint DmsVehicleOutbound
		{
			get {
				return new ToyotaEndpoint
					{
						Role = EndpointRole.Dms, 
						Path = ToyotaLexusVehicleOutboundDMS, 
						Transaction = IntegrationTransactionTypeEnum.ToyotaOutboundVehicleInventoryAdjustment, 
						Type = EndpointType.SoapInput
					}; 
			}
		}

		/// <summary>
		/// RDR pairs follow the same rule: Dms uses the DMS path and Finance uses ToyotaRDR.
		/// </summary>
		static ToyotaEndpoint DmsRetailDeliveryReport
		{
			get
			{
				return new ToyotaEndpoint
					{
						Role = EndpointRole.Dms,
						Path = ToyotaRDRDMS, 
						Transaction = IntegrationTransactionTypeEnum.ToyotaRetailDeliveryReport,
						Type = EndpointType.SoapInput
					};
			}
		}

		/// <summary>
		/// LexusEndpoint's FinanceLexusRdr uses this same ToyotaRDR path with
		/// LexusRetailDeliveryReport, so this route is told apart from it only by the Toyota
		/// transaction kind.
		/// </summary>
		static ToyotaEndpoint FinanceRetailDeliveryReport
		{
			get
			{
				return new ToyotaEndpoint
					{
						Role = EndpointRole.Finance, 
						Path = ToyotaRDR, 
						Transaction = IntegrationTransactionTypeEnum.ToyotaRetailDeliveryReport,
						Type = EndpointType.SoapInput
					};
			}
		}

		/// <summary>
		/// LexusEndpoint also uses ToyotaPartsOrder, with the LexusPartsOrder kind.
		/// </summary>
		static ToyotaEndpoint PartsOrder
		{
			get
			{
				return new ToyotaEndpoint
					{
						Role = EndpointRole.Dms, 
						Path = ToyotaPartsOrder, 
						Transaction = IntegrationTransactionTypeEnum.ToyotaPartsOrder, 
						Type = EndpointType.SoapInput
					};
			}
		}

		/// <summary>
		/// Path shared with LexusEndpoint's PartsReturn, which uses the LexusPartsReturn kind.
		/// </summary>
		static ToyotaEndpoint PartsReturn
		{
			get
			{
				return new ToyotaEndpoint
					{
						Role = EndpointRole.Dms,
						Path = ToyotaPartsReturn,
						Transaction = IntegrationTransactionTypeEnum.ToyotaPartsReturn,
						Type = EndpointType.SoapInput
					};
			}
		}

		/// <summary>
		/// LexusEndpoint has a Testing route on this same path with
		/// LexusInboundVehicleInventoryAdjustment.
		/// </summary>
		static ToyotaEndpoint InboundInventoryManualTrigger
        {
           get
           {
			   return new ToyotaEndpoint
				   {
                       Role = EndpointRole.Testing,
						Path = ToyotaInventoryInboundManualTrigger,
                        Transaction = IntegrationTransactionTypeEnum.ToyotaInboundVehicleInventoryAdjustment,
						Type = EndpointType.SoapInput
					};
           }
        }

        /// <summary>
        /// LargeFileAcknowledgement and OpCodesLargeFileAck share one path and are told apart only
        /// by transaction kind.
        /// </summary>
        static ToyotaEndpoint LargeFileAcknowledgement
		{
			get
			{
				return new ToyotaEndpoint
					{
						Role = EndpointRole.Dms,
						Path = ToyotaLexusLargeFileAck,
						Transaction = IntegrationTransactionTypeEnum.ToyotaLargeFileDownload,
						Type = EndpointType.SoapInput
					};
			}
		}

        /// <summary>
        /// With LexusEndpoint's LargeFileAck, this makes three routes on ToyotaLexusLargeFileAck,
        /// each with a different transaction kind.
        /// </summary>
        static ToyotaEndpoint OpCodesLargeFileAck
        {
            get
            {
                return new ToyotaEndpoint
                {
                    Role = EndpointRole.Dms,
                    Path = ToyotaLexusLargeFileAck,
                    Transaction = IntegrationTransactionTypeEnum.ToyotaOpCodesandLaborGuide,
                    Type = EndpointType.SoapInput
                };
            }
        }

		/// <summary>
		/// Although the path name mentions Lexus, LexusEndpoint has no route on
		/// ToyotaLexusWarrantyPayment.
		/// </summary>
		static ToyotaEndpoint WarrantyPayment
		{
			get
			{
				return new ToyotaEndpoint
				{
					Role = EndpointRole.Dms,
					Path = ToyotaLexusWarrantyPayment,
					Transaction = IntegrationTransactionTypeEnum.ToyotaWarrantyPayment,
					Type = EndpointType.SoapInput
				};
			}
		}

		static ToyotaEndpoint PartsInventory
		{
			get
			{
				return new ToyotaEndpoint
				{
					Role = EndpointRole.Dms,
					Path = ToyotaPartsInventory,
					Transaction = IntegrationTransactionTypeEnum.ToyotaPartsInventory,
					Type = EndpointType.SoapInput
				};
			}
		}

		/// <summary>
		/// Parts inventory, repair order and financial statement routes are Dms-only, and each has
		/// its own path and matching transaction kind.
		/// </summary>
		static ToyotaEndpoint RepairOrder
		{
			get
			{
				return new ToyotaEndpoint
				{
					Role = EndpointRole.Dms,
					Path = ToyotaRepairOrder,
					Transaction = IntegrationTransactionTypeEnum.ToyotaRepairOrder,
					Type = EndpointType.SoapInput
				};
			}
		}

		static ToyotaEndpoint FinancialStatement
		{
			get
			{
				return new ToyotaEndpoint
				{
					Role = EndpointRole.Dms,
					Path = ToyotaFinancialStatement,
					Transaction = IntegrationTransactionTypeEnum.ToyotaFinancialStatement,
					Type = EndpointType.SoapInput
				};
			}
		}

        /// <summary>
        /// Testing role, as with the manual triggers below.
        /// </summary>
        static ToyotaEndpoint PartsShipper
		{
			get
			{
				return new ToyotaEndpoint
				{
					Role = EndpointRole.Testing,
					Path = ToyotaPartsShipper,
					Transaction = IntegrationTransactionTypeEnum.ToyotaPartsShipper,
					Type = EndpointType.SoapInput
				};
			}
		}

        /// <summary>
        /// The transaction kind ToyotaLargeFileTimer differs from the path name
        /// ToyotaLargeFileManualTrigger.
        /// </summary>
        static ToyotaEndpoint ManualTrigger
		{
			get
			{
				return new ToyotaEndpoint
				{
					Role = EndpointRole.Testing,
					Path = ToyotaLargeFileManualTrigger,
					Transaction = IntegrationTransactionTypeEnum.ToyotaLargeFileTimer,
					Type = EndpointType.SoapInput
				};
			}
		}
    }
}
