/*
 * Attaches an OemMakeEnum value to whatever it decorates, kept in the settable Make property.
 */
using System;
using SeldeRel.Domain.Enums;

namespace SeldeRel.Domain.EnumUtilities
{
    public class OemMakeAttribute : Attribute
    {
        public OemMakeAttribute(OemMakeEnum make)
        {
            this.Make = make;
        }

        public OemMakeEnum Make { get; set; }
    }
}
