/*
 * Attaches a fixed string to a code element, and subclasses may reset it.
 */
using System;

namespace Commons
{
	public class StringValueAttribute : Attribute
	{
		public string StringValue { get; protected set; }

		public StringValueAttribute(string value)
		{
			StringValue = value;
		}
	}
}
