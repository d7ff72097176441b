/*
 * One migration step with a description, run against a given unit of work.
 */
using System;
using DevExpress.Xpo;

namespace Payroll.MigrationService.API
{
    public interface IMigrationTask
    {
	    String Text { get; set; }
        void Execute(UnitOfWork uow);
    }
}
