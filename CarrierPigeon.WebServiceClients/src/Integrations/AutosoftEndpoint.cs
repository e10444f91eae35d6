/*
 * Defines the Autosoft integration routes as private static properties. Each property builds a new
 * SOAP-input endpoint from a path, a role and a transaction kind. Four of the five routes share
 * the DMSSYNC path, so the role and the transaction are what tell them apart. The Endpoints list
 * is built once from GetEndpoints, which is given this class's runtime type, and is kept in a
 * static field shared by every instance.
 */
using System.Collections.Generic;
using SeldeRel.Domain.Enums;
using CarrierPigeon.WebServiceClients.Paths;

namespace CarrierPigeon.WebServiceClients.Integrations
{
    internal class AutosoftEndpoint : Endpoint
    {
        /// <summary>
        /// Null until Endpoints is first read. It is static, so the list is cached for the type and
        /// not for each instance.
        /// </summary>
        static IEnumerable<IEndpoint> _endpoints;
        /// <summary>
        /// Private, so only the route properties in this class create instances.
        /// </summary>
        AutosoftEndpoint() {}
        public override IEnumerable<IEndpoint> Endpoints
        {
            // If GetEndpoints returns null, the field stays null and the next read computes the
            // list again.
            get { return _endpoints ?? (_endpoints = GetEndpoints(GetType())); }
        }

        static AutosoftEndpoint DealSync
        {
            get
            {
                return new AutosoftEndpoint
                    {
                        Path = DMSSYNC,
                        Role = EndpointRole.Dms,
                        Transaction = IntegrationTransactionTypeEnum.DealSync,
                        Type = EndpointType.SoapInput
                    };
            }
        }
        /// <summary>
        /// Same path and transaction as DmsToFinanceInventorySync; only the Finance role separates
        /// the two.
        /// </summary>
        static AutosoftEndpoint FinanceToDmsInventorySync
        {
            get
            {
                return new AutosoftEndpoint
                    {
                        Path = DMSSYNC,
                        Role = EndpointRole.Finance,
                        Transaction = IntegrationTransactionTypeEnum.InventorySync,
                        Type = EndpointType.SoapInput
                    };
            }
        }
        static AutosoftEndpoint DmsToFinanceInventorySync
        {
            get
            {
                return new AutosoftEndpoint
                    {
                        Path = DMSSYNC,
                        Role = EndpointRole.Dms,
                        Transaction = IntegrationTransactionTypeEnum.InventorySync,
                        Type = EndpointType.SoapInput
                    };
            }
        }

        /// <summary>
        /// The only Autosoft route on the MessageRetrieval path.
        /// </summary>
        static AutosoftEndpoint DmsMessageRetrieval
        {
            get
            {
                return new AutosoftEndpoint
                    {
                        Path = MessageRetrieval,
                        Role = EndpointRole.Dms,
                        Transaction = IntegrationTransactionTypeEnum.AsyncMessageRetrieval,
                        Type = EndpointType.SoapInput
                    };
            }
        }

        /// <summary>
        /// Another Dms route on DMSSYNC, separated from DealSync only by its RepairOrderPush
        /// transaction.
        /// </summary>
        static AutosoftEndpoint DmsRepairOrderPush
        {
            get
            {
                return new AutosoftEndpoint
                {
                    Path = DMSSYNC,
                    Role = EndpointRole.Dms,
                    Transaction = IntegrationTransactionTypeEnum.RepairOrderPush,
                    Type = EndpointType.SoapInput
                };
            }
        }
    }
}
