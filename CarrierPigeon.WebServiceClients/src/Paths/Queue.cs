/*
 * Holds five queue names as string constants. A Queue-type endpoint, such as the Lorneren Finance
 * retail delivery report, carries one of them as its Path.
 */
namespace CarrierPigeon.WebServiceClients.Paths
{
    internal class Queue
    {
        internal const string nissanCustomerOutbound = "NISSAN.CUSTOMER.OUTBOUND";
        internal const string nissanDealOutbound = "NISSAN.DEAL.OUTBOUND";
        internal const string nissanInventoryOutbound = "NISSAN.INVENTORY.OUTBOUND";
        internal const string nissanInventoryOutboundBatch = "NISSAN.INVENTORY.OUTBOUND.BATCH";
        internal const string lornerenRDR = "LORNEREN.RDR.OUTBOUND";
    }
}
