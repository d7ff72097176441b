/*
 * Returns a new random GUID on every call, with no shared state.
 */
using System;

namespace Payroll.Brirelio.ModelBuilder
{
    internal class DocIdProvider
    {
        public static Guid GetDocId()
        {
            return Guid.NewGuid();
        }
    }
}
