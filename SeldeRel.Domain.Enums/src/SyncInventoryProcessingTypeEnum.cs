/*
 * Codes 1 to 8 for sync inventory processing cases, with Undetermined last; there are no labels,
 * so identifiers such as StockNumberChnage are the only text.
 */
namespace SeldeRel.Domain.Enums
{
    public enum SyncInventoryProcessingTypeEnum
    {
        NewRecordFromDMS  = 1,
        StockInInventory  = 2,
        StockNumberChnage = 3,
        DMSHasNewestRecord= 4,
        FIHasNewestRecord = 5,
        DataCorrection    = 6,
        DuplicateVin      = 7,
        Undetermined      = 8
    }
}
