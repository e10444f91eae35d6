/*
 * Status stages coded 1 to 5 from New to Delivered, without labels.
 */
namespace SeldeRel.Domain.Enums
{ 
    public enum StatusTypeEnum
    {
        New = 1,
        Working = 2,
        Finance = 3,
        Sold = 4,
        Delivered = 5
    }
}
