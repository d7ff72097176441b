// Stand-in for the DevExpress.Xpo data layers and XpoDefault, written from the project's calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
	/// <summary>Joins a class dictionary with a data store; sessions work through it.</summary>
	public interface IDataLayer : IDisposable
	{
		XPDictionary Dictionary { get; }
		IDbConnection Connection { get; }
		IDataStore ConnectionProvider { get; }
		AutoCreateOption AutoCreateOption { get; }
		IDbCommand CreateCommand();
	}

	public abstract class BaseDataLayer : IDataLayer
	{
		private readonly IDisposable[] _toDispose;

		protected BaseDataLayer(XPDictionary dictionary, IDataStore provider, params IDisposable[] objectsToDisposeOnDispose)
		{
			Dictionary = dictionary ?? new ReflectionDictionary();
			ConnectionProvider = provider ?? throw new ArgumentNullException(nameof(provider));
			_toDispose = objectsToDisposeOnDispose ?? new IDisposable[0];
		}

		public XPDictionary Dictionary { get; }
		public IDataStore ConnectionProvider { get; }
		public IDataStore DataStore => ConnectionProvider;
		public IDbConnection Connection => (ConnectionProvider as ISqlDataStore)?.Connection;
		public AutoCreateOption AutoCreateOption => ConnectionProvider.AutoCreateOption;

		internal ConnectionProviderSql Store => ConnectionProvider as ConnectionProviderSql
			?? throw new NotSupportedException("Only SQL connection providers are supported: " + ConnectionProvider.GetType().Name);

		public IDbCommand CreateCommand() => Store.CreateCommand();

		/// <summary>Creates the classes' tables/columns when the store's auto-create option allows.</summary>
		public void UpdateSchema(bool dontCreateIfFirstTableNotExist, params XPClassInfo[] types)
		{
			// The dontCreateIfFirstTableNotExist flag is ignored in this stub, which always
			// updates the schema; XPO leaves the schema alone when the flag is set and the first
			// class's table does not exist.
			Store.UpdateSchema(types.Where(t => t.IsPersistent).Select(t => t.Table).ToArray());
		}

		internal void EnsureSchema(XPClassInfo classInfo) => Store.UpdateSchema(classInfo.Table);

		public virtual void Dispose()
		{
			foreach (var d in _toDispose) d?.Dispose();
		}
	}

	public class SimpleDataLayer : BaseDataLayer
	{
		public SimpleDataLayer(IDataStore provider) : base(null, provider) { }
		public SimpleDataLayer(XPDictionary dictionary, IDataStore provider) : base(dictionary, provider) { }
		public SimpleDataLayer(XPDictionary dictionary, IDataStore provider, params IDisposable[] objectsToDisposeOnDispose) : base(dictionary, provider, objectsToDisposeOnDispose) { }
	}

	/// <summary>Data layer shared by many sessions/threads: the store serialises every call on its connection.</summary>
	public class ThreadSafeDataLayer : BaseDataLayer
	{
		public ThreadSafeDataLayer(IDataStore provider) : base(null, provider) { }
		public ThreadSafeDataLayer(XPDictionary dictionary, IDataStore provider) : base(dictionary, provider) { }
		public ThreadSafeDataLayer(XPDictionary dictionary, IDataStore provider, params IDisposable[] objectsToDisposeOnDispose) : base(dictionary, provider, objectsToDisposeOnDispose) { }
		public ThreadSafeDataLayer(XPDictionary dictionary, IDataStore provider, params Assembly[] persistentObjectsAssemblies) : base(dictionary, provider)
		{
			Dictionary.GetDataStoreSchema(persistentObjectsAssemblies);
		}
	}

	/// <summary>Process-wide defaults: the data layer and session used by `new Session()` and XpoDefault.Session.</summary>
	public static class XpoDefault
	{
		public const string ProviderKey = "XpoProvider";
		private static IDataLayer _dataLayer;
		private static Session _session;
		private static readonly object Sync = new object();

		public static string ConnectionString { get; set; }
		public static XPDictionary Dictionary { get; set; } = new ReflectionDictionary();
		public static bool UseFastAccessors { get; set; } = true;
		public static bool TrackPropertiesModifications { get; set; }
		public static IdentityMapBehavior IdentityMapBehavior { get; set; } = IdentityMapBehavior.Default;
		/// <summary>
		/// This is a bool in this stub, while XPO's GuidGenerationMode setting is an enum of
		/// generation modes.
		/// </summary>
		public static bool GuidGenerationMode { get; set; }

		public static IDataLayer DataLayer
		{
			get
			{
				lock (Sync)
				{
					if (_dataLayer == null && !string.IsNullOrEmpty(ConnectionString))
						_dataLayer = GetDataLayer(ConnectionString, Dictionary, AutoCreateOption.DatabaseAndSchema);
					return _dataLayer;
				}
			}
			set { lock (Sync) _dataLayer = value; }
		}

		public static Session Session
		{
			get
			{
				lock (Sync)
				{
					if (_session == null) _session = new Session(DataLayer);
					return _session;
				}
			}
			set { lock (Sync) _session = value; }
		}

		public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption defaultAutoCreateOption)
			=> GetConnectionProvider(connectionString, defaultAutoCreateOption, out _);

		/// <summary>
		/// This stub always builds an MSSqlConnectionProvider, whatever provider the string names;
		/// XPO chooses the provider from the XpoProvider key.
		/// </summary>
		public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption defaultAutoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
			=> MSSqlConnectionProvider.CreateProviderFromString(connectionString, defaultAutoCreateOption, out objectsToDisposeOnDisconnect);

		/// <summary>
		/// This stub wraps any connection in an MSSqlConnectionProvider; XPO picks the provider
		/// from the connection's type.
		/// </summary>
		public static IDataStore GetConnectionProvider(IDbConnection connection, AutoCreateOption autoCreateOption)
			=> new MSSqlConnectionProvider(connection, autoCreateOption);

		public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption defaultAutoCreateOption)
			=> GetDataLayer(connectionString, Dictionary, defaultAutoCreateOption);

		public static IDataLayer GetDataLayer(string connectionString, XPDictionary dictionary, AutoCreateOption defaultAutoCreateOption)
		{
			var provider = GetConnectionProvider(connectionString, defaultAutoCreateOption, out var toDispose);
			return new SimpleDataLayer(dictionary, provider, toDispose);
		}

		public static IDataLayer GetDataLayer(string connectionString, XPDictionary dictionary, AutoCreateOption defaultAutoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
		{
			var provider = GetConnectionProvider(connectionString, defaultAutoCreateOption, out objectsToDisposeOnDisconnect);
			return new SimpleDataLayer(dictionary, provider);
		}

		public static IDataLayer GetDataLayer(IDbConnection connection, AutoCreateOption autoCreateOption)
			=> new SimpleDataLayer(Dictionary, new MSSqlConnectionProvider(connection, autoCreateOption));

		public static IDataLayer GetDataLayer(IDbConnection connection, XPDictionary dictionary, AutoCreateOption autoCreateOption)
			=> new SimpleDataLayer(dictionary, new MSSqlConnectionProvider(connection, autoCreateOption));

		public static IDataLayer GetDataLayer(IDataStore provider) => new SimpleDataLayer(Dictionary, provider);

		public static Session GetSession() => new Session(DataLayer);

		public static string GetConnectionPoolString(string connectionString) => connectionString;

		/// <summary>Drops the "XpoProvider=...;" part from an XPO connection string.</summary>
		internal static string RemoveProviderKey(string connectionString)
		{
			if (string.IsNullOrEmpty(connectionString)) return connectionString;
			var parts = connectionString.Split(';').Where(p => !p.TrimStart().StartsWith(ProviderKey + "=", StringComparison.OrdinalIgnoreCase));
			return string.Join(";", parts);
		}
	}

	public enum IdentityMapBehavior { Default, Weak, Strong }
}
