/*
 * Marker attribute that holds no data; IsAdminPermission checks only whether a member carries it.
 */
using System;

namespace SeldeRel.Domain.EnumUtilities
{
    public class AdminPermissionEnumAttribute
        : Attribute
    {
        public AdminPermissionEnumAttribute()
        {
        }
    }
}
