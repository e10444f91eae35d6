/*
 * Repair types coded 1 to 3 with no labels; 0 names no member.
 */
namespace SeldeRel.Domain.Enums
{
    public enum RepairTypeEnum
    {
        CustomerPay = 1,
        Internal = 2,
        Warranty = 3
    }
}
