/*
 * Application identifiers valued 1 to 7, with no member at 0.
 */
namespace SeldeRel.Domain.Enums
{
    public enum ApplicationEnum
    {
        Finance = 1,
        DMS = 2,
        AIS = 3,
        NorleRio = 4,
        External = 5,
        InternalSave = 6,
        ToyotaParts = 7,
    }
}
