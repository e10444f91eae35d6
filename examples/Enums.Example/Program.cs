// What EnumHelper gives for a few enum values: labels, keys, the permission tree, lookups.
//   mono Enums.Example.exe
using System;
using SeldeRel.Domain.EnumUtilities;
using SeldeRel.Domain.Enums;

namespace Enums.Example
{
    public static class Program
    {
        public static void Main()
        {
            // Prints both the description label and the key value for the same enum member.
            Console.WriteLine("TimeZoneEnum.Central: label \"{0}\", key \"{1}\"", TimeZoneEnum.Central.GetDescription(), TimeZoneEnum.Central.GetKeyValue());
            Console.WriteLine("ClaimTypeEnum.OverTheCounter: label \"{0}\", key \"{1}\"", ClaimTypeEnum.OverTheCounter.GetDescription(), ClaimTypeEnum.OverTheCounter.GetKeyValue());
            // Compares IsIgnored for the Invalid member and for a regular member of the same enum.
            Console.WriteLine("DealTypeEnum.Invalid ignored: {0}; DealTypeEnum.Retail ignored: {1}", DealTypeEnum.Invalid.IsIgnored(), DealTypeEnum.Retail.IsIgnored());

            Console.Write("FinancePermissionEnum.EditInformation, admin {0}, up its parents:", FinancePermissionEnum.EditInformation.IsAdminPermission());
            // Walks from EditInformation through GetParent until it returns 0. Each parent number
            // is cast back to FinancePermissionEnum, so every ancestor is printed as a member of
            // that enum.
            for (Enum permission = FinancePermissionEnum.EditInformation; permission != null; )
            {
                Console.Write(" {0} \"{1}\"", permission, permission.GetDescription());
                int parent = permission.GetParent();
                // 0 means no parent, and null ends the loop.
                permission = parent == 0 ? null : (Enum)(FinancePermissionEnum)parent;
            }
            Console.WriteLine();

            // Finds the PaymentFrequencyEnum member whose label is "Bi Weekly".
            Console.WriteLine("PaymentFrequencyEnum by label \"Bi Weekly\": {0}", EnumHelper.GetEnumByDescription(typeof(PaymentFrequencyEnum), "Bi Weekly"));
            // Checks a nullable enum type and prints the name of the enum type inside it.
            Console.WriteLine("StatusTypeEnum? is a nullable enum: {0}, underlying {1}", typeof(StatusTypeEnum?).IsNullableEnum(), typeof(StatusTypeEnum?).GetUnderlyingType().Name);
        }
    }
}
