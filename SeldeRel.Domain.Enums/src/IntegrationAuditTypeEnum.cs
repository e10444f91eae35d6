/*
 * Integration audit subjects: Deal 1, Customer 2 and Inventory 3.
 */
namespace SeldeRel.Domain.Enums
{
    public enum IntegrationAuditTypeEnum
    {
        Deal = 1,
        Customer = 2,
        Inventory = 3,
    }
}
