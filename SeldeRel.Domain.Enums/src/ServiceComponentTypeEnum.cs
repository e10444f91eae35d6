/*
 * Service component kinds coded 1 to 9 without labels, so identifiers such as GasOilGrease are the
 * only text; 0 names no member.
 */
namespace SeldeRel.Domain.Enums
{
    public enum ServiceComponentTypeEnum
    {
        Labor             = 1,
        Parts             = 2,
        Sublet            = 3,
        Miscellaneous     = 4,
        GasOilGrease      = 5,
        PaintMaterials    = 6,
        ShopSupplies      = 7,
        Freight           = 8,
        ReturnCore        = 9
    }
}
