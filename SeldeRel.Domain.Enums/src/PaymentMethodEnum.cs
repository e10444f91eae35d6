/*
 * Payment methods coded 1 to 4, each with a display label; 0 names no member.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum PaymentMethodEnum
    {
        [Description("Cash")]
        Cash = 1,

        [Description("Check")]
        Check = 2,

        [Description("Credit Card")]
        CreditCard = 3,

        [Description("Accounts Receivable")]
        AccountsReceivable = 4
    }
}
