/*
 * Checks preconditions in the order they were added. The first failing one gets HandleError and
 * ends the run, later ones are never checked, and an empty list yields ok.
 */
using System.Collections.Generic;
using System.Linq;

namespace Commons
{
	public class PreconditionChecker
	{
		private readonly List<IPrecondition> _preconditions = new List<IPrecondition>();

		public PreconditionChecker Add(IPrecondition precondition)
		{
			_preconditions.Add(precondition);

			return this;
		}

		public void Run(out bool ok)
		{
			bool _ok = true;

			foreach (var precondition in _preconditions.Where(precondition => !precondition.Check()))
			{
				_ok = false;
				precondition.HandleError();
				break;
			}

			ok = _ok;
		}
	}
}
