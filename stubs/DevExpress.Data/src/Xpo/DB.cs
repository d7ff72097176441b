// Stand-in for DevExpress.Xpo.DB (data store over an ADO.NET connection, result sets, schema), written from the project's calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Xpo.DB
{
	public enum AutoCreateOption { DatabaseAndSchema, SchemaOnly, None, SchemaAlreadyExists }

	public enum SortingDirection { Ascending, Descending }

	public enum DBColumnType { Boolean, Byte, SByte, Char, Decimal, Double, Single, Int32, UInt32, Int16, UInt16, Int64, UInt64, String, DateTime, Guid, TimeSpan, ByteArray, Unknown, DateOnly, TimeOnly }

	/// <summary>Where the data lives; the only store here is an SQL connection.</summary>
	public interface IDataStore
	{
		AutoCreateOption AutoCreateOption { get; }
	}

	public interface IDataStoreSchemaExplorer
	{
		string[] GetStorageTablesList(bool includeViews);
	}

	public interface ISqlDataStore : IDataStore
	{
		IDbConnection Connection { get; }
		IDbCommand CreateCommand();
	}

	public class SelectStatementResultRow
	{
		public SelectStatementResultRow() { }
		public SelectStatementResultRow(object[] values) { Values = values; }
		public object[] Values { get; set; }
	}

	public class SelectStatementResult
	{
		public SelectStatementResult() { Rows = new SelectStatementResultRow[0]; }
		public SelectStatementResult(params SelectStatementResultRow[] rows) { Rows = rows; }
		public SelectStatementResult(IEnumerable<object[]> rows) { Rows = rows.Select(r => new SelectStatementResultRow(r)).ToArray(); }
		public SelectStatementResultRow[] Rows { get; set; }
	}

	public class SelectedData
	{
		public SelectedData() { ResultSet = new SelectStatementResult[0]; }
		public SelectedData(params SelectStatementResult[] resultSet) { ResultSet = resultSet; }
		public SelectStatementResult[] ResultSet { get; set; }
	}

	public class DBPrimaryKey
	{
		public DBPrimaryKey() { }
		public DBPrimaryKey(ICollection<string> columns) { Columns.AddRange(columns); }
		public List<string> Columns { get; } = new List<string>();
		public string Name { get; set; }
	}

	public class DBColumn
	{
		public DBColumn() { }
		public DBColumn(string name, bool isKey, string dbTypeName, int size, DBColumnType type)
		{
			Name = name; IsKey = isKey; DBTypeName = dbTypeName; Size = size; ColumnType = type;
		}
		public string Name { get; set; }
		public bool IsKey { get; set; }
		public bool IsIdentity { get; set; }
		public bool IsNullable { get; set; } = true;
		public string DBTypeName { get; set; }
		public int Size { get; set; }
		public DBColumnType ColumnType { get; set; }
		public string DbDefaultValue { get; set; }

		public static DBColumnType GetColumnType(Type type)
		{
			type = Nullable.GetUnderlyingType(type) ?? type;
			if (type.IsEnum) type = Enum.GetUnderlyingType(type);
			switch (Type.GetTypeCode(type))
			{
				case TypeCode.Boolean: return DBColumnType.Boolean;
				case TypeCode.Byte: return DBColumnType.Byte;
				case TypeCode.SByte: return DBColumnType.SByte;
				case TypeCode.Char: return DBColumnType.Char;
				case TypeCode.Decimal: return DBColumnType.Decimal;
				case TypeCode.Double: return DBColumnType.Double;
				case TypeCode.Single: return DBColumnType.Single;
				case TypeCode.Int32: return DBColumnType.Int32;
				case TypeCode.UInt32: return DBColumnType.UInt32;
				case TypeCode.Int16: return DBColumnType.Int16;
				case TypeCode.UInt16: return DBColumnType.UInt16;
				case TypeCode.Int64: return DBColumnType.Int64;
				case TypeCode.UInt64: return DBColumnType.UInt64;
				case TypeCode.String: return DBColumnType.String;
				case TypeCode.DateTime: return DBColumnType.DateTime;
			}
			if (type == typeof(Guid)) return DBColumnType.Guid;
			if (type == typeof(TimeSpan)) return DBColumnType.TimeSpan;
			if (type == typeof(byte[])) return DBColumnType.ByteArray;
			return DBColumnType.Unknown;
		}
	}

	public class DBTable
	{
		public DBTable() { }
		public DBTable(string name) { Name = name; }
		public string Name { get; set; }
		public List<DBColumn> Columns { get; } = new List<DBColumn>();
		public DBPrimaryKey PrimaryKey { get; set; }
		public bool IsView { get; set; }
		public void AddColumn(DBColumn column) => Columns.Add(column);
		public DBColumn GetColumn(string name) => Columns.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
		public override string ToString() => Name;
	}

	public class SchemaCorrectionNeededException : Exception
	{
		public SchemaCorrectionNeededException(string message) : base(message) { }
	}

	public class UnableToOpenDatabaseException : Exception
	{
		public UnableToOpenDatabaseException(string connectionString, Exception innerException)
			: base("Unable to open database. Connection string: '" + connectionString + "'; Error: '" + innerException?.Message + "'", innerException) { }
	}

	/// <summary>SQL text helpers: bracketed names, column types, literals.</summary>
	public static class SqlFormatter
	{
		public static string Name(string name) => "[" + name.Replace("]", "]]") + "]";

		public static string ColumnType(DBColumn c)
		{
			if (!string.IsNullOrEmpty(c.DBTypeName)) return c.DBTypeName;
			switch (c.ColumnType)
			{
				case DBColumnType.Boolean: return "bit";
				case DBColumnType.Byte: return "tinyint";
				case DBColumnType.SByte: return "smallint";
				case DBColumnType.Char: return "nchar(1)";
				case DBColumnType.Decimal: return "money";
				case DBColumnType.Double: return "float";
				case DBColumnType.Single: return "real";
				case DBColumnType.Int32: return "int";
				case DBColumnType.UInt32: return "bigint";
				case DBColumnType.Int16: return "smallint";
				case DBColumnType.UInt16: return "int";
				case DBColumnType.Int64: return "bigint";
				case DBColumnType.UInt64: return "numeric(20,0)";
				case DBColumnType.DateTime: return "datetime";
				case DBColumnType.Guid: return "uniqueidentifier";
				case DBColumnType.TimeSpan: return "float";
				case DBColumnType.ByteArray: return "varbinary(max)";
				case DBColumnType.String:
					return c.Size <= 0 || c.Size > 4000 ? "nvarchar(max)" : "nvarchar(" + c.Size.ToString(CultureInfo.InvariantCulture) + ")";
			}
			return "nvarchar(max)";
		}

		public static string ColumnDefinition(DBColumn c, bool forAlter)
		{
			var sb = new StringBuilder();
			sb.Append(Name(c.Name)).Append(' ').Append(ColumnType(c));
			if (c.IsIdentity) sb.Append(" IDENTITY(1,1)");
			if (c.IsKey || (!c.IsNullable && !forAlter)) sb.Append(" NOT NULL"); else sb.Append(" NULL");
			if (!string.IsNullOrEmpty(c.DbDefaultValue)) sb.Append(" DEFAULT ").Append(c.DbDefaultValue);
			return sb.ToString();
		}

		public static string Literal(object value)
		{
			switch (value)
			{
				case null: return "NULL";
				case string s: return "N'" + s.Replace("'", "''") + "'";
				case bool b: return b ? "1" : "0";
				case DateTime d: return "'" + d.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
				case Enum e: return Convert.ToInt64(e).ToString(CultureInfo.InvariantCulture);
				case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
			}
			return "N'" + value.ToString().Replace("'", "''") + "'";
		}
	}

	/// <summary>
	/// A data store over one ADO.NET connection: runs the SQL that sessions build (bracketed names,
	/// @pN parameters) and creates missing tables/columns when the auto-create option allows it.
	/// Calls are serialised on the connection.
	/// </summary>
	public abstract class ConnectionProviderSql : IDataStore, ISqlDataStore, IDataStoreSchemaExplorer, IDisposable
	{
		private readonly HashSet<string> _checkedTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		internal readonly object SyncRoot = new object();
		private IDbTransaction _transaction;

		protected ConnectionProviderSql(IDbConnection connection, AutoCreateOption autoCreateOption)
		{
			Connection = connection;
			AutoCreateOption = autoCreateOption;
			// kept as handed in: after Open a SqlConnection drops the password from its ConnectionString
			_connectionString = connection?.ConnectionString;
		}

		private readonly string _connectionString;

		public IDbConnection Connection { get; }
		public AutoCreateOption AutoCreateOption { get; }
		public virtual string ConnectionString => _connectionString ?? Connection?.ConnectionString;
		public int CommandTimeout { get; set; } = 300;

		public virtual IDbCommand CreateCommand()
		{
			OpenConnection();
			var cmd = Connection.CreateCommand();
			cmd.CommandTimeout = CommandTimeout;
			if (_transaction != null) cmd.Transaction = _transaction;
			return cmd;
		}

		protected virtual void OpenConnection()
		{
			if (Connection.State == ConnectionState.Open) return;
			if (Connection.State != ConnectionState.Closed) Connection.Close();
			try
			{
				Connection.Open();
			}
			catch (Exception e) when (AutoCreateOption == AutoCreateOption.DatabaseAndSchema && TryCreateDatabase())
			{
				try
				{
					// the pool keeps the failed login for a while: start afresh
					if (Connection is SqlConnection sql) SqlConnection.ClearPool(sql);
					Connection.Open();
				}
				catch (Exception again)
				{
					throw new UnableToOpenDatabaseException(ConnectionString, again);
				}
			}
			catch (Exception e) when (!(e is UnableToOpenDatabaseException))
			{
				throw new UnableToOpenDatabaseException(ConnectionString, e);
			}
		}

		/// <summary>Creates the connection's database when it does not exist yet (DatabaseAndSchema).</summary>
		protected virtual bool TryCreateDatabase() => false;

		internal void RunInTransaction(Action action)
		{
			lock (SyncRoot)
			{
				OpenConnection();
				_transaction = Connection.BeginTransaction();
				try
				{
					action();
					_transaction.Commit();
				}
				catch
				{
					try { _transaction.Rollback(); } catch { }
					throw;
				}
				finally
				{
					_transaction.Dispose();
					_transaction = null;
				}
			}
		}

		private IDbCommand Command(string sql, IList<object> parameters, IList<string> parameterNames = null)
		{
			var cmd = CreateCommand();
			cmd.CommandText = sql;
			if (parameters != null)
			{
				for (int i = 0; i < parameters.Count; i++)
				{
					var p = cmd.CreateParameter();
					var name = parameterNames != null && i < parameterNames.Count ? parameterNames[i] : "p" + i.ToString(CultureInfo.InvariantCulture);
					p.ParameterName = name.StartsWith("@") ? name : "@" + name;
					var value = parameters[i];
					if (value is Enum) value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture);
					if (value is TimeSpan ts) value = ts.TotalSeconds;
					if (value is byte[]) p.DbType = DbType.Binary;
					p.Value = value ?? DBNull.Value;
					cmd.Parameters.Add(p);
				}
			}
			return cmd;
		}

		public int ExecuteNonQuery(string sql, IList<object> parameters = null, IList<string> parameterNames = null)
		{
			lock (SyncRoot)
			using (var cmd = Command(sql, parameters, parameterNames))
				return cmd.ExecuteNonQuery();
		}

		public object ExecuteScalar(string sql, IList<object> parameters = null, IList<string> parameterNames = null)
		{
			lock (SyncRoot)
			using (var cmd = Command(sql, parameters, parameterNames))
			{
				var v = cmd.ExecuteScalar();
				return v is DBNull ? null : v;
			}
		}

		/// <summary>Runs a query and reads every result set: per set its column names/types and rows.</summary>
		public List<(string[] Names, Type[] Types, List<object[]> Rows)> ExecuteReader(string sql, IList<object> parameters = null, IList<string> parameterNames = null)
		{
			var sets = new List<(string[], Type[], List<object[]>)>();
			lock (SyncRoot)
			using (var cmd = Command(sql, parameters, parameterNames))
			using (var reader = cmd.ExecuteReader())
			{
				do
				{
					var names = new string[reader.FieldCount];
					var types = new Type[reader.FieldCount];
					for (int i = 0; i < names.Length; i++) { names[i] = reader.GetName(i); types[i] = reader.GetFieldType(i); }
					var rows = new List<object[]>();
					while (reader.Read())
					{
						var values = new object[reader.FieldCount];
						reader.GetValues(values);
						for (int i = 0; i < values.Length; i++) if (values[i] is DBNull) values[i] = null;
						rows.Add(values);
					}
					if (names.Length > 0) sets.Add((names, types, rows));
				} while (reader.NextResult());
			}
			return sets;
		}

		/// <summary>Creates the table or its missing columns (once per table and store) when the option allows.</summary>
		public virtual void UpdateSchema(params DBTable[] tables)
		{
			// With AutoCreateOption.None this stub returns without looking at the database. XPO
			// instead throws SchemaCorrectionNeededException when a table or column is missing.
			// With SchemaAlreadyExists, both skip the check.
			if (AutoCreateOption != AutoCreateOption.DatabaseAndSchema && AutoCreateOption != AutoCreateOption.SchemaOnly) return;
			lock (SyncRoot)
			{
				foreach (var table in tables)
				{
					if (_checkedTables.Contains(table.Name)) continue;
					var existing = GetTableColumns(table.Name);
					if (existing == null)
					{
						var defs = table.Columns.Select(c => SqlFormatter.ColumnDefinition(c, false)).ToList();
						if (table.PrimaryKey != null && table.PrimaryKey.Columns.Count > 0)
							defs.Add("PRIMARY KEY (" + string.Join(", ", table.PrimaryKey.Columns.Select(SqlFormatter.Name)) + ")");
						ExecuteNonQuery("CREATE TABLE " + SqlFormatter.Name(table.Name) + " (" + string.Join(", ", defs) + ")");
					}
					else
					{
						foreach (var c in table.Columns.Where(c => !existing.Contains(c.Name)))
							ExecuteNonQuery("ALTER TABLE " + SqlFormatter.Name(table.Name) + " ADD " + SqlFormatter.ColumnDefinition(c, true));
					}
					_checkedTables.Add(table.Name);
				}
			}
		}

		/// <summary>The table's column names, or null when the table does not exist.</summary>
		protected virtual HashSet<string> GetTableColumns(string tableName)
		{
			lock (SyncRoot)
			{
				try
				{
					using (var cmd = Command("SELECT TOP 0 * FROM " + SqlFormatter.Name(tableName), null))
					using (var reader = cmd.ExecuteReader())
					{
						var set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
						for (int i = 0; i < reader.FieldCount; i++) set.Add(reader.GetName(i));
						return set;
					}
				}
				catch (Exception e) when (DbExceptionProbe.IsMissingTable(e))
				{
					return null;
				}
			}
		}

		public virtual string[] GetStorageTablesList(bool includeViews)
		{
			var sql = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES" + (includeViews ? "" : " WHERE TABLE_TYPE = 'BASE TABLE'");
			return ExecuteReader(sql).SelectMany(s => s.Rows).Select(r => Convert.ToString(r[0], CultureInfo.InvariantCulture)).ToArray();
		}

		public void Dispose()
		{
			Connection?.Dispose();
		}
	}

	internal static class DbExceptionProbe
	{

		/// <summary>SQL Server error 208 (invalid object name) or a "no such table" message from another engine.</summary>
		internal static bool IsMissingTable(Exception e)
		{
			if (e is SqlException sql && sql.Number == 208) return true;
			var m = e.Message ?? string.Empty;
			return m.IndexOf("Invalid object name", StringComparison.OrdinalIgnoreCase) >= 0 || m.IndexOf("no such table", StringComparison.OrdinalIgnoreCase) >= 0;
		}
	}

	/// <summary>SQL Server store over a SqlConnection (any IDbConnection the caller hands in).</summary>
	public class MSSqlConnectionProvider : ConnectionProviderSql
	{
		public const string XpoProviderTypeString = "MSSqlServer";

		/// <summary>Opens the connection at once (creating the database for DatabaseAndSchema), so callers can use it
		/// directly; when that fails the error comes with the first command instead.</summary>
		public MSSqlConnectionProvider(IDbConnection connection, AutoCreateOption autoCreateOption) : base(connection, autoCreateOption)
		{
			try { lock (SyncRoot) OpenConnection(); }
			catch (UnableToOpenDatabaseException) { }
		}

		public static string GetConnectionString(string server, string userId, string password, string database)
		{
			var b = new SqlConnectionStringBuilder { DataSource = server, UserID = userId, Password = password, InitialCatalog = database, PersistSecurityInfo = true };
			return XpoDefault.ProviderKey + "=" + XpoProviderTypeString + ";" + b.ConnectionString;
		}

		public static string GetConnectionString(string server, string database)
		{
			var b = new SqlConnectionStringBuilder { DataSource = server, InitialCatalog = database, IntegratedSecurity = true };
			return XpoDefault.ProviderKey + "=" + XpoProviderTypeString + ";" + b.ConnectionString;
		}

		public static IDataStore CreateProviderFromString(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
		{
			var connection = new SqlConnection(XpoDefault.RemoveProviderKey(connectionString));
			objectsToDisposeOnDisconnect = new IDisposable[] { connection };
			return new MSSqlConnectionProvider(connection, autoCreateOption);
		}

		public static IDataStore CreateProviderFromConnection(IDbConnection connection, AutoCreateOption autoCreateOption)
			=> new MSSqlConnectionProvider(connection, autoCreateOption);

		protected override bool TryCreateDatabase()
		{
			if (!(Connection is SqlConnection)) return false;
			var b = new SqlConnectionStringBuilder(ConnectionString);
			var database = b.InitialCatalog;
			if (string.IsNullOrEmpty(database) || string.Equals(database, "master", StringComparison.OrdinalIgnoreCase)) return false;
			b.InitialCatalog = "master";
			try
			{
				using (var master = new SqlConnection(b.ConnectionString))
				{
					master.Open();
					using (var cmd = master.CreateCommand())
					{
						cmd.CommandText = "CREATE DATABASE " + SqlFormatter.Name(database);
						cmd.ExecuteNonQuery();
					}
				}
				return true;
			}
			catch
			{
				return false;
			}
		}
	}
}

namespace DevExpress.Xpo.DB
{
	/// <summary>Parameter values for Session.ExecuteQuery/ExecuteNonQuery/ExecuteScalar, in the order of the names.</summary>
	public class QueryParameterCollection : System.Collections.Generic.List<DevExpress.Data.Filtering.OperandValue>
	{
		public QueryParameterCollection() { }
		public QueryParameterCollection(params DevExpress.Data.Filtering.OperandValue[] parameters) : base(parameters) { }
	}
}
