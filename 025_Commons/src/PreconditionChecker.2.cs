/*
 * Keeps preconditions in the order they were added and checks them in that order, stopping at the
 * first failure. Add returns the checker so calls can be chained.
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
            this._preconditions.Add(precondition);
            return this;
        }

        public void Run(out bool ok)
        {
            var tmp = true;
            // alle Bedingungen testen
            foreach (var precondition in _preconditions.Where(precondition => !precondition.Check()))
            {
                tmp = false;
                precondition.HandleError();
                break;

            }
            ok = tmp;
        }
        public interface IPrecondition
        {

            bool Check();

            void HandleError();

        }
    }
}
