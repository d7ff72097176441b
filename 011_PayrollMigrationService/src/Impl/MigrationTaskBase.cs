/*
 * Base for migration tasks: Execute hands the caller's unit of work to the subclass's Task, and
 * Text holds a description.
 */
using System;
using DevExpress.Xpo;
using Payroll.MigrationService.API;

namespace Payroll.MigrationService.Impl
{
	public abstract class MigrationTaskBase : IMigrationTask
	{
		public String Text { get; set; }

		internal MigrationTaskBase(String text)
		{
			Text = text;
		}

		public void Execute(UnitOfWork uow)
		{
			Task(uow);
		}

		protected abstract void Task(UnitOfWork uow);
	}
}
