/*
 * Deal employee roles valued 1 to 4. SalesPerson displays as "Salesperson", and description
 * lookups must use that spelling.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum DealEmployeeTypeEnum
    {
        [Description("Salesperson")]
        SalesPerson = 1,
        [Description("Sales Manager")]
        SalesManager = 2,
        [Description("Finance Manager")]
        FinanceManager = 3,
        [Description("Assignee")]
        Assignee = 4,
    }
}
