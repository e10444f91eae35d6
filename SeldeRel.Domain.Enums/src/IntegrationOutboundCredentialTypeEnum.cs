/*
 * Outbound credential channels valued 1 to 3, each shown through its Description as a spaced
 * phrase such as "File Transfer Upload".
 */
using System.ComponentModel;
namespace SeldeRel.Domain.Enums
{
    public enum IntegrationOutboundCredentialTypeEnum
    {
        [Description("Web Service")]
        WebService = 1,
        [Description("File Transfer Upload")]
        FileTransferUpload = 2,
        [Description("File Transfer Download")]
        FileTransferDownload = 3,
    }
}
