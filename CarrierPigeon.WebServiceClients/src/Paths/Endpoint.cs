/*
 * Base for the endpoint definition classes. Each concrete subclass declares static non-public
 * properties of its own type, one per endpoint, and GetEndpoints(Type) reads them by reflection.
 * VeltarioClientConfiguration instantiates every concrete class once, collects these definitions,
 * picks one by Role and Transaction, and works on a Copy whose Binding and Address it fills in.
 * Path holds the route appended to the HTTP base URL, or the queue name for queue endpoints, and
 * the string constants supply those values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using SeldeRel.Domain.Enums;

namespace CarrierPigeon.WebServiceClients.Paths
{
    abstract class Endpoint : IEndpoint
    {
        public string Path { get; protected set; }

        /// <summary>
        /// Transaction and Role together form the lookup key. GetEndpoint expects at most one
        /// definition per pair, so a second definition with the same pair makes its SingleOrDefault
        /// throw.
        /// </summary>
        public IntegrationTransactionTypeEnum Transaction { get; protected set; }

        public EndpointRole Role { get; protected set; }

        /// <summary>
        /// Decides how GetEndpoint builds the address and binding. Queue uses Path as a JMS
        /// destination, SoapInput appends Path to the HTTP base URL, and any other value throws
        /// there.
        /// </summary>
        public EndpointType Type { get; protected set; }

        /// <summary>
        /// Binding and Address are set later by VeltarioClientConfiguration on the copy that
        /// GetEndpoint returns for one client.
        /// </summary>
        public Binding Binding { get; set; }

        public EndpointAddress Address { get; set; }

        /// <summary>
        /// Shallow copy: the copy starts with the same Binding and Address references, and only
        /// reassigning them on the copy leaves the original untouched.
        /// </summary>
        internal Endpoint Copy()
        {
            return (Endpoint) MemberwiseClone();
        }

        internal const string CredCO = "/CredCo/CreditApplication";

        internal const string CUDL = "/CUDL/CreditApplication";

        internal const string DealerTrack = "/DealerTrack/CreditApplication";

        internal const string RouteOneCreditApplication = "/RouteOne/CreditApplication";

        internal const string DMSSYNC = "/DMSService/Sync";

        internal const string MessageRetrieval = "/MessageRetrieval";

        internal const string NorleRioOrder = "/Lorneren/PartOrder";

        internal const string NorleRioReturn = "/Lorneren/PartReturn";

        internal const string LornerenRDR = "/DMS/Lorneren/RDR";

        internal const string LornerenRepairOrders = "/Lorneren/RepairOrder";

        internal const string LornerenVSI = "/Lorneren/VSI";
       
        internal const string LornerenInbound = "/Lorneren";

        internal const string NissanFinancialStatement = "/DMS/Nissan/FinancialStatement";

        internal const string NissanInbound = "/Nissan";

        internal const string NissanPartsOrder = "/Nissan/PartsOrder";

        internal const string NissanPartsReturn = "/Nissan/PartsReturn";

        internal const string NissanNSHCustomerSearch = "/Nissan/NSHCustomerSearch";

        internal const string NissanInventoryInformation = "/Nissan/VehicleInformation";

        internal const string NissanNSHInformationRetrieval = "/Nissan/NSHInformationRetrival";

        internal const string NissanCustomerUpdate = "/Nissan/Customer";

        internal const string NissanServiceAppointment = "/Nissan/ServiceAppointment";

        internal const string NissanPartsInvoice = "/Nissan/PartsInvoice";
                 
        internal const string ToyotaLexusLargeFileAck = "/ToyotaLexus/LargeFileAck";

        internal const string ToyotaLexusVehicleOutboundDMS = "/DMS/ToyotaLexus/InventoryOutbound";

        internal const string ToyotaLexusVehicleOutbound = "/ToyotaLexus/InventoryOutbound";

        internal const string ToyotaLexusWarrantyPayment = "/DMS/ToyotaLexus/WarrantyPayments";

        internal const string ToyotaPartsOrder = "/ToyotaLexus/PartsOrder";

        internal const string ToyotaPartsReturn = "/ToyotaLexus/PartsReturn";

        internal const string ToyotaRDRDMS = "/DMS/ToyotaLexus/RDR";

        internal const string ToyotaRDR = "/ToyotaLexus/RDR";

        internal const string ToyotaInventoryInboundManualTrigger = "/ToyotaLexus/InventoryTrigger";

        internal const string ToyotaPartsInventory = "/ToyotaLexus/PartsInventory";

        internal const string ToyotaRepairOrder = "/ToyotaLexus/RepairOrder";

        internal const string ToyotaFinancialStatement = "/DMS/Toyota/FinancialStatement";

        internal const string LexusDSG = "/Lexus/DSG";

        internal const string ToyotaPartsShipper = "/ToyotaLexus/PartsShipper";

        internal const string ToyotaLargeFileManualTrigger = "/ToyotaLexus/LargeFileManualTrigger";
      
        /// <summary>
        /// Each concrete endpoint class returns its definitions here. The configuration creates one
        /// instance of the class only to read this list.
        /// </summary>
        public abstract IEnumerable<IEndpoint> Endpoints { get; }

        /// <summary>
        /// This is used in order to get the enpoints in the enpoint definitions
        /// </summary>
        /// <param name="endpointType">The type of class we are pulling the enpoints from ie Nissan, Lorneren, etc. Used to get the static non-public enpoint properties declared there.</param>
        /// <returns>The list of endpoints</returns>
        protected static IEnumerable<IEndpoint> GetEndpoints(Type endpointType)
        {
            // Static without FlattenHierarchy returns only properties declared on endpointType
            // itself, so definitions in a base class are not picked up, and public properties are
            // skipped as well.
            var properties = endpointType.GetProperties(BindingFlags.NonPublic | BindingFlags.Static);
            var endpoints = new List<IEndpoint>();
            foreach (var property in properties)
            {
                // Exact type match: a property typed as IEndpoint or as the Endpoint base class is
                // ignored.
                if (property.PropertyType == endpointType)
                {
                    var endpoint = (IEndpoint) property.GetValue(null, null);
                    endpoints.Add(endpoint);
                }
            }
            return endpoints;
        }
    }
}
