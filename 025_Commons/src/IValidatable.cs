/*
 * Exposes a validity flag together with a list of error messages.
 */
using System.Collections.Generic;

namespace Commons
{
	public interface IValidatable
	{
		bool IsValid { get; }

		List<string> ErrorMessages { get; }
	}
}
