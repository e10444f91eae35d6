/*
 * Claim categories valued 1 to 6, with no member at 0.
 */
namespace SeldeRel.Domain.Enums
{
    public enum ClaimTypeEnum
    {
        Transportation = 1,
        PreDelivery = 2,
        Regular = 3,
        ServiceCampaign = 4,
        Maintenance = 5,
        OverTheCounter = 6,
    }
}
