/*
 * Values run 0 to 3 in declaration order, so reordering the members changes them.
 */
using SeldeRel.Domain.EnumUtilities;

namespace SeldeRel.Domain.Enums
{
    public enum AlternateTransportationEnum
    {
        RequiresRide,
        RequiresLoaner,
        DropOff,
        PickUp,
    }
}
