/*
 * Two transmission kinds; zero has no name, so a default value matches neither.
 */
namespace SeldeRel.Domain.Enums
{
    public enum TransmissionTypeEnum
    {
        Automatic = 1,
        Manual = 2
    }
}
