/*
 * Commission kinds valued 1 to 3, with no member at 0.
 */
using SeldeRel.Domain.EnumUtilities;

namespace SeldeRel.Domain.Enums
{
    public enum EmployeeCommissionTypeEnum
    {
        FrontEnd = 1,
        Backend = 2,
        Reserve = 3
    }
}
