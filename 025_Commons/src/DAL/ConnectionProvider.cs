/*
 * Keeps one thread-safe XPO data layer per database in a concurrent map, built from a connection
 * config, and creates a fresh Session or UnitOfWork over that shared layer on every call.
 * AddConnection must run for a database before any Get method, or GetDataLayer throws. Removing a
 * connection or disposing the provider closes the connection and then the layer. CurrentUser is
 * shared state that each CurrentSession captures when it is created.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Commons.API.DAL;
using Commons.API.Model;
using Commons.API.Service;
using Commons.DAL;
using Commons.Service;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using NLog;
using ILogger = NLog.ILogger;

namespace Commons.DAL
{
	public class ConnectionProvider : IConnectionProvider
	{
		private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Every session handed out for a key shares the one layer stored here, so it is built as a
		/// ThreadSafeDataLayer.
		/// </summary>
		private readonly ConcurrentDictionary<Database, IDataLayer> _concurrentLayerDictionary = new ConcurrentDictionary<Database, IDataLayer>();

		/// <summary>
		/// Assemblies whose persistent classes every data layer of this provider maps, in addition to
		/// those of each connection config.
		/// </summary>
		private readonly Assembly[] _assemblies = new Assembly[0];

		public ConnectionProvider()
		{
		}

		public ConnectionProvider(Assembly assembly)
		{
			_assemblies = new[] { assembly };
		}

		public IUser CurrentUser { get; set; }

		public void RemoveConnection(Database database)
		{
			Logger.Debug($"Removing data layer for {database}");
			if (_concurrentLayerDictionary.TryRemove(database, out IDataLayer layer))
			{
				layer?.Connection?.Close();
				layer?.Connection?.Dispose();
				layer?.Dispose();
			}
			// The user is cleared whichever database is removed, even if no layer existed for it.
			CurrentUser = null;
		}

		public void AddConnection(ConnectionConfig config)
		{
			Logger.Debug($"Adding new data layer for {config.Database}");
			// Re-adding a database replaces its layer: the old connection is closed and disposed
			// before the new layer is built.
			if (_concurrentLayerDictionary.TryGetValue(config.Database, out IDataLayer dataLayer) && _concurrentLayerDictionary.TryRemove(config.Database, out IDataLayer layer))
			{
				layer?.Connection?.Close();
				layer?.Connection?.Dispose();
				layer?.Dispose();
			}

			IDataLayer newDataLayer = CreateDataLayer(config, _assemblies);
			_concurrentLayerDictionary.TryAdd(config.Database, newDataLayer);
		}

		public virtual Session GetSession(Database database)
		{
			Logger.Debug($"Getting session for {database}");
			var session = new Session(GetDataLayer(database));
			Logger.Debug($"returning new session for {database}:{session}");
			return session; ;
		}

		public string GetConnectionString(Database database)
		{
			var dataLayer = GetDataLayer(database);
			// Layers built by CreateDataLayer take the string from their MSSqlConnectionProvider;
			// any other layer falls back to its Connection.
			return dataLayer is ThreadSafeDataLayer tsdl && tsdl.ConnectionProvider is MSSqlConnectionProvider msql ? msql.ConnectionString : dataLayer.Connection.ConnectionString;
		}

		public IDbConnection GetDbConnection(Database database)
		{
			return new SqlConnection(GetConnectionString(database));
		}

		public virtual UnitOfWork GetUnitOfWork(Database database)
		{
			return new UnitOfWork(GetDataLayer(database));
		}

		public ISession GetCurrentSession(Database database)
		{
			// UnitOfWork is a Session, so disposing the returned ISession disposes this unit of
			// work; the user is the one set when this is called.
			return new CurrentSession(GetUnitOfWork(database), CurrentUser);
		}

		protected virtual IDataLayer GetDataLayer(Database database)
		{
			Logger.Debug($"Getting DataLayer for {database}");
			if (_concurrentLayerDictionary.TryGetValue(database, out IDataLayer layer))
				return layer;
			// Raised for a database never added, or one already removed.
			throw new Exception($"No database configuration found for {database}");
		}

		public void Dispose()
		{
			// The loop closes every connection before its layer, and Clear then empties the map,
			// so later Get calls throw.
			foreach (Database database in _concurrentLayerDictionary.Keys)
			{
				if (_concurrentLayerDictionary.TryGetValue(database, out IDataLayer layer))
				{
					layer?.Connection?.Close();
					layer?.Connection?.Dispose();
					layer?.Dispose();
				}
			}
			_concurrentLayerDictionary.Clear();
		}

		/// <summary>
		/// Builds a SqlConnection from the config string and wraps it in an MSSqlConnectionProvider
		/// with the config's auto-create option. It loads XPO metadata for the config's and the
		/// provider's assemblies into a ReflectionDictionary before building the data layer, and
		/// never opens the connection itself.
		/// </summary>
		private static readonly Func<ConnectionConfig, Assembly[], IDataLayer> CreateDataLayer =
			(config, assemblies) =>
			{
				Logger.Debug("Creating connection");
				var connection = new SqlConnection(config.ConnectionString);
				Logger.Debug("Creating connection provider..");
				var provider =  new MSSqlConnectionProvider(connection, config.AutoCreateOption);
				var dict = new ReflectionDictionary();
				dict.GetDataStoreSchema((config.Assemblies ?? Enumerable.Empty<Assembly>()).Union(assemblies).ToArray());
				Logger.Debug("returning datalayer..");

				return new  ThreadSafeDataLayer(dict, provider);
			};
	}
}
