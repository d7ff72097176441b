/*
 * Reads the custom attributes of type T declared directly on a type. inherit is false, so
 * attributes on base classes are ignored. GetAttributes is a lazy iterator whose lookup runs when
 * it is enumerated, and GetAttribute returns the first match or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Commons
{
    public static class TypeExtensions
    {
        public static T GetAttribute<T> (this Type typeWithAttributes) where T : Attribute
        {
            return GetAttributes<T>(typeWithAttributes).FirstOrDefault();
        }

        public static IEnumerable<T> GetAttributes<T>(this Type typeWithAttributes) where T : Attribute
        {
            var attrbs = Attribute.GetCustomAttributes(typeWithAttributes, typeof(T), false);

            if (attrbs != null)
            {
                foreach(T attrb in attrbs)
                {
                    yield return attrb;
                }
            }
          
        }

    }
}
