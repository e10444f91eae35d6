/*
 * Kinds of transaction, where zero, the default value, means Initial.
 */
namespace SeldeRel.Domain.Enums
{
    public enum TransactionTypeEnum
    {
        Initial = 0,
        Update = 1,
        Delete = 2
    }
}
