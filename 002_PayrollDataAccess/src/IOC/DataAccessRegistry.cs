/*
 * Registers data-access types with StructureMap. Each DAO is built new on every resolve.
 */
using NLog;
using Commons.API.Service;
using Payroll.DataAccess.Dao;
using Payroll.DataAccess.DaoV2;
using StructureMap;

namespace Payroll.DataAccess.IOC
{
	public class DataAccessRegistry : Registry
	{
		private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

		public DataAccessRegistry()
		{
			Logger.Debug("Scanning DataAccessRegistry");

			// Singleton means the container holds one ConnectionProvider, so every consumer shares
			// its layers and CurrentUser. Layers added through AddConnection live only in that
			// instance's dictionary, so a new instance would start empty and throw on first use.
			For<IConnectionProvider>().Use<ConnectionProvider>().Singleton();
			For<LohnartDaoV2>().Use<LohnartDaoV2>().Transient();
			For<LohnartIndBasenDaoV2>().Use<LohnartIndBasenDaoV2>().Transient();
			For<ReportDaoV2>().Use<ReportDaoV2>().Transient();
			For<SalFirmaDaoV2>().Use<SalFirmaDaoV2>().Transient();
			For<FirmaDaoV2>().Use<FirmaDaoV2>().Transient();
			For<ReportsLabelDaoV2>().Use<ReportsLabelDaoV2>().Transient();
			For<FirmaLohnlaeufeDaoV2>().Use<FirmaLohnlaeufeDaoV2>().Transient();
			For<NationalitaetDaoV2>().Use<NationalitaetDaoV2>().Transient();
			For<InsuranceDaoV2>().Use<InsuranceDaoV2>().Transient();
			For<ConfigDaoV2>().Use<ConfigDaoV2>().Transient();

			Logger.Debug("DataAccessRegistry successfully scanned");
		}
	}
}
