/*
 * Employee titles valued 1 to 7. GetDescription returns the spaced title, and for BDC it returns
 * "Business Development Coordinator". That full text is what GetEnumByDescription must be given to
 * find BDC.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum EmployeeTitleTypeEnum
    {
        [Description("Dealer Principal")]
        DealerPrincipal = 1,
        [Description("General Manager")]
        GeneralManager = 2,
        [Description("Finance Manager")]
        FinanceManager = 3,
        [Description("Sales Manager")]
        SalesManager = 4,
        [Description("Internet Manager")]
        InternetManager = 5,
        [Description("Salesperson")]
        Salesperson = 6,
        [Description("Business Development Coordinator")]
        BDC = 7,
    }
}
