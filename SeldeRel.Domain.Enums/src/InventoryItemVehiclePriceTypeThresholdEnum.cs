/*
 * Two threshold kinds coded 4 and 13, the same numbers as InternetPrice and BookValue in
 * InventoryItemPriceTypeEnum.
 */
namespace SeldeRel.Domain.Enums
{
    public enum InventoryItemVehiclePriceTypeThresholdEnum
    {
        MaxPrice = 4,
        MaxCost  = 13,

    }
}
