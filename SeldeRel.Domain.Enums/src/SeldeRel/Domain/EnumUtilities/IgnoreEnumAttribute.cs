/*
 * Marker attribute that holds no data; IsIgnored reports whether a member carries it.
 */
using System;

namespace SeldeRel.Domain.EnumUtilities
{
    public class IgnoreEnumAttribute : Attribute
    {
        public IgnoreEnumAttribute()
        {
        }
    }
}
