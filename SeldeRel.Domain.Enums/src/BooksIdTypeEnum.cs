/*
 * Books identifier kinds. Dealer and Zone have no Description, so GetDescription returns their
 * names, while Rrmc shows "RRMC".
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum BooksIdTypeEnum
    {
        Dealer = 1,
        [Description("Business License")]
        BusinessLicense = 2,
        [Description("Sales Tax")]
        SalesTax = 3,
        Zone = 4,
        [Description("RRMC")]
        Rrmc = 5,
        [Description("OEM")]
        OEM = 6,
    }
}
