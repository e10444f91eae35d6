/*
 * Assigns each price or cost component of an inventory item an explicit code, with a display label
 * only where the name needs spacing. Codes fall in two ranges, 1 to 44 and 200 to 227, each mostly
 * spaced three apart, and the declaration order does not follow the numbers.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum InventoryItemPriceTypeEnum
    {
        MSRP                   = 1,
        [Description("Internet Price")]
        InternetPrice          = 4,
        Invoice                = 7,
        ACV                    = 10,
        [Description("Book Value")]
        BookValue              = 13,
        Internals              = 16,
        [Description("Dealer Prep")]
        DealerPrep             = 19,
        Advertising            = 22,
        [Description("Dealer Pack")]
        DealerPack             = 25,
        Holdback               = 28,
        SDSCharge              = 31,
        Destination            = 34,
        Flooring               = 37,
        /// <summary>
        /// Labor is declared among the low-range members, but its value, 212, sits in the 200 range
        /// between PDI (209) and LogisticsFee (215).
        /// </summary>
        Labor                  = 212,
        /// <summary>
        /// The three-step spacing of the low range breaks here: Flooring is 37, FuelReimbursement
        /// 41 and TotalOption 44.
        /// </summary>
        FuelReimbursement      = 41,
        TotalOption            = 44,

        [Description("Courtesy Fee")]
        CourtesyFee            = 200,

        [Description("Document Fee")]
        DocumentFee            = 203,

        [Description("Internal Services")]
        InternalServices       = 206,

        PDI                    = 209,

        [Description("Logistics Fee")]
        LogisticsFee           = 215,

        [Description("Incremental Cost")]
        IncrementalCost        = 218,

        [Description("Invoice Total Amount")]
        InvoiceTotalAmount     = 221,

        Subtotal               = 224,

        Tax                    = 227
    }
}
