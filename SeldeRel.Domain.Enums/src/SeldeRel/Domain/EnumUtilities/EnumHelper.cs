/*
 * Reflection-based extension methods over enum values. Each per-value reader turns the value into
 * its member name with ToString, fetches that field with GetMember, and returns the first
 * attribute of the wanted kind. It falls back to a default when the value is null, has no name, or
 * lacks the attribute. GetEnumByDescription reverses the description reader by scanning a whole
 * enum type, and nothing is cached between calls.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Reflection;

namespace SeldeRel.Domain.EnumUtilities
{
    public static class EnumHelper
    {
        public static string GetDescription(this Enum en)
        {
            if (en == null)
            {
                return null;
            }
            Type type = en.GetType();

            // An unnamed value such as (AccountTypeEnum)9 gives "9" from ToString, GetMember finds
            // nothing, and "9" is returned.
            MemberInfo[] memInfo = type.GetMember(en.ToString());
            if (memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attrs.Length > 0)
                    return ((DescriptionAttribute)attrs[0]).Description;
            }

            // The fallback is the member name, so BooksIdTypeEnum.Dealer gives "Dealer".
            return en.ToString();
        }

        public static bool IsIgnored(this Enum en)
        {
            if (en == null)
            {
                return false;
            }
            Type type = en.GetType();
            MemberInfo[] memInfo = type.GetMember(en.ToString());
            if (memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(IgnoreEnumAttribute), false);
                if (attrs.Length > 0)
                    return true;
            }
            return false;
        }

        public static bool IsAdminPermission(this Enum en)
        {
            if (en == null)
            {
                return false;
            }
            Type type = en.GetType();
            MemberInfo[] memInfo = type.GetMember(en.ToString());
            if (memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(AdminPermissionEnumAttribute), false);
                if (attrs.Length > 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A result of 0 means no parent, whether the value is null, unnamed or lacks EnumParent.
        /// This 0 differs from every member only in enums that have no member at 0, such as
        /// FinancePermissionEnum.
        /// </summary>
        public static int GetParent(this Enum en)
        {
            if (en == null)
            {
                return 0;
            }
            Type type = en.GetType();
            MemberInfo[] memInfo = type.GetMember(en.ToString());
            if (memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(EnumParentAttribute), false);
                // The parent comes back as a raw int; casting it to the enum type gives the next
                // value to pass in.
                if (attrs.Length > 0)
                    return ((EnumParentAttribute)attrs[0]).Parent;
            }
            return 0;
        }

        /// <summary>
        /// Nullable.GetUnderlyingType returns null for a non-nullable type, so a plain enum type
        /// gives false here.
        /// </summary>
        public static bool IsNullableEnum(this Type t)
        {
            Type u = Nullable.GetUnderlyingType(t);
            return (u != null) && u.IsEnum;
        }

        /// <summary>
        /// An enum type comes back as itself, not as its integral type. Any other type goes to
        /// Nullable.GetUnderlyingType, so int? gives int and a plain int gives null.
        /// </summary>
        public static Type GetUnderlyingType(this Type t)
        {
            if (t.IsEnum)
            {
                return t;
            }

            return Nullable.GetUnderlyingType(t);
        }

        /// <summary>
        /// Enum.GetValues lists values in ascending order, and FirstOrDefault stops at the first
        /// exact, case-sensitive match. A repeated description therefore yields the lowest value,
        /// and no match yields null. A type that is not an enum makes GetValues throw
        /// ArgumentException.
        /// </summary>
        public static Enum GetEnumByDescription(Type enumType, string description)
        {
            return Enum.GetValues(enumType)
                .Cast<Enum>()
                .FirstOrDefault(@enum => GetDescription(@enum) == description);
        }

        /// <summary>
        /// Returns the KeyValueAttribute text when present; otherwise it returns the numeric value
        /// as a string, for example "3" for AccountTypeEnum.Savings.
        /// </summary>
        public static string GetKeyValue(this Enum en)
        {
            if (en == null)
            {
                return null;
            }
            Type type = en.GetType();

            MemberInfo[] memInfo = type.GetMember(en.ToString());
            if (memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(KeyValueAttribute), false);
                if (attrs.Length > 0)
                    return ((KeyValueAttribute)attrs[0]).Value;
            }

            // Parse turns the name back into a boxed value, and the cast unboxes it as int, which
            // works for int-backed enums like each one declared here. An unnamed value's ToString
            // gives digits, which Parse also accepts.
            return ((int) Enum.Parse(type, en.ToString())).ToString();
        }
    }
}
