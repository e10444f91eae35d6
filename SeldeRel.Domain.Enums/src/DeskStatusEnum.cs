/*
 * Desk stages where Desk is 0, the default value.
 */
using SeldeRel.Domain.EnumUtilities;

namespace SeldeRel.Domain.Enums
{
    public enum DeskStatusEnum
    {
        Desk = 0,
        Up = 1,
        Deal = 2,
    }
}
