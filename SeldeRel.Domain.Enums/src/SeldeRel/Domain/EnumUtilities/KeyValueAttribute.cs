/*
 * Carries the string that GetKeyValue returns in place of a member's numeric value.
 */
using System;

namespace SeldeRel.Domain.EnumUtilities
{
    public class KeyValueAttribute : Attribute
    {
        public KeyValueAttribute(string value)
        {
            this.Value = value;
        }

        public string Value { get; set; }
    }
}
