/*
 * Declares the shared contracts between the accounting server, its plug-ins and connected clients.
 * IServer builds an INetClient from a TcpClient, and plug-ins receive that INetClient in
 * Processing. INetClient merges query sending, database info, instance management and database
 * setup into one object. IDBManager is a chainable builder: its setters each return the builder,
 * and a final db* call runs the statement and reports a TzCommandError. The rest are delegates,
 * flag enums, scripting and certificate contracts, licence-data storage and two COM interfaces
 * imported by IID.
 */
using System;
using System.Collections.Generic;
using ObbenixLib;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Data.SqlTypes;

namespace IxtaVik
{
	/// <summary>
	/// Flags lets further bits be combined with ET_ARITHMETIC (0x0001); that one bit is the only
	/// member declared.
	/// </summary>
	[Flags]
	public enum ExpressionTypePolish
	{
		ET_ARITHMETIC	=	0x0001,
	}

	/// <summary>
	/// NONE is 0, so an unassigned field or default(EInvoicePostingType) reads as NONE. The
	/// explicit numbers stay fixed even if members are reordered.
	/// </summary>
	public enum EInvoicePostingType
	{
		NONE                       = 0,
		NORMAL                     = 1,
		LINEITEMALLOWANCEANDCHARGE = 2,
		GLOBALALLOWANCEANDCHARGE   = 3,
		SHIPPINGANDHANDLING        = 4,
		ROUNDING                   = 5
	}

	/// <summary>
	/// An empty marker: operands carry no members of their own, and every arithmetic result comes
	/// back as IOperand, so one result can feed the next operation.
	/// </summary>
	public interface IOperand
	{
	}

	/// <summary>
	/// The receiver is the left operand and rhs the right one, so a.Minus(b) stands for a - b.
	/// </summary>
	public interface IArithmeticOperations
	{
		IOperand Plus( IOperand rhs );
		IOperand Minus( IOperand rhs );
		IOperand Multiply( IOperand rhs );
		IOperand Divide( IOperand rhs );
		IOperand Modulo( IOperand rhs );
	}

	/// <summary>
	/// Unlike IArithmeticOperations, the operator holds no operand itself and receives both sides
	/// as arguments.
	/// </summary>
	public interface IOperator
	{
		IOperand Eval( IOperand lhs, IOperand rhs );
	}

	public interface IMacrosObject
	{
		List<object> GetMacrosVariables();
	}

	/// <summary>
	/// error is an out parameter, so every implementation must assign it on every return path,
	/// success included. MethodsProvider has a setter, so the set of callable methods can be
	/// replaced on an existing manager.
	/// </summary>
	public interface IScriptManager
	{
		decimal Execute(string formula, out string error);
		string Convert(string formula, out string error);

		IMethodsProvider MethodsProvider { get; set; }
	}

	/// <summary>
	/// Derives from IDisposable, so a provider can sit in a using statement and is disposed when
	/// that statement ends.
	/// </summary>
	public interface IMethodsProvider : IDisposable
	{
		IMethod[] GetMethods();
		List<object> Variables { get; }
	}

	public interface IMethod
	{
		List<object> Variables { get; }
		String Name { get; }
		/// <summary>
		/// params lets callers list arguments directly. A call with no arguments passes an empty
		/// array, not null, and the result comes back as an untyped object.
		/// </summary>
		object Execute(params object[] parameters);
	}

	/// <summary>
	/// Certificates are identified by thumbprint. ImportCertificate reports the imported one
	/// through out, and SetCertificate(bool, ref string) takes a thumbprint and can write a
	/// different one back into the caller's variable.
	/// </summary>
	public interface ICertificateManager
	{
		bool AllowEmptyCertificate { get; }
		IWin32Window Owner { get; set; }
		X509CertificateEnum X509CertificateType { get; }
		System.Security.Cryptography.X509Certificates.X509Certificate2 GetCertificate(string certThumbprint);
		List<X509Certificate2Data> GetCertificates(bool onlyCompatible);
		bool ImportCertificate(out string certThumbprint);
		bool SetCertificate(bool set, ref string certThumbprint);
		bool SetCertificate(System.Security.Cryptography.X509Certificates.X509Certificate2 certificate);
	}

	public interface IQueryManager
	{
		event QueryEventHandler QueryProcessed;
		event QueryEventHandler SystemQueryProcessed;
		string ClientName { get; }
		string LoginName { get; }
		string ServerAddress { get; }
		string ServerInstance { get; }
		string BackupPath { get; set; }
		/// <summary>
		/// context can be any ISynchronizeInvoke, such as a Windows Forms Control. The three
		/// optional flags default to true, and C# copies default values into each call site, so
		/// changing a default reaches callers only when they are rebuilt.
		/// </summary>
		void SendQueryAsync(ISynchronizeInvoke context, TzQuery sendQuery, Action<TzQuery> callback, bool unregister = true, bool withDelay = true, bool withInvoke = true);
		TzCommandError Query(TzQuery sendQuery);
		/// <summary>
		/// Query returns only a TzCommandError, whereas ProcessQuery returns a TzQuery. The second
		/// ProcessQuery overload also takes withEvents and a NullEventHandler.
		/// </summary>
		TzQuery ProcessQuery(TzQuery sendQuery);
		TzQuery ProcessQuery(TzQuery sendQuery, bool withEvents, NullEventHandler handler);
	}

	public interface IErrorManager
	{
		void AddErrorItem(TzErrorItem errorItem);
	}

	public interface IDBInfo
	{
		/// <summary>
		/// Gets User ID
		/// </summary>
		int UserID { get; }
		
		/// <summary>
		/// Gets Log Name
		/// </summary>
		string Login { get; }

		/// <summary>
		/// Receives the command that failed together with its SqlException and returns the
		/// TzCommandError for that state.
		/// </summary>
		TzCommandError CheckState(SqlCommand cmd, SqlException ex);
		SqlConnection SQLConnection { get; }
		SqlTransaction SQLTransaction { get; }
		DateTime LastTimeStamp { get; set; }
		IEnumerable<TzDataRow> UserClients { get; }
		IEnumerable<TzDataRow> Users { get; }
		string DBID { get; }
		IErrorManager ErrorManager { get; }
	}


	/// <summary>
	/// Клиент и сервер
	/// </summary>
	public interface INetClient : IDisposable, IQueryManager, IDBInfo, IObbenixInstanceManager, IDBInterface
	{
		/// <summary>
		/// INetClient inherits IQueryManager twice, directly and through IDBInterface, but C#
		/// merges this into one set of members. Its ClientName hides the one from IQueryManager,
		/// and a single public ClientName property in an implementation satisfies both.
		/// </summary>
		event NullEventHandler Droped;

		Guid ID { get; }
		Guid PID { get; set; }
		int ClientID { get; }
		int FiscalYearID { get; }
		int VatPeriodID { get; }
		int LocLanguageID { get; }
		int RepLanguageID { get; }
		int PrePreviousFiscalYearID { get; }
		int PreviousFiscalYearID { get; }
		int NextFiscalYearID { get; }
		bool IsAutoSetContraAccount { get; set; }
		TzDataView CurrentView { get; }
		bool IsConnected { get; }
		bool IsLogined { get; set; }
		bool AllowMultipleConnections { get; }
		string AppID { get; }
		bool IsSysLogin { get; }
		bool IsProcessing { get; }
		string CertThumbprint { get; }
		string NetInfo { get; }
		string UserName { get; }
		DateTime LoginTime { get; }

		IServer Server { get; }
		SaR SAR{get;}
		string ClientCode { get; }
		string ClientName{get;}

		DataSet ds_in{get;}
		DataSet ds_out{get;}
		bool isDiscountSwissRounded { get; }
		bool isKCSwissRounded { get; }
		bool isVATSwissRounded { get; }
		bool IsFirstFiscalYear { get; }
		bool IsPrevFYExists { get; }
		DataTableCollection InTables { get; }
		TzDataViewEnum CurrentViewType { get; }
		TzQuery readQuery { get; }
		TzQuery sendQuery { get; }
		/// <summary>
		/// handler is a CmdEventHandler, which takes no arguments and returns TzCommandError, so
		/// anything it needs must be reached from the client it was registered on.
		/// </summary>
		void RegisterCmd(TzCommand cmd, CmdEventHandler handler);
		CmdInfo CmdInfo { get; }
		TzCommand Cmd { get; }
		TzCommand PrevCmd { get; }
		bool AllowKick { get; set; }
		string IDString { get; }
		void Start();
		void Close();
		bool Abort();
		bool WaitDone(int timeout);
		TzQuery CreateQuery();
		TzQuery CreateQuery(TzCommand cmd);
		void PrepareQuery( TzQuery query );
		bool SendQuery(TzQuery query);
		/// <summary>
		/// err defaults to TzCommandError.OK, so SendMessage(text) sends with that code.
		/// </summary>
		bool SendMessage(string message, TzCommandError err = TzCommandError.OK);
		bool SendSar();
		bool SendLoginStatus();
		void SendGlobalClients(INetClient TZ_CI);
		bool IsRemoteSQLServer();
		/// <summary>
		/// A call with a single TzDataTable argument binds to the one-parameter overload below,
		/// because C# prefers a candidate that needs no defaulted arguments. A lone DataTable binds
		/// here, with ds null and checkExist true.
		/// </summary>
		void AddOutTable(DataTable dt, DataSet ds = null, bool checkExist = true);
		void AddOutTable(TzDataTable dt, DataSet ds = null, bool checkExist = true);
		void AddOutTable(TzDataTable dt);
		void AddOutTable(DataTable dt, string tableName);
		void AddOutTable(TzDataTable dt, string tableName);
		void ResetIDs();
		DataTable GetDataTableIn(TzTable tableEnum);		
		/// <summary>
		/// AccessEventHandler has the same (area, method) shape as Access(TzAccessArea,
		/// TzAccessMethod), so that overload can be assigned to such a delegate as a method group.
		/// </summary>
		bool Access();
		bool Access(TzAccessArea area);
		bool Access(TzAccessMethod method);
		bool Access(TzAccessArea area, TzAccessMethod method);
		bool Access(TzReportType reportType, TzAccessMethod method);
		bool ConfirmImport();		
		TzCommandError UpdateLastTimeStamp();
		TzCommandError SendTemplates();
		TzCommandError AddErrorMessage(string msg);
		TzCommandError AddErrorMessage(string msg, string description);
		void InitClientData();
		/// <summary>
		/// askPassword defaults to true, so SetClient(guid) asks for the password unless a caller
		/// passes false.
		/// </summary>
		TzCommandError SetClient(Guid clientGUID_New, bool askPassword = true);
		TzCommandError VerifyClientPass(Guid clientGuid);
		/// <summary>
		/// clientGUID is ref, so the caller's variable must be assigned first and may hold a
		/// different guid after the call. userLogin defaults to null.
		/// </summary>
		TzCommandError SetDefaultClient(ref Guid clientGUID, string userLogin = null);
		string GetLocalizationString(int stringID, string text);
		/// <summary>
		/// force defaults to false, so DropUser(message) is the non-forced form.
		/// </summary>
		void DropUser(string message, bool force = false);
	}

	/// <summary>
	/// Exposes the connection a command plug-in works on, under the same TZ_CI name that
	/// IServerPlugin.Processing and SendGlobalClients use for their INetClient parameter.
	/// </summary>
	public interface IServerCmdPlugin
	{
		INetClient TZ_CI { get; }
	}
	
	/// <summary>
	/// Представляет простые плагины на стороне сервера, доступные всем пользователям
    ///	Обработка запроса происходит асинхронно в отдельных от плагина потоках
    /// </summary>
	public interface IServerPlugin : IPlugin
	{
		/// <summary>
		/// Configuration receives an owner window for any dialog it shows. Init receives the
		/// IServer, and Done takes no arguments.
		/// </summary>
		void Configuration(IWin32Window Owner);
		void Init(IServer server);
		void Done();
		/// <summary>
		/// Обработка запроса
        /// Если  запрос обработан, то устанавливается свойство sendQuery.err = TzCommandError.OK
        /// Если запрос не обработан, то свойство sendQuery.err сбрасывается
        /// Если обработка нуждается в получении последующих сообщений, то дополнительно устанавливается свойство sendQuery.follow = True
        /// - Follow может быть использован при синхронном ожидании последующих сообщений e сервера.
        /// Во всех остальных случаях необходимо сбрасывать свойство follow.
        /// Если follow установлен, соединение с клиентом не закрывается по получении результи и остается в прежнем состоянии, 
        /// сервер готов к приему последующих запросов.
        /// При запросе обратной связи (Pong) ответ посылается в section1, а не в section2.
		/// </summary>
		TzCommandError Processing(INetClient TZ_CI);
	}

	/// <summary>
	/// Pairs a numeric TextID with its Text, the same pair of values that
	/// GetLocalizationString(stringID, text) takes.
	/// </summary>
	public interface ILocItem
	{
		int TextID { get; set; }
		string Text { get; set; }
	}

	/// <summary>
	/// Takes the non-generic System.Collections.IList, so arrays and List&lt;T&gt; instances can
	/// both be passed.
	/// </summary>
	public delegate void IListDelegate(System.Collections.IList list);

	public interface IServer
	{
		event NullEventHandler Started;
		event NullEventHandler Stoped;
		event NullEventHandler Exited;
		bool IsRunning { get; }
		bool IsRestarting { get; }
        bool IsExitMainThread { get; set; }
        System.Net.IPAddress ListenAddress { get; }
        List<IServerPlugin> Plugins{get;}
        ApplicationContext ApplicationContext { get; }
		/// <summary>
		/// StartAsync returns an EventWaitHandle that callers can block on with WaitOne, while
		/// Start returns nothing.
		/// </summary>
		System.Threading.EventWaitHandle StartAsync();
		void Start();
		void Stop();
		void Restart();
        void ExitThread();
        void Close();
        void SetMode(bool isDemo);
        void ShowToolTip(string title, string message, bool forceMessageBox);
		bool CheckIsLogined(string login);
		INetClient CreateNetClient(System.Net.Sockets.TcpClient tcpClient);
		void InitClient(INetClient netClient);
		void UninitClient(INetClient netClient);
		void DoneLocalClient(INetClient netClient);
		INetClient GetClient(Guid clientGUID);
		List<INetClient> GetLoginedClients();
		List<INetClient> GetAllClients();
		List<INetClient> GetSysClients(bool withAsync = false);
		List<INetClient> FindClientsByClientGUID(Guid clientGUID);
		List<INetClient> FindAllClientsByUserID(String login);
		List<INetClient> FindClientsByUserID(String login);
        List<INetClient> FindApiClientsByUserID(String login);
		TzCommandError AddLoginUser(bool isDropUser, INetClient netClient);
		TzCommandError RemoveLoginUser(INetClient netClient);
		bool DropUser(string login, string message);
	}

	public delegate void FormEventHandler( Form form );
	public delegate void CommandEventHandler( Guid guid, TzCommandError err );
	public delegate void IOnNameTableChange( int indexRow, int count );

	/// <summary>
	/// Значение 0,1,2
	/// </summary>
	public enum CmdState
	{
		/// <summary>
		/// Для асинхронных событий, сетевых подключений и обработки
		/// </summary>
		Processing,
		/// <summary>
		/// Для синхронных событий
		/// </summary>
		Init,
		/// <summary>
		/// The values are implicit and follow declaration order: Processing 0, Init 1, Done 2. So
		/// default(CmdState) is Processing, and inserting a member shifts the numbers of those
		/// after it.
		/// </summary>
		Done
	}

	public delegate void ExceptionEventHandler( Exception ex, TzFormException form );
	public delegate TzCommandError CmdEventHandler();
	public delegate void DataTableDelegate(DataTable dt);
	public delegate bool BoolEventHandler();
	public delegate void Bool2EventHandler(bool value);
	public delegate DataTable DataTableEventHandler();
	public delegate void DataSetEventHandler(DataSet ds);
	public delegate bool AccessEventHandler(TzAccessArea area, TzAccessMethod method);
	public delegate void ExitEventHandler(ExitEventArgs args);
	/// <summary>
	/// Has the same parameter shape as Stream.Read and Stream.Write (buffer, offset, size) and
	/// returns an Int32.
	/// </summary>
	public delegate Int32 BufferHandler(byte[] buffer, Int32 offset, Int32 size);

	/// <summary>
	/// DaysInterval is a UInt16, so an interval ranges from 0 to 65535.
	/// </summary>
	internal struct Daily
	{
		public UInt16 DaysInterval;
	}

	/// <summary>
	/// Each day is one bit, so days combine with |. For example, Monday | Friday is 0x2 | 0x20 =
	/// 0x22, and all seven days give 0x7F (127), which fits the short base type.
	/// </summary>
	[Flags]
	public enum DaysOfTheWeek : short
	{
		Sunday = 0x1,
		Monday = 0x2,
		Tuesday = 0x4,
		Wednesday = 0x8,
		Thursday = 0x10,
		Friday = 0x20,
		Saturday = 0x40
	}

	/// <summary>
	/// With InterfaceIsIUnknown the runtime calls methods by vtable slot, so the declaration order
	/// of Next, Skip, Reset and Clone must stay as it is. The Guid attribute supplies the interface
	/// ID requested from the COM object.
	/// </summary>
	[ComImport]
	[Guid("148BD528-A2AB-11CE-B11F-00AA00530503")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	interface IEnumWorkItems
	{
		/// <summary>
		/// PreserveSig hands the raw HRESULT from Next back as an Int32, so non-zero success codes
		/// reach the caller instead of being discarded. The other methods turn failing HRESULTs
		/// into exceptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		Int32 Next([In] UInt32 RequestCount, out IntPtr Names, out UInt32 Fetched);
		void Skip([In] UInt32 Count);
		void Reset();
		void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumWorkItems EnumWorkItems);
	}

	[ComImport]
	[Guid("4086658a-cbbb-11cf-b604-00c04fd8d565")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	interface IProvideTaskPage
	{
		void GetPage([In] Int32 tpType, [In] Boolean fPersistChanges, out IntPtr phPage);
	}

	public interface IPlugin
	{
		string GetName();
	}

	public interface ILicenseData
	{
		Guid Id { get; set; }
		byte[] Data { get; set; }
		DateTime ModifyDate { get; set; }
	}

	public interface ILicenseDataFactory
	{
		ILicenseData CreateLicenseData();
	}

	/// <summary>
	/// GetLicenseDataFactory lets callers create an ILicenseData without naming an implementing
	/// class. SaveLicenseData then accepts that object.
	/// </summary>
	public interface ILicenseDataService
	{
		ILicenseData GetLicenseData();
		void SaveLicenseData( ILicenseData licenseData );
		ILicenseDataFactory GetLicenseDataFactory();
	}

	/// <summary>
	/// The flags combine: CreateVersion | Snapshot is 0x03, and all four flags give 0x0F. Test a
	/// single flag with HasFlag or a bitwise and.
	/// </summary>
	[Flags]
	public enum CmdVersionState
	{
		CreateVersion		=0x01,
		Snapshot			=0x02,
		JournalRecord       =0x04,
		CheckGlobalClients	=0x08
	}

	public interface IDBInfoProvider
	{
		TzDBManager GetDBMByClientGuid(Guid clientGuid);
		int GetClientIDByGuid(Guid clientGuid);
	}

	/// <summary>
	/// Derives from IQueryManager, so every database-setup implementation also exposes query
	/// sending. Each method that reports a message does so through an out parameter, which is
	/// assigned on every return.
	/// </summary>
	public interface IDBInterface : IQueryManager
	{
		List<string> GetSQLInstances(bool useCache, out string msg);
		/// <summary>
		/// Besides the list, this returns dbPath, msg and isLocal, a bool? that can also come back
		/// null.
		/// </summary>
		List<string> GetSQLDatabases(ObbenixDB db, out string dbPath, out bool? isLocal, out string msg);
		/// <summary>
		/// silent defaults to false, so CheckDB(owner, db, out message) runs in its non-silent
		/// form.
		/// </summary>
		TzCommandError CheckDB(IWin32Window owner, ObbenixDB db, out string message, bool silent = false);
		bool CreateDB(IWin32Window owner, ObbenixDB db, bool withForm = true);
		bool DeleteDB(IWin32Window owner, ObbenixDB db);
		bool CheckConnectionToDB(IWin32Window owner, ObbenixDB db);
	}

	/// <summary>
	/// A fluent builder: every Set, Add and Reset call returns IDBManager, so a statement can be
	/// composed in one chain, for example m.Reset().SetTable(t).AddCriteria(f, op,
	/// v).AddOrder(f).dbSelect(out dt). Only the db* calls return a TzCommandError, and they
	/// deliver their results through out parameters.
	/// </summary>
	public interface IDBManager
	{
		TzDBManager dbm { get; }
		TzDBManager GetManager();

		IDBManager Reset();

		IDBManager SetTable(TzTable table);

		IDBManager SetSelFilter(Enum selEnum);
		IDBManager SetSelFilter(TzFilter selFlt);

		IDBManager SetFrnFilter(Enum frnEnum);
		IDBManager SetFrnFilter(TzFilter frnFlt);

		IDBManager SetUpdFilter(Enum updEnum);
		IDBManager SetUpdFilter(TzFilter updFlt);

		IDBManager SetInsFilter(Enum insEnum);
		IDBManager SetInsFilter(TzFilter insFlt);

		IDBManager SetSumFilter(Enum sumEnum);
		IDBManager SetSumFilter(TzFilter sumFlt);

		IDBManager SetGrpFilter(Enum grpEnum);
		IDBManager SetGrpFilter(TzFilter grpFlt);

		IDBManager AddCriteria(TzCriteriaItem criteriaItem);
		/// <summary>
		/// The overloads that start with bool condition also return IDBManager, so a clause guarded
		/// by a condition can be written inline in the chain instead of breaking the chain with an
		/// if.
		/// </summary>
		IDBManager AddCriteria(bool condition, TzCriteriaItem criteriaItem);

		IDBManager AddCriteria(Enum enumValue, TzSQLOperator op, object objValue);
		IDBManager AddCriteria(bool condition, Enum enumValue, TzSQLOperator op, object objValue);

		IDBManager AddOrder(Enum enumValue);
		IDBManager AddOrder(bool condition, Enum enumValue);

		IDBManager AddOrder(Enum enumValue, System.Windows.Forms.SortOrder sortOrder);
		IDBManager AddOrder(bool condition, Enum enumValue, System.Windows.Forms.SortOrder sortOrder);

		IDBManager AddOrder(TzOrderItem orderItem);
		IDBManager AddOrder(bool condition, TzOrderItem orderItem);

		IDBManager SetParam(Enum enumValue, object obj);

		TzCommandError dbTest();

		TzCommandError dbSelect(out DataTable dt);
		TzCommandError dbSelect(out DataTable dt, Enum immediateString);
		TzCommandError dbSelectDistinct(out DataTable dt);
		TzCommandError dbSelectDistinct(out TzDataTable dt);
		TzCommandError dbSelect(out TzDataTable dt);

		TzCommandError dbInsert();
		TzCommandError dbInsertWithID();
		TzCommandError dbInsert(out TzDataTable dt);
		TzCommandError dbInsertWithID(out TzDataTable dt);
		TzCommandError dbInsert(out DataTable dt);
		TzCommandError dbInsertWithID(out DataTable dt);

		TzCommandError dbUpdate();
		TzCommandError dbUpdate(out DataTable dt);
		TzCommandError dbUpdate(out TzDataTable dt);
		TzCommandError dbUpdate(out int countRows);

		TzCommandError dbCheckCoincidence(out DataTable dt, TzFilter coincedenceFilter);
		TzCommandError dbCheckCoincidence(out TzDataTable dt, TzFilter coincedenceFilter);

		TzCommandError dbCheckTableOnExisting(String tableName, out bool isExist);
		TzCommandError dbCheckTableOnExisting(out Boolean isExist);

		TzCommandError dbDelete();

		TzCommandError dbCount(out int count);
		TzCommandError dbSum(out DataTable dt);

		TzCommandError dbFill(String tableName, out DataTable dt);
		TzCommandError dbFill(Enum tableEnum, out TzDataTable dt);

        TzCommandError dbExec();
        TzCommandError dbExec(out int countRows);
		TzCommandError dbExecAndSelect(out int intID);
		TzCommandError dbExecScalar(out bool boolState);

		TzCommandError dbIdentityOn();
		TzCommandError dbIdentityOff();
		TzCommandError dbIdentityReset(Int32 startValue);

		// Комплексные функции
		TzCommandError dbCreateTemporary(string tableName);
		TzCommandError dbCheckAndDeleteTable(string tableName);
		TzCommandError dbDropTable(string tableName);
		TzCommandError dbInsertIntoTable(string tableName, Enum immediateCriteriaField, out int rowsCount);
		TzCommandError dbSelectAll(string tableName, Int32 from, Int32 until, out DataTable dt);
		Boolean GetCheckTableOnExistingString(String tableName);
	}
}
