/*
 * Lists state codes with display names. After Invalid the members are numbered implicitly, so each
 * code is its position in the list. Two sentinels come first: All is -1 and Invalid is 0, the
 * value an unset field holds, and both carry IgnoreEnum. The states are not in alphabetical order,
 * and the last thirteen members, AB through YT, carry IgnoreEnum and no Description.
 */
using System.ComponentModel;
using SeldeRel.Domain.EnumUtilities;

namespace SeldeRel.Domain.Enums
{
    public enum StateEnum
    {
        /// <summary>
        /// All uses -1, so it stays clear of 0 and of the implicit positive codes that follow.
        /// </summary>
        [IgnoreEnum]
        All = -1,

        [IgnoreEnum]
        Invalid = 0,

        /// <summary>
        /// PA is 1 because it follows Invalid; counting on, OH is 2, CA 10, WY 49, AK 50 and DC 51.
        /// </summary>
        [Description("Pennsylvania")]
        PA,

        [Description("Ohio")]
        OH,

        [Description("Michigan")]
        MI,

        [Description("New York")]
        NY,

        [Description("Indiana")]
        IN,

        [Description("Texas")]
        TX,

        [Description("Florida")]
        FL,
        
        [Description("Georgia")]
        GA,

        [Description("Arkansas")]
        AR,

        [Description("California")]
        CA,

        [Description("Alabama")]
        AL,
        
        [Description("Arizona")]
        AZ,
        
        [Description("Colorado")]
        CO,
        
        [Description("Connecticut")]
        CT,
        
        [Description("Delaware")]
        DE,
        
        [Description("Hawaii")]
        HI,
        
        [Description("Idaho")]
        ID,
        
        [Description("Illinois")]
        IL,
        
        [Description("Iowa")]
        IA,
        
        [Description("Kansas")]
        KS,
        
        [Description("Kentucky")]
        KY,
        
        [Description("Louisiana")]
        LA,
        
        [Description("Maine")]
        ME,
        
        [Description("Maryland")]
        MD,
        
        [Description("Massachusetts")]
        MA,
        
        [Description("Minnesota")]
        MN,
        
        [Description("Mississippi")]
        MS,
        
        [Description("Missouri")]
        MO,
        
        [Description("Montana")]
        MT,
        
        [Description("Nebraska")]
        NE,
        
        [Description("Nevada")]
        NV,
        
        [Description("New Hampshire")]
        NH,
        
        [Description("New Jersey")]
        NJ,
        
        [Description("New Mexico")]
        NM,
        
        [Description("North Carolina")]
        NC,
        
        [Description("North Dakota")]
        ND,
        
        [Description("Oklahoma")]
        OK,
        
        [Description("Oregon")]
        OR,
        
        [Description("Rhode Island")]
        RI,
        
        [Description("South Carolina")]
        SC,
        
        [Description("South Dakota")]
        SD,
        
        [Description("Tennessee")]
        TN,
        
        [Description("Utah")]
        UT,
        
        [Description("Vermont")]
        VT,
        
        [Description("Virginia")]
        VA,
        
        [Description("Washington")]
        WA,
        
        [Description("West Virginia")]
        WV,
        
        [Description("Wisconsin")]
        WI,
        
        [Description("Wyoming")]
        WY,
        
        /// <summary>
        /// AK comes after WY rather than in alphabetical place, giving it 50; inserting any member
        /// above it would shift AK, DC and every later code by one.
        /// </summary>
        [Description("Alaska")]
        AK,
        
        [Description("District of Columbia")]
        DC,
        
        /// <summary>
        /// AB continues the count at 52 and YT ends at 64; these members have IgnoreEnum but no
        /// Description, unlike the ones above.
        /// </summary>
        [IgnoreEnum]
        AB,
        
        [IgnoreEnum]
        BC,
        
        [IgnoreEnum]
        MB,
        
        [IgnoreEnum]
        NB,
        
        [IgnoreEnum]
        NL,
        
        [IgnoreEnum]
        NS,
        
        [IgnoreEnum]
        NT,
        
        [IgnoreEnum]
        NU,
        
        [IgnoreEnum]
        ON,
        
        [IgnoreEnum]
        PE,
        
        [IgnoreEnum]
        QC,
        
        [IgnoreEnum]
        SK,
        
        [IgnoreEnum]
        YT
    }
}
