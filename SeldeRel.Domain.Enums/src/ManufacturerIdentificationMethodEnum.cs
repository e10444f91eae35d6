/*
 * Two identification methods, VIN (1) and OrderNumber (2); 0 names neither.
 */
namespace SeldeRel.Domain.Enums
{
    public enum ManufacturerIdentificationMethodEnum
    {
        VIN = 1,
        OrderNumber = 2
    }
}
