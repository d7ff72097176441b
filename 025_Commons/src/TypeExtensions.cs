/*
 * Reads attributes declared directly on a type and ignores inherited ones. GetAttribute returns
 * the first one or null, and GetAttributes yields them lazily.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Commons
{
	public static class TypeExtensions
	{
		public static T GetAttribute<T>(this Type typeWithAttributes) where T : Attribute
		{
			return GetAttributes<T>(typeWithAttributes).FirstOrDefault();
		}

		public static IEnumerable<T> GetAttributes<T>(this Type typeWithAttributes) where T : Attribute
		{
			var attributes = Attribute.GetCustomAttributes(typeWithAttributes, typeof(T), false);

			if (attributes != null)
			{
				foreach (T attribute in attributes)
				{
					yield return attribute;
				}
			}
		}
	}
}
