/*
 * Lists integration partners with explicit codes 1 to 14 and a display label. Six members also
 * carry an OemMake attribute naming an OemMakeEnum member, and the rest carry none. The order in
 * which the two attributes are written varies, which C# treats as irrelevant.
 */
using System.ComponentModel;
using SeldeRel.Domain.EnumUtilities;

namespace SeldeRel.Domain.Enums
{
    public enum IntegrationTypeEnum
    {
        [OemMake(OemMakeEnum.TO)]
        [Description("Toyota")]
        Toyota = 1,

        [Description("GM")]
        [OemMake(OemMakeEnum.GM)]
        Gm = 2,

        [Description("Nissan")]
        [OemMake(OemMakeEnum.NI)]
        Nissan = 3,

        [OemMake(OemMakeEnum.FO)]
        [Description("Ford")]
        Ford = 4,

        [Description("RouteOne")]
        RouteOne = 5,

        [Description("CVR")]
        Cvr = 6,

        [Description("Cred Co")]
        CredCo = 7,

        [Description("DealerTrack")]
        DealerTrac = 8,

        [Description("Tri Vin")]
        TriVin = 9,

        [Description("Autosoft DMS")]
        AutosoftDms = 10,

        /// <summary>
        /// The link goes to OemMakeEnum.HO, whose own Description is 'Lorneren', so renaming or
        /// removing that member breaks this attribute.
        /// </summary>
        [Description("Lorneren")]
        [OemMake(OemMakeEnum.HO)]
        Lorneren = 11,

        [Description("CUDL")]
        CUDL = 12,

        [Description("Lexus")]
        [OemMake(OemMakeEnum.LX)]
        Lexus = 13,

        [Description("Autosoft FTP")]
        AutosoftFTP = 14
    }
}
