/*
 * Integration metadata kinds valued 1 to 4. Only DealerCode has Description text, "Dealer Code".
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum IntegrationMetaDataTypeEnum
    {
        Username = 1,
        Password = 2,
        [Description("Dealer Code")]
        DealerCode = 3,
        ID = 4,
    }
}
