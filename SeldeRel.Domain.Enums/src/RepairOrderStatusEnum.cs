/*
 * Repair order states 1 to 3; only ReOpened has a label, which adds the hyphen.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum RepairOrderStatusEnum
    {
        Open = 1,
        Closed = 2,
        [Description("Re-Opened")]
        ReOpened = 3
    }
}
