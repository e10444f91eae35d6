/*
 * Lists, per group, every transaction and role pair that must resolve to exactly one endpoint in
 * VeltarioClientConfiguration. TestEndpoints finds these lists by reflection over the public
 * static fields and joins them into one list, so adding a pair here adds a check with no other
 * change. A transaction listed with two roles, such as Dms and Finance, counts as two separate
 * pairs, and each one needs its own endpoint.
 */
using System;
using System.Collections.Generic;
using SeldeRel.Domain.Enums;
using CarrierPigeon.WebServiceClients.Paths;

namespace CarrierPigeon.WebServiceClients.UnitTests
{
    /// <summary>
    /// Every public static field here must be a List of transaction and role tuples, because
    /// TestEndpoints casts each such field to that type and would throw on any other.
    /// </summary>
    internal static class SupportedEndpoints
    {
        /// <summary>
        /// Private and a method, so the reflection over public static fields never picks it up. It
        /// only shortens the list initialisers below.
        /// </summary>
        private static Tuple<IntegrationTransactionTypeEnum, EndpointRole> Pair(IntegrationTransactionTypeEnum transaction, EndpointRole role)
        {
            return new Tuple<IntegrationTransactionTypeEnum, EndpointRole>(transaction, role);
        }

        /// <summary>
        /// Each pair here uses Dms except InventorySync, which is also listed for Finance and so
        /// needs a second endpoint.
        /// </summary>
        public static List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>> Veltario = new List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>>
            {
                Pair(IntegrationTransactionTypeEnum.DealSync, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.InventorySync, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.InventorySync, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.AsyncMessageRetrieval, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.RepairOrderPush, EndpointRole.Dms)
            };

        /// <summary>
        /// ToyotaRetailDeliveryReport sits in this list, and the factory tests expect its path
        /// to be /ToyotaLexus/RDR.
        /// </summary>
        public static List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>> Toyota = new List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>>
            {
                Pair(IntegrationTransactionTypeEnum.ToyotaRetailDeliveryReport, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.ToyotaRetailDeliveryReport, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.ToyotaOutboundVehicleInventoryAdjustment, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.ToyotaOutboundVehicleInventoryAdjustment, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.ToyotaWarrantyPayment, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.ToyotaPartsInventory, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.ToyotaPartsOrder, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.ToyotaInboundVehicleInventoryAdjustment, EndpointRole.Testing),
                Pair(IntegrationTransactionTypeEnum.ToyotaRepairOrder, EndpointRole.Dms)
            };

        /// <summary>
        /// LexusDealerStockingGuide is the only Lexus pair on the Testing role, so its endpoint
        /// must be defined with that role and not Dms or Finance. LexusVehicleOutbound and
        /// LexusRetailDeliveryReport each need one endpoint per role.
        /// </summary>
        public static List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>> Lexus = new List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>>
            {
                Pair(IntegrationTransactionTypeEnum.LexusVehicleOutbound, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.LexusVehicleOutbound, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.LexusRetailDeliveryReport, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.LexusRetailDeliveryReport, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.LexusLargeFileDownload, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.LexusPartsReturn, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.LexusPartsOrder, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.LexusDealerStockingGuide, EndpointRole.Testing)
            };

        /// <summary>
        /// NorleRio transactions sit in this list beside the Lorneren ones, so they are checked
        /// under the same group. Only LornerenRetailDeliveryReport needs both a Dms and a Finance
        /// endpoint.
        /// </summary>
        public static List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>> Lorneren = new List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>>
            {
                Pair(IntegrationTransactionTypeEnum.LornerenRetailDeliveryReport, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.LornerenRetailDeliveryReport, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.NorleRioReturn, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.LornerenRepairOrder, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.NorleRioOrder, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.LornerenVSI, EndpointRole.Dms)
            };

        /// <summary>
        /// Nissan pairs are Finance only except NissanPartsOrder, which is sent from Dms.
        /// </summary>
        public static List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>> Nissan = new List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>>
            {
                Pair(IntegrationTransactionTypeEnum.NissanCustomerUpdate, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.NissanDeal, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.NissanVehicleOutbound, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.NissanVehicleOutboundBatch, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.NissanPartsOrder, EndpointRole.Dms)
            };

        /// <summary>
        /// All Credit pairs use the Finance role, including CUDLDealTransfer.
        /// </summary>
        public static List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>> Credit = new List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>>
            {
                Pair(IntegrationTransactionTypeEnum.CredCoRequestCredit, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.CUDLDealTransfer, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.DealerTrackDealTransfer, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.RouteOneCreditApplication, EndpointRole.Finance)
            };
    }
}
