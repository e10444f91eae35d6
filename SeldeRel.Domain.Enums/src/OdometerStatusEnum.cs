/*
 * Odometer reading status codes 1 to 4, where each short identifier gets a fuller label, such as
 * ExceedsLimits shown as 'Exceeds Mechanical Limits'.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum OdometerStatusEnum
    {
        [Description("Total Miles Unknown")]
        Unknown         = 1,
        [Description("Exceeds Mechanical Limits")]
        ExceedsLimits   = 2,
        [Description("Exempt")]
        Exempt          = 3,
        [Description("Actual Miles")]
        ActualMiles     = 4
    }
}
