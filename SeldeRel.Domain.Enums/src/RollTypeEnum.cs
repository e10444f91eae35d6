/*
 * Payment is 0, so an unset field reads as Payment; AmountFinanced, Inception and TotalCash follow
 * as 1 to 3.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum RollTypeEnum
    {
        Payment = 0,

        [Description("Amount Financed")]
        AmountFinanced,

        Inception,

        [Description("Total Cash")]
        TotalCash
    }
}
