/*
 * Each call returns a new Guid produced by Guid.NewGuid.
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
