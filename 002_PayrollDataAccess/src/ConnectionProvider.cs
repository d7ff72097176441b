/*
 * Keeps one XPO data layer per Database value and hands out sessions, units of work and SQL
 * connections built on it. AddConnection creates or replaces the layer for a config's database,
 * and RemoveConnection and Dispose close and dispose layers. Every accessor resolves through
 * GetDataLayer, so AddConnection must have run for a database before any of them is called. Each
 * accessor call returns a new object that the caller owns, while CurrentUser is one shared value
 * attached to each CurrentSession.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Commons.API.Model;
using Commons.API.Service;
using Commons.DAL;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;
using NLog;

namespace Payroll.DataAccess
{
	public class ConnectionProvider : IConnectionProvider, IConnectionProviderDevExpress, IConnectionProviderSqlClient, IDisposable
	{
		private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Builds an SqlConnection without opening it and wraps it in an XPO SQL Server store that
		/// uses the config's auto-create option. It fills a reflection dictionary with the
		/// persistent types of the configured assemblies, then hands the dictionary and the store
		/// to a ThreadSafeDataLayer, which works from that prepared metadata.
		/// </summary>
		private static readonly Func<ConnectionConfig, IDataLayer> CreateDataLayer = config =>
		{
			Logger.Debug("Creating connection");
			var connection = new SqlConnection(config.ConnectionString);

			Logger.Debug("Creating connection provider..");
			IDataStore provider = new MSSqlConnectionProvider(connection, config.AutoCreateOption);

			var dictionary = new ReflectionDictionary();
			dictionary.GetDataStoreSchema(config.Assemblies.ToArray());

			Logger.Debug("returning datalayer..");
			return new ThreadSafeDataLayer(dictionary, provider);
		};

		private readonly ConcurrentDictionary<Database, IDataLayer> _concurrentLayerDictionary =
			new ConcurrentDictionary<Database, IDataLayer>();

		#region IConnectionProvider Members

		public IUser CurrentUser { get; set; }

		public void RemoveConnection(Database database)
		{
			Logger.Debug($"Removing data layer for {database}");
			IDataLayer existingDataLayer;
			if (_concurrentLayerDictionary.TryRemove(database, out existingDataLayer))
			{
				existingDataLayer?.Connection?.Close();
				existingDataLayer?.Connection?.Dispose();
				existingDataLayer?.Dispose();
			}
			// Cleared even when no layer was registered for this database.
			CurrentUser = null;
		}

		public void AddConnection(ConnectionConfig config)
		{
			Logger.Debug($"Checking data layer for {config.Database}");
			IDataLayer existingDataLayer;
			// An existing layer is closed and disposed before its replacement is created, so
			// calling AddConnection twice for the same database leaves only the newest layer.
			if (_concurrentLayerDictionary.TryGetValue(config.Database, out existingDataLayer))
			{
				Logger.Debug($"Layer for {config.Database} schon vorhanden, wird entfernt");
				if (_concurrentLayerDictionary.TryRemove(config.Database, out existingDataLayer))
				{
					existingDataLayer?.Connection?.Close();
					existingDataLayer?.Connection?.Dispose();
					existingDataLayer?.Dispose();
				}
			}
			Logger.Debug($"Adding new data layer for {config.Database}");
			var result = CreateDataLayer(config);
			_concurrentLayerDictionary.TryAdd(config.Database, result);
		}

		public string GetConnectionString(Database database)
		{
			IDataLayer dataLayer = GetDataLayer(database);
			var threadSafeDataLayer = dataLayer as ThreadSafeDataLayer;
			// For a layer built by CreateDataLayer the string comes from the XPO provider; any
			// other layer falls back to its own connection's string.
			if (threadSafeDataLayer != null)
			{
				var sqlConnectionProvider = threadSafeDataLayer.ConnectionProvider as MSSqlConnectionProvider;
				if (sqlConnectionProvider != null)
				{
					return sqlConnectionProvider.ConnectionString;
				}
			}
			return dataLayer.Connection.ConnectionString;
		}

		public virtual DevExpress.Xpo.Session GetSession(Database database)
		{
			Logger.Debug($"Getting session for {database}");
			var result = new DevExpress.Xpo.Session(GetDataLayer(database));
			Logger.Debug($"returning new session for {database}:{result}");
			return result;
		}

		public virtual DevExpress.Xpo.UnitOfWork GetUnitOfWork(Database database)
		{
			return new DevExpress.Xpo.UnitOfWork(GetDataLayer(database));
		}

		/// <summary>
		/// Pairs a new UnitOfWork with CurrentUser as it is at call time; disposing the
		/// CurrentSession disposes that UnitOfWork.
		/// </summary>
		public ISession GetCurrentSession(Database database)
		{
			return new CurrentSession(GetUnitOfWork(database), CurrentUser);
		}

		public IDbConnection GetDbConnection(Database database)
		{
			Logger.Debug($"Getting DbConnection for {database}");
			// The connection is only constructed, not opened; the caller opens and disposes it.
			var result = new SqlConnection(GetConnectionString(database));
			Logger.Debug($"returning DbConnection for {database}:{result}");
			return result;
		}

		#endregion

		protected virtual IDataLayer GetDataLayer(Database database)
		{
			Logger.Debug($"Getting DataLayer for {database}");
			IDataLayer result;
			if (_concurrentLayerDictionary.TryGetValue(database, out result))
			{
				return result;
			}
			// Thrown for a database that had no AddConnection, or whose layer was taken out by
			// RemoveConnection.
			throw new Exception($"No database configuration found for {database}");
		}

		public void Dispose()
		{
			foreach (var database in _concurrentLayerDictionary.Keys)
			{
				IDataLayer dataLayer;
				if (_concurrentLayerDictionary.TryGetValue(database, out dataLayer))
				{
					dataLayer.Connection?.Close();
					dataLayer.Connection?.Dispose();
					dataLayer.Dispose();
				}
			}
			_concurrentLayerDictionary.Clear();
		}
	}
}
