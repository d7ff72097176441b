/*
 * Reflection and font helpers. IsSubclassOfRawGeneric walks the BaseType chain starting with the
 * type itself and compares open generic definitions, so List<int> matches List<>; interfaces are
 * never checked.
 */
using System;
using System.Drawing;

namespace Payroll.Brirelio.Dialog.Extensions
{
    public static class TypeExtensions
    {
        public static bool IsSubclassOfRawGeneric(this Type toCheck, Type generic)
        {
            while (toCheck != null && toCheck != typeof(object))
            {
                var cur = toCheck.IsGenericType ? toCheck.GetGenericTypeDefinition() : toCheck;
                if (generic == cur)
                {
                    return true;
                }
                toCheck = toCheck.BaseType;
            }
            return false;
        }

        /// <summary>
        /// Only the family name, size in points and style carry over; the old font is not disposed
        /// here.
        /// </summary>
        public static Font SetSize(this Font oldFont, float size)
        {
            return new Font(oldFont.FontFamily.Name, size, oldFont.Style);
        }
    }
}
