/*
 * Integration audit statuses. NotSent is declared first yet holds 7, the highest value, so
 * Enum.GetValues and GetEnumByDescription visit it last. Recieved, Rejected, Processing and
 * Complete have no Description and display their names.
 */
using SeldeRel.Domain.EnumUtilities;
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum IntegrationAuditStatusEnum
    {
        [Description("Not Sent")]
        NotSent = 7,
        Sent = 1,
        [Description("Network Failure")]
        NetworkFailure = 2,
        Recieved = 3,
        Rejected = 4,
        Processing = 5,
        Complete = 6,
    }
}
