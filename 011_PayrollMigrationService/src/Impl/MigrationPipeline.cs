/*
 * Runs one database's migration: subclasses supply the version suites, the compatibility test and
 * the version-recording steps, and Process starts them. ProcessMigration first runs each
 * compatible suite on one unit of work, recording the version and committing after each. It then
 * runs the class-based executables on a second unit of work, committing after each. Each stage
 * stops at its first failure, rolls back and returns false with the error text, but the class
 * stage still runs after a suite failure. NewUow gives each stage a fresh unit of work and
 * replaces the process-wide XPO default data layer.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Commons;
using Commons.API.Model;
using NLog;
using Payroll.MigrationService.API;
using Commons.Properties;

namespace Payroll.MigrationService.Impl
{
	/// <summary>
	/// T is the version type: MigrationEngine uses Version for the master pipeline and double for
	/// client pipelines.
	/// </summary>
	public abstract class MigrationPipeline<T> : IMigrationPipeline<T>
	{
		protected List<IMigrationTaskSuite<T>> Suites { get; set; }
		protected abstract String RenderVersion(T version);

		/// <summary>
		/// These run after all suites, and the stage is skipped when IsNotNullOrEmpty fails.
		/// </summary>
		protected List<ISqlExecutable> ClassSuites { get; set; }

		/// <summary>
		/// Decides whether a suite still has to run given CurrentVersion, and ExecutableTaskSuites
		/// filters Suites with it.
		/// </summary>
		protected abstract Boolean IsCompatible(T version, T currentversion);

		/// <summary>
		/// Both version-recording steps run inside the suite's try block before its commit, so
		/// their failure rolls back like a task failure.
		/// </summary>
		protected abstract void UpDateVersion(UnitOfWork uow, T version);

		protected abstract void UpDateAppDBVersion(UnitOfWork uow, IMigrationTaskSuite<T> suite);

		public T CurrentVersion { get; set; }
		public T TargetVersion { get; set; }

		public string Client { get; }

		public IDbServer Server { get; }
		/// <summary>
		/// Receives user-facing progress text before each suite or executable, and null turns it
		/// off.
		/// </summary>
		public Action<string> NotificationAction { get; set; }

		/// <summary>
		/// server must not be null, because its Name is read in the first log line before anything
		/// is assigned.
		/// </summary>
		protected MigrationPipeline(IDbServer server, string client)
		{
			Logger.Debug("Setting up migration channel " + client + "@" + server.Name);

			Server = server;
			Client = client;

			Logger.Debug(String.Format("Channel {0}  built", this));
		}

        /// <summary>
        /// Recomputed on every read, keeping the order of Suites, so a null Suites throws here.
        /// </summary>
        public virtual List<IMigrationTaskSuite<T>> ExecutableTaskSuites
        {
			get
			{
				return Suites.Where(x => IsCompatible(x.Version, CurrentVersion)).ToList();
			}
        }

		public String ConnectionString
		{
			get
			{
				// Built on every read from the server name and credentials, with the client as the
				// catalog. With IntegratedSecurity true, SQL Server uses the Windows login instead
				// of the user and password.
				var cb = new SqlConnectionStringBuilder
				{
					DataSource = Server.Name,
					InitialCatalog = Client,
					Password = Server.DBPassword,
					UserID = Server.DBUser,
					IntegratedSecurity = Server.IntegratedSecurity
				};
				return cb.ConnectionString;
			}
		}

		public bool Process(out string error)
		{
			Logger.Info(String.Format("Start processing channel migration  {0} ", ToString()));

			Logger.Debug("Opening Connection to  " + Client + "@" + Server.Name);

			// On failure the combined text of both stages is passed on, and on success error is
			// null rather than empty.
			if (!ProcessMigration(out var internalError))
			{
				error = internalError;
				Logger.Error("Error: migration aborted");
				return false;
			}
			Logger.Info("Migration applied");
			error = null;
			return true;
		}

		private bool ProcessMigration(out string error)
		{
			// res is ANDed with each stage, so one failure makes the result false without skipping
			// the other stage, and errors joins the text of both stages.
			var res = true;
            var errors = String.Empty;
			
			if (ExecutableTaskSuites.IsNotNullOrEmpty())
			{
				res &= ExecuteMigrations(out var error1);
				errors += error1;
			}

			if (ClassSuites.IsNotNullOrEmpty())
			{
				res &= ExecuteMigrationsClasses(out var error2);
				errors += error2;
			}
			error = errors;
			return res;
		}

		private bool ExecuteMigrationsClasses(out string error)
		{
			Logger.Debug("Start processing class migration");
			error = String.Empty;

			// One unit of work serves every executable, and after a failure the rest are not run.
			using (var uow = NewUow())
			{
				foreach (var task in ClassSuites)
				{
					NotificationAction?.Invoke(Resources.MigrationPipeline_ExecuteMigrationsClasses_Daten_werden_migriert);

					try
					{
						Logger.Debug("Executing class migration suite");
						task.Execute(uow);
						// Each executable is committed before the next one runs, so earlier ones
						// stay applied if a later one fails.
						uow.CommitChanges();
						Logger.Debug("Class migration suite done");

					}
					catch (Exception ex3)
					{
						Logger.Error("Error executing class Migration: " + ex3.Message + ex3.InnerException?.Message + " ");
						error = ex3.Message + ":" + ex3.InnerException?.Message;
						uow.RollbackTransaction();
						return false;
					}
				}
			}

			Logger.Debug("Class migration finished");
			return true;
		}

		private bool ExecuteMigrations(out string error)
		{
			Logger.Debug("Start processing suite migrations");
			error = String.Empty;

			using (var uow = NewUow())
			{
				// All suites share this unit of work, and each one ends with CommitTransaction. A
				// failure rolls back and returns, and suites already committed are not revisited.
				foreach (var task in ExecutableTaskSuites)
				{
					NotificationAction?.Invoke(string.Format(Resources.MigrationPipeline_ExecuteMigrations_Datenbank_wird_auf_Version__0__aktualisiert, task.Version));
					try
					{
						Logger.Debug(String.Format("Start processing migration suite {0} ", task));
						task.Execute(uow);

						Logger.Info(String.Format("Updating DB-Version {0}", task.Version));
						UpDateVersion(uow, task.Version);
						UpDateAppDBVersion(uow, task);

						uow.CommitTransaction();
						Logger.Debug(String.Format("migration suite {0} {1} processed", task, task.Version));
					}
					catch (Exception ex)
					{
						Logger.Error("Error executing Migration: " + ex.Message + ex.InnerException?.Message + " ");
						error += ex.Message + ":" + ex.InnerException?.Message;
						// A rollback error is appended to the migration error rather than
						// replacing it, and false is still returned.
						try
						{
							Logger.Debug("Rolling back");
							uow.RollbackTransaction();
							Logger.Debug("Rolling back finished");
						}
						catch (Exception ex2)
						{
							Logger.Error("Error rolling back: " + ex2.Message + ex2.InnerException?.Message + " ");
							error += ex2.Message + ex2.InnerException?.Message;
						}

						return false;
					}
				}
			}
			Logger.Debug("Suite migrations finished");
			return true;
		}

		private UnitOfWork NewUow()
		{
			Logger.Debug("Creating new UoW to  " + Client + "@" + Server.Name);
			// Every call overwrites XpoDefault.DataLayer for the whole process. The connection
			// string comes from an MSSqlConnectionProvider that wraps this pipeline's
			// SqlConnection.
			XpoDefault.DataLayer = new ThreadSafeDataLayer(
				XpoDefault.GetConnectionProvider(
					new MSSqlConnectionProvider(new SqlConnection(ConnectionString), AutoCreateOption.SchemaAlreadyExists)
					.ConnectionString,
					AutoCreateOption.DatabaseAndSchema));

			var uow = new UnitOfWork(XpoDefault.DataLayer);
			Logger.Debug($"UoW {uow} created to  {Client}@{Server.Name}");
			return uow;
		}

		protected static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Used in log lines, with RenderVersion letting each subclass format CurrentVersion.
		/// </summary>
		public override string ToString()
		{
			return "MigrationChannel[Client:" + Client + ", Server: " + Server.Name + ", Version: " +
			       RenderVersion(CurrentVersion) + "]";
		}
	}
}
