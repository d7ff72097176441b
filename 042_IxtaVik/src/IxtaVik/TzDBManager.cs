/*
 * Builds SQL Server statements for one table described by a TzDataRow and runs them on the
 * connection and transaction taken from an IDBInfo. Callers set the table first, then column
 * filters (select, sum, count, group, foreign, update, insert), criteria, order and named
 * parameters. A dbXxx method then calls a private builder that writes the SQL text. While it does
 * so, AddJoin registers join clauses in joinList and AddParam collects values in paramTable as
 * @P0, @P1 and so on, and CreateSqlCommand copies them onto the single reused SqlCommand. The
 * execution methods run the licence check (all but dbExecToDataSet) and the DBInfo state check
 * through Check, then run the command, turning a SqlException into a TzCommandError kept in err.
 * Setting DataRow or Table calls Init, which rebuilds the command, filters, criteria and order, so
 * every other setting must come after it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Text;
using System.Threading;
using System.Windows.Forms;
 
namespace IxtaVik
{
	public class TzDBManager : IDBManager
    {
		#region Private
		/// <summary>
		/// Supplies the connection, transaction, login, users, state check and error manager used
		/// throughout.
		/// </summary>
		private IDBInfo dbInfo;
		/// <summary>
		/// Read once in InitSql; each SqlCommand made by InitCommand is bound to this connection
		/// and transaction.
		/// </summary>
		private SqlConnection connection;
		private SqlTransaction transaction;
		/// <summary>
		/// Name used in FROM, INSERT, UPDATE and DELETE text; Init overwrites it with the row's
		/// table name.
		/// </summary>
		private string tableName = string.Empty;
        /// <summary>
        /// When true, CheckLicensing and CheckRestriction consult the licence manager; dbDelete and
        /// dbDeleteSplit turn it off while they run.
        /// </summary>
        private bool m_checkLicense = true;
        /// <summary>
        /// When true, a failed licence check in dbFill yields an empty table and OK instead of the
        /// error.
        /// </summary>
        private bool m_hideLicenseError = true;
        /// <summary>
        /// When true, every Init sets CheckLicense back to true.
        /// </summary>
        private bool m_autoResetCheckLicense = true;
		/// <summary>
		/// Values set by SetParam; AddJoin swaps them, as generated parameters, into the '?'
		/// placeholders of field expressions.
		/// </summary>
		private Dictionary<Enum, object> fieldParams;
		#endregion
		private TzCriteria criteria;
		private TzOrder order;
        /// <summary>
        /// Last result code. Builders that return false leave it unchanged, so the dbXxx caller
        /// returns whatever the previous operation left.
        /// </summary>
        private TzCommandError err;
		private string str_err;
		private TzDataRow dataRow;
		private TzFilter sumFlt;
		private TzFilter countFlt;
		private TzFilter grpFlt;
		private TzFilter selFlt;
		private TzFilter frnFlt;
		private TzFilter updFlt;
        private TzFilter insFlt;
		/// <summary>
		/// A value above zero adds TOP n to GetSelectString output; zero means no limit.
		/// </summary>
		private int topValue;
		/// <summary>
		/// The one command every builder rewrites; InitCommand disposes it and makes a new one.
		/// </summary>
		private SqlCommand cmd;
		/// <summary>
		/// Parameter name to value, filled while SQL text is built. It is cleared only by Init and
		/// Reset, so each command receives every value collected since then, including those of
		/// earlier statements.
		/// </summary>
		private Dictionary<string, object> paramTable;
		/// <summary>
		/// Join clauses collected by AddJoin, each pair of fields held once; builders clear it
		/// before they build.
		/// </summary>
		private List<TzJoinString> joinList;
		/// <summary>
		/// Suffix for generated parameter names. Only Reset sets it back to zero, so after Init the
		/// numbering goes on from where it stopped.
		/// </summary>
		private int paramCounter;
        /// <summary>
        /// When true, GetTableName adds "##", so temporary table methods work on a SQL Server
        /// global temporary table.
        /// </summary>
        private bool m_temporaryHandling;
        /// <summary>
        /// When true, Check returns OK for a call without an exception, whatever CheckState
        /// reports.
        /// </summary>
        private bool m_ignore;
        /// <summary>
        /// Timeout held while no command exists; InitCommand copies it into each new command.
        /// </summary>
        private int commandTimeout;
        /// <summary>
        /// Number of list items per chunk in dbSelectSplit and dbDeleteSplit.
        /// </summary>
        private int _splitCount = 10240;
        /// <summary>
        /// Start index in _splitList of the current chunk.
        /// </summary>
        private int _splitPosition;
        /// <summary>
        /// Number of items in the current chunk.
        /// </summary>
        private int _splitLength;
        /// <summary>
        /// List being split. CreateCriteriaItemText compares a criteria list with it by reference
        /// (ArrayList does not override Equals) and uses only the current slice on a match.
        /// </summary>
        private ArrayList _splitList;
        /// <summary>
        /// Only dbFill(string, out DataTable) reads this; when false it rethrows the SqlException
        /// after recording the error.
        /// </summary>
        public bool catchExceptions = true;

        /// <summary>
        /// When true, the dbFill methods write dbInfo.DBID into a "dbID" column of each result row;
        /// Init and Reset set it to false.
        /// </summary>
        public bool AutoSetDBID
        {
            get;
            set;
        }

        public bool CheckLicense
        {
            get { return m_checkLicense; }
            set { m_checkLicense = value; }
        }

        public bool AutoResetCheckLicense
        {
            get { return m_autoResetCheckLicense; }
            set { m_autoResetCheckLicense = value; }
        }

        public bool HideLicenseError
        {
            get { return m_hideLicenseError; }
            set { m_hideLicenseError = value; }
        }

        public bool TemporaryHandling
        {
            get { return m_temporaryHandling; }
            set { m_temporaryHandling = value; }
        }

		public TzCommandError Err
		{
            get { return err; }
		}
		public IDBInfo DBInfo
		{
			get {return dbInfo;}
		}
		/// <summary>
		/// The getter turns newlines into spaces so traces fit one line; the setter changes only
		/// the text, leaving any parameters already on the command.
		/// </summary>
		public string CommandText
		{
			get {return cmd.CommandText.Replace(Environment.NewLine, " ");}
			set {cmd.CommandText = value;}
		}
		/// <summary>
		/// Reads and writes the live command when there is one, else the stored value. A value set
		/// while a command exists is not stored, so the next InitCommand uses the stored value
		/// again.
		/// </summary>
		public int CommandTimeout
		{
			get
			{
			    if (cmd != null)
			    {
                    return cmd.CommandTimeout;
			    }
			    return commandTimeout;
			}
			set
			{
			    if (cmd != null) cmd.CommandTimeout = value;
				else commandTimeout = value;
			}
		}
		public SqlParameterCollection CommandParameters
		{
			get { return cmd.Parameters; }
		}
        /// <summary>
        /// Null is ignored. Any other row replaces the current one and runs Init, which drops
        /// filters, criteria, order, parameters and the command.
        /// </summary>
        public TzDataRow DataRow
        {
			get {return dataRow;}
			set
			{
				if (value != null)
				{
                    dataRow = value;
					Init();
				}
			}
		}
        /// <summary>
        /// Same as DataRow, but keeps a new TzDataRow built from the given row with the false flag
        /// rather than the given object.
        /// </summary>
        public TzDataRow DataRow2
        {
			get {return dataRow;}
			set
			{
				if (value != null)
				{
                    dataRow = new TzDataRow(value, false);
					Init();
				}
			}
		}
		/// <summary>
		/// Setting a table enum builds a new empty TzDataRow for it and runs Init, as DataRow does.
		/// </summary>
		public Enum Table
		{
			get	
			{
			    if (dataRow != null) return dataRow.TableEnum;
			    return null;
			}
            set
            {
                dataRow = new TzDataRow(value);
                Init();
            }
		}

		public string TableName
		{
			get { return tableName; }
			set { tableName = value; }
		}
			
		public int TopValue
		{
			get {return topValue;}
			set {topValue = value;}
		}
		/// <summary>
		/// Assigning null resets the existing criteria in place; any other value replaces the
		/// object.
		/// </summary>
		public TzCriteria Criteria
		{
			get {return criteria;}
			set {if (value == null) {criteria.Reset();} else {criteria = value;}}
		}
		public TzOrder Order
		{
			get {return order;}
			// Same rule as Criteria: null resets the current order, anything else replaces it.
			set {if (value == null) {order.Reset();} else {order = value;}}
		}
		public TzFilter SumFlt
		{
			get {return sumFlt;}
			set {sumFlt = value;}
		}
		public TzFilter CountFlt
		{
			get {return countFlt;}
			set {countFlt = value;}
		}
		public TzFilter GrpFlt
		{
			get {return grpFlt;}
			set {grpFlt = value;}
		}
		public TzFilter SelFlt
		{
			get {return selFlt;}
			set {selFlt = value;}
		}
		public TzFilter FrnFlt
		{
			get {return frnFlt;}
			set {frnFlt = value;}
		}
		public TzFilter UpdFlt
		{
			get {return updFlt;}
			set {updFlt = value;}
		}
        private TzFilter InsFlt
        {
            get { return insFlt; }
            set { insFlt = value; }
        }
		
		/// <summary>
		/// Returns the select filter's enums as they stand; unlike the sum, count, group and
		/// foreign lists, it does not drop fields that lack SQLVisible.
		/// </summary>
		List<Enum>  SelFltEnums {get{return selFlt.Enums;}}
		/// <summary>
		/// Keeps only fields whose attribute exists and is SQLVisible. A new list is built on each
		/// read, and the loops in the builders read it on every pass.
		/// </summary>
		List<Enum>  SumFltEnums {
			get {List<Enum> list = new List<Enum>(SumFlt.Count);
				for (int i=0; i < SumFlt.Count; i++) 
				{
					Enum enumType = SumFlt[i];
					TzFieldAttribute fa = dataRow.TableInfo.FieldAttributes[enumType];
					if (fa != null && fa.SQLVisible) 
					{
						list.Add(enumType);
					}
				}
				return list;
			}
		}

        public enum PKeyTypeEnum { UNKNOWN, INT, GUID }

        /// <summary>
        /// Maps the row's key type to INT or GUID; no row or any other key type gives UNKNOWN,
        /// which makes dbInsert throw.
        /// </summary>
        public PKeyTypeEnum PKeyType
        {
			get
			{
				if (DataRow == null)
				{
                    return PKeyTypeEnum.UNKNOWN;
				}
                if (DataRow.PKey.Type == typeof(Guid)) return PKeyTypeEnum.GUID;
                if (DataRow.PKey.Type == typeof(int)) return PKeyTypeEnum.INT;
                return PKeyTypeEnum.UNKNOWN;
			}
		}

        /// <summary>
        /// Same visibility rule as SumFltEnums, applied to the count filter.
        /// </summary>
        private List<Enum> CountFltEnums
        {
			get
			{
				int count = CountFlt.Count;
				List<Enum> list = new List<Enum>(count);
                for (int i = 0; i < count; i++)
				{
					Enum enumType = CountFlt[i];
					TzFieldAttribute fa = dataRow.TableInfo.FieldAttributes[enumType];
					if (fa != null && fa.SQLVisible) 
					{
						list.Add(enumType);
					}
				}
				return list;
			}
		}
		
		/// <summary>
		/// Same visibility rule, applied to the group filter; its fields can be of the table's own
		/// or foreign filter type.
		/// </summary>
		private List<Enum>  GrpFltEnums 
		{
			get 
			{
				int count = GrpFlt.Count;
				List<Enum> list = new List<Enum>(count);
				for (int i=0; i < count; i++) 
				{
					Enum enumType = GrpFlt[i];
					TzFieldAttribute fa = dataRow.TableInfo.FieldAttributes[enumType];
					if (fa != null && fa.SQLVisible) 
					{
						list.Add(enumType);
					}
				}
				return list;
			}
		}
		
		/// <summary>
		/// Same visibility rule, applied to foreign fields, which GetSelectString renders through
		/// AddJoin.
		/// </summary>
		private List<Enum>  FrnFltEnums 
		{
			get 
			{
				int count = FrnFlt.Count;
				List<Enum> list = new List<Enum>(count);
				for (int i=0; i < count; i++) 
				{
					Enum enumType = FrnFlt[i];
					TzFieldAttribute fa = dataRow.TableInfo.FieldAttributes[enumType];
					if (fa != null && fa.SQLVisible) 
					{
						list.Add(enumType);
					}
				}
				return list;
			}
		}
		
		/// <summary>
		/// No row is set here, so Init leaves the filters null until Table, DataRow or SetTable is
		/// used.
		/// </summary>
		public TzDBManager(IDBInfo dbInfo, bool ignore = false)
		{
			InitSql(dbInfo);
            m_ignore = ignore;
			Init();	
		}
		/// <summary>
		/// The DataRow setter ignores null, so with a null row Init is not run and no command,
		/// criteria or filters exist.
		/// </summary>
		public TzDBManager(IDBInfo dbInfo, TzDataRow dataRow)
		{
			InitSql(dbInfo);
			DataRow = dataRow;
		}
		public TzDBManager(IDBInfo dbInfo, DataRow dataRow)
		{
			InitSql(dbInfo);
			DataRow = new TzDataRow(dataRow);
		}
		public TzDBManager(IDBInfo dbInfo, Enum tableEnum)
		{
			InitSql(dbInfo);
			DataRow = new TzDataRow(tableEnum);
		}
		public TzDBManager(IDBInfo dbInfo, string tableName)
		{
			InitSql(dbInfo);
			DataRow = new TzDataRow(tableName);
		}
        /// <summary>
        /// Keeps the connection and transaction as they are now; later changes to them on dbinfo do
        /// not reach this manager.
        /// </summary>
        private void InitSql(IDBInfo dbinfo)
        {
            connection = dbinfo.SQLConnection;
            transaction = dbinfo.SQLTransaction;
			this.dbInfo = dbinfo;
        }
		/// <summary>
		/// Resets all state built for the current row. The filters are created from the row's
		/// filter types and locked, and tableName is taken from the row.
		/// </summary>
		private void Init()
		{
		    TzTypesSettings.Trace("Init", Table);
			InitCommand("");
			fieldParams = new Dictionary<Enum, object>();
			err = TzCommandError.OK;
			str_err = string.Empty;
			criteria = new TzCriteria();
			order = new TzOrder();
			topValue = 0;
            AutoSetDBID = false;
            // Re-enables licence checks on each table change unless AutoResetCheckLicense is off.
            if (AutoResetCheckLicense)
            {
                CheckLicense = true;
            }
            if (dataRow != null)
			{
                // The group filter also accepts foreign filter enums, so GROUP BY can name joined
                // fields.
                grpFlt = new TzFilter(dataRow.FilterType);
                grpFlt.EnumTypes.Add(dataRow.ForeignFilterType);
                grpFlt.Lock();
                sumFlt = new TzFilter(dataRow.FilterType);
                sumFlt.Lock();
				countFlt = new TzFilter(dataRow.FilterType);
				countFlt.Lock();
                selFlt = new TzFilter(dataRow.FilterType);
				selFlt.Lock();
                insFlt = new TzFilter(dataRow.FilterType);
                insFlt.Lock();
                updFlt = new TzFilter(dataRow.FilterType);
				updFlt.Lock();
                frnFlt = new TzFilter(dataRow.ForeignFilterType);
				frnFlt.Lock();
				tableName = dataRow.TableName;
			}
			paramTable = new Dictionary<string, object>();
			joinList = new List<TzJoinString>();
		}
		private void Done()
		{
			DoneCommand();
		}
		
		/// <summary>
		/// Throws when a join would point back to the manager's own table. Two joins count as equal
		/// when their field pairs match in either direction, so A=B and B=A give one clause.
		/// </summary>
		private bool ContainsJoinString(TzJoinString str)
		{
            if (str.TableName == TableName)
            {
                throw new Exception("JOIN");
            }
			foreach (TzJoinString jstr in joinList)
			{
				if ((jstr.LeftField == str.LeftField && jstr.RightField == str.RightField)
					|| (jstr.LeftField == str.RightField && jstr.RightField == str.LeftField))
				{
					return true;
				}
			}
			return false;
		}
		private string AddJoin(Enum enumValue, bool isCriteria)
		{
			string resString = string.Empty;
			if (isCriteria) resString = TzAttributProvider.GetFullName(enumValue);
			else resString = TzAttributProvider.GetLongName(enumValue);
			foreach (TzJoinString joinStr in TzAttributProvider.GetJoinStrings(enumValue))
			{
				if (!ContainsJoinString(joinStr)) joinList.Add(joinStr);
			}
			ArrayList paramList = TzAttributProvider.GetParameters(enumValue);
			if (paramList.Count > 0)
			{
				string nameString = TzAttributProvider.GetName(enumValue);
		    	int counter = 0;
				foreach (TzFieldParam param in paramList)
				{
					// Every parameter the field declares must have been set with SetParam first.
					if (!fieldParams.ContainsKey(param)) throw new Exception("AddJoin: fieldParam = '" + param + "', enumValue = '" + enumValue + "'");
                    object objValue = fieldParams[param];

					if (objValue is IList)
					{	
						IList valueList = (IList) objValue;
						int count = valueList.Count;
						int counter2 = 1;
						StringBuilder sb = new StringBuilder();
						foreach (object item in valueList)
						{
							string joinedName = AddParam(enumValue, param, item);
							sb.Append(joinedName);
							if (counter2 < count) sb.Append(", ");
							counter2++;
						}
						int index = 0;
						for (int i=0; i <= counter; i++)
						{
							index = resString.IndexOf("?", index);
						}
						resString = resString.Substring(0, index) + 
							sb + 
							resString.Substring(index+1);
					}
					else
					{
						int index = resString.IndexOf("?", 0);
						string joinedName = AddParam(enumValue, param, objValue);
						resString = resString.Substring(0, index) + 
							joinedName + 
							resString.Substring(index+1);
					}
					counter++;
				}
			}
			return resString;
		}
		private string AddParam(Enum enumValue, TzFieldParam fieldParam, object objValue)
		{
			string resString = "@P" + paramCounter++;
			paramTable.Add(resString, objValue);
			return resString;
		}
		/// <summary>
		/// Renders one criteria item. A raw Statement wins; a null value gives just the field
		/// expression; DBNull gives IS NULL whatever the operator; an Enum value compares two
		/// fields; a list gives a bracketed list; any other value becomes a parameter.
		/// </summary>
		private string CreateCriteriaItemText(TzCriteriaItem item)
		{
			if (item.Statement != string.Empty)
			{
				return item.Statement;
			}
			StringBuilder sb = new StringBuilder();
            object objValue = item.objValue;
            Enum enumValue = item.enumValue;
            TzSQLOperator op = item.op;
			if (objValue == null)
			{
				string joinedName = AddJoin(enumValue, true);
				sb.Append(joinedName);
			}
            else if (objValue == DBNull.Value)
			{
				string joinedName = AddJoin(enumValue, true);
				sb.Append(joinedName + " IS NULL ");
			}					
            else if (objValue is Enum)
			{
                Enum objVal = (Enum) objValue;
				string joinedName = AddJoin(enumValue, true);
				string joinedName2 = AddJoin(objVal, true);
				string operatorName = TzAttributProvider.GetName(op);
				sb.Append(joinedName + " " + operatorName + " " + joinedName2);
			}
            else if (objValue is IList)
			{
                IList list = (IList) objValue;
				string joinedName = AddJoin(enumValue, true);
				string operatorName = TzAttributProvider.GetName(op);
				sb.Append(joinedName + " " + operatorName + " ( ");
				// During a split run, only the current slice is rendered. For example, 25000 items
				// at 10240 per chunk give slices starting at 0, 10240 and 20480, with lengths
				// 10240, 10240 and 4520.
				if (_splitList!= null && list.Equals(_splitList))
				{
					ArrayList newList = new ArrayList(_splitLength);
					for (int i=0; i < _splitLength; i++) 
					{
						newList.Add(list[_splitPosition + i]);
					}
					list = newList;
				}
				int count = list.Count;
				// An empty list renders as "( NULL )", which keeps the SQL valid.
				if (count == 0)
				{
					sb.Append("NULL");
				}
				else
				{
					int counter = 0;
					for (int i=0; i < list.Count; i++)
					{
						object item2 = list[i];
						string subItemText = string.Empty;
						// Ints and Guids are written into the SQL as literals (Guids quoted);
						// nulls become NULL and other values become parameters. For example, [5,
						// g, "x"] gives "5, 'g', @Pn".
						if (item2 == null)
						{
							subItemText = "NULL";
						}
						else if (item2.GetType().Equals(typeof(int)))
						{
						    subItemText = item2.ToString();
						}
						else if (item2.GetType().Equals(typeof(Guid)))
						{
							subItemText = "'" + item2.ToString() + "'";
						}
						else
						{
							subItemText = AddParam(enumValue, TzFieldParam.NONE, item2);
						}
                        counter++;
                        bool isLast = counter == count;
						sb.Append(subItemText + (isLast ? "" : ", "));
					}
				}
				sb.Append(" ) ");
			}
			else
			{
				string nameString = AddJoin(enumValue, true);
				string operatorName = TzAttributProvider.GetName(op);
				// Plain LIKE on a string escapes its wildcard characters and adds ESCAPE '/' only
				// when at least one was escaped.
				if (op == TzSQLOperator.LIKE && objValue is string)
				{
					string escapedStr;
					string likePart = AddParam(enumValue, TzFieldParam.NONE, GetLikeString(objValue.ToString(), out escapedStr));
					sb.Append(nameString + " " + operatorName + " " + likePart + escapedStr);
				}
                else if (op == TzSQLOperator.LIKE_CS && objValue is string)
                {
                    string escapedStr;
                    string likePart = AddParam(enumValue, TzFieldParam.NONE, GetLikeString(objValue.ToString(), out escapedStr));
                    // Adds the case-sensitive, accent-sensitive SQL Server collation to the
                    // comparison.
                    sb.Append(nameString + " " + operatorName + " " + likePart + " COLLATE Latin1_General_CS_AS");
                }
				else if ((op == TzSQLOperator.LIKE_ESCAPE || op == TzSQLOperator.LIKE_ESCAPE_CS) && objValue is string)
				{
					string likePart = AddParam(enumValue, TzFieldParam.NONE, objValue);
					sb.Append(" RTRIM(" + nameString + ") " + operatorName);
                    if (op == TzSQLOperator.LIKE_ESCAPE)
                    {
                        sb.Append(" " + likePart);
                    }
                    else
                    {
                        sb.Append(" " + likePart + " collate Latin1_General_CS_AS ");
                    }
					sb.Append(" ESCAPE '/'");
				}
				else
				{
					string likePart = AddParam(enumValue, TzFieldParam.NONE, objValue);
					sb.Append(nameString + " " + operatorName + " " + likePart);
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Puts '/' before each character found in TzTypesSettings.EscapeChars and reports through
		/// escapedString whether an ESCAPE clause is needed. For example, if '%' is listed, "a%b"
		/// becomes "a/%b" with " ESCAPE '/'".
		/// </summary>
		private string GetLikeString(string str, out string escapedString)
		{
			escapedString = string.Empty;
			StringBuilder sb = new StringBuilder();
			bool isEscaped = false;
			foreach (char c in str)
			{
				if (TzTypesSettings.EscapeChars.Contains(c))
				{
					isEscaped = true;
					sb.Append("/");
				}
				sb.Append(c);
			}
			if (isEscaped)
			{
				escapedString = " ESCAPE '/'";
			}
			return sb.ToString();
		}

		/// <summary>
		/// Joins all criteria items after " WHERE ", each with its operator text from GetOperator
		/// and its bracket text from isBrecket. It adds joins and parameters as it goes, so it must
		/// run before GetJoinString and CreateSqlCommand. No items give an empty string.
		/// </summary>
		private string CreateCriteriaString()
		{
			if (Criteria.Count > 0)
			{
				StringBuilder sb = new StringBuilder(" WHERE " + Criteria.GetOperator(0) 
					+ " " + Criteria.isBrecket(0, true) + CreateCriteriaItemText(Criteria[0])
					+ Criteria.isBrecket(0, false));
				for (int i=1; i < Criteria.Count; i++)
				{
					sb.Append(" " + Criteria.GetOperator(i) 
						+ " " + Criteria.isBrecket(i, true) + CreateCriteriaItemText(Criteria[i])
						+ Criteria.isBrecket(i, false) + " ");
				}
				return sb.ToString();
			}
			return string.Empty;
		}
		/// <summary>
		/// Sends each order field through AddJoin so its joins are registered and its expression
		/// updated, then returns the order's text; like criteria, this must come before
		/// GetJoinString.
		/// </summary>
		private string CreateOrderText()
		{
			foreach (TzOrderItem oi in Order.Items)
			{
				oi.UpdateValue(AddJoin(oi.enumValue, true));
			}
			return Order.Text;
		}
		
		private string GetJoinString()
		{
			StringBuilder sb = new StringBuilder();
			foreach (TzJoinString str in joinList)
			{
				sb.Append(str.ToString());
			}
			return sb.ToString();
		}
		
		private bool GetSelectString()
		{
			return GetSelectString(false);
		}
		private bool GetSelectString(bool isDistinct)
		{
            return GetSelectString(isDistinct, null);
		}
		/// <summary>
		/// Column order is SUM fields, then COUNT, then plain select fields, then joined foreign
		/// fields. With no columns it returns false and builds no command. Criteria and order are
		/// rendered before the joins are written because both add joins.
		/// </summary>
		private bool GetSelectString(bool isDistinct, Enum immediateCriteriaField)
		{
			StringBuilder selectList = new StringBuilder();
			StringBuilder selectList2 = new StringBuilder();
			StringBuilder selectList3 = new StringBuilder();
			joinList.Clear();
			bool hasFields = false;

			for (int i=0; i < SumFltEnums.Count; i++) 
			{
				Enum fieldEnum = SumFltEnums[i];
				selectList.Append((hasFields ? ", " : "") + "SUM (" + TzAttributProvider.GetLongName(fieldEnum) +") AS " + TzAttributProvider.GetShortName(fieldEnum));
				hasFields = true;
			}
			for (int i=0; i < CountFltEnums.Count; i++) 
			{
				Enum fieldEnum = CountFltEnums[i];
				selectList.Append((hasFields ? ", " : "") + "COUNT (" + TzAttributProvider.GetLongName(fieldEnum) +") AS " + TzAttributProvider.GetShortName(fieldEnum));
				hasFields = true;
			}
			for (int i=0; i < SelFltEnums.Count; i++) 
			{
				Enum fieldEnum = SelFltEnums[i];
				selectList.Append((hasFields ? ", " : "") + TzAttributProvider.GetLongName(fieldEnum));
				hasFields = true;
			}
			for (int i=0; i < FrnFltEnums.Count; i++) 
			{
				Enum fieldEnum = FrnFltEnums[i];
				selectList.Append((hasFields ? ", " : "") + AddJoin(fieldEnum, false));
				hasFields = true;
			}

			if (!hasFields)
			{
				return false;
			}
			for (int i=0; i<GrpFltEnums.Count; i++)
			{
				Enum fieldEnum = GrpFltEnums[i];
				selectList2.Append((selectList2.ToString() == string.Empty ? "" : ", ") + TzAttributProvider.GetFullName(fieldEnum));
			}
			// GROUP BY is added only when at least one visible group field exists, and uses full
			// names.
			selectList2 = selectList2.ToString() == string.Empty ? selectList2 : selectList2.Insert(0, "GROUP BY ");

			selectList3 = new StringBuilder(CreateCriteriaString());

		    var orderText = CreateOrderText();
            // With an immediate field, the criteria move into a subquery: "WHERE f IN (SELECT f
            // FROM [t] joins criteria)". The outer query still carries the joins.
            if (immediateCriteriaField != null)
            {
                selectList3 = new StringBuilder(" WHERE " + TzAttributProvider.GetLongName(immediateCriteriaField) + 
                    " IN (SELECT " + TzAttributProvider.GetLongName(immediateCriteriaField) +
                    " FROM [" + tableName + "] " + GetJoinString() + " " + selectList3 + " )");
            }
			// Final shape: SELECT [DISTINCT] [TOP n] columns FROM [table] joins WHERE... GROUP
			// BY... then the order text.
			StringBuilder sb = new StringBuilder("SELECT " 
					+ (isDistinct ? " DISTINCT " : "")
					+ (topValue > 0 ? " TOP " + topValue + " " : "") 
					+ selectList + " FROM [" 
					+ tableName + "] " 
					+ GetJoinString() + " " 
					+ selectList3 + "  "
					+ selectList2 + " " + orderText);
			CreateSqlCommand(sb.ToString());
			return true;
		}
		/// <summary>
		/// Builds INSERT from the insert filter's All set, replacing any filter the caller chose.
		/// When the key is neither supplied nor a Guid, the key enum is taken out with ^; otherwise
		/// all fields are kept. Each value comes from the row as a parameter.
		/// </summary>
		private bool CreateInsertString(bool withPkey)
		{
			StringBuilder sb = new StringBuilder();
			StringBuilder sb2 = new StringBuilder();
            if (!withPkey && dataRow.PKey.Type != typeof(Guid))
            {
				insFlt = insFlt.All ^ dataRow.PKeyEnum;
			}
			else
            {
                insFlt = insFlt.All;
			}
			if (insFlt.Count == 0)
			{
				return false;
			}
            int counter = 0;
            foreach (Enum enumItem in insFlt)
            {
                string fieldName = TzAttributProvider.GetLongName(enumItem);
                string valueName = AddParam(enumItem, TzFieldParam.NONE, dataRow[enumItem].Value);
                sb.Append(fieldName + (counter == insFlt.Count-1 ? "" : ", "));
                sb2.Append(valueName + (counter == insFlt.Count - 1 ? "" : ", "));
                counter++;
            }
            string sql = "INSERT INTO [" + tableName + "] ( " + sb + " ) VALUES ( " + sb2 + " ) ";
            // An explicit int key goes inside IDENTITY_INSERT ON and OFF so SQL Server accepts a
            // value for the identity column.
            if (withPkey && (DataRow != null && DataRow.IsInt))
            {
                sql = string.Format("SET IDENTITY_INSERT [dbo].[{0}] ON ", tableName) + sql + string.Format(" SET IDENTITY_INSERT [dbo].[{0}] OFF", tableName);
            }
            CreateSqlCommand(sql);
			return true;
		}
		private bool CreateUpdateString()
		{
			joinList.Clear();
			StringBuilder sb = new StringBuilder();
			if (updFlt.Count == 0)
			{
				return false;
			}
			int counter = 0;
            foreach (Enum enumItem in UpdFlt)
            {
                string fieldName = TzAttributProvider.GetLongName(enumItem);
                string valueName = AddParam(enumItem, TzFieldParam.NONE, dataRow[enumItem].Value);
                sb.Append(fieldName + " = " + valueName + (counter == UpdFlt.Count - 1 ? "" : ", "));
                counter++;
            }
            CreateSqlCommand("UPDATE [" + tableName + "] SET " + sb + CreateCriteriaString());
            return true;
		}
		/// <summary>
		/// With no joins the criteria apply directly; when criteria need joins, rows are chosen by
		/// key through an IN subselect that carries the joins. No criteria delete every row.
		/// </summary>
		private void GetDeleteString()
		{
			joinList.Clear();
			string whereString = CreateCriteriaString();
			string joinString = GetJoinString();
			if (joinList.Count == 0)
			{
				CreateSqlCommand("DELETE FROM [" + tableName + "] " + whereString);
			}
			else
			{
				string fullPKeyName = TzAttributProvider.GetFullName(DataRow.PKeyEnum);
				CreateSqlCommand("DELETE FROM [" + tableName + "] WHERE " + fullPKeyName
					+ " IN (SELECT " + fullPKeyName + " FROM [" 
					+ tableName + "] "	+ joinString + whereString + ")");
			}
		}
		
		/// <summary>
		/// Counts rows matching the current criteria, including any joins they need.
		/// </summary>
		private void GetCountString()
		{
			joinList.Clear();
			string whereString = CreateCriteriaString();
			string joinString = GetJoinString();
			CreateSqlCommand("SELECT count(*) FROM [" + tableName + "] "	+ joinString + whereString);
		}
		/// <summary>
		/// Sums plain select fields and joined foreign fields, each aliased with its short name,
		/// over the criteria; no GROUP BY. It returns false when neither filter has fields.
		/// </summary>
		private bool GetSumString()
		{
			StringBuilder sb = new StringBuilder();
			StringBuilder sb2 = new StringBuilder();
			StringBuilder sb3 = new StringBuilder();
			joinList.Clear();
			bool hasSelColumn = SelFltEnums.Count > 0;
			for (int i=0; i < SelFltEnums.Count; i++) 
			{
				Enum enumItem = SelFltEnums[i];
				string fieldName = TzAttributProvider.GetLongName(enumItem);
				string shortName = TzAttributProvider.GetShortName(enumItem);
				sb2.Append("SUM (" + fieldName + ") as " + shortName 
					+ (i==SelFltEnums.Count - 1 ? "" : ", "));
			}
			bool hasFrnColumn = FrnFltEnums.Count > 0;
			for (int i=0; i < FrnFltEnums.Count; i++) 
			{
				Enum enumItem = FrnFltEnums[i];
				string fieldName = AddJoin(enumItem, true);
				string shortName = TzAttributProvider.GetShortName(enumItem);
				sb3.Append("SUM (" + fieldName + ") as " + shortName 
					+ (i==FrnFltEnums.Count - 1 ? "" : ", "));
			}
			string selectList3 = CreateCriteriaString();
			if (hasSelColumn && !hasFrnColumn) 
				sb.Append(sb2);
			else if (!hasSelColumn && hasFrnColumn) 
				sb.Append(sb3);
			else if (hasSelColumn && hasFrnColumn) 
				sb.Append(sb2 + ", " + sb3);
			else
			{
				return false;
			}
			CreateSqlCommand("SELECT " + sb + " FROM [" 
					+ tableName + "] " 
					+ GetJoinString() 
					+ selectList3);
			return true;
		}
		/// <summary>
		/// Selects the key plus the chosen fields for rows whose fields in coincedenceFilter match
		/// the current row: strings by LIKE, others by EQUAL. Both the key added to SelFlt and the
		/// added criteria stay on the manager afterwards.
		/// </summary>
		private bool GetCoincedenceString(TzFilter coincedenceFilter)
		{
			joinList.Clear();
			StringBuilder sb = new StringBuilder();
			StringBuilder sb2 = new StringBuilder();
			StringBuilder sb3 = new StringBuilder();
            SelFlt |= DataRow.PKeyEnum;
			bool hasSelColumn = SelFltEnums.Count > 0;
			for (int i=0; i < SelFltEnums.Count; i++) 
			{
				Enum enumItem = SelFltEnums[i];
				sb2.Append(TzAttributProvider.GetLongName(enumItem) 
					+ (i==SelFltEnums.Count - 1 ? "" : ", "));
			}
			bool hasFrnColumn = FrnFltEnums.Count > 0;
			for (int i=0; i < FrnFltEnums.Count; i++) 
			{
				Enum enumItem = FrnFltEnums[i];
				string joinString = AddJoin(enumItem, false);
				sb3.Append(joinString 
					+ (i==FrnFltEnums.Count - 1 ? "" : ", "));
			}
			if (hasSelColumn && !hasFrnColumn) 
				sb.Append(sb2);
			else if (!hasSelColumn && hasFrnColumn) 
				sb.Append(sb3);
			else if (hasSelColumn && hasFrnColumn) 
				sb.Append(sb2 + ", " + sb3);
			else
			{
				return false;
			}
			// An empty coincidence filter returns false after the key has already been added to
			// the select filter.
			if (coincedenceFilter.Count > 0)
			{
				foreach (Enum enumItem in coincedenceFilter)
				{
					object pkeyValue = dataRow[enumItem].Value;
					if (pkeyValue is string)
					{
						Criteria.Add(enumItem, TzSQLOperator.LIKE, pkeyValue, true);
					}
					else
					{
						Criteria.Add(enumItem, TzSQLOperator.EQUAL, pkeyValue, true);
					}
				}
			}
			else
			{
				return false;
			}
			string whereString = CreateCriteriaString();
			string orderText = CreateOrderText();
			StringBuilder sbCom = new StringBuilder("SELECT " + sb + " FROM [" 
				+ tableName + "] " 
				+ GetJoinString() + " " 
				+ whereString + "  " 
				+ orderText);
			CreateSqlCommand(sbCom.ToString());
			return true;
		}
		
		/// <summary>
		/// Creates a table with an identity "rank" primary key and one nullable column per select
		/// and foreign field, named with GetName as GetInsertIntoString uses. For example, two int
		/// fields in temporary mode give "CREATE TABLE ##T ( rank int identity not null, [a] int
		/// NULL, [b] int NULL, CONSTRAINT PK_RANK_T ...)". The constraint name uses the name
		/// without "##".
		/// </summary>
		private bool GetCreateString(string tableName)
		{
			StringBuilder sb = new StringBuilder();
			string separ = string.Empty;
			for (int i=0; i < SelFltEnums.Count; i++) 
			{
				Enum enumItem = SelFltEnums[i];
				sb.Append(separ + GetCreationFieldString(enumItem));
				separ = ", ";
			}
			for (int i=0; i < FrnFltEnums.Count; i++) 
			{
				Enum enumItem = FrnFltEnums[i];
				sb.Append(separ + GetCreationFieldString(enumItem));
				separ = ", ";
			}
            CreateSqlCommand("CREATE TABLE " + GetTableName(tableName) 
				+ " ( rank int identity not null, "
				+ sb + ", CONSTRAINT PK_RANK_" + tableName + " PRIMARY KEY (rank))");
			return true;
		}
        private string GetTableName(string tableName)
        {
            if (TemporaryHandling) return "##" + tableName;
            return tableName;
        }
        /// <summary>
        /// Quotes a string as a SQL literal, doubling quotes inside it and treating null as empty;
        /// for example, O'Brien becomes 'O''Brien'.
        /// </summary>
        private static string ToSqlLiteral(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }
		/// <summary>
		/// Maps the field's CLR type to a column type: strings become nvarchar of MaxSymbols, or
		/// ntext when that is 0, and decimal becomes numeric(17, 6). Any other type gets no type
		/// text.
		/// </summary>
		private string GetCreationFieldString(Enum enumValue)
		{
			TzFieldAttribute attr = TzAttributProvider.GetRecursiveFieldAttribute(enumValue);
			string nameStr = TzAttributProvider.GetName(enumValue);
			string typeStr = string.Empty;
			if (attr.Type.Equals(typeof(int)))
			{
				typeStr = "int";
			}
			else if (attr.Type.Equals(typeof(string)))
			{
				if (attr.MaxSymbols != 0)
				{
					typeStr = "[nvarchar](" + attr.MaxSymbols + ")";
				}
				else
				{
					typeStr = "[ntext]";
				}
			}
			else if (attr.Type.Equals(typeof(bool)))
			{
				typeStr = "[bit]";
			}
			else if (attr.Type.Equals(typeof(DateTime)))
			{
				typeStr = "[datetime]";
			}
			else if (attr.Type.Equals(typeof(decimal)))
			{
				typeStr = "[numeric](17, 6)";
			}
            else if (attr.Type.Equals(typeof(Guid)))
            {
                typeStr = "[uniqueidentifier]";
            }
			string columnStr = "[" + nameStr + "] " + typeStr + " NULL";
			return columnStr;
		}
        /// <summary>
        /// In temporary mode the table is looked up with OBJECT_ID in tempdb, since "##" tables
        /// live there; otherwise it is looked up in INFORMATION_SCHEMA and dropped from dbo.
        /// </summary>
        private bool GetCheckAndDeleteString(string tableName)
        {
            if (TemporaryHandling)
            {
                CreateSqlCommand("IF OBJECT_ID(" + ToSqlLiteral("tempdb.." + GetTableName(tableName)) + ") IS NOT NULL " +
                                   "\n DROP TABLE " + GetTableName(tableName));
            }
            else
            {
                CreateSqlCommand("IF  EXISTS (SELECT  *  FROM  INFORMATION_SCHEMA.TABLES WHERE table_name = " + ToSqlLiteral(GetTableName(tableName)) + ")  DROP TABLE [dbo]." + GetTableName(tableName));
            }
            return true;
        }
        /// <summary>
        /// Puts "INSERT INTO table (columns)" in front of the text GetSelectString builds. Its
        /// column list has only select and foreign fields, so the sum and count filters must be
        /// empty for the column counts to match. The parameters CreateSqlCommand attached stay on
        /// the command.
        /// </summary>
        private bool GetInsertIntoString(string tableName, Enum immediateCriteriaField)
		{
			StringBuilder sb = new StringBuilder();
			string separ = string.Empty;
			for (int i=0; i < SelFltEnums.Count; i++) 
			{
				Enum enumItem = SelFltEnums[i];
				sb.Append(separ + TzAttributProvider.GetName(enumItem));
				separ = ", ";
			}
			for (int i=0; i < FrnFltEnums.Count; i++) 
			{
				Enum enumItem = FrnFltEnums[i];
				sb.Append(separ + TzAttributProvider.GetName(enumItem));
				separ = ", ";
			}
            if (!GetSelectString(false, immediateCriteriaField))
            {
                return false;
            }
			cmd.CommandText = 
				"INSERT INTO " + GetTableName(tableName) + "(" + sb + ") " + cmd.CommandText; 
			return true;
		}
		/// <summary>
		/// BETWEEN includes both ends, so from 1 until 100 returns the first 100 rank values of a
		/// table made by GetCreateString.
		/// </summary>
		private bool GetSelectAllString(string tableName, int from, int until)
		{
            CreateSqlCommand("SELECT * FROM " + GetTableName(tableName) + " WHERE rank BETWEEN " + from + " AND " + until);
			return true;
		}
		private bool GetDropString(string tableName)
		{
			CreateSqlCommand("DROP TABLE " + GetTableName(tableName));
			return true;
		}
		
		/// <summary>
		/// Replaces the command text and rebuilds its parameters from all of paramTable.
		/// </summary>
		private void CreateSqlCommand(string sqlText)
		{
			cmd.Parameters.Clear();
			cmd.CommandText = sqlText;
		    foreach (string paramName in paramTable.Keys)
				{
					object objValue = paramTable[paramName];
                    if (objValue is decimal) cmd.Parameters.AddWithValue(paramName, SqlDbType.Float).Value = objValue;
					else if (objValue is string) cmd.Parameters.AddWithValue(paramName, SqlDbType.NVarChar).Value = objValue;
                    else if (objValue is byte[]) cmd.Parameters.AddWithValue(paramName, SqlDbType.Binary).Value = objValue;
                    else if (objValue is DateTime) cmd.Parameters.AddWithValue(paramName, SqlDbType.DateTime).Value = ((DateTime)objValue) >= SqlDateTime.MinValue.Value ? objValue : SqlDateTime.MinValue.Value;
                    else cmd.Parameters.AddWithValue(paramName, objValue);
                }
		}
	    /// <summary>
	    /// Stores DBInfo.CheckState's verdict in err and returns it, or OK when ignoring and no
	    /// exception was given. A zero result records the current time in LastTimeStamp.
	    /// </summary>
	    private TzCommandError Check(SqlException ex)
	    {
			err = DBInfo.CheckState(cmd, ex);
            if (ex == null && m_ignore)
            {
                return TzCommandError.OK;
            }
		    if (err == 0) dbInfo.LastTimeStamp = DateTime.Now;
		    return err;
	    }

        /// <summary>
        /// Applies only when CheckLicense is on, a row exists and the table has registered info; it
        /// returns the licence manager's result for the login and the table's licence type.
        /// </summary>
        private TzCommandError CheckLicensing()
        {
            err = TzCommandError.OK;
            if (CheckLicense && dataRow != null)
            {
                TzTableInfo tableInfo = TzTableProvider.Instance[TableName];
                if (tableInfo != null)
                {
                    err = TzLicenseManager.CheckLicense(DBInfo.Login, tableInfo.TableLicense.GetLicenseType(this));
                    return err;
                }
            }
            return TzCommandError.OK;
        }

        /// <summary>
        /// Enforces licence row limits before insert or update. It may run dbCount on this manager,
        /// which rebuilds cmd, so callers build their statement only after this returns.
        /// </summary>
        private TzCommandError CheckRestriction(bool isInsert)
        {
            TzTableInfo tableInfo = TzTableProvider.Instance[TableName];
            if (CheckLicense && dataRow != null && tableInfo != null)
            {
                TzTypesSettings.Trace("BEGIN", Table);
                try
                {
                    ITzServerLicenseItem item = TzLicenseManager.LicenseInstances[DBInfo.Login].AllLicenseItems[tableInfo.TableLicense.GetLicenseType(this)] as ITzServerLicenseItem;
                    // Inserting a user client counts the clients already tied to the user's
                    // licence group and refuses the insert once the count reaches the limit.
                    if (isInsert && item is TzUserClientLicenseItem)
                    {
                        // A separate manager reads the user account so this manager's command,
                        // criteria and filters stay untouched.
                        TzDBManager manager = new TzDBManager(this.DBInfo);
                        TzDataTable dt = null;
                        manager.Table = TzTable.UserAccount;
                        manager.SelFlt = manager.SelFlt.Empty | TzUserAccountFilter.licenseName | TzUserAccountFilter.login;
                        manager.Criteria.Add(TzUserAccountFilter.userID, TzSQLOperator.EQUAL, dataRow[TzUserClientFilter.userFID].Value, true);
                        err = manager.dbSelect(out dt);
                        if (err != TzCommandError.OK)
                        {
                            return err;
                        }
                        if (dt.Rows.Count > 0)
                        {
                            string licenseName = dt.Rows[0][TzUserAccountFilter.licenseName].StringTrimValue.ToLower();
                            string login = dt.Rows[0][TzUserAccountFilter.login].StringTrimValue.ToLower();

                            TzLicenseInstance inst = TzLicenseManager.LicenseInstance;
                            // A blank licence name keeps the default licence instance; otherwise
                            // the group's licence file is loaded.
                            if (!string.IsNullOrWhiteSpace(licenseName))
                            {
                                string licFileName = TzLicenseManager.GetFileNameByGroup(dt.Rows[0][TzUserAccountFilter.licenseName].StringTrimValue.ToLower());
                                inst = new TzLicenseInstance(false, licFileName);
                            }
                            TzUserClientLicenseItem elItem = inst.AllLicenseItems[TzLicenseItemType.UserClient] as TzUserClientLicenseItem;
                            
                            int restrictionCount = elItem.RestrictionCount;
                            // A limit of zero or less skips the user client count.
                            if (restrictionCount > 0)
                            {
                                // Tags each cached user client with the licence name when its
                                // login belongs to a user of this licence, so GetCount can count
                                // by licence; logins are compared case-insensitively.
                                HashSet<string> hashSet = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                                foreach (TzDataRow row in DBInfo.Users)
                                {
                                    if (TzIxtaVikHelper.EqualNoCase(row[TzUserAccountFilter.licenseName].StringValue, licenseName))
                                    {
                                        hashSet.Add(row[TzUserAccountFilter.login].StringValue);
                                    }
                                }
                                foreach (TzDataRow row in DBInfo.UserClients)
                                {
                                    if (hashSet.Contains(row[TzUserClientFrnFilter.userLogin].StringValue))
                                    {
                                        row[TzUserClientFrnFilter.licenseName].Value = licenseName;
                                    }
                                }
                                int userCount = elItem.GetCount(licenseName, DBInfo.UserClients);
                                // An insert fails at equality because the new client would go over
                                // the limit; existing data fails only when already over.
                                if ((userCount > restrictionCount) || (isInsert && userCount == restrictionCount))
                                {
                                    TzTypesSettings.LogMessage("Licensing: ", string.Format("User:{0}  {1} User Clients, Restriction Count: {2}/{3} License Status: {4}",
                                        login, TzCommandError.LICENSE_RESTRICTION_COUNT, userCount, restrictionCount,
                                        TzLicenseManager.LicenseInstances[DBInfo.Login].Status.ToString()) +
                                        string.Format(" License name: {0}", licenseName)
                                    );
                                    DBInfo.ErrorManager.AddErrorItem(new TzErrorItem(TzCommandError.LICENSE_RESTRICTION_COUNT, new TzGenericErrorDataRow(TzLocalization.GetEnumText(item.Type))));
                                    return TzCommandError.LICENSE_RESTRICTION_COUNT;
                                }
                            }
                        }
                    }
                    // For restriction licences, counts the table's rows with the current criteria.
                    // On insert with CheckByClientFID, it adds equality criteria for fields that
                    // join to the client or fiscal-year key, skipping fields whose value is -1.
                    if (item.CheckOnInsertUpdate && item.IsRestrictionLicense && item.RestrictionCount >= 0)
                    {
                        int count = 0;
                        if (isInsert)
                        {
                            foreach (Enum enumFilter in tableInfo.Filter)
                            {
                                if (tableInfo.TableLicense.CheckByClientFID)
                                {
                                    TzJoinAttribute joinAttr = TzAttributProvider.GetJoinAttribute(enumFilter);
                                    if (joinAttr != null)
                                    {
                                        if (joinAttr.GetInfo(TzClientFilter.clientID) != null
                                            && joinAttr.GetInfo(TzClientFilter.clientID).keyEnum.Equals(TzClientFilter.clientID)
                                            && dataRow[enumFilter].IntValue != -1)
                                            criteria.Add(enumFilter, TzSQLOperator.EQUAL, dataRow[enumFilter].IntValue, true);
                                    }
                                    joinAttr = TzAttributProvider.GetJoinAttribute(enumFilter);
                                    if (joinAttr != null)
                                    {
                                        if (joinAttr.GetInfo(TzFiscalYearFilter.fiscalYearID) != null
                                            && joinAttr.GetInfo(TzFiscalYearFilter.fiscalYearID).keyEnum.Equals(TzFiscalYearFilter.fiscalYearID)
                                            && dataRow[enumFilter].IntValue != -1)
                                            criteria.Add(enumFilter, TzSQLOperator.EQUAL, dataRow[enumFilter].Value, true);
                                    }
                                }
                            }
                        }
                        err = dbCount(out count);
                        if (err != TzCommandError.OK)
                        {
                            return err;
                        }
                        // Clears the criteria used only for counting, so they do not carry into
                        // the insert's later reselect.
                        if (isInsert)
                        {
                            criteria.Reset();
                        }
                        // For example, with a limit of 5 and 5 rows, an insert is refused and an
                        // update is allowed.
                        if (isInsert && count >= item.RestrictionCount || !isInsert && count > item.RestrictionCount)
                        {
                            TzTypesSettings.LogMessage("Licensing: ", string.Format("{0} Item Type: {1} Restriction Count: {2}/{3} License Status: {4}",
                                TzCommandError.LICENSE_RESTRICTION_COUNT, item.Type, count, item.RestrictionCount,
                                TzLicenseManager.LicenseInstances[DBInfo.Login].Status.ToString()) +
                                string.Format(" License File: {0}", TzLicenseManager.LicenseInstances[DBInfo.Login].LicenseFilePath)
                                 );
                            DBInfo.ErrorManager.AddErrorItem(new TzErrorItem(TzCommandError.LICENSE_RESTRICTION_COUNT, new TzGenericErrorDataRow(TzLocalization.GetEnumText(item.Type))));
                            return TzCommandError.LICENSE_RESTRICTION_COUNT;
                        }
                    }
                    return err;
                }
                finally
                {
                    TzTypesSettings.Trace("END", Table);
                }
            }
            return TzCommandError.OK;
        }

		/// <summary>
		/// Disposes the old command and makes a new one on the stored connection, transaction and
		/// timeout. Each extra object is added to the parameter collection as it is, so it must be
		/// a SqlParameter.
		/// </summary>
		public void InitCommand(string sql, params object[] objParams)
		{
			DoneCommand();
			cmd = new SqlCommand(sql, connection, transaction);
            cmd.CommandTimeout = commandTimeout;
            if (objParams != null)
            {
            	foreach (object obj in objParams)
            	{
            		cmd.Parameters.Add(obj);
            	}
            }
		}
		private void DoneCommand()
		{
            if (cmd != null)
            {
				cmd.Dispose();
				cmd = null;
			}
		}

		#region IDBManager Members

		public TzDBManager dbm
		{
			get {return this;}
		}

		public TzDBManager GetManager()
		{
			return this;
		}
		/// <summary>
		/// Clears the command, error, TOP value, parameter numbering and, when a row exists,
		/// criteria, parameters, joins, row values and the foreign, insert, select and update
		/// filters. Sum, count and group filters and the order are kept, and CheckLicense is left
		/// as it is.
		/// </summary>
		public IDBManager Reset() 
		{
			InitCommand("");
			cmd.CommandText = string.Empty;
			cmd.Parameters.Clear();
			err = TzCommandError.OK;
			str_err = string.Empty;
			topValue = 0;
			paramCounter = 0;
            AutoSetDBID = false;
			if (dataRow != null)
			{
				FrnFlt.Reset();
                InsFlt.Reset();
                SelFlt.Reset();
				UpdFlt.Reset();
				criteria.Reset();
				fieldParams.Clear();
				dataRow.Reset();
				paramTable.Clear();
				joinList.Clear();
			}
			return this;
		}
		/// <summary>
		/// Goes through the Table setter, so all filters, criteria and parameters set before are
		/// lost.
		/// </summary>
		public IDBManager SetTable(TzTable table)
		{
		    Table = table;
			return this;
		}
		/// <summary>
		/// Each Set...Filter replaces the filter with the given fields (Empty | fields) rather than
		/// adding to it; call them after the table is set.
		/// </summary>
		public IDBManager SetSelFilter(Enum selEnum) 
		{
            SelFlt = SelFlt.Empty | selEnum;
			return this;
		}
        public IDBManager SetSelFilter(TzFilter selFlt)
        {
            SelFlt = SelFlt.Empty |  selFlt;
            return this;
        }
		public IDBManager SetFrnFilter(Enum frnEnum) 
		{
            FrnFlt = FrnFlt.Empty | frnEnum;
			return this;
		}
        public IDBManager SetFrnFilter(TzFilter frnFlt)
        {
            FrnFlt = FrnFlt.Empty | frnFlt;
            return this;
        }
		public IDBManager SetUpdFilter(Enum updEnum) 
		{
            UpdFlt = UpdFlt.Empty | updEnum;
			return this;
		}
        public IDBManager SetUpdFilter(TzFilter updFlt)
        {
            UpdFlt = UpdFlt.Empty | updFlt;
            return this;
        }

        public IDBManager SetInsFilter(Enum insEnum)
        {
            InsFlt = InsFlt.Empty | insEnum;
            return this;
        }
        public IDBManager SetInsFilter(TzFilter insFlt)
        {
            InsFlt = InsFlt.Empty | insFlt;
            return this;
        }

		public IDBManager SetSumFilter(Enum sumEnum) 
		{
            SumFlt = SumFlt.Empty | sumEnum;
			return this;
		}
        public IDBManager SetSumFilter(TzFilter sumFlt)
        {
            SumFlt = SumFlt.Empty | sumFlt;
            return this;
        }
		public IDBManager SetCountFilter(Enum countEnum) 
		{
            CountFlt = CountFlt.Empty | countEnum;
			return this;
		}
        public IDBManager SetCountFilter(TzFilter countFlt)
        {
            CountFlt = CountFlt.Empty | countFlt;
            return this;
        }
        public IDBManager SetGrpFilter(Enum grpEnum) 
		{
            GrpFlt = GrpFlt.Empty | grpEnum;
			return this;
		}
        public IDBManager SetGrpFilter(TzFilter grpFlt)
        {
            GrpFlt = GrpFlt.Empty | grpFlt;
            return this;
        }

        public IDBManager AddCriteria(TzCriteriaItem criteriaItem)
        {
            Criteria.Add(criteriaItem);
            return this;
        }
        public IDBManager AddCriteria(bool condition, TzCriteriaItem criteriaItem)
        {
            if (condition)
            {
                Criteria.Add(criteriaItem);
            }
            return this;
        }
        public IDBManager AddCriteria(Enum enumValue, TzSQLOperator op, object objValue)
        {
            Criteria.Add(enumValue, op, objValue, true);
            return this;
		}
        public IDBManager AddCriteria(bool condition, Enum enumValue, TzSQLOperator op, object objValue)
        {
            if (condition)
            {
                AddCriteria(enumValue, op, objValue);
            }
            return this;
		}
        public IDBManager AddOrder(Enum enumValue)
        {
            Order.Add(enumValue);
            return this;
        }
        public IDBManager AddOrder(bool condition, Enum enumValue)
        {
            if (condition)
            {
                Order.Add(enumValue);
            }
            return this;
        }
		public IDBManager AddOrder(Enum enumValue, System.Windows.Forms.SortOrder sortOrder)
		{
			Order.Add(enumValue, sortOrder);
			return this;
		}
		public IDBManager AddOrder(bool condition, Enum enumValue, System.Windows.Forms.SortOrder sortOrder)
        {
            if (condition)
            {
                Order.Add(enumValue, sortOrder);
            }
            return this;
		}
		/// <summary>
		/// Runs each non-blank script in turn and stops at the first failure; an empty array
		/// returns OK. Parameters already on the command stay attached because only the text
		/// changes.
		/// </summary>
		public TzCommandError ExecScripts(string[] sqls)
		{
			TzCommandError err = TzCommandError.OK;
			foreach (string sql in sqls)
			{
				if (!string.IsNullOrWhiteSpace(sql))
				{
					dbm.CommandText = sql;
					err = dbm.dbExec();
					if (err != TzCommandError.OK) return err;
				}
			}
			return err;
		}
        public IDBManager AddOrder(TzOrderItem orderItem)
        {
            Order.Add(orderItem);
            return this;
        }
        public IDBManager AddOrder(bool condition, TzOrderItem orderItem)
        {
            if (condition)
            {
                Order.Add(orderItem);
            }
            return this;
        }
		/// <summary>
		/// Adds or overwrites the value. An IList value expands in AddJoin into a comma-separated
		/// list of parameters at one placeholder.
		/// </summary>
		public IDBManager SetParam(Enum enumValue, object obj)
		{
			if (!fieldParams.ContainsKey(enumValue)) fieldParams.Add(enumValue, obj);
			fieldParams[enumValue] = obj;
			return this;
		}


		/// <summary>
		/// Runs "SELECT 1" through the licence and state checks to show the connection works.
		/// </summary>
		public TzCommandError dbTest()
		{
			CreateSqlCommand("SELECT 1");
			return dbExec();
		}

		/// <summary>
		/// Fills a plain DataTable named after the table; with no columns selected it returns the
		/// previous err and leaves dt null.
		/// </summary>
		public TzCommandError dbSelect(out DataTable dt)
		{
			dt = null;
			if (!GetSelectString())
			{
				return err;
			}
			err = dbFill(tableName, out dt);
			return err;
		}
        public TzCommandError dbSelect(out DataTable dt, Enum immediateString)
        {
            dt = null;
            if (!GetSelectString(false, immediateString))
            {
                return err;
            }
            err = dbFill(tableName, out dt);
            return err;
        }
        public TzCommandError dbSelectDistinct(out DataTable dt)
		{
			dt = null;
			if (!GetSelectString(true))
			{
				return err;
			}
			err = dbFill(TableName, out dt);
			return err;
		}

		public TzCommandError dbSelectDistinct(out TzDataTable dt)
		{
			dt = null;
            DataTable table = null;
			err = dbSelectDistinct(out table);
			if (err != TzCommandError.OK)
			{
				return err;
			}
			if (!Equals(table, null))
			{
                dt = new TzDataTable(table);
				table.Dispose();
			}
			return err;
		}

		/// <summary>
		/// Uses the reader-based dbFill, which maps result columns onto the table's field indexes.
		/// </summary>
		public TzCommandError dbSelect(out TzDataTable dt)
		{
			dt = null;
			if (!GetSelectString())
			{
				return err;
			}
			err = dbFill(Table, out dt);
			return err;
		}
		/// <summary>
		/// Splits a large IN list into chunks of _splitCount and appends each chunk's rows. list
		/// must be the same object passed as a criteria value, or no slicing takes place. The chunk
		/// count is Count / 10240 + 1, so 25000 items give 3 queries, and exactly 10240 give 2, the
		/// second with an empty slice.
		/// </summary>
		public TzCommandError dbSelectSplit(out TzDataTable dt, ArrayList list, bool isDistinct = false)
        {
            dt = null;
            int defCnt = list.Count/_splitCount + 1;
            if (defCnt == 1)
            {
                if (isDistinct) return dbSelectDistinct(out dt);
                return dbSelect(out dt);
            }
            try
            {
                _splitPosition = 0;
                _splitList = list;
                for (int i = 0; i < defCnt; i++)
                {
                    _splitLength = _splitPosition + _splitCount < list.Count ? _splitCount : list.Count - _splitPosition;
                    if (!GetSelectString(isDistinct))
                    {
                        return err;
                    }

                    TzDataTable dataTable = null;
                    err = dbFill(Table, out dataTable);
                    if (err != TzCommandError.OK)
                    {
                        return err;
                    }
                    if (dt == null) dt = new TzDataTable(dataTable.Table);

                    foreach (TzDataRow row in dataTable.Rows)
                    {
                        dt.Rows.Add(row);
                    }
                    _splitPosition += _splitCount;
                    if (_splitPosition > list.Count) return err;
                }
                return err;
            }
            finally
            {
                _splitPosition = 0;
                _splitLength = 0;
                _splitList = null;
            }
		}
		/// <summary>
		/// These wrappers run the table-returning insert and dispose the reselected table they do
		/// not need.
		/// </summary>
		public TzCommandError dbInsert()
		{
			DataTable dt = null;
			err = dbInsert(out dt);
			if (err != TzCommandError.OK)
			{
				return err;
			}
			if (!Equals(dt, null))
			{
				dt.Dispose();
			}
			return err;
		}
        public TzCommandError dbInsertWithID()
        {
            DataTable dt = null;
            err = dbInsertWithID(out dt);
            if (err != TzCommandError.OK)
            {
                return err;
            }
            if (!Equals(dt, null))
            {
                dt.Dispose();
            }
            return err;
        }
        public TzCommandError dbInsert(out TzDataTable dt)
		{
			dt = null;
			DataTable tableData = null;
			err = dbInsert(out tableData);
			if (err != TzCommandError.OK)
			{
				return err;
			}
			if (!Equals(tableData, null))
			{
                dt = new TzDataTable(tableData);
				tableData.Dispose();
			}
			return err;
		}
        public TzCommandError dbInsertWithID(out TzDataTable dt)
        {
            dt = null;
            DataTable tableData = null;
            err = dbInsertWithID(out tableData);
            if (err != TzCommandError.OK)
            {
                return err;
            }
            if (!Equals(tableData, null))
            {
                dt = new TzDataTable(tableData);
                tableData.Dispose();
            }
            return err;
        }

		/// <summary>
		/// Runs the restriction check before building the INSERT, since the check can overwrite
		/// cmd. A Guid key is made on the client and stored in the row. An int key is left to the
		/// identity column and read back through dbExecAndSelect.
		/// </summary>
		public TzCommandError dbInsert(out DataTable dt)
        {
            dt = null;
		    err = CheckRestriction(true);
            if (err != TzCommandError.OK) return err;

			object pkeyValue = -1;
			if (DataRow.PKey.Type == typeof(Guid))
			{
			    DataRow.PKey.Value =  pkeyValue = Guid.NewGuid();
			}
			CreateInsertString(false);
		    switch (PKeyType)
		    {
		        case PKeyTypeEnum.INT:
		            var intID = -1;
		            err = dbExecAndSelect(out intID);
		            if (err != TzCommandError.OK) return err;
		            DataRow.PKey.Value =  pkeyValue = intID;
		            break;
		        case PKeyTypeEnum.GUID:
		            err = dbExec();
		            if (err != TzCommandError.OK) return err;
		            break;
		        default:
		            throw new Exception("TzDBManager.dbInsert");
		    }

            // When any select or foreign field is set, the criteria are replaced by key equality
            // and the new row is read back.
            if (SelFlt.Count != 0 || FrnFlt.Count != 0)
			{
                Criteria.Reset();
                Criteria.Add(dataRow.PKeyEnum, TzSQLOperator.EQUAL, pkeyValue, true);
                err = dbSelect(out dt);
            }
			return err;
		}
        /// <summary>
        /// Inserts with the key already in the row; int keys go through IDENTITY_INSERT. The key
        /// type is not checked, unlike dbInsert.
        /// </summary>
        public TzCommandError dbInsertWithID(out DataTable dt)
        {
            dt = null;
            err = CheckRestriction(true);
            if (err != TzCommandError.OK) return err;

            object pkeyValue = -1;
            pkeyValue = DataRow.PKey.Value;
            CreateInsertString(true);

            err = dbExec();
            if (err != TzCommandError.OK) return err;
            if (SelFlt.Count != 0 || FrnFlt.Count != 0)
            {
                Criteria.Reset();
                Criteria.Add(dataRow.PKeyEnum, TzSQLOperator.EQUAL, pkeyValue, true);
                err = dbSelect(out dt);
            }
            return err;
        }

		public TzCommandError dbUpdate()
		{
			int cnt = 0;
			return dbUpdate(out cnt);
		}
		/// <summary>
		/// The reselect uses the same criteria as the update, so it reads the rows that match them
		/// afterwards.
		/// </summary>
		public TzCommandError dbUpdate(out DataTable dt)
		{
			dt = null;
			err = dbUpdate();
			if (err != TzCommandError.OK)
			{
				return err;
			}
			if (SelFlt.Count != 0 || FrnFlt.Count != 0)
			{
				err = dbSelect(out dt);
			}
			return err;
		}
		public TzCommandError dbUpdate(out TzDataTable dt)
		{
			dt = null;
			DataTable tableData = null;
			err = dbUpdate(out tableData);
			if (err != TzCommandError.OK)
			{
				return err;
			}
			if (!Equals(tableData, null))
			{
                dt = new TzDataTable(tableData);
				tableData.Dispose();
			}
			return err;
		}

        /// <summary>
        /// countRows stays -1 when the restriction check fails or no update fields are set;
        /// otherwise it is the affected-row count.
        /// </summary>
        public TzCommandError dbUpdate(out int countRows)
		{
            countRows = -1;

            err = CheckRestriction(false);
		    if (err != TzCommandError.OK) return err;
			if (!(CreateUpdateString()))
			{
				return err;
			}
			err = dbExec(out countRows);
            return err;

		}

		public TzCommandError dbCheckCoincidence(out DataTable dt, TzFilter coincedenceFilter)
		{
			dt = null;
			if (!(GetCoincedenceString(coincedenceFilter)))
			{
				return err;
			}
			return dbFill(tableName, out dt);
		}

		public TzCommandError dbCheckCoincidence(out TzDataTable dt, TzFilter coincedenceFilter)
		{
			dt = null;
			DataTable table = null;
			err = dbCheckCoincidence(out table, coincedenceFilter);
			if (err != TzCommandError.OK)
			{
				return err;
			}
			if (!Equals(table, null))
			{
                dt = new TzDataTable(table);
				table.Dispose();
			}
			return err;
		}

		/// <summary>
		/// Expects the query to return a tableCount column typed int. A missing or empty result
		/// leaves isExist false with the current err.
		/// </summary>
		public TzCommandError dbCheckTableOnExisting(string tableName, out bool isExist)
		{
			isExist = false;
			DataTable dt = null;

			if (!(GetCheckTableOnExistingString(tableName)))
			{
				return err;
			}
			err = dbFill("Result", out dt);
			if (err != TzCommandError.OK)
			{
				return err;
			}
			if (Equals(dt, null) || dt.Rows.Count == 0)
			{
				return err;
			}
			if ((int) dt.Rows[0]["tableCount"] != 0)
			{
				isExist = true;
			}
			else
			{
				isExist = false;
			}
			return err;
		}
        public TzCommandError dbCheckTableOnExisting(out bool isExist)
        {
			return dbCheckTableOnExisting(tableName, out isExist);
		}
		/// <summary>
		/// Deletes skip the licence check for this one execution and then restore the earlier
		/// setting.
		/// </summary>
		public TzCommandError dbDelete()
		{
			GetDeleteString();
            bool checkLicense = CheckLicense;
            CheckLicense = false;
			err = dbExec();
            CheckLicense = checkLicense;
			return err;
		}
        /// <summary>
        /// Same chunking as dbSelectSplit, with one DELETE per chunk; the finally block also
        /// restores CheckLicense.
        /// </summary>
        public TzCommandError dbDeleteSplit(ArrayList list)
        {
            int defCnt = list.Count / _splitCount + 1;
            if (defCnt == 1) return dbDelete();

            bool checkLicense = CheckLicense;
            CheckLicense = false;
            try 
            {
                _splitPosition = 0;
                _splitList = list;
                for (int i = 0; i < defCnt; i++)
                {
                    _splitLength = _splitPosition + _splitCount < list.Count ? _splitCount : list.Count - _splitPosition;
                    GetDeleteString();
                    err = dbExec();
                    if (err != TzCommandError.OK)
                    {
                        return err;
                    }
                    _splitPosition += _splitCount;
                    if (_splitPosition > list.Count) return err;
                }
                return err;
            }
            finally
            {
                _splitPosition = 0;
                _splitLength = 0;
                _splitList = null;
                CheckLicense = checkLicense;
            }
		}
		/// <summary>
		/// count stays 0 unless the query returns exactly one row and OK.
		/// </summary>
		public TzCommandError dbCount(out int count)
		{
			GetCountString();
			count = 0;
			DataTable dt = null;
			err = dbFill(tableName, out dt);
			if (!Equals(dt, null) && dt.Rows.Count == 1 && err == TzCommandError.OK)
			{
				count = (int) dt.Rows[0][0];
				dt.Dispose();
			}
			return err;
		}

		public TzCommandError dbSum(out TzDataTable dt)
		{
			dt = null;
			DataTable table = null;
			if (!(GetSumString()))
			{
				return err;
			}
			err = dbFill(tableName, out table);	
			if (!Equals(table, null))
			{
                dt = new TzDataTable(table);
				table.Dispose();
			}
			return err;
		}

		public TzCommandError dbSum(out DataTable dt)
		{
			dt = null;
			if (!(GetSumString()))
			{
				return err;
			}
            err = dbFill(tableName, out dt);
            return err;
		}

		/// <summary>
		/// After a hidden licence failure, returns OK with an empty table whose schema has the
		/// select and foreign columns, so callers see no rows instead of an error.
		/// </summary>
		public TzCommandError dbFill(string tableName, out DataTable dt)
		{
            TzTypesSettings.Trace("BEGIN", Table);
            try
            {
                dt = null;
                err = CheckLicensing();
                if (err != TzCommandError.OK)
                {
                    if (HideLicenseError)
                    {
                        if (dataRow != null)
                        {
                            dt = dataRow.CreateTableSchema(TzFilter.EmptyFilter | SelFlt | FrnFlt);
                        }
                        else
                        {
                            dt = new DataTable(tableName);
                        }
                        return TzCommandError.OK;
                    }
                    return err;
                }

                err = Check(null);
                if (err != TzCommandError.OK) return err;

                try
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        dt = new DataTable(tableName);
                        TzTypesSettings.Trace(CommandText);
                        da.Fill(dt);
                    }

                    // Adds a string dbID column to the adapter's table and fills it with
                    // dbInfo.DBID in every row.
                    if (AutoSetDBID)
                    {
                        dt.Columns.Add("dbID", typeof(System.String));
                        foreach (var row in dt.Rows)
                        {
                           (row as DataRow)["dbID"] = dbInfo.DBID;
                        }
                    }

                }
                catch (ThreadAbortException)
                {
                    err = TzCommandError.ABORT;
                    throw;
                }

                catch (SqlException ex)
                {
                    err = this.Check(ex);
                    if (!catchExceptions)
                    {
                        throw;
                    }
                }
                return err;
            }
            finally
            {
                TzTypesSettings.Trace("END", Table);
            }
		}

		/// <summary>
		/// Reads rows one by one and places each result column by name at its field index in the
		/// table info. Columns not in the table and NULL values are skipped, so those fields keep
		/// the row's defaults. No rows gives an empty table. SqlException is turned into err here
		/// and never rethrown.
		/// </summary>
		public TzCommandError dbFill(Enum tableEnum, out TzDataTable dt)
		{
			dt = null;
            err = CheckLicensing();
            if (err != TzCommandError.OK)
            {
                if (HideLicenseError)
                {
                    dt = new TzDataTable(tableEnum);
                    return TzCommandError.OK;
                }
                return err;
            }
            err = Check(null);
            if (err != TzCommandError.OK) return err;
			try
			{
				dt = new TzDataTable(tableEnum);
				using (SqlDataReader rdr = cmd.ExecuteReader())
				{
					if (rdr.HasRows)
					{
                        int fieldCount = rdr.FieldCount;
                        List<TzDataColumn> list = new List<TzDataColumn>(fieldCount);
						for (int i = 0; i < fieldCount; i++)
						{
							Type type = rdr.GetFieldType(i);
							string name = rdr.GetName(i);
							int index = -1;
				            TzTableInfo tableInfo = TzTableProvider.Instance[tableEnum];
							if (tableInfo.AllStringEnum.ContainsKey(name))
							{
								index = tableInfo[name].Index;
							}
							list.Add(new TzDataColumn(rdr.GetName(i), rdr.GetFieldType(i), index));
						}
						while (rdr.Read())
						{
							object obj = null;
							TzDataRow row = dt.NewRow();
							dt.Rows.AddRow(row);
							for (int i=0; i < fieldCount; i++)
							{
                                var data = list[i];
                                if (data.Index == -1)
                                {
                                    continue;
                                }
                                if (rdr.IsDBNull(i))
								{
									continue;
								}
								else
								{
									obj = rdr[i];
                                    row.SetValue(data.Index, obj);
								}
							}
						}
					}
				}

                // Unlike the DataTable variant, this writes into an existing dbID field of each
                // row and adds no column.
                if (AutoSetDBID)
                {
                    foreach (TzDataRow row in dt.Rows)
                    {
                        row["dbID"].Value = dbInfo.DBID;
                    }
                }

			}
			catch (SqlException ex)
			{
				err = Check(ex);
			}
			return err;
		}
		/// <summary>
		/// Runs the command with no result set; a SqlException becomes err through Check.
		/// </summary>
		public TzCommandError dbExec()
		{
            TzTypesSettings.Trace("BEGIN", Table);
            try
            {
                err = CheckLicensing();
                if (err != TzCommandError.OK) return err;

                err = Check(null);
                if (err != TzCommandError.OK) return err;

                try
                {
                    TzTypesSettings.Trace(CommandText);
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    err = Check(ex);
                }
                return err;
            }
            finally
            {
                TzTypesSettings.Trace("END", Table);
            }
		}
		/// <summary>
		/// countRows is the affected-row count from ExecuteNonQuery, or -1 when the command is not
		/// run or throws.
		/// </summary>
		public TzCommandError dbExec(out int countRows)
		{
            TzTypesSettings.Trace("BEGIN", Table);
            try
            {
                countRows = -1;
                err = CheckLicensing();
                if (err != TzCommandError.OK) return err;

                err = Check(null);
                if (err != TzCommandError.OK) return err;

                countRows = -1;
                try
                {
                    TzTypesSettings.Trace(CommandText);
                    countRows = cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    err = Check(ex);
                }
                return err;
            }
            finally
            {
                TzTypesSettings.Trace("END", Table);
            }
		}

		/// <summary>
		/// Skips the licence check and replaces only the command text, so parameters on the command
		/// stay. Every result set becomes a table in ds. The returned local err is separate from
		/// the field, which Check also sets.
		/// </summary>
		public TzCommandError dbExecToDataSet(string cmdText, out DataSet ds) 
		{
            TzCommandError err = TzCommandError.OK;
			ds = null;
			

		    TzTypesSettings.Trace("BEGIN", Table);
            try
            {
                err = Check(null);
                if (err != TzCommandError.OK) return err;

                CommandText = cmdText;

                try
                {
                    TzTypesSettings.Trace(CommandText);
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        ds = new DataSet();
                        da.Fill(ds);
                    }
                }
                catch (SqlException ex)
                {
                    err = Check(ex);
                }
                return err;
            }
            finally 
            {
                TzTypesSettings.Trace("END", Table);
            }
		}

		public TzCommandError dbExecAndSelect(out int intID)
		{
		    TzTypesSettings.Trace("BEGIN", Table);
            try
            {
                intID = -1;
                err = CheckLicensing();
                if (err != TzCommandError.OK) return err;

                err = Check(null);
                if (err != TzCommandError.OK) return err;

                intID = -1;
                try
                {
                    TzTypesSettings.Trace(CommandText);
                    cmd.ExecuteNonQuery();
                    err = Check(null);
                    if (err != TzCommandError.OK)
                    {
                        return err;
                    }
                    cmd.Parameters.Clear();
                    cmd.CommandText = "SELECT @@IDENTITY";
                    intID = Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch (SqlException ex)
                {
                    err = Check(ex);
                }
                return err;
            }
            finally
            {
                TzTypesSettings.Trace("END", Table);
            }
		}

		/// <summary>
		/// Casts the first column of the first row to int; any non-zero value gives true.
		/// </summary>
		public TzCommandError dbExecScalar(out bool boolState)
		{
		    TzTypesSettings.Trace("BEGIN", Table);
            try
            {
                boolState = false;
                err = CheckLicensing();
                if (err != TzCommandError.OK) return err;

                err = Check(null);
                if (err != TzCommandError.OK) return err;

                try
                {
                    TzTypesSettings.Trace(CommandText);
                    if ((int)cmd.ExecuteScalar() != 0)
                    {
                        boolState = true;
                    }
                    else
                    {
                        boolState = false;
                    }
                }
                catch (SqlException ex)
                {
                    err = Check(ex);
                }
                return err;
            }
            finally
            {
                TzTypesSettings.Trace("END", Table);
            }
		}

		/// <summary>
		/// IDENTITY_INSERT applies to the current session and the table named in TableName, without
		/// the temporary prefix.
		/// </summary>
		public TzCommandError dbIdentityOn()
		{
			CommandText = TzFormat.CreateText("SET IDENTITY_INSERT [{0}] ON", TableName);

			return dbExec();
		}

		public TzCommandError dbIdentityOff()
		{
			CommandText = TzFormat.CreateText("SET IDENTITY_INSERT [{0}] OFF", TableName);

			return dbExec();
		}

		/// <summary>
		/// Reseeds the identity so generated values follow startValue; for a table that already had
		/// rows, the next insert gets startValue + 1.
		/// </summary>
		public TzCommandError dbIdentityReset(int startValue)
		{
			CommandText = TzFormat.CreateText("DBCC CHECKIDENT ('{0}',RESEED, {1})", TableName, startValue);

			return dbExec();
		}

		/// <summary>
		/// Creates the table from the select and foreign filters; apply TemporaryHandling
		/// beforehand to get a "##" table.
		/// </summary>
		public TzCommandError dbCreateTemporary(string tableName)
		{
			if (!(GetCreateString(tableName)))
			{
				return err;
			}
			err = dbExec();
			return err;
		}

		public TzCommandError dbCheckAndDeleteTable(string tableName)
		{
			if (!(GetCheckAndDeleteString(tableName)))
			{
				return err;
			}
			err = dbExec();
			return err;
		}
        public TzCommandError dbDropTable(string tableName)
		{
			if (!(GetDropString(tableName)))
			{
				return err;
			}
			err = dbExec();
			return err;
		}
        /// <summary>
        /// rowsCount is the number of rows the INSERT ... SELECT copied, or -1 when it fails.
        /// </summary>
        public TzCommandError dbInsertIntoTable(string tableName, Enum immediateCriteriaField, out int rowsCount)
		{
			rowsCount = 0;
            if (!(GetInsertIntoString(tableName, immediateCriteriaField)))
			{
				return err;
			}
			err = dbExec(out rowsCount);
			return err;
		}
		/// <summary>
		/// The result DataTable takes this manager's table name, not the name of the table queried.
		/// </summary>
		public TzCommandError dbSelectAll(string tableName, int from, int until, out DataTable dt)
		{
			dt = null;
			if (!(GetSelectAllString(tableName, from, until)))
			{
				return err;
			}
			err = dbFill(this.tableName, out dt);
			return err;
		}
		/// <summary>
		/// Only builds the count query against INFORMATION_SCHEMA.TABLES for the name after
		/// GetTableName; dbCheckTableOnExisting runs it.
		/// </summary>
		public bool GetCheckTableOnExistingString(string tableName)
		{
            CreateSqlCommand("SELECT " + " COUNT(*) as tableCount "
					+ "FROM  INFORMATION_SCHEMA.TABLES " 
					+ "WHERE table_name = " + ToSqlLiteral(GetTableName(tableName)));
			return true;
		}
		#endregion
	}
}
