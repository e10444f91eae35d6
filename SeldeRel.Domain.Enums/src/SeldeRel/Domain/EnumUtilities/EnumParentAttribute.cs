/*
 * Holds a parent member's value as an int, passed to the constructor, for GetParent to return.
 */
using System;

namespace SeldeRel.Domain.EnumUtilities
{
    public class EnumParentAttribute : Attribute
    {
        public int Parent { get; set; }

        public EnumParentAttribute(int parent)
        {
            this.Parent = parent;
        }
    }
}
