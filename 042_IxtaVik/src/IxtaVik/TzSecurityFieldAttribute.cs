/*
 * A marker attribute with no data; only its presence on a member matters.
 */
using System;

namespace IxtaVik
{
    public class TzSecurityFieldAttribute : Attribute
	{
		public TzSecurityFieldAttribute()
		{
		}
	}
}
