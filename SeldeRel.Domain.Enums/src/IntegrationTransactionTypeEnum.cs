/*
 * Gives each kind of integration transaction a fixed integer code and a readable label in a
 * System.ComponentModel.Description attribute, which callers can read through reflection for
 * display. Members are grouped by the partner or job named in their prefix. Every value is set
 * explicitly, so moving a member in the source changes nothing, but renumbering one changes what
 * an existing integer converts to. The numbers are not contiguous: 3, 17, 20, 21, 27, 28, 29, 49
 * and 71 belong to no member, so casting one of them gives an unnamed value for which
 * Enum.IsDefined returns false.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum IntegrationTransactionTypeEnum
    {

        /// <summary>
        /// RouteOne codes are scattered rather than contiguous: 1, 23, 24 and 41 all carry the
        /// RouteOne prefix, so no single numeric range picks out this partner's entries.
        /// </summary>
        [Description("RouteOne Inbound")]
        RouteOneInbound = 1,

        [Description("CVR Online Vehicle Registration")]
        CVROnlineVehicleRegistration = 2,

        /// <summary>
        /// The Toyota block runs without a gap from 4 to 16, leaving 3 unused before it.
        /// </summary>
        [Description("Toyota Inbound Vehicle Inventory Adjustment")]
        ToyotaInboundVehicleInventoryAdjustment = 4,

        [Description("Toyota Outbound Vehicle Inventory Adjustment")]
        ToyotaOutboundVehicleInventoryAdjustment = 5,

        [Description("Toyota Retail Delivery Report")]
        ToyotaRetailDeliveryReport = 6,

        [Description("Toyota Financial Statement")]
        ToyotaFinancialStatement = 7,

        [Description("Toyota Parts Shipper")]
        ToyotaPartsShipper = 8,

        [Description("Toyota Parts Return")]
        ToyotaPartsReturn = 9,

        [Description("Toyota Parts Master")]
        ToyotaPartsMaster = 10,

        [Description("Toyota Parts Inventory")]
        ToyotaPartsInventory = 11,

        [Description("Toyota Parts Order")]
        ToyotaPartsOrder = 12,

        /// <summary>
        /// The identifier writes 'and' in lower case while the Description reads 'Op Codes and
        /// Labor Guide', so name matching needs the exact identifier; the Lexus counterpart is
        /// spelled the same way.
        /// </summary>
        [Description("Toyota Op Codes and Labor Guide")]
        ToyotaOpCodesandLaborGuide = 13,

        [Description("Toyota Special Service Campaign")]
        ToyotaSpecialServiceCampaign = 14,

        [Description("Toyota Repair Order")]
        ToyotaRepairOrder = 15,

        [Description("Toyota Warranty Payment")]
        ToyotaWarrantyPayment = 16,

        /// <summary>
        /// The two Toyota large-file entries continue at 18 and 19, leaving 17 unused.
        /// </summary>
        [Description("Toyota Large File Timer")]
        ToyotaLargeFileTimer = 18,

        [Description("Toyota Large File Download")]
        ToyotaLargeFileDownload = 19,

        /// <summary>
        /// CredCo starts at 22 after the unused 20 and 21; 22 to 26 then hold CredCo, the two
        /// RouteOne credit entries, DealerTrack and TriVIN.
        /// </summary>
        [Description("CredCo Request Credit")]
        CredCoRequestCredit = 22,

        [Description("RouteOne Credit Application")]
        RouteOneCreditApplication = 23,

        /// <summary>
        /// The Description writes 'F&amp;I' while the identifier spells it 'FAndI', because a C#
        /// identifier cannot contain '&amp;'.
        /// </summary>
        [Description("RouteOne F&I Log")]
        RouteOneFAndILog = 24,

        [Description("DealerTrack Deal Transfer")]
        DealerTrackDealTransfer = 25,

        [Description("TriVIN SendDeal")]
        TriVINSendDeal = 26,

        /// <summary>
        /// Nissan entries begin at 30 after the unused 27 to 29; 30 to 34 and 37 are Nissan, and
        /// the rest of the Nissan codes continue from 73 to 90.
        /// </summary>
        [Description("Nissan Vehicle Inbound")]
        NissanVehicleInbound = 30,

        [Description("Nissan Vehicle Outbound")]
        NissanVehicleOutbound = 31,

        [Description("Nissan Financial Statement")]
        NissanFinancialStatement = 32,

        [Description("Nissan Deal")]
        NissanDeal = 33,

        [Description("Nissan Customer Update")]
        NissanCustomerUpdate = 34,

        /// <summary>
        /// DealSync, InventorySync, DeadLetterQueueMonitor, RepairOrderPush, RetryMonitor and
        /// AsyncMessageRetrieval name no partner in either identifier or Description.
        /// </summary>
        [Description("Deal Sync")]
        DealSync = 35,

        [Description("Inventory Sync")]
        InventorySync = 36,

        /// <summary>
        /// The batch form has its own code, 37, distinct from NissanVehicleOutbound at 31, so the
        /// two never compare equal.
        /// </summary>
        [Description("Nissan Vehicle Outbound Batch")]
        NissanVehicleOutboundBatch = 37,

        [Description("Dead Letter Queue Monitor")]
        DeadLetterQueueMonitor = 38,

        [Description("Repair Order Push")]
        RepairOrderPush = 39,

        [Description("Lorneren Repair Order")]
        LornerenRepairOrder = 40,

        [Description("RouteOne SSO")]
        RouteOneSSO = 41,

        [Description("Lorneren VSI")]
        LornerenVSI = 42,

        [Description("CUDL Deal Transfer")]
        CUDLDealTransfer = 43,

        [Description("Toyota SAML Token Request")]
        ToyotaSAMLTokenRequest = 44,

        [Description("Retry Monitor")]
        RetryMonitor = 45,

        /// <summary>
        /// NorleRio occupies 46 to 48 contiguously.
        /// </summary>
        [Description("NorleRio Order")]
        NorleRioOrder = 46,

        [Description("NorleRio Return")]
        NorleRioReturn = 47,

        [Description("NorleRio Acknowledgement")]
        NorleRioAcknowledgement = 48,

        /// <summary>
        /// Lorneren codes are split: 40 and 42 sit among unrelated entries, and 50 and 51 follow
        /// the unused 49.
        /// </summary>
        [Description("Lorneren Retail Delivery Report")]
        LornerenRetailDeliveryReport = 50,

        [Description("Lorneren Vehicle Inbound")]
        LornerenVehicleInbound = 51,

        /// <summary>
        /// The Lexus block is contiguous from 52 to 70. Entries 53 to 64 repeat the Toyota names
        /// found at 4 and 6 to 16 under the Lexus prefix, while 52 is named VehicleOutbound rather
        /// than an outbound inventory adjustment.
        /// </summary>
        [Description("Lexus Vehicle Outbound")]
        LexusVehicleOutbound = 52,

        [Description("Lexus Inbound Vehicle Inventory Adjustment")]
        LexusInboundVehicleInventoryAdjustment = 53,

        [Description("Lexus Retail Delivery Report")]
        LexusRetailDeliveryReport = 54,

        [Description("Lexus Financial Statement")]
        LexusFinancialStatement = 55,

        [Description("Lexus Parts Shipper")]
        LexusPartsShipper = 56,

        [Description("Lexus Parts Return")]
        LexusPartsReturn = 57,

        [Description("Lexus Parts Master")]
        LexusPartsMaster = 58,

        [Description("Lexus Parts Inventory")]
        LexusPartsInventory = 59,

        [Description("Lexus Parts Order")]
        LexusPartsOrder = 60,

        [Description("Lexus Op Codes and Labor Guide")]
        LexusOpCodesandLaborGuide = 61,

        [Description("Lexus Special Service Campaign")]
        LexusSpecialServiceCampaign = 62,

        [Description("Lexus Repair Order")]
        LexusRepairOrder = 63,

        [Description("Lexus Warranty Payment")]
        LexusWarrantyPayment = 64,

        /// <summary>
        /// Values 65 to 68 have no Toyota counterpart in this enum, and 69 and 70 mirror Toyota's
        /// large-file codes 18 and 19.
        /// </summary>
        [Description("Lexus Automatic Stock Replenishment")]
        LexusAutomaticStockReplenishment = 65,

        [Description("Lexus National Service History Download")]
        LexusNationalServiceHistoryDownload = 66,

        [Description("Lexus Customer Update")]
        LexusCustomerUpdate = 67,

        [Description("Lexus Dealer Stocking Guide")]
        LexusDealerStockingGuide = 68,

        [Description("Lexus Large File Timer")]
        LexusLargeFileTimer = 69,

        [Description("Lexus Large File Download")]
        LexusLargeFileDownload = 70,

        /// <summary>
        /// 72 follows the unused 71 and names no partner.
        /// </summary>
        [Description("Async Message Retrieval")]
        AsyncMessageRetrieval = 72,

        /// <summary>
        /// From 73 to 90 the codes are contiguous and every one carries the Nissan prefix.
        /// </summary>
        [Description("Nissan Parts Order")]
        NissanPartsOrder = 73,

        [Description("Nissan Parts Return")]
        NissanPartsReturn = 74,

        [Description("Nissan Parts Activity")]
        NissanPartsActivity = 75,

        [Description("Nissan Invoice")]
        NissanInvoice = 76,

        [Description("Nissan Service Appointment")]
        NissanServiceAppointment = 77,

        [Description("Nissan Repair Order Outbound")]
        NissanRepairOrderOutbound = 78,

        [Description("Nissan NSH Customer Search")]
        NissanNSHCustomerSearch = 79,

        [Description("Nissan NSH Information Retrieval")]
        NissanNSHInformationRetrieval = 80,

        [Description("Nissan Vehicle Information Integration")]
        NissanVehicleInformationIntegration = 81,

        [Description("Nissan Parts Shipper")]
        NissanPartsShipper = 82,

        [Description("Nissan Parts Master Outbound")]
        NissanPartsMasterOutbound = 83,

        [Description("Nissan Flat Rate Manual")]
        NissanFlatRateManual = 84,

        [Description("Nissan Repair Order Inbound")]
        NissanRepairOrderInbound = 85,

        [Description("Nissan Warranty Credit")]
        NissanWarrantyCredit = 86,

        [Description("Nissan Parts Master Inbound")]
        NissanPartsMasterInbound = 87,

        [Description("Nissan Inbound")]
        NissanInbound = 88,

        [Description("Nissan Large File Download")]
        NissanLargeFileDownload = 89,

        /// <summary>
        /// 90 is the highest value in use; as the last member it has no trailing comma, though C#
        /// would accept one.
        /// </summary>
        [Description("Nissan ASR Parts Order")]
        NissanASRPartsOrder = 90
    }
}
