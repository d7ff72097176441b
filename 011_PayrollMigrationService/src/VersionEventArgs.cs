/*
 * Carries a unit of work and a numeric version to event handlers.
 */
using System;
using DevExpress.Xpo;

namespace Payroll.MigrationService
{
	public class VersionEventArgs : EventArgs
	{
        public VersionEventArgs(UnitOfWork uow, Double? version)
		{
			// A null version is stored as 0.
			Version = version.GetValueOrDefault();
			UoW = uow;
        }

		public Double Version { get; set; }
		public UnitOfWork UoW { get; set; }
	}
}
