/*
 * Lists the Nissan integration routes, each as a private static property that builds a new
 * NissanEndpoint tagged with a path, a role, a transaction kind and a transport type. Endpoints
 * hands this concrete type to the base GetEndpoints on first read and keeps the result in a static
 * field, so later reads return that same list. Every Finance route here uses a Queue path with
 * EndpointType.Queue, while every Dms and Testing route uses a SOAP path. NissanCustomerUpdate
 * appears on both a Finance queue route and a Dms SOAP route, so a lookup needs the role as well
 * as the transaction kind.
 */
using System.Collections.Generic;
using SeldeRel.Domain.Enums;
using CarrierPigeon.WebServiceClients.Paths;

namespace CarrierPigeon.WebServiceClients.Integrations.Manufacturers
{
    internal class NissanEndpoint : Endpoint
    {
        /// <summary>
        /// One route list shared by all NissanEndpoint instances.
        /// </summary>
        static IEnumerable<IEndpoint> _endpoints;
        /// <summary>
        /// Private, so only code in this class can create instances, and each NissanEndpoint comes
        /// from one of the route properties below.
        /// </summary>
        NissanEndpoint() { }
        /// <summary>
        /// An instance property backed by the static cache, so whichever instance is read first
        /// fills it and all instances then return that list; with no lock, two first reads at once
        /// can each build a list, and the later assignment is the one kept.
        /// </summary>
        public override IEnumerable<IEndpoint> Endpoints
        {
            // Filled from this type's route properties on first read.
            get { return _endpoints ?? (_endpoints = GetEndpoints(GetType())); }
        }

        /// <summary>
        /// Nothing in this class reads the route properties directly; they are reached through
        /// GetEndpoints(GetType()) in Endpoints.
        /// </summary>
        static NissanEndpoint NSHCustomerSearch
        {
            get
            {
                // Each read of this getter builds a new object, so changing a returned route does
                // not carry into the next read.
                return new NissanEndpoint
                {
                    Path = NissanNSHCustomerSearch,
                    Role = EndpointRole.Dms,
                    Transaction = IntegrationTransactionTypeEnum.NissanNSHCustomerSearch,
                    Type = EndpointType.SoapInput
                };
            }
        }

        /// <summary>
        /// Dms SOAP route whose path and transaction kind share one name, as with the customer
        /// search route above.
        /// </summary>
        static NissanEndpoint NSHInformationRetrieval
        {
            get
            {
                return new NissanEndpoint
                {
                    Path = NissanNSHInformationRetrieval,
                    Role = EndpointRole.Dms,
                    Transaction = IntegrationTransactionTypeEnum.NissanNSHInformationRetrieval,
                    Type = EndpointType.SoapInput
                };
            }
        }

        /// <summary>
        /// Financial statements are sent with the NissanFinancialStatement transaction kind.
        /// </summary>
        static NissanEndpoint FinancialStatement
		{
			get
			{
				return new NissanEndpoint 
				{
					Path = NissanFinancialStatement, 
					Role = EndpointRole.Dms, 
					Transaction = IntegrationTransactionTypeEnum.NissanFinancialStatement, 
					Type = EndpointType.SoapInput
				};
			}
		}

        /// <summary>
        /// Finance side goes through a queue; the Dms side of the same transaction uses SOAP below.
        /// </summary>
        static NissanEndpoint CustomerOutbound
		{
			get
			{
				return new NissanEndpoint 
				{
					Path = Queue.nissanCustomerOutbound, 
					Role = EndpointRole.Finance, 
					Transaction = IntegrationTransactionTypeEnum.NissanCustomerUpdate, 
					Type = EndpointType.Queue
				};
			}
		}

	    /// <summary>
	    /// Dms counterpart of CustomerOutbound, with the same transaction kind on the
	    /// NissanCustomerUpdate path.
	    /// </summary>
	    static NissanEndpoint DMSCustomerOutbound
		{
			get
			{
				return new NissanEndpoint 
				{
					Path = NissanCustomerUpdate, 
					Role = EndpointRole.Dms, 
					Transaction = IntegrationTransactionTypeEnum.NissanCustomerUpdate,
                    Type = EndpointType.SoapInput
				};
			}
		}

		/// <summary>
		/// Deal and inventory outbound routes are queue-only and Finance-side.
		/// </summary>
		static NissanEndpoint DealOutbound
		{
			get
			{
				// NissanDeal has only this Finance queue route; unlike customer updates, there is
				// no Dms SOAP counterpart in this class.
				return new NissanEndpoint {
					Path = Queue.nissanDealOutbound, 
					Role = EndpointRole.Finance, 
					Transaction = IntegrationTransactionTypeEnum.NissanDeal, 
					Type = EndpointType.Queue
				};
			}
		}

        /// <summary>
        /// Uses NissanVehicleOutbound, which differs from the batch route's
        /// NissanVehicleOutboundBatch, so single and batch inventory go to different queues.
        /// </summary>
        static NissanEndpoint Inventory
        {
            get
            {
                return new NissanEndpoint
                {
                    Path = Queue.nissanInventoryOutbound,
                    Role = EndpointRole.Finance,
                    Transaction = IntegrationTransactionTypeEnum.NissanVehicleOutbound,
                    Type = EndpointType.Queue
                };
            }
        }

        /// <summary>
        /// Has its own queue and transaction kind, separate from single inventory updates.
        /// </summary>
        static NissanEndpoint InventoryBatch
		{
            get
            {
                return new NissanEndpoint
                {
                    Path = Queue.nissanInventoryOutboundBatch,
                    Role = EndpointRole.Finance,
                    Transaction = IntegrationTransactionTypeEnum.NissanVehicleOutboundBatch,
                    Type = EndpointType.Queue
                };
            }
        }

		/// <summary>
		/// Orders and returns each get their own Dms path and transaction kind, with no Finance or
		/// queue counterpart.
		/// </summary>
		static NissanEndpoint PartsOrder
		{
			get	{
				return new NissanEndpoint
					{
						Path = NissanPartsOrder,
						Role = EndpointRole.Dms, 
						Transaction = IntegrationTransactionTypeEnum.NissanPartsOrder, 
						Type = EndpointType.SoapInput
					};
			}
		}

		/// <summary>
		/// Testing role on the shared inbound path.
		/// </summary>
		static NissanEndpoint PartsMaster
		{
			// The only Testing route in this class.
			get	{
				return new NissanEndpoint
					{
						Path = NissanInbound,
						Role = EndpointRole.Testing,
						Transaction = IntegrationTransactionTypeEnum.NissanPartsMasterInbound, 
						Type = EndpointType.SoapInput
					};
			}
		}

		static NissanEndpoint PartsReturn
		{
			get
			{
				return new NissanEndpoint
				{
					Path = NissanPartsReturn, 
					Role = EndpointRole.Dms, 
					Transaction = IntegrationTransactionTypeEnum.NissanPartsReturn, 
					Type = EndpointType.SoapInput
				};
			}
		}


		static NissanEndpoint ServiceAppointment
		{
			get
			{
				return new NissanEndpoint
					{
						Path = NissanServiceAppointment,
						Role = EndpointRole.Dms, 
						Transaction = IntegrationTransactionTypeEnum.NissanServiceAppointment, 
						Type = EndpointType.SoapInput
					};
			}
		}

		/// <summary>
		/// The transaction kind NissanVehicleInformationIntegration does not match the path name
		/// NissanInventoryInformation, so search for this route by transaction kind rather than by
		/// path name.
		/// </summary>
		static NissanEndpoint InventoryInformation
		{
			get
			{
				return new NissanEndpoint
				{
                    Path = NissanInventoryInformation,
					Role = EndpointRole.Dms, 
					Transaction = IntegrationTransactionTypeEnum.NissanVehicleInformationIntegration, 
					Type = EndpointType.SoapInput
				};
			}
		}

		/// <summary>
		/// Triggers the invoice run, under the NissanInvoice transaction kind.
		/// </summary>
		static NissanEndpoint PartsInvoice
		{
			get
			{
				// Another name mismatch: the path is NissanPartsInvoice but the transaction kind
				// is NissanInvoice.
				return new NissanEndpoint
					{
						Path = NissanPartsInvoice,
						Role = EndpointRole.Dms, 
						Transaction = IntegrationTransactionTypeEnum.NissanInvoice, 
						Type = EndpointType.SoapInput
					};
			}
		}

    }
}
