/*
 * Numbers the kinds of manufacturer data a vehicle can carry, from order and shipping details to
 * costs, codes and status dates. Each member holds its display label in a Description attribute,
 * and numbering starts at one, so zero names no kind.
 */
using System.ComponentModel;
namespace SeldeRel.Domain.Enums
{
    public enum VehicleManufacturerDataTypeEnum
    {
        [Description("Order Reference")]
        OrderReference = 1,
        /// <summary>
        /// Member names and labels differ in places, such as ETADate shown as Estimated Delivery
        /// Date, so display text must come from the attribute, not the name.
        /// </summary>
        [Description("Estimated Delivery Date")]
        ETADate = 2,
        [Description("Shipment Carrier")]
        ShipmentCarrier = 3,
        [Description("Distribution Center")]
        DistributionCenter = 4,
        [Description("Transaction Type")]
        TransactionType = 5,
        /// <summary>
        /// EngineNumber is labeled as a serial number, apart from Engine further down.
        /// </summary>
        [Description("Engine Serial Number")]
        EngineNumber = 6,
        [Description("Vehicle Activity Status")]
        VehicleActivityStatus = 7,
        [Description("Status Code")]
        StatusCode = 8,
        [Description("Comments")]
        SupplementalComments = 9,
        [Description("Miscellaneous Codes")]
        MiscellaneousCodes = 10,
        [Description("Item Cost")]
        ItemCost = 11,
        [Description("Option Package")]
        OptionPackageIdentifier = 12,
        [Description("Order Status")]
        OrderStatus = 13,
        /// <summary>
        /// Each status has a separate date member, as with OrderStatus and OrderStatusDate.
        /// </summary>
        [Description("Order Status Date")]
        OrderStatusDate = 14,
        [Description("Location Status")]
        LocationStatus = 15,
        [Description("Location Status Date")]
        LocationStatusDate = 16,
        [Description("Port/Warehouse Code")]
        PortWarehouseCode = 17,
        [Description("Rail Ship Date")]
        RailShipDate = 18,
        [Description("Wholesale Date")]
        WholesaleDate = 19,
        [Description("Model Line")]
        ModelLine = 20,
        [Description("Model Description")]
        ModelDescription = 21,
        [Description("Warehouse")]
        Warehouse = 22,
        [Description("Engine")]
        Engine = 23,
        [Description("Ship Date")]
        ShipDate = 24
    }
}
