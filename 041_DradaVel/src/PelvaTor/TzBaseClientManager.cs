/*
 * Runs a Windows Forms client session against a remote server over TCP, optionally wrapped in TLS.
 * It parses the configured address, connects, logs in, sends queries and dispatches replies, and
 * reconnects when the link drops. Connect starts a background receive thread, and that thread does
 * the connecting and all blocking reads; each reply passes through ReadQuery, which queues
 * ordinary and system replies for a pooled ReadQueryHandler and fills async registrations that a
 * pooled SysHandler later delivers. Synchronous callers use ProcessQuery, which registers a query
 * item, sends, and pumps UI messages until the receive side completes it. Volatile flags and
 * ManualResetEvents are shared between the UI thread, the receive thread and pool threads:
 * sendingEvent serialises writes, and the message filter swallows listed window messages while a
 * command runs. Init must run on the UI thread before use, Connect must precede Login, and Done
 * tears everything down once.
 */
using System;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Linq;
using System.Runtime.InteropServices;
using System.Net.Security;
using System.Security.Authentication;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

using IxtaVik;
using DradaVel;
using PelriDor;

namespace PelvaTor
{
    #region TzBaseClientManager

    /// <summary>
    /// Клас реализующий методы и свойства ClientManager-а
    /// </summary>
    [Guid("6CC32659-0EA8-4F4B-A80D-DDF50616F3D3"), ClassInterface(ClassInterfaceType.None), ComVisible(false)]
    public class TzBaseClientManager : ApplicationContext, IMessageFilter, IQueryManager
    {

        #region Protected fields

        /// <summary>
        /// Id клиента
        /// </summary>
        protected Guid id = Guid.Empty;
        /// <summary>
        /// AppID для лицензирования
        /// </summary>
        protected string appID = "OBBENIX API";
        /// <summary>
        /// Активная форма
        /// </summary>
        protected Form activeForm = null;
        /// <summary>
        /// Параметры соеденений
        /// </summary>
        protected TzClientManagerSettings clientSettings = null;
        /// <summary>
        /// Вход в систему выполняется файл API 
        /// </summary>
        protected bool isAPILogin = false;
        /// <summary>
        /// Текст сообщения от сервера при Логине
        /// </summary>
        protected string loginMsg = string.Empty;
        /// <summary>
        /// Форма для вывода сообщений и ошибок
        /// </summary>
        protected TzFormMessages formMessages = null;
        /// <summary>
        /// Вывод сообщений с сервера
        /// </summary>
        protected bool withShowMessages = false;
        /// <summary>
        /// Работа с консиляторм
        /// </summary>
        protected bool withConciliator = false;
        /// <summary>
        /// Имя сертификата сервера
        /// </summary>
        protected string serverCertName = "Obbenix Server";
        /// <summary>
        /// Отпечаток сертификата сервера
        /// </summary>
        protected string serverCertThumbprint = null;
        /// <summary>
        /// Полученный код результата последней комманды.
        /// Значение читается при создании TzQuery объекта.
        /// </summary>
        protected volatile TzCommandError lastReadedResult = TzCommandError.NONE;
        /// <summary>
        /// Полученная сущность при Login'е со стороны сервера
        /// </summary>
        protected Client client = new Client();
        /// <summary>
        /// Полученная сущность при Login'е со стороны сервера
        /// </summary>
        protected FiscalYear fiscalYear = new FiscalYear();
        /// <summary>
        /// Полученная сущность при Login'е со стороны сервера
        /// </summary>
        protected VATPeriod vatPeriod = new VATPeriod();
        /// <summary>
        /// Полученная сущность при Login'е со стороны сервера
        /// </summary>
        protected RepLanguage repLanguage = new RepLanguage();
        /// <summary>
        /// Примитив синхронизации состояния закрытия приложения
        /// </summary>
        protected volatile Boolean isExitThreadProcessing = false;
        /// <summary>
        /// Флаг блокировки для ActiveForm
        /// </summary>
        protected object syncActiveForm = new object();
        /// <summary>
        /// Контекст синхронизации с потоком интерфейса
        /// </summary>
        protected SynchronizationContext synchronizationContext;
        /// <summary>
        /// Выполняется переподключение
        /// </summary>
        protected volatile bool isReconnecting;
        /// <summary>
        /// Требуется перезапуск консилятора
        /// </summary>
        protected volatile bool isRestartConciliatorNeeded;
        /// <summary>
        /// Отключение выполнено
        /// </summary>
        protected volatile bool isDisconnected;
        /// <summary>
        /// Работа с конкретным инстансом
        /// </summary>
        protected volatile bool isRedirecting;
        /// <summary>
        /// Используемый сервером вервия
        /// </summary>
        protected string serverVersion = string.Empty;
        /// <summary>
        /// Используемый в клиенте вервия
        /// </summary>
        protected string clientVersion = string.Empty;
        /// <summary>
        /// Флаг регистрации пользователя
        /// </summary>
        protected Boolean m_isLogined = false;

        #endregion

        #region Private fields

        /// <summary>
        /// Текущий запрос
        /// </summary>
        private TzQuery m_query = new TzQuery();
        /// <summary>
        /// Событие для принудлительного прерывания сокет-операций
        /// Разделяется между потоками создания соеденения и циклом чтения/записи
        /// </summary>
        private ManualResetEvent breakEvent = new ManualResetEvent(false);
        /// <summary>
        /// Синхронизация прерывания соеденения
        /// </summary>
        private object breakEventSync = new object();
        /// <summary>
        /// Синхронизация сброса состояния соеденения
        /// </summary>
        private object resetEventSync = new object();
        /// <summary>
        /// Событие для принудлительного сброса состояния соеденения
        /// Разделяется между потоками создания соеденения и циклом чтения/записи
        /// </summary>
        private ManualResetEvent resetEvent = new ManualResetEvent(false);
        /// <summary>
        /// Событие готовности посылки
        /// </summary>
        private ManualResetEvent sendEvent = new ManualResetEvent(false);
        /// <summary>
        /// Разрешение на отправку данных
        /// </summary>
        private AutoResetEvent sendingEvent = new AutoResetEvent(false);
        /// <summary>
        /// Признак выкидывания пользователя
        /// </summary>
        private string kickedMessage = string.Empty;
        /// <summary>
        /// Set by ReadQuery when a SendLogMessage system message arrives with CLIENT_KICKED or
        /// CMD_ABORT. CheckNetwork then turns it into a dropped login and a reconnect request, and
        /// Login(out msg) refuses to run while it stays true. Only Connect and ConnectCore clear
        /// it.
        /// </summary>
        private bool kicked = false;
        /// <summary>
        /// Отключение необходимо выполнить
        /// </summary>
        private volatile bool isInterruptProcessing = false;
        /// <summary>
        /// Запрос прерван
        /// </summary>
        private volatile bool isAbortProcessing = false;
        /// <summary>
        /// Обработка системной очереди выполняется
        /// </summary>
        private volatile bool isSystemProcessing = false;
        /// <summary>
        /// Требуется обновление клиента
        /// </summary>
        private volatile bool m_isDisconnectRequired = false;
        /// <summary>
        /// Запрос был дропнут
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
        private bool isDropUser = false;
        /// <summary>
        /// Признак того что соеденение защищенное SSL
        /// </summary>
        private bool isSSL = false;
        /// <summary>
        /// Флаг наличия соединения
        /// </summary>
        private volatile Boolean m_isConnected = false;
        /// <summary>
        /// Данные получены
        /// </summary>
        private bool isReceive;
        /// <summary>
        /// Требуется проверка соединения
        /// </summary>
        private bool checkNetwork;
        /// <summary>
        /// Текущая команда
        /// </summary>
        private TzCommand cmd;
        /// <summary>
        /// Параметры последней ошибки
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1824:MarkAssembliesWithNeutralResourcesLanguage")]
        private TzCommandError cmdError = TzCommandError.NONE;
        // Таймауты для соеденения
        private int DefReadTimeout = System.Threading.Timeout.Infinite;
        /// <summary>
        /// Both defaults are overwritten in ConnectCore with the new TcpClient's own timeouts
        /// before SetSocketTimeouts applies the configured value. SetSocketTimeouts can therefore
        /// restore the socket's original send timeout when the configured network timeout is zero.
        /// </summary>
        private int DefSendTimeout = System.Threading.Timeout.Infinite;
        /// <summary>
        /// Сетевое соединение
        /// </summary>
        private TcpClient tcpClient = null;
        /// <summary>
        /// Поток чтения данных
        /// </summary>
        private Thread receiveThread = null;
        /// <summary>
        /// Поток обработки данных
        /// </summary>
        private Thread sysThread = null;
        /// <summary>
        /// Очередь запросов для синхронного и асинхронного выполнения
        /// </summary>
        private Queue<TzQuery> queryQueue;
        /// <summary>
        /// Очередь активных инстансов запросов
        /// </summary>
        private TzQueryItems queryItems = new TzQueryItems();
        /// <summary>
        /// Список системных запросов
        /// </summary>
        private Dictionary<Guid, object> dictSystemQueries = new Dictionary<Guid, object>();
        /// <summary>
        /// Взаимо-синхронизация для получения синхронных и асинхронных запросов
        /// </summary>
        private object syncQueryQueue = new object();
        /// <summary>
        /// Взаимо-синхронизация для подключения к серверу
        /// </summary>
        private object syncConObject = new object();
        /// <summary>
        /// Событие сетевого соединения
        /// </summary>
        private ManualResetEvent connectEvent = new ManualResetEvent(false);
        /// <summary>
        /// Событие чтения-записи в сетевое соединение
        /// </summary>
        private ManualResetEvent receiveThreadEvent = new ManualResetEvent(false);
        /// <summary>
        /// Сообщение при подключении клиента
        /// </summary>
        private string connectMessage = string.Empty;
        /// <summary>
        /// Синхронизация состояния сетевого входа
        /// </summary>
        private object syncLoginStatusObject = new object();
        /// <summary>
        /// Event сигнализирует о завершении обработки запроса
        /// </summary>
        private ManualResetEvent syncProcessingEvent = new ManualResetEvent(false);
        /// <summary>
        /// Удаленная сетевая ошибка
        /// </summary>
        private Exception netException = null;
        /// <summary>
        /// Сетевая ошибка
        /// </summary>
        private string netMessage = string.Empty;
        /// <summary>
        /// Имя сервера
        /// </summary>
        private string serverInstance = string.Empty;
        /// <summary>
        /// Сетевой поток
        /// </summary>
        private NetworkStream networkStream = null;
        /// <summary>
        /// Сетевой SSL-поток
        /// </summary>
        private SslStream sslStream = null;
        /// <summary>
        /// Выполнять работу без сервера
        /// </summary>
        private bool isStandaloneAllow = true;
        /// <summary>
        /// Обработка сообщений
        /// </summary>
        private bool useMessageFiltering = true;
        /// <summary>
        /// Дефолтные параметры запуска локального клиента
        /// </summary>
        private bool useDefaults = true;
        /// <summary>
        /// Использование курсора "Ожидание"
        /// </summary>
        private bool useWaitCursor = true;
        /// <summary>
        /// Обрабатывать Application.DoEvents()
        /// </summary>
        private bool useAppDoEvents = true;
        /// <summary>
        /// Автоматически определять контрсчет
        /// </summary>
        private bool autoSetContraAccount = true;
        /// <summary>
        /// Проверка сертификата при подключении
        /// </summary>
        private bool useCertificateValidation = true;
        /// <summary>
        /// Выполнять блокировку окон при запуске команды
        /// </summary>
        protected bool withGUI = true;
        /// <summary>
        /// Обработка сообщения
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1824:MarkAssembliesWithNeutralResourcesLanguage")]
        private string errorCaption = string.Empty;
        /// <summary>
        /// Обработка сообщения
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1824:MarkAssembliesWithNeutralResourcesLanguage")]
        private string errorMessage = string.Empty;
        /// <summary>
        /// Обработка сообщения
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1824:MarkAssembliesWithNeutralResourcesLanguage")]
        private string errorDescription = string.Empty;
        /// <summary>
        /// Код установки клиента
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1824:MarkAssembliesWithNeutralResourcesLanguage")]
        private string insallationCode = string.Empty;
        /// <summary>
        /// Код установки сервера
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1824:MarkAssembliesWithNeutralResourcesLanguage")]
        private string serverInsallationCode = string.Empty;
        /// <summary>
        /// Позволяет вычитывать провис результата
        /// </summary>
        private List<CallbackData> listRegisteredQueries = new List<CallbackData>();
        /// <summary>
        /// Синхронизация чтения с таблицей
        /// </summary>
        private object syncDictRegisteredQueries = new object();
        /// <summary>
        /// Форма входа в сервер
        /// </summary>
        private TzFormLogin loginForm = null;
        /// <summary>
        /// Синхронизация закрытия формы входа
        /// </summary>
        private object syncLoginForm = new object();
        /// <summary>
        /// Текущей отправленный запрос
        /// </summary>
        private Guid sendQueryGuid = Guid.Empty;
        /// <summary>
        /// Блокиров окон при подключении с помощью ClientConciliator
        /// </summary>
        private TzEventLocker userLocker;
        /// <summary>
        /// Список сообщений использующихся для блокировки сообщений от окон
        /// </summary>
        private ArrayList blockedMessages = null;
        /// <summary>
        /// Список дескрипторов которым разрешена обработка данных
        /// </summary>
        private ArrayList allowedHandleList = null;
        /// <summary>
        /// Список форм которым разрешена обработка данных
        /// </summary>
        private ArrayList allowedFormList = null;
        /// <summary>
        /// Non-modal form shown while the server reports a locked command through a Disconnect
        /// system message. LockCommandProcessingCore creates it and LockCommandExitCore closes it,
        /// both on the UI context when one exists; its own Closed handler sets the field back to
        /// null.
        /// </summary>
        private TzFormLockedCommand formLockedCommand = null;
        /// <summary>
        /// Получение системных запросов
        /// </summary>
        private ManualResetEvent sysQueryEvent = new ManualResetEvent(false);
        /// <summary>
        /// Прерываемые команды
        /// </summary>
        private List<Guid> interruptCommands = new List<Guid>();
        /// <summary>
        /// Ожидаемые запросы
        /// </summary>
        private List<ManualResetEvent> waitQueries = new List<ManualResetEvent>();
        /// <summary>
        /// Синхронизация информации о блокировке команды
        /// </summary>
        private object lockInfoObj = new object();
        /// <summary>
        /// Информация о блокировке команды
        /// </summary>
        private CmdLockInfo lockInfo = new CmdLockInfo();
        /// <summary>
        /// Синхронизация выбора асинхронного режима
        /// </summary>
        private object syncAsyncLock = new object();
        /// <summary>
        /// Блокировка синхронных запросов
        /// </summary>
        private TzEventLocker asyncLocker = new TzEventLocker(true);
        /// <summary>
        /// Разрешение асинхронного выполнения
        /// </summary>
        private ManualResetEvent asyncEvent = new ManualResetEvent(true);
        /// <summary>
        /// Обработчик очереди прочитанных запросов свободен
        /// </summary>
        private ManualResetEvent readQueryHandlerEvent = new ManualResetEvent(true);
        /// <summary>
        /// Обработчик зарегистрированных запросов свободен
        /// </summary>
        private ManualResetEvent sysHandlerEvent = new ManualResetEvent(true);
        /// <summary>
        /// Время ожидания (в мсек)
        /// </summary>
        private static int delay = 1;
        /// <summary>
        /// Сообщения окон, блокируемые во время выполнения команды
        /// </summary>
        private static int[] messages = new int[] { 260, 262, 256, 513, 515, 516, 518, 519, 521 };
        /// <summary>
        /// Приложение работает
        /// </summary>
        protected static bool isAppRunning = true;
        /// <summary>
        /// Синхронизация обращения к лицензии
        /// </summary>
        private static object syncLicenseServer = new object();
        #endregion

        #region Protected events


        /// <summary>
        /// Событие готовности результата
        /// </summary>
        public event QueryEventHandler QueryProcessed;
        /// <summary>
        /// Событие готовности результата
        /// </summary>
        public event QueryEventHandler SystemQueryProcessed;
        /// <summary>
        /// Событие готовности результата
        /// </summary>
        public event QueryEventHandler ErrorProcessed;
        /// <summary>
        /// Событие получения данных
        /// </summary>
        public event QueryEventHandler OnReadData;
        /// <summary>
        /// Событие отправки запроса
        /// </summary>
        public event QueryEventHandler OnSendData;
        /// <summary>
        /// Событие выполнения запроса
        /// </summary>
        public event TimeSpanEventHandler OnWaitData;
        /// <summary>
        /// Время ожидания перед проверкой сетевой активности (в мсек)
        /// </summary>
        public static int Delay
        {
            get { return delay; }
            set
            {
                // Values outside 1..999 are ignored, and delay keeps its previous value (initially
                // 1 ms). The value is shared by all instances and is the sleep and poll step used
                // by DoneTCPClient, the reconnect loop and ProcessQuery's WaitResult loop.
                if (value > 0 && value < 1000)
                {
                    delay = value;
                }
            }
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Настройки подключения к серверу
        /// </summary>
        public TzClientManagerSettings Settings
        {
            get { return clientSettings; }
            set
            {
                // A null assignment is ignored, so once Init has created settings this property
                // never sets them back to null; most other properties dereference clientSettings
                // without a check.
                if (value != null)
                {
                    clientSettings = value;
                }
            }
        }
        /// <summary>
        /// Имя сервера для подключения
        /// </summary>
        public string ServerIP
        {
            // Pass-through to the settings. AddressProcessing rewrites ServerIP and ServerPort
            // from ServerAddress on every ConnectCore pass, so a value set here directly is
            // replaced by the parsed address at the next connect.
            get { return clientSettings.ServerIP; }
            set { clientSettings.ServerIP = value; }
        }

        /// <summary>
        /// Raw address text such as host, host:port, host\instance or host\\instance;
        /// AddressProcessing parses it into ServerIP, ServerPort and ServerInstance.
        /// </summary>
        public string ServerAddress
        {
            get => clientSettings.ServerAddress;
            set => clientSettings.ServerAddress = value;
        }
        public string ServerAddress1
        {
            // Recomposes an address from the parsed IP and port through
            // TzTypesSettings.GetServerAddress; SaveSettings stores it as a second entry when it
            // differs from the raw ServerAddress.
            get => TzTypesSettings.GetServerAddress(clientSettings.ServerIP, clientSettings.ServerPort);
        }
        public string ServerAddress2
        {
            // When FillLoginInfo has recorded an instance name from the server, yields the IP and
            // that name joined by one backslash, for example srv and Main give srv\Main; otherwise
            // it falls back to ServerAddress1.
            get => string.IsNullOrEmpty(serverInstance) ?
                ServerAddress1 :
                $@"{clientSettings.ServerIP}\{serverInstance}";
        }
        /// <summary>
        /// Порт сервера для подключения
        /// </summary>
        public int ServerPort
        {
            get { return clientSettings.ServerPort; }
            set { clientSettings.ServerPort = value; }
        }
        /// <summary>
        /// Ключ залогиниться
        /// </summary>
        public string PassKey
        {
            // When a pass key is set, FillLoginData sends it instead of the password. Disconnect
            // clears it unless SavePassword is true, and FillLoginInfo may overwrite it from the
            // server's passkey column.
            get { return clientSettings.PassKey; }
            set { clientSettings.PassKey = value; }
        }
        /// <summary>
        /// Логин для входа в систему
        /// </summary>
        public string LoginName
        {
            get { return clientSettings.LoginName; }
            set { clientSettings.LoginName = value; }
        }
        /// <summary>
        /// Пароль для входа в систему
        /// </summary>
        public string Password
        {
            get { return clientSettings.Password; }
            set { clientSettings.Password = value; }
        }
        /// <summary>
        /// Системный вход
        /// </summary>
        public bool IsSysLogin
        {
            get { return clientSettings.IsSysLogin; }
            set { clientSettings.IsSysLogin = value; }
        }
        /// <summary>
        /// When true, FillLoginData sends the current Windows user name with an SSO flag and leaves
        /// out password, pass key and the system-login flag.
        /// </summary>
        public bool IsSSO
        {
            get { return clientSettings.IsSSO; }
            set { clientSettings.IsSSO = value; }
        }
        /// <summary>
        /// Сохранить парль для входа в систему
        /// </summary>
        public bool SavePassword
        {
            // Checked by Disconnect: when false, every disconnect clears the pass key and resets
            // the password to Settings.DefPassword.
            get { return clientSettings.SavePassword; }
            set { clientSettings.SavePassword = value; }
        }
        /// <summary>
        /// Запросить выбор клиента при входе в систему
        /// </summary>
        public bool ClientSelectionOnLogin
        {
            get { return clientSettings.ClientSelectionOnLogin; }
            set { clientSettings.ClientSelectionOnLogin = value; }
        }
        /// <summary>
        /// Выполнить автологин
        /// </summary>
        public bool IsAutoLogin
        {
            // LoginWindow passes this to Login, which then tries a silent login first and shows
            // the dialog only if that attempt does not log in.
            get { return clientSettings.IsAutoLogin; }
            set { clientSettings.IsAutoLogin = value; }
        }

        /// <summary>
        /// Written without locking from several threads: Connect sets CONNECTED, CheckNetwork sets
        /// UNKNOWN and RECONNECTING, Disconnect sets DISCONNECTED, and OnDisconnectRequired or a
        /// failed Reconnect set DISCONNECT_REQUIRED.
        /// </summary>
        private ConnectionStatus connStatus = ConnectionStatus.UNKNOWN;
        /// <summary>
        /// Текущий статус соеденения
        /// </summary>
        public ConnectionStatus ConnectionStatus
        {
            get { return connStatus; }
        }

        /// <summary>
        /// Ид клиента в системе
        /// </summary>
        public Guid ID
        {
            get { return id; }
        }
        /// <summary>
        /// Регистрация на сервере выполнена (какого юнита)
        /// </summary>
        public Boolean IsLogined
        {
            get { return m_isLogined; }
        }
        /// <summary>
        /// Соединение с сервером установлено
        /// </summary>
        public Boolean IsConnected
        {
            get { return m_isConnected; }
        }
        // Попытка продключения
        protected volatile bool isConnecting = false;
        /// <summary>
        /// True only while ConnectCore runs on the receive thread. Abort uses it to accept a
        /// request when no query is processing, and AbortCore uses it to close the socket instead
        /// of sending an abort query.
        /// </summary>
        public Boolean IsConnecting
        {
            get { return isConnecting; }
        }
        /// <summary>
        /// Запрос на соединения выполняется
        /// </summary>
        public bool IsProcessing => queryItems.IsProcessing;

        /// <summary>
        /// Обработка запроса выполняется
        /// </summary>
        public bool IsQueryProcessing
        {
            get
            {
                Boolean res = false;
                // Takes the same SyncRoot lock that ResetData holds while it replaces m_query with
                // a fresh instance.
                lock (m_query.SyncRoot)
                {
                    if (m_query != null)
                    {
                        res = m_query.isProcessing;
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// Запрос на отключение пользователя выполнять
        /// </summary>
        public bool IsDropUser
        {
            // Sent to the server as the Kicked login flag, together with conciliator mode and
            // reconnects. Reconnect forces it to true before it sends its reconnect query.
            get { return isDropUser; }
            set
            {
                isDropUser = value;
            }
        }
        /// <summary>
        /// Требуется переподключение к серверу
        /// </summary>
        protected volatile bool isReconnectNeeded = false;
        /// <summary>
        /// объект Disposed
        /// </summary>
        protected volatile bool isDisposed = false;
        /// <summary>
        /// объект Disposed
        /// </summary>
        public bool IsDisposed
        {
            get { return isDisposed; }
            // Done checks this flag first and returns false when it is already set, so setting it
            // to true from outside makes a later Done skip the whole teardown.
            set { isDisposed = value; }
        }
        /// <summary>
        /// Выполнять работу без сервера
        /// </summary>
        public bool IsStandaloneAllow
        {
            get { return isStandaloneAllow; }
            set { isStandaloneAllow = value; }
        }
        /// <summary>
        /// Обработка сообщений
        /// </summary>
        public bool UseMessageFiltering
        {
            // Read only by Init and Done: changing it after Init decides whether Done removes the
            // filter, not whether Init added it.
            get { return useMessageFiltering; }
            set { useMessageFiltering = value; }
        }
        /// <summary>
        /// Использование курсора "Ожидание"
        /// </summary>
        public bool UseWaitCursor
        {
            // While a synchronous query runs, ProcessQuery sets the wait cursor, and restores the
            // default cursor only when queryItems reports that no other query item is still
            // processing.
            get { return useWaitCursor; }
            set { useWaitCursor = value; }
        }
        /// <summary>
        /// Автоматический реконнект на сервере
        /// </summary>
        public bool UseReconnecting
        {
            // Shares its backing field with UseAutoReconnect. When false, CheckNetwork gives up
            // after a failed read instead of scheduling Reconnect; ExitThreadCore and Done force
            // it to false so shutdown never starts a reconnect.
            get { return useReconnecting; }
            set { useReconnecting = value; }
        }
        /// <summary>
        /// Обрабатывать Application.DoEvents()
        /// </summary>
        public bool UseAppDoEvents
        {
            // Decides whether the blocking waits in Connect, SendQuery, ProcessQuery, Reconnect,
            // CheckNetworkCore, InitSSL and UnregisterCallbacks call Application.DoEvents. With it
            // on, the UI keeps painting during a wait, and UI event handlers can run re-entrantly
            // inside these calls.
            get { return useAppDoEvents; }
            set { useAppDoEvents = value; }
        }

        /// <summary>
        /// Дефолтные параметры запуска локального клиента
        /// </summary>
        public bool UseDefaults
        {
            // Sent as the Defaults login flag; a reconnect sends true whatever this holds.
            get { return useDefaults; }
            set { useDefaults = value; }
        }


        /// <summary>
        /// Автоматический реконнект на сервере
        /// </summary>
        public bool UseAutoReconnect
        {
            get => useReconnecting;
            set => useReconnecting = value; 
        }            
        /// <summary>
        /// Автоматический реконнект на сервере
        /// </summary>
        protected volatile bool useReconnecting = true;
        /// <summary>
        /// Использование SSL соединения с сервером
        /// </summary>
        public bool UseSSL
        {
            // InitSSL returns at once when this is false. ConnectCore also skips InitSSL entirely
            // whenever an instance name was parsed from the address, whatever this setting holds.
            get { return clientSettings.UseSSL; }
            set { clientSettings.UseSSL = value; }
        }
        /// <summary>
        /// Признак того что соеденение защищенное
        /// </summary>
        public Boolean IsSSL
        {
            // ConnectCore resets this to false on every attempt and InitSSL sets it after a
            // successful handshake; NetStream chooses between sslStream and networkStream from it.
            get { return isSSL; }
        }        
        /// <summary>
        /// Признак выкидывания пользователя
        /// </summary>
        public bool IsKicked
        {
            get { return kicked; }
        }
        /// <summary>
        /// Сообщение уторого выкинули пользователя
        /// </summary>
        public string KickedMessage
        {
            get { return kickedMessage; }
        }
        /// <summary>
        /// Проверка сертификата при подключении
        /// </summary>
        public bool UseCertificateValidation
        {
            // When true, ValidateServerCertificate accepts silently only a certificate already in
            // the current user's personal store with no policy errors, and hands every other case
            // to the certificate management form. When false, it accepts exactly when there are no
            // policy errors.
            get { return useCertificateValidation; }
            set { useCertificateValidation = value; }
        }
        /// <summary>
        /// Автоматически определять контрсчет
        /// </summary>
        public bool AutoSetContraAccount
        {
            get { return autoSetContraAccount; }
            set { autoSetContraAccount = value; }
        }
        /// <summary>
        /// Разрешить не совместимый логин
        /// </summary>
        public bool AllowNonCompatibleLogin
        {
            get
            {
                // When false, Login(out msg) turns a successful login with a non-zero
                // compatibleResult into a failure with a version message.
                return clientSettings.AllowNonCompatibleLogin;
            }
            set
            {
                 clientSettings.AllowNonCompatibleLogin = value;
            }
        }

        /// <summary>
        /// Требуется обновление клиента
        /// </summary>
        public bool IsDisconnectRequired
        {
            // Set once by OnDisconnectRequired and cleared by Disconnect. While it is set,
            // SendQuery stops waiting for its send permit and ProcessQuery abandons its wait for a
            // result.
            get { return m_isDisconnectRequired; }
        }
        /// <summary>
        /// Работа с консиляторм
        /// </summary>
        public bool WithConciliator
        {
            get { return withConciliator; }
        }
        /// <summary>
        /// Выполняется переподключение
        /// </summary>
        public bool IsReconnecting
        {
            get { return isReconnecting; }
        }

        /// <summary>
        /// Process return value when licensing not compatible.
        /// Положительный результат означает слишком новая версия клиента
        /// Отрицательный - слишком новая версия сервера
        /// </summary>
        private int compatibleResult = 0;

        /// <summary>
        /// Process return value when licensing not compatible.
        /// </summary>
        public int CompatibleResult
        {
            // Reset to 0 at the start of each Login(out msg). FillLoginInfo then fills it from the
            // server's compatibleResult column or, when that column is absent, from
            // TzUtils.VersionCompatible.
            get { return compatibleResult; }
            set { compatibleResult = value; }
        }

        /// <summary>
        /// Идентификатор языка в базе
        /// </summary>
        public int LocalizationID
        {
            // Stored in the static TzTypesSettings, so the value is shared by every manager in the
            // process.
            get { return TzTypesSettings.LocalizationID; }
            set { TzTypesSettings.LocalizationID = value; }
        }

        /// <summary>
        /// Built by FillLoginInfo with new Version(serverVersion); stays null until an Info table
        /// with exactly one row has been read.
        /// </summary>
        private Version currServerVersion = null;
        /// <summary>
        /// Версия сервера
        /// </summary>
        public Version ServerVersion
        {
            get { return currServerVersion; }
        }

        /// <summary>
        /// Имя установленного сервера
        /// </summary>
        public string ServerInstance
        {
            get { return serverInstance; }
        }
        /// <summary>
        /// Заголовок ошибки
        /// </summary>
        public string ErrorCaption
        {
            get { return errorCaption; }
        }
        /// <summary>
        /// Сообщение полученное с сервера
        /// </summary>
        public string ErrorMessage
        {
            get { return errorMessage; }
        }
        /// <summary>
        /// Сообщение полученное с сервера
        /// </summary>
        public string ErrorDescription
        {
            get { return errorDescription; }
        }
        /// <summary>
        /// Код установки сервера
        /// </summary>
        public string ServerInstallationCode
        {
            get { return serverInsallationCode; }
        }
        /// <summary>
        /// Код установки клиента
        /// </summary>
        public string InstallationCode
        {
            get { return insallationCode; }
        }
        /// <summary>
        /// Текст который вернул сервер при Login
        /// </summary>
        public string LoginMsg
        {
            // Set in the finally block of Login(out msg), so it holds the message from the last
            // login attempt, including the redirect and version messages.
            get { return loginMsg; }
        }
        /// <summary>
        /// Блокировки окон
        /// </summary>
        public TzEventLocker UserLocker
        {
            get { return userLocker; }
        }
        /// <summary>
        /// Текущая команда
        /// </summary>
        public TzCommand Cmd
        {
            // ProcessQuery assigns it before each send, and CancelQueryItems(TzQuery) resets it to
            // NONE. Abort, AbortCore, CheckNetwork and Reconnect branch on it.
            get { return cmd; }
        }
        /// <summary>
        /// Результат/ошибка
        /// </summary>
        public TzCommandError CmdError
        {
            get { return cmdError; }
            set { this.cmdError = value; }
        }
        /// <summary>Current Form</summary>
        /// <remarks>
        /// - Formular die Messagebox-Event dispatcht <br />
        /// </remarks>
        public Form ActiveForm
        {
            get 
            {
                lock (syncActiveForm)
                {
                    // A form disposed since it was set is dropped on read, and the message form's
                    // owner is cleared with it. Callers therefore get null, not a dead form, as a
                    // MessageBox owner.
                    if (activeForm != null && activeForm.IsDisposed)
                    {
                        if (formMessages != null)
                        {
                            formMessages.SetOwner(null);
                        }
                        activeForm = null;
                    }
                    return activeForm; 
                }
            }
            set 
            { 
                lock (syncActiveForm)
                {
                    activeForm = value; 
                    if (formMessages != null)
                    {
                        // The message form follows the active form as its owner, so it stays on
                        // top of whichever form the caller designates.
                        formMessages.SetOwner(value);
                    }
                }
            }
        }
        /// <summary>
        /// Путь для резервных копий
        /// </summary>
        public virtual string BackupPath { get => backupPath; set => backupPath = value; }
        /// <summary>
        /// Copied once from TzTypesSettings.BackupPath when the instance is created; later changes
        /// to that setting are not picked up here.
        /// </summary>
        private string backupPath = TzTypesSettings.BackupPath;
        /// <summary>
        /// Отпечаток клиентского сертификата
        /// </summary>
        public string CertThumbprint { get => clientSettings.CertThumbprint; set => clientSettings.CertThumbprint = value; }
        /// <summary>
        /// Проверка отзыва сертификата
        /// </summary>
        public bool CheckCertRevocation { get => clientSettings.CheckCertRevocation; set => clientSettings.CheckCertRevocation = value; }
        /// <summary>
        /// Отпечаток сертификата сервера
        /// </summary>
        public string ServerCertThumbprint { get => serverCertThumbprint; }
        private string CertificatesPath
        {
            get
            {
                // Per-user folder under the application data directory; InitSSL looks here for a
                // client certificate file named after the login, for example user1.pfx for login
                // user1.
                var path = Path.Combine(TzTypesSettings.GetAppDataDirectory(), "Certificates");
                return path;
            }
        }

        public Icon StopIcon
        {
            get
            {
                return DradaVel.Properties.Resources.Stop;
            }
        }
        public TzFormLogin LoginForm
        {
            get
            {
                // Guarded by syncLoginForm because Login creates the form and disposes it in its
                // finally block while other threads may read it.
                lock (syncLoginForm)
                {
                    return loginForm;
                }
            }
        }
        /// <summary>
        /// Значение из реквезита 'Имя клиента'
        /// </summary>
        public string ClientName
        {
            // Trimmed string value of the Name field of the client entity.
            get => client[TzClientFilter.Name].StringTrimValue; 
        }
        /// <summary>
        /// Выполнять работу с блокировкой окна во время выполнения команды
        /// с отображением коответсвующего сообщения
        /// </summary>
        public bool WithGUI
        {
            // When false, AddMessage, the lock-command form and the reconnect form are suppressed,
            // and ShowDialogMessage returns false, so a reconnect confirmation counts as declined.
            // Login(Form, bool) throws in this mode.
            get => withGUI;
            set => withGUI = value; 
        }

        /// <summary>
        /// Выполнять запросы асинхронно
        /// </summary>
        public bool IsAsyncCommands { get; set; }

        bool IsConnectToLocalServer
        {
            get
            {
                // Case-insensitive match of the trimmed ServerIP against localhost, the IPv4
                // loopback literal or this machine's name.
                var address = ServerIP.Trim().ToLower();
                return address == @"localhost"
                    || address == @"127.0.0.1"
                    || address == Environment.MachineName.ToLower();
            }
        }
        #endregion

        #region Private properties

        /// <summary>
        /// Static and public, so one flag is shared by all instances; Reconnect clears it after its
        /// reconnect query succeeds.
        /// </summary>
        static public bool forceReconnect = false;
        /// <summary>
        /// Синхронизация записи в лог
        /// </summary>
        private readonly object syncLog = new object();

        /// <summary>
        /// When null or whitespace, OnLogMessage and OnLogException write nothing.
        /// </summary>
        public string LogFilePath { get; set;}

        /// <summary>
        /// Zero when there is no TcpClient, for example after DoneTCPClient.
        /// </summary>
        int ReceiveTimeout => tcpClient == null ? 0 : tcpClient.ReceiveTimeout;
        string CancelledByUser => new TzQueryCancelledException().Message;
        string ReconnectingString => TzLocalization.CreateText(510157, "Reconnecting...");

        /// <summary>
        /// All sends and reads go through this stream, so once InitSSL succeeds traffic is
        /// encrypted. OnReceiveData still passes the raw networkStream to WaitData when it waits
        /// for incoming data.
        /// </summary>
        private Stream NetStream => IsSSL ? (Stream)sslStream : networkStream;

        CmdLockInfo LockInfo
        {
            get
            {
                lock (lockInfoObj)
                {
                    // The getter and the setter both copy under lockInfoObj, so a caller never
                    // holds the stored instance and never shares an instance with the setter's
                    // source.
                    return new CmdLockInfo(lockInfo);
                }
            }
            set
            {
                lock (lockInfoObj)
                {
                    lockInfo = new CmdLockInfo(value);
                }
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2000:DisposeObjectsBeforeLosingScope")]
        public TzBaseClientManager()
            : this(true)
        {
        }

        /// <summary>
        /// With autoInit false the caller must call InitManager before use, because Init creates
        /// clientSettings, queryQueue, the message form and the handle lists. The static TzQuery
        /// log hooks are set in both cases and point at the most recently constructed manager.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2000:DisposeObjectsBeforeLosingScope")]
        public TzBaseClientManager(Boolean autoInit)
        {
            if (autoInit)
            {
                Init();
            }
            TzQuery.OnLogMessage = this.OnLogMessage;
            TzQuery.OnLogException = this.OnLogException;
        }

        #endregion

        #region Protected methods

        protected void AddMessage(String msg, Boolean show)
        {
            // Drops the message without GUI, after disposal, or when the message form is gone or
            // disposed.
            if (!withGUI || isDisposed || formMessages == null || formMessages.IsDisposed)
            {
                return;
            }

            MessageData data = new MessageData();
            data.msg = msg;
            data.time = DateTime.Now;
            data.show = show;

            // With a UI context the message is posted to the UI thread with its show flag. Without
            // one it is added directly on the calling thread, but with show forced to false.
            if (this.synchronizationContext != null)
            {
                this.synchronizationContext.Post(delegate (object state)
                {
                    formMessages.AddMessage((MessageData)state);
                }, data);
                return;
            }
            data.show = false;
            formMessages.AddMessage(data);
        }
        protected Boolean ShowDialogMessage(string caption, string message, MessageBoxButtons mbButtons)
        {
            // Always logs at level 1, even in no-GUI mode. Returns false without GUI. For OKCancel
            // it returns whether OK was pressed, and Cancel is the default button. Any other
            // button set shows an information box and returns true.
            OnLogMessage(1, "TzClientManager.ShowDialogMessage", message);

            if (!withGUI)
            {
                return false;
            }
            if (mbButtons == MessageBoxButtons.OKCancel)
            {
                return MessageBox.Show(ActiveForm, message, caption, mbButtons,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK;
            }
            else
            {
                MessageBox.Show(ActiveForm, message, caption, mbButtons,
                    MessageBoxIcon.Information);
                return true;
            }
        }
        /// <summary>
        /// Выполняет окраничения при необходимости обновления клиента
        /// </summary>
        protected virtual void OnDisconnectRequired()
        {
            OnLogMessage("TzClientManager.OnDisconnectRequired", "");

            // Runs at most once until Disconnect clears m_isDisconnectRequired; later calls return
            // at once. The status is updated even when the manager is already disposed.
            if (m_isDisconnectRequired)
            {
                return;
            }
            m_isDisconnectRequired = true;
            connStatus = ConnectionStatus.DISCONNECT_REQUIRED;
            if (isDisposed)
            {
                return;
            }
            // Disconnect(true) is posted to the UI context, or queued on the thread pool when
            // there is none, so the caller, for example the exiting receive thread, does not run
            // Disconnect's joins itself. withExitContext true skips the Logout round trip.
            if (synchronizationContext != null)
            {
                synchronizationContext.Post(
                    delegate (object state) { Disconnect((bool)state); }
                    , true);
            }
            else
            {
                ThreadPool.QueueUserWorkItem(delegate (object x) { Disconnect(true); });
            }
        }
        /// <summary>
        /// Выход из приложения
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType")]
        protected override void ExitThreadCore()
        {
            OnLogMessage("TzClientManager.ExitThreadCore", "");
            // Reconnecting is switched off first, so a link loss during shutdown cannot schedule
            // Reconnect.
            useReconnecting = false;
            // With a UI context, Done is posted back to the UI thread and runs when that thread
            // next processes posted work. Without a context it runs on the pool thread,
            // concurrently with the rest of the exit.
            ThreadPool.QueueUserWorkItem(
                delegate (object state)
                {
                    if (synchronizationContext != null)
                    {
                        synchronizationContext.Post(
                            delegate (object x) { Done(); }
                            , state);
                    }
                    else
                    {
                        Done();
                    }
                });
            base.ExitThreadCore();
        }
        /// <summary>
        /// Выполняет освобождение ресурсов
        /// </summary>
        /// <param name="disposing"></param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2001:AvoidCallingProblematicMethods", MessageId = "System.GC.Collect")]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Done guards itself with isDisposed, so disposing after ExitThreadCore has
                // already run Done does no further teardown.
                Done();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Инициализация перед выполнением работы
        /// </summary>
        protected virtual void Init()
        {
            IsAsyncCommands = false;
            
            // The context captures the thread that calls Init, so Init must run on the UI thread;
            // every Post in this class targets that thread.
            synchronizationContext = new WindowsFormsSynchronizationContext();
            OnLogMessage("TzClientManager.Init", string.Format("Product Version: {0}\tTypes Version: {1}",
                TzTypesSettings.ProductVersion, TzUtils.GetFileVersion()));
            // Starts from a fresh reply holder and cleared receive flags.
            ResetData();

            if (clientSettings == null)
            {
                // Settings assigned through the Settings property before Init are kept; otherwise
                // OnCreateSettings loads them, and derived classes can override it.
                clientSettings = OnCreateSettings();
            }

            Application.EnableVisualStyles();

            if (useMessageFiltering)
            {
                // Registers PreFilterMessage with the application's message loop; Done removes the
                // filter only if this flag is still true then.
                Application.AddMessageFilter(this);
            }

            TzTypesSettings.OnDebugModeChanged += new NullEventHandler(OnDebugModeChanged);

            if (TzLocalization.CurrentLanguage == null)
            {
                TzLocalization.Load(TzTypesSettings.Language);
            }

            this.userLocker = new TzEventLocker(true);

            this.blockedMessages = new ArrayList();
            // The blocked list is a copy of the static messages array; PreFilterMessage only ever
            // swallows message numbers found in it.
            this.blockedMessages.AddRange(messages);

            this.allowedHandleList = new ArrayList();

            this.allowedFormList = new ArrayList();

            this.queryQueue = new Queue<TzQuery>();

            this.formMessages = new TzFormMessages();
            this.formMessages.Name = @"FormMessages";
            formMessages.Disposed += new EventHandler(formMessages_Disposed);
            // The message form's child controls go on the allow list so they keep receiving input
            // while other windows are blocked. formMessages_Disposed recreates and re-registers
            // the form if it is disposed before Done.
            AllowHandle(formMessages);

            // isSystemProcessing gates the ReadQueryHandler and SysHandler loops; Done sets it to
            // false so those pool handlers stop at their next check.
            isSystemProcessing = true;

            clientVersion = TzUtils.GetFileVersion();
            // TzFormException reports when its forms open and close, so exception dialogs are
            // added to and removed from the allow lists.
            TzFormException.OnInitForm = this.OnInitFormException;
            TzFormException.OnDoneForm = this.OnDoneFormException;
        }
        /// <summary>
        /// Завершение работы
        /// </summary>
        protected virtual Boolean Done()
        {
            if (isDisposed)
            {
                return false;
            }
            // The flag is set before any teardown, so nested or later calls return false and the
            // teardown runs once.
            isDisposed = true;

            OnLogMessage("TzClientManager.Done", "Done...");
            try
            {
                useReconnecting = false;
                // With withExitContext false, Disconnect logs out first when still logged in, then
                // stops the receive thread and closes the socket.
                this.Disconnect(false);

                isSystemProcessing = false;
                // Waits up to one second for the system thread, then aborts it and waits for it to
                // end; the current thread is skipped so it never joins itself.
                if ((this.sysThread != null) && (this.sysThread != Thread.CurrentThread))
                {
                    if (this.sysThread.IsAlive)
                    {
                        this.sysThread.Join(1000);
                    }
                    if (this.sysThread.IsAlive)
                    {
                        this.sysThread.Abort();
                        this.sysThread.Join();
                    }
                    this.sysThread = null;
                }

                if (this.formMessages != null)
                {
                    this.formMessages.Dispose();
                    this.formMessages = null;
                }

                // Settings are saved on this teardown path, including a normal exit.
                clientSettings.Save(false);
                
                // Removing a new delegate instance works because delegates compare equal by target
                // and method.
                TzTypesSettings.OnDebugModeChanged -= new NullEventHandler(OnDebugModeChanged);
                if (useMessageFiltering)
                {
                    Application.RemoveMessageFilter(this);
                }
                TzFormException.OnInitForm = null;
                TzFormException.OnDoneForm = null;
            }
            finally
            {
                // The OK line is logged even when the teardown throws; the exception still
                // propagates to the caller.
                OnLogMessage("TzClientManager.Done", "Done...OK");
            }
            return true;
        }
        /// <summary>
        /// Обработка системного запроса
        /// </summary>
        /// <param name="query">Выполняемый запрос</param>
        protected virtual void OnSystemQuery(TzQuery query)
        {
            // Default handling only raises the query events; ReadQueryHandler calls this on the UI
            // context with a copy of the system reply.
            this.GenerateEvents(query);
        }
        /// <summary>
        /// Выполнает действия при регистрации на сервере
        /// </summary>
        /// <param name="query">Выполняемый запрос</param>
        protected virtual void OnLogined(TzQuery query)
        {
            OnLogMessage("TzClientManager.OnLogined", "");
        }
        /// <summary>
        /// Выполнает ратериализацию данных для пользователя
        /// </summary>
        /// <param name="query">Выполняемый запрос</param>
        protected virtual void OnRelogined(TzQuery query)
        {
            OnLogMessage("TzClientManager.OnRelogined", "");
            // Refreshes login information from the reconnect reply and marks the session logged in
            // again; Reconnect calls this only when the interrupted command was not Login.
            this.FillLoginInfo(query.DS);
            m_isLogined = true;
        }

        /// <summary>
        /// Обработка после выполнения вылогинивания
        /// </summary>
        /// <param name="query">Ссылка на запрос</param>
        protected virtual void OnLogouted(TzQuery query)
        {
            OnLogMessage("TzClientManager.OnLogouted", "");
        }

        protected virtual void OnLogouted2(TzQuery query)
        {
            OnLogMessage("TzClientManager.OnLogouted2", "");
            // Pauses the receive thread after a successful logout; it stays idle until Connect
            // signals receiveThreadEvent again.
            receiveThreadEvent.Reset();
        }

        /// <summary>
        /// Выполнает действия при ошибке выполнения запроса
        /// </summary>
        /// <param name="query">Выполняемый запрос</param>
        protected virtual void OnErrorProcessed(TzQuery query)
        {
            // Raised by GenerateEvents for command queries whose result is not NONE.
            TzDelegateProvider.GenerateEvent(this.ErrorProcessed, query);
        }

        protected virtual void OnDebugModeChanged()
        {
        }
        protected virtual WaitHandle RestartClientConciliator()
        {
            // The base returns null, which Reconnect treats as a restart that has already
            // finished. An override returns a handle that is signalled when the restart completes,
            // and Reconnect disposes that handle.
            return null;
        }
        protected virtual void OnExceptionCatched(String source, Exception ex)
        {
            // Writes both the short message and the full exception with stack trace to the log.
            OnLogMessage(source, ex.Message);
            OnLogException(source, ex);
        }
        /// <summary>
        /// Событие для станции отправки данных
        /// </summary>
        /// <param name="sendQuery"></param>
        protected virtual void SendData(TzQuery sendQuery)
        {
            TzDelegateProvider.GenerateEvent(this.OnSendData, sendQuery);
        }
        /// <summary>
        /// Событие для станции получения данных
        /// </summary>
        /// <param name="readQuery"></param>
        protected virtual void ReadData(TzQuery readQuery)
        {
            TzDelegateProvider.GenerateEvent(this.OnReadData, readQuery);
        }
        /// <summary>
        /// Создание ссылки на настройки
        /// </summary>
        /// <returns></returns>
        protected virtual TzClientManagerSettings OnCreateSettings()
        {
            // Loads persisted settings; Init calls it only when none were assigned beforehand.
            return TzClientManagerSettings.LoadSettings<TzClientManagerSettings>(true);
        }
        /// <summary>
        /// Сохранение  настроек
        /// </summary>
        /// <returns></returns>
        protected virtual bool SaveSettings()
        {
            if (Settings != null)
            {
                // The raw address is always recorded with the current credentials and SSL settings
                // first.
                Settings.AddSLP(
                  ServerAddress
                , LoginName
                , PassKey
                , CertThumbprint
                , SavePassword
                , UseSSL
                , IsSysLogin
                , true);
                //ServerAddress1's equal ServerAddress then no need save ort twice
                if (ServerAddress != ServerAddress1)
                {
                    Settings.AddSLP(
                          ServerAddress1
                        , LoginName
                        , PassKey
                        , CertThumbprint
                        , SavePassword
                        , UseSSL
                        , IsSysLogin
                        , true);
                }
                else if(ServerAddress != ServerAddress2)
                {
                    // This instance-form entry is written only when ServerAddress equals
                    // ServerAddress1; when the two differ, only the raw and recomposed entries are
                    // stored.
                    Settings.AddSLP(
                          ServerAddress2
                        , LoginName
                        , PassKey
                        , CertThumbprint
                        , SavePassword
                        , UseSSL
                        , IsSysLogin
                        , true);

                }

                // Returns the result of Settings.Save, or false when no settings exist.
                return Settings.Save(false);
            }
            return false;
        }
        /// <summary>
        /// Генерация события для обработки результата получения пакета информации
        /// </summary>
        /// <param name="query">Выполняемый запрос</param>
        /// <returns>Результат о выполнении</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults")]
        protected virtual Boolean ReadQuery(TzQuery query)
        {
            Boolean registered = false;
            try
            {
                Guid guid = query.CmdGUID;
                // A reply with an empty command GUID has nothing to match. Every pending
                // synchronous query item is completed with it, cmd is reset, and false is
                // returned, which makes RecieveThreadMethod end its loop.
                if (guid == Guid.Empty)
                {
                    CancelQueryItems(query);
                    return false;
                }
                // Records the result of the most recent reply of any kind, including system
                // messages.
                lastReadedResult = query.Result;

                // Frequent housekeeping commands (network checks, content and period reads) are
                // traced only in debug mode or at a positive log level; every other reply is
                // always traced.
                if( !(query.Cmd == TzCommand.CheckNetwork
                    || query.Cmd == TzCommand.GetContent
                    || query.Cmd == TzCommand.GetContent2
                    || query.Cmd == TzCommand.GetPeriod)
                    || TzTypesSettings.isDebugMode
                    || TzTypesSettings.LogLevel > 0)
                {
                    OnReadQuery(query);
                }
                // Выполняем обработку сервисных сообщений
                if (query.QueryType == TzQueryType.SYSTEM)
                {
                    switch (query.Cmd)
                    {
                        case TzCommand.Disconnect:
                        {
                            // A Disconnect system message with lock info stores that info. With
                            // result NONE it shows or updates the locked-command form; with
                            // TASK_CANCEL it closes the form; other results leave the form as it
                            // is.
                            if (CmdLockInfo.Exists(query.DS))
                            {
                                LockInfo = new CmdLockInfo(query.DS);
                                if(query.Result == TzCommandError.NONE)
                                {
                                    LockCommandProcessing();
                                }
                                else
                                if(query.Result == TzCommandError.TASK_CANCEL)
                                {
                                    LockCommandExit();
                                }
                            }
                            break;
                        }
                        case TzCommand.SendLogMessage:
                        {
                            DataTable tbl = query.DS.Tables["Message"];
                            if ((tbl != null) && (tbl.Rows.Count > 0))
                            {
                                // The text from the first Message row is shown in the message form
                                // and kept as kickedMessage, even when the result does not kick
                                // the user.
                                String msg = Convert.ToString(tbl.Rows[0]["msg"]).Trim();
                                AddMessage(string.Format("{0}: {1}"
                                    , TzLocalization.GetEnumText(query.Cmd), msg), withShowMessages);
                                OnLogMessage("TzClientManager..ReadQuery", "System message: " + msg);
                                kickedMessage = msg;
                            }
                            // Проверяем тип ошибки, если пользователь выкинут или Abort, то выкидываем 
                            if (query.Result == TzCommandError.CLIENT_KICKED ||
                                query.Result == TzCommandError.CMD_ABORT)
                            {
                                // checkNetwork makes the receive loop call CheckNetwork right
                                // after this reply, and CheckNetwork turns kicked into a dropped
                                // login and a reconnect request.
                                kicked = true;
                                checkNetwork = true;
                            }
                            break;
                        }
                        case TzCommand.GetContent:
                            {
                                // Content replies return here, so they are not offered to async
                                // registrations and never reach the handler queue.
                                return true;
                            }
                        case TzCommand.GetContent2:
                            {
                                return true;
                            }
                    }
                }
                else
                {
                    // For ordinary replies, the locked-command form is closed once the reply to
                    // the locked command itself arrives.
                    CmdLockInfo li = LockInfo;
                    if (li.IsLocked)
                    {
                        if (li.lockedCMDGuid == query.CmdGUID)
                        {
                            LockCommandExit();
                        }
                    }
                }
                // Отправляем провис вызывающему потоку
                lock (syncDictRegisteredQueries)
                {
                    // Hands the reply to the first async registration with the same GUID. A
                    // cancelled or disposed registration ends the search without taking it.
                    // AutoDisposingDS is switched off so the data set stays alive until the
                    // callback has used it.
                    foreach (CallbackData data in listRegisteredQueries)
                    {
                        if (data.ID == guid)
                        {
                            if (data.IsCancel || data.isDisposed)
                            {
                                break;
                            }
                            query.AutoDisposingDS = false;
                            data.isReaded = true;
                            data.readQuery = query;
                            registered = true;
                            break;
                        }
                    }
                }

                // Every reply reaching this point is queued, whether or not a registration took
                // it; system replies also pick up the sender that OnSendQuery stored under their
                // GUID.
                lock (syncQueryQueue)
                {
                    if(dictSystemQueries.ContainsKey(query.CmdGUID))
                    {
                        query.Sender = dictSystemQueries[query.CmdGUID];
                    }
                    queryQueue.Enqueue(query);
                    // readQueryHandlerEvent is set while no handler is running. WaitOne(0) only
                    // tests it, so a pool handler is queued only when none appears active, and a
                    // running handler drains the whole queue.
                    if (readQueryHandlerEvent.WaitOne(0, false))
                    {
                        ThreadPool.QueueUserWorkItem(ReadQueryHandler);
                    }
                }
            }
            catch (Exception ex)
            {
                // log 
                OnExceptionCatched("TzClientManager.ReadQuery", ex);
                // Keeping the exception and its message lets CheckNetwork and Reconnect report the
                // failure to the user.
                netException = ex;
                netMessage = ex.Message;
                return false;
            }
            finally
            {
                // SysHandler is started after the registration lock has been released, and only
                // when it is not already running, so it can deliver the callback.
                if (registered)
                {
                    query.AutoDisposingDS = false;
                    if (sysHandlerEvent.WaitOne(0, false))
                    {
                        ThreadPool.QueueUserWorkItem(SysHandler);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Обработчик очереди сообщений
        /// </summary>
        /// <param name="state"></param>
        private void ReadQueryHandler(object state)
        {
            try
            {
                // Marks a handler as running; the finally sets the event again so ReadQuery can
                // start the next handler.
                readQueryHandlerEvent.Reset();

                if (string.IsNullOrEmpty(Thread.CurrentThread.Name))
                {
                    // Pool threads are reused and a thread's name can be set only once, so the
                    // name is set only when the thread has none yet.
                    Thread.CurrentThread.Name = "ReadQueryHandlerThread";
                }
                TzQuery query = null;
                
                do
                {
                    query = null;
                    lock (syncQueryQueue)
                    {
                        if (queryQueue.Count > 0)
                        {
                            query = queryQueue.Dequeue();
                        }
                    }
                    // Ends when the queue is empty or when Done has switched system processing
                    // off; anything left in the queue waits for the next handler that ReadQuery
                    // starts.
                    if (!isSystemProcessing || query == null)
                    {
                        break;
                    }
                    // Disposed replies are skipped; the loop continues because query is cleared
                    // only for this pass.
                    if (query.IsDisposed)
                    {
                        query = null;
                        continue;
                    }

                    if (query.QueryType == TzQueryType.SYSTEM)
                    {
                        // Модальные окна отправляются в асинхронной форме
                        if (this.synchronizationContext != null)
                        {
                            // System replies are posted to the UI context as copies, so
                            // OnSystemQuery runs on the UI thread with its own instance while this
                            // handler moves on.
                            this.synchronizationContext.Post(delegate (object obj)
                            {
                                OnSystemQuery((TzQuery)obj);
                            },
                            query.GetCopy(false));
                        }
                        else
                        {
                            OnSystemQuery(query);
                        }
                    }
                    else
                    {
                        // Any other reply completes the matching synchronous query item that
                        // ProcessQuery is waiting on.
                        queryItems.OnResult(query);
                    }

                } while (query != null);
            }
            catch (ThreadAbortException)
            {
                // Cancels the abort so the pool thread survives; the finally still releases the
                // handler flag.
                Thread.ResetAbort();
            }
            catch (Exception ex)
            {
                OnExceptionCatched("TzClientManager.ReadQueryHandler", ex);
            }
            finally
            {
                readQueryHandlerEvent.Set();
            }
        }

        private void SysHandler(object state)
        {
            try
            {
                // Marks the handler as running; the finally sets the event again so SendQueryAsync
                // or ReadQuery can start the next one.
                sysHandlerEvent.Reset();

                if (string.IsNullOrEmpty(Thread.CurrentThread.Name))
                {
                    Thread.CurrentThread.Name = "SysHandlerThread";
                }

                do
                {

                    List<CallbackData> finished = new List<CallbackData>();
                    List<CallbackData> reqested = new List<CallbackData>();

                    // Under the registration lock, drops disposed and cancelled entries, moves
                    // answered entries that have a callback into finished, and collects unsent
                    // entries into reqested. Undelayed ones go to the front and delayed ones to
                    // the back: for example unsent [A delayed, B undelayed, C delayed] gives [B,
                    // A, C], and two undelayed entries end up in reverse order.
                    lock (syncDictRegisteredQueries)
                    {
                        int i = 0;
                        while (i < listRegisteredQueries.Count)
                        {
                            if (!isSystemProcessing)
                            {
                                // Returning inside the lock still runs the finally, which releases
                                // the handler flag.
                                return;
                            }

                            CallbackData data = listRegisteredQueries[i];
                            if (data.isDisposed)
                            {
                                listRegisteredQueries.RemoveAt(i);
                                continue;
                            }
                            if (data.IsCancel)
                            {
                                data.Dispose(true, true);
                                listRegisteredQueries.RemoveAt(i);
                                continue;
                            }

                            // Если запрос дождался ответа (поддерживает Async)
                            if (data.isReaded && (data.callback != null))
                            {
                                finished.Add(data);
                                listRegisteredQueries.RemoveAt(i);
                                continue;
                            }

                            if (!data.isSended)
                            {
                                if (data.withDelay)
                                {
                                    reqested.Add(data);
                                }
                                else
                                {
                                    reqested.Insert(0, data);
                                }
                            }
                            i++;
                        }
                    }
                    // Nothing to deliver and nothing to send ends the handler; ReadQuery and
                    // SendQueryAsync start it again when needed.
                    if (finished.Count == 0 && reqested.Count == 0)
                    {
                        break;
                    }

                    foreach (var f in finished)
                    {
                        if (!isSystemProcessing)
                        {
                            break;
                        }

                        if (f.isDisposed)
                        {
                            continue;
                        }
                        if (f.IsCancel)
                        {
                            f.Dispose(true, true);
                            continue;
                        }

                        // Callbacks registered with withInvoke run on the UI context. Others run
                        // on this pool thread in turn, so a slow callback delays the rest of the
                        // batch.
                        if (f.withInvoke && synchronizationContext != null)
                        {
                            synchronizationContext.Post(
                                    delegate (object obj)
                                    {
                                        var data = obj as CallbackData;
                                        data.callback(data.readQuery);
                                    },
                                    f);
                        }
                        else
                        {
                            f.callback(f.readQuery);
                        }
                        if (!isSystemProcessing)
                        {
                            break;
                        }
                    }

                    foreach (var f in reqested)
                    {
                        if (!isSystemProcessing)
                        {
                            break;
                        }

                        if (f.isDisposed)
                        {
                            continue;
                        }
                        if (f.IsCancel)
                        {
                            f.Dispose(true, true);
                            continue;
                        }

                        // A delayed request whose Time is below 100 stops this batch, and every
                        // request after it waits too. Undelayed requests were sorted to the front
                        // and have already been sent by then. The outer loop rebuilds the lists
                        // and tries again, so the handler keeps cycling until the request
                        // qualifies.
                        if ((f.Time < 100) && f.withDelay)
                        {
                            break;
                        }

                        // OnSendQuery records the sender of a system query, or the GUID of any
                        // other query, before sending. Only a successful send marks the entry as
                        // sent; a failed send is retried on the next pass.
                        OnSendQuery(f.sendQuery);
                        
                        if(SendQuery(f.sendQuery))
                        {
                            f.isSended = true;
                        }
                        if (!isSystemProcessing)
                        {
                            break;
                        }
                    }


                    if (!isSystemProcessing)
                    {
                        break;
                    }
                } while (isSystemProcessing);
            }
            catch (ThreadAbortException)
            {
                Thread.ResetAbort();
            }
            catch (Exception ex)
            {
                OnExceptionCatched("TzClientManager.SysHandler", ex);
            }
            finally
            {
                sysHandlerEvent.Set();
            }
        }

        /// <summary>
        /// Выполняет действия перед переподключением
        /// </summary>
        protected virtual void OnBeforeReconnect()
        {
        }

        protected virtual bool IsAutoReconnectNeededAfterKick()
        {
            // The base returns false. CheckNetwork passes this value to Reconnect as
            // isAutoReconnect, so after a kick the user is asked before reconnecting unless an
            // override returns true.
            return false;
        }
        private void LockCommandProcessing()
        {
            if (!withGUI)
            {
                return;
            }
            // Posts to the UI context when there is one, so the form is created and shown on the
            // UI thread; otherwise it runs on the calling thread.
            if (synchronizationContext != null)
            {
                this.synchronizationContext.Post(delegate (object state)
                {
                    LockCommandProcessingCore();
                }, null);
                return;
            }
            LockCommandProcessingCore();
        }

        private void LockCommandProcessingCore()
        {
            if (formLockedCommand != null)
            {
                // An open form only gets the latest lock info.
                formLockedCommand.LockInfo = LockInfo;
                return;
            }
            formLockedCommand = new TzFormLockedCommand(this);
            // Owned by the most recently opened application form, or by none when no form is open.
            formLockedCommand.Owner = Application.OpenForms.Count == 0
                ? null
                : Application.OpenForms.Cast<Form>().Last();
            formLockedCommand.LockInfo = LockInfo;
            formLockedCommand.Show();
            // The Closed handler clears the field, so the next lock creates a new form.
            formLockedCommand.Closed += new EventHandler((object sender, EventArgs args) => formLockedCommand = null);
        }

        private void LockCommandExit()
        {
            if (!withGUI)
            {
                return;
            }
            if (synchronizationContext != null)
            {
                this.synchronizationContext.Post(delegate (object state)
                {
                    LockCommandExitCore();
                }, null);
                return;
            }
            LockCommandExitCore();
        }

        private void LockCommandExitCore()
        {
            if (formLockedCommand != null)
            {
                // Hidden, detached from its owner and closed, then forgotten so the next lock
                // creates a fresh form.
                formLockedCommand.Hide();
                formLockedCommand.Owner = null;
                formLockedCommand.CloseForm(true);
                formLockedCommand = null;
            }
        }

        /// <summary>
        /// Выполняет прерывание соединения
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2001:AvoidCallingProblematicMethods", MessageId = "System.GC.Collect")]
        private void AbortCore()
        {
            OnLogMessage("TzClientManager.AbortCore", "");
            // With this flag set, a second Abort goes to Interrupt. ProcessQuery clears it when a
            // synchronous query completes, and OnReceiveData clears it when it reports an
            // interrupted read.
            isAbortProcessing = true;
            // When logged in, an abort query for the current command is sent with sendQueryGuid,
            // the GUID of the last non-system query sent, so the server can match it. During a
            // connect attempt the socket is closed instead. In any other state only the flag is
            // set.
            if (IsLogined)
            {
                TzQuery abortQuery = new TzQuery(this, Cmd);
                abortQuery.CmdGUID = sendQueryGuid;
                abortQuery.Abort();
                SendQuery(abortQuery);
            }
            else if (IsConnecting)
            {
                AbortNetwork();
            }
        }
        /// <summary>
        /// Создает специальный TzQuery для переподключения пользователя к серверу 
        /// </summary>
        /// <returns>TzQuery объект</returns>
        private TzQuery CreateReconnectQuery()
        {
            // Carries the same login data as Login, with fromReconnecting true, so the Defaults
            // and Kicked flags are sent as true.
            TzQuery reconnect = new TzQuery(TzCommand.SendReconnect);
            this.FillLoginData(reconnect.DS, true);
            return reconnect;
        }
        /// <summary>
        /// Заполняет данные для входа в систему
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="fromReconnecting"></param>
        private void FillLoginData( DataSet ds, Boolean fromReconnecting)
        {
            string licenseInstCode = "";
            string licenseCompName = "";
            // The license is reset and re-evaluated on every login under a static lock, so
            // managers in the same process do not interleave Reset and EvaluateLicense.
            lock (syncLicenseServer)
            {
                TzLicenseServer.Reset();
                TzLicenseServer.EvaluateLicense(null);
                licenseInstCode = TzLicenseServer.LicenseInstance.GetStatusValue("currentinstallationcode");
                licenseCompName = TzLicenseServer.LicenseInstance.GetRoleValue(@"server/computername");
            }

            TzDataRow row = new TzDataRow(TzTable.Resolver);
            if (this.IsSSO)
            {
                row[TzGlobalLoginFilter.LoginName].Value = Environment.UserName;
                row[TzGlobalLoginFilter.IsSSO].Value = true;
            }
            else
            {
                // With a pass key, the pass key is sent and the password is not; without one, the
                // login name and password are sent.
                if (String.IsNullOrEmpty(PassKey))
                {
                    row[TzGlobalLoginFilter.LoginName].Value = LoginName;
                    row[TzGlobalLoginFilter.Password].Value = Password;
                }
                else
                {
                    row[TzGlobalLoginFilter.LoginName].Value = LoginName;
                    row[TzGlobalLoginFilter.PassKey].Value = PassKey;
                }
                row[TzGlobalLoginFilter.IsSysLogin].Value = IsSysLogin;
            }

            row[TzGlobalLoginFilter.Defaults].Value = (useDefaults || fromReconnecting);      // Default user settings on server recognized
            // The Kicked flag is sent as true for a drop-user request, in conciliator mode, or on
            // any reconnect.
            row[TzGlobalLoginFilter.Kicked].Value = ((isDropUser || withConciliator) || fromReconnecting);
            row[TzGlobalLoginFilter.SetContra].Value = autoSetContraAccount;
            row[TzGlobalLoginFilter.IsAPILogin].Value = isAPILogin;

            if (TzLocalization.CurrentLanguage != null)
            {
                row[TzGlobalLoginFilter.LocalizationName].Value = TzLocalization.CurrentLanguage.name;
                row[TzGlobalLoginFilter.LocalizationVersion].Value = TzLocalization.CurrentLanguage.version;
            }
            // Also stores the local install code; Login later compares it with the server's code
            // to decide whether queries are compressed.
            row[TzGlobalLoginFilter.CurrentInstallCode].Value = this.insallationCode = TzLicenseManager.LicenseInstance.NativeInstallCode;
            row[TzGlobalLoginFilter.LoginVersion].Value = TzTypesSettings.LoginVersion.ToString();

            row[TzGlobalLoginFilter.WorkstationVersion].Value = clientVersion;
            row[TzGlobalLoginFilter.AppID].Value = appID;

            row[TzGlobalLoginFilter.ExeName].Value = Path.GetFileName(Application.ExecutablePath);
            row[TzGlobalLoginFilter.ExeVersion].Value = TzUtils.GetFileVersion();

            row[TzGlobalLoginFilter.PID].Value = clientSettings.PID;
            row[TzGlobalLoginFilter.InstanceName].Value = clientSettings.ServerInstance;

            // The data set receives two tables: the login row exported from TzDataRow, and
            // LicenseInfo with one row holding the license install code and computer name.
            ds.Tables.Add(row.ExportToDataTable());

            DataTable tbl = ds.Tables.Add("LicenseInfo");
            tbl.Columns.Add("installCode", typeof(string));
            tbl.Columns.Add("computerName", typeof(string));
            DataRow newRow = tbl.NewRow();
            newRow["installCode"] = licenseInstCode;
            newRow["computerName"] = licenseCompName;
            tbl.Rows.Add(newRow);
        }
        /// <summary>
        /// Считывает информацию, полученную от сервера при входе
        /// </summary>
        /// <param name="ds"></param>
        private void FillLoginInfo(DataSet ds)
        {
            DataTable tbl = ds.Tables["Info"];
            // The server version defaults to the client's own version, so a reply without a
            // productVersion column makes the compatibility check compare the client version with
            // itself.
            serverVersion = clientVersion;
            // Only an Info table with exactly one row is read; anything else leaves credentials,
            // id, instance, versions and compatibleResult as they were.
            if ((tbl != null) && (tbl.Rows.Count == 1))
            {
                DataRow row = tbl.Rows[0];
  
                // Each column is optional, but the casts expect exactly these types, so a DBNull
                // or differently typed value throws.
                if (tbl.Columns.Contains("login"))
                {
                    this.clientSettings.LoginName = (string)row["login"];
                }
                if (tbl.Columns.Contains("isSysLogin"))
                {
                    this.clientSettings.IsSysLogin = (bool)row["isSysLogin"];
                }
                if (tbl.Columns.Contains("passkey"))
                {
                    this.clientSettings.PassKey = (string)row["passkey"];
                }
                if (tbl.Columns.Contains("productVersion"))
                {
                    this.serverVersion = (string)row["productVersion"];
                }
                if (tbl.Columns.Contains("installationCode"))
                {
                    serverInsallationCode = (string)row["installationCode"];
                }
                if (tbl.Columns.Contains("ID"))
                {
                    this.id = (Guid)row["ID"];
                }
                if (tbl.Columns.Contains("instance"))
                {
                    serverInstance = (string)row["instance"];
                }
                // A server-supplied compatibility result takes precedence over the local
                // comparison of the version strings.
                if(tbl.Columns.Contains("compatibleResult"))
                {
                    compatibleResult = (int)row["compatibleResult"];
                }
                else
                {
                    compatibleResult = TzUtils.VersionCompatible(clientVersion, serverVersion);
                }
                // new Version throws when serverVersion is not a dotted version string.
                currServerVersion = new Version(serverVersion);
            }
        }
        /// <summary>
        /// Выполняет соединение с сервером
        /// </summary>
        /// <returns>Результат выполнения</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2001:AvoidCallingProblematicMethods", MessageId = "System.GC.KeepAlive")]
        private bool ConnectCore(out string message)
        {
            isConnecting = true;
            Boolean isRedirection = false;
            try
            {
                // The loop repeats only when CheckNetwork reports a redirect. Each pass starts
                // from scratch with a new socket on the address that AddressProcessing parses from
                // the current settings.
                do
                {
                    // Cleared at the start of each pass; OnRedirect fills it again when the server
                    // sends a redirect.
                    clientSettings.RedirectAddress = null;
                    isRedirection = false;

                    // ResetData gives a fresh reply holder and clears receive state. DoneTCPClient
                    // then sets breakEvent and closes any old socket, so breakEvent has to be
                    // reset again below before the new attempt.
                    ResetData();
                    DoneTCPClient();
                    AddressProcessing();

                    // Results stay UNKNOWN until the socket is connected, and are set to NONE only
                    // then.
                    cmdError = TzCommandError.UNKNOWN;
                    lastReadedResult = TzCommandError.UNKNOWN;
                    kicked = false;
                    kickedMessage = string.Empty;
                    message = string.Empty;
                    lock (breakEventSync)
                    {
                        breakEvent.Reset();
                    }

                    OnLogMessage("TzClientManager.ConnectCore"
                        , string.Format("Connect to {0}:{1}", ServerIP, ServerPort));

                    tcpClient = new TcpClient();

                    // Keeps the new client's own defaults so SetSocketTimeouts can restore the
                    // send timeout.
                    DefReadTimeout = tcpClient.ReceiveTimeout;
                    DefSendTimeout = tcpClient.SendTimeout;

                    // Keep-alive probes let the OS detect a dead peer on an idle link, and
                    // DontLinger closes the socket without waiting for unsent data.
                    tcpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
                    tcpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.DontLinger, true);
                    tcpClient.Client.ReceiveBufferSize = TzTypesSettings.BufferSize;
                    tcpClient.Client.SendBufferSize = TzTypesSettings.BufferSize;
                    tcpClient.Client.ExclusiveAddressUse = true;

                    SetSocketTimeouts(TzTypesSettings.NetTimeout);

                    OnLogMessage("TzClientManager.ConnectCore"
                        , $"ReceiveTimeout: {tcpClient.ReceiveTimeout} SendTimeout: {tcpClient.SendTimeout}");
                    OnLogMessage("TzClientManager.ConnectCore"
                        , $"ReceiveBufferSize: {tcpClient.Client.ReceiveBufferSize} SendBufferSize: {tcpClient.Client.SendBufferSize}");

                    Exception loginException = null;
                    ManualResetEvent connEvent = new ManualResetEvent(false);

                    // Ignores a completion arriving after disposal or after the client was cleared
                    // or closed. Otherwise it stores any EndConnect error for the checks below and
                    // signals connEvent, unless that handle is already closed.
                    AsyncCallback callb = x =>
                    {
                        if (isDisposed || tcpClient == null || tcpClient.Client == null)
                        {
                            return;
                        }
                        try
                        {
                            tcpClient.Client.EndConnect(x);
                        }
                        catch (Exception ex)
                        {
                            loginException = ex;
                        }
                        finally
                        {
                            if (!connEvent.SafeWaitHandle.IsClosed)
                            {
                                connEvent.Set();
                            }
                        }
                    };

                    tcpClient.Client.BeginConnect(ServerIP, ServerPort, callb, connEvent);
                    var timeout = TimeSpan.FromSeconds(30);
                    int timeoutMsec = (int)timeout.TotalMilliseconds;

                    // Waits up to 30 seconds for the connect to finish or for breakEvent, which
                    // DoneTCPClient sets, for example from AbortNetwork or the reconnect form's
                    // Stop. breakEvent is tested first, so a cancel wins even if the connect also
                    // completed.
                    WaitHandle.WaitAny(new WaitHandle[] { connEvent, breakEvent }, timeoutMsec);

                    if (breakEvent.WaitOne(0, false))
                    {
                        message = this.CancelledByUser;
                        OnLogMessage(1, "TzQuery.ConnectCore", message);

                        return (false);
                    }
                    // Neither handle signalled means the wait timed out; the message is built from
                    // 30000 ms.
                    if (!connEvent.WaitOne(0, false))
                    {
                        message = new TzQueryTimeoutException(timeoutMsec).Message;
                        return (false);
                    }
                    if (loginException != null)
                    {
                        message = loginException.Message;
                        OnLogMessage(1, "TzQuery.ConnectCore", message);
                        return (false);
                    }
                    OnLogMessage("TzClientManager.ConnectCore"
                        , string.Format("LocalEndPoint: {0} RemoteEndPoint: {1}"
                            , tcpClient.Client.LocalEndPoint.ToString()
                            , tcpClient.Client.RemoteEndPoint.ToString()));

                    isSSL = false;

                    // A plain stream is always created first; InitSSL later wraps it when TLS is
                    // used.
                    networkStream = new NetworkStream(tcpClient.Client);
                    m_isConnected = tcpClient.Connected;

                    if (m_isConnected)
                    {
                        // sendingEvent is the send permit; setting it lets the first SendQuery (a
                        // network check or SSLInit) through.
                        sendingEvent.Set();

                        cmdError = TzCommandError.NONE;
                        lastReadedResult = TzCommandError.NONE;
                        //
                        // Проверяем соответствие версий и режим перенаправления
                        //
                        if (withConciliator || !string.IsNullOrEmpty(Settings.ServerInstance))
                        {
                            checkNetwork = true;
                            if (!CheckNetwork(false))
                            {
                                DoneTCPClient();
                                return (false);
                            }
                            if (isRedirecting)
                            {
                                isRedirecting = false;
                                isRedirection = true;
                                continue;
                            }
                        }
                        //
                        // Инициализируем SSL если он необходим
                        // 
                        if (string.IsNullOrEmpty(Settings.ServerInstance) && !InitSSL())
                        {
                            DoneTCPClient();
                            return false;
                        }
                    }

                } while (isRedirection);
                return (m_isConnected);
            }
            catch (ThreadAbortException)
            {
                // A thread abort is not reset here, so it is raised again after this block; the
                // cancel message is kept for Connect.
                connectMessage = CancelledByUser;
                message = connectMessage;
                return (false);
            }
            catch (Exception ex)
            {
                if (breakEvent.WaitOne(0, false))
                {
                    connectMessage = this.CancelledByUser;
                }
                else
                {
                    connectMessage = ex.Message;
                }
                message = connectMessage;
                return (false);
            }
            finally
            {
                // Runs on every exit path: drops the send permit when not connected, and fills an
                // empty connectMessage from netMessage. It also opens or closes the receive loop's
                // gate through receiveThreadEvent.
                isConnecting = false;
                if (!m_isConnected)
                {
                    sendingEvent.Reset();
                }

                if (string.IsNullOrEmpty(connectMessage) && !string.IsNullOrEmpty(netMessage))
                {
                    connectMessage = netMessage;
                }
                if (m_isConnected)
                {
                    receiveThreadEvent.Set();
                }
                else
                {
                    receiveThreadEvent.Reset();
                }
                // connectEvent releases the Connect call waiting on the UI thread; it stays unset
                // when CheckNetwork has requested a reconnect during this attempt.
                if (!isReconnectNeeded)
                {
                    connectEvent.Set();
                }
            }
        }

        /// <summary>
        /// Last timeout applied, in milliseconds.
        /// </summary>
        int netTimeout = 0;
        private void SetSocketTimeouts(int timeoutSec)
        {
            if (tcpClient == null) return;

            // For example 30 seconds gives 30000 ms for both directions. 0 gives a receive timeout
            // of 0, which the socket treats as infinite, and restores the send timeout saved in
            // DefSendTimeout.
            netTimeout = (int)TimeSpan.FromSeconds(timeoutSec).TotalMilliseconds;
            if (timeoutSec == 0)
            {
                if (tcpClient.SendTimeout != DefSendTimeout)
                {
                    tcpClient.SendTimeout = DefSendTimeout;
                }
            }
            else
            {
                tcpClient.SendTimeout = netTimeout;
            }
            tcpClient.ReceiveTimeout = netTimeout;
        }

        /// <summary>
        /// Инициализация SSL соединения
        /// </summary>
        /// <returns>Результат выполнения</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2000:DisposeObjectsBeforeLosingScope")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2001:AvoidCallingProblematicMethods", MessageId = "System.GC.KeepAlive")]
        private bool InitSSL()
        {
            if (isSSL || !UseSSL)
            {
                return true;
            }
            try
            {
                OnLogMessage("TzClientManager.InitSSL", "");
                X509Certificate2 cert = null;
                X509Certificate2Collection collection = null;

                // A client certificate is looked for first in the per-user certificate folder, as
                // a .pfx named after the login and opened with the login password.
                if (Directory.Exists(CertificatesPath))
                {
                    String[] fileNames = Directory.GetFiles(CertificatesPath
                        ,String.Format("{0}.pfx", LoginName), SearchOption.TopDirectoryOnly);
                    if (fileNames.Length > 0)
                    {
                        try
                        {
                            X509Certificate2Collection certs = new X509Certificate2Collection();
                            // PersistKeySet keeps the imported private key after the collection is
                            // released, so the handshake can use it.
                            certs.Import(fileNames[0], Password, X509KeyStorageFlags.PersistKeySet);

                            // Picks the first certificate that has a private key and whose first
                            // enhanced-key-usage extension lists the usage OID compared here. The
                            // break after that extension means later usage extensions of the same
                            // certificate are not examined.
                            foreach (X509Certificate2 certificate in certs)
                            {
                                foreach (X509Extension extension in certificate.Extensions)
                                {
                                    X509EnhancedKeyUsageExtension extensionKU = extension as X509EnhancedKeyUsageExtension;
                                    if (extensionKU != null)
                                    {
                                        foreach (System.Security.Cryptography.Oid oid in extensionKU.EnhancedKeyUsages)
                                        {
                                            if (oid.Value == "1.3.6.1.5.5.7.3.2" && certificate.HasPrivateKey)
                                            {
                                                cert = certificate;
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                                if (cert != null)
                                {
                                    break;
                                }
                            }
                            if (cert != null)
                            {
                                // A certificate found in the file replaces the configured
                                // thumbprint in settings and becomes the only certificate offered
                                // in the handshake.
                                CertThumbprint = cert.Thumbprint;
                                collection = new X509Certificate2Collection(cert);
                            }
                        }
                        catch (ThreadAbortException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            // Errors reading the file are only logged; setup continues with the
                            // configured thumbprint.
                            OnLogException("TzClientManager.InitSSL", ex);
                        }
                    }
                }

                // The server is first told over the plain stream that TLS follows, with an SSLInit
                // query carrying the client thumbprint, or with an empty query when none is set;
                // the reply is read synchronously here.
                using (var query = new TzQuery(TzCommand.SSLInit))
                {
                    query.Empty = string.IsNullOrEmpty(CertThumbprint);
                    if(!query.Empty)
                    {
                        var tbl = query.DS.Tables.Add("Certificate");
                        tbl.Columns.Add("thumbprint", typeof(string));
                        tbl.Rows.Add(CertThumbprint);
                    }

                    if (!SendQuery(query))
                    {
                        return false;
                    }
                    Boolean repeatRead;
                    // Replies belonging to other queries are dispatched through ReadQuery, and
                    // reading repeats until the SSLInit reply itself arrives.
                    do
                    {
                        repeatRead = false;

                        if (useAppDoEvents)
                        {
                            Application.DoEvents();
                        }
                        OnReceiveData();
                        // The failure message prefers the stored exception, then the text for a
                        // known result, then a generic text when netMessage is still empty.
                        if (!isReceive)
                        {
                            if (netException != null)
                            {
                                netMessage = netException.Message;
                            }
                            else if (m_query.Result != TzCommandError.UNKNOWN)
                            {
                                netMessage = TzLocalization.GetEnumText(m_query.Result);
                            }
                            else if (String.IsNullOrEmpty(netMessage))
                            {
                                netMessage = TzLocalization.CreateText(520084, "SSL Init failed. Obbenix network communication problem");
                            }
                            return (false);
                        }
                        if (m_query.CmdGUID != query.CmdGUID)
                        {
                            //
                            // Пришел результат на другой запрос, выодим его
                            //
                            ReadQuery(m_query);
                            ResetData();
                            repeatRead = true;
                        }
                    }
                    while (repeatRead);


                    // Any result other than NONE aborts setup before a TLS stream is created.
                    cmdError = m_query.Result;
                    lastReadedResult = cmdError;
                    if (cmdError != TzCommandError.NONE)
                    {
                        netMessage = GetErrorMessage(cmdError);
                        return false;
                    }
                    var certTbl = m_query.DS.Tables["Certificate"];
                    // The server may name the certificate host to expect; otherwise the current
                    // serverCertName is kept.
                    var certName = (certTbl != null && certTbl.Rows.Count > 0 && certTbl.Columns.Contains("name"))
                        ? certTbl.Rows[0]["name"].ToString() : null;
                    if (!string.IsNullOrEmpty(certName))
                    {
                        serverCertName = certName;
                    }

                    // leaveInnerStreamOpen false means disposing the TLS stream also closes the
                    // plain network stream.
                    sslStream = new SslStream(networkStream, false
                        , new RemoteCertificateValidationCallback(ValidateServerCertificate)
                        , null);

                    // Without a file certificate, the configured thumbprint is looked up in the
                    // current user's personal store.
                    if(collection == null)
                    {
                        collection = TzTypesSettings.FindCertificate(CertThumbprint, 
                            StoreName.My, StoreLocation.CurrentUser);
                    }
                    // Authenticates against the expected server name with TLS 1.0, 1.1 or 1.2 and
                    // checks revocation as configured; a failure throws and is handled below.
                    sslStream.AuthenticateAsClient(serverCertName, collection,
                        SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, CheckCertRevocation);
                    isSSL = true;
                }
            }
            catch (ThreadAbortException)
            {
                throw;
            }
            catch (Exception ex)
            {
                OnLogMessage("TzClientManager.InitSSL", "Exception: " + ex.Message);
                OnLogException("TzClientManager.InitSSL", ex);
                netException = ex;
                netMessage = ex.Message;
                return (false);
            }

            return (true);
        }
        /// <summary>
        /// Перенаправления на другой сервер
        /// </summary>
        /// <param name="ds">Данные ответа сервера</param>
        /// <param name="message">Сообщение</param>
        private void OnRedirect(DataSet ds, out String message)
        {
            // Expects a Redirect table whose first row has an address; without them this throws.
            // The message is prepared for callers to show if the automatic redirect does not work.
            DataTable tbl = ds.Tables["Redirect"];
            clientSettings.RedirectAddress = (string)tbl.Rows[0]["address"];

            message = TzLocalization.CreateText(252016,
                "Automatic redirect failed. To connect to Obbenix Instance '{0}' please relogin with address '{1}'",
                this.clientSettings.ServerInstance,
                this.clientSettings.RedirectAddress);

            this.clientSettings.ServerInstance = string.Empty;
            // Clears the instance name and re-parses the address from settings, so the next
            // connect is no longer treated as an instance connection.
            AddressProcessing();
        }
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "sslPolicyErrors")]
        private Boolean ValidateServerCertificate(
              Object sender
            , X509Certificate certificate
            , X509Chain chain
            , SslPolicyErrors sslPolicyErrors)
        {
            X509Certificate2 c2 = certificate as X509Certificate2;
            // The thumbprint is recorded before any decision, so ServerCertThumbprint is set even
            // for a rejected certificate.
            serverCertThumbprint = c2 == null ? null : c2.Thumbprint;
            if (useCertificateValidation)
            {
                if (c2 == null)
                {
                    return false;
                }
                X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);
                // Find with validOnly true returns only certificates that also pass chain
                // validation.
                X509Certificate2Collection storeCertCollection = store.Certificates.Find(X509FindType.FindByThumbprint, c2.Thumbprint, true);
                store.Close();

                // Этот экземпляр уже есть у нас в доверенных
                if (storeCertCollection.Count > 0 && sslPolicyErrors == SslPolicyErrors.None)
                {
                    return (true);
                }

                // Every other case goes to the certificate management form, which receives the GUI
                // flag and returns the decision.
                using (var f = new IxtaVik.TzFormCertificateManagement())
                {
                    f.WithGUI = withGUI;
                    return f.ValidateServerCertificate(ActiveForm
                        , serverCertName, c2, chain, sslPolicyErrors, CheckCertRevocation);
                }
            }
            else
            {
                return (sslPolicyErrors == SslPolicyErrors.None);
            }
        }
        private X509Certificate LocalCertificateSelection(Object sender
            , String targetHost
            , X509CertificateCollection localCertificates
            , X509Certificate remoteCertificate
            , String[] acceptableIssuers)
        {
            // Returns the first offered local certificate, or null when there is none.
            if (localCertificates.Count > 0)
            {
                return (localCertificates[0]);
            }

            return (null);
        }
        /// <summary>
        /// Обработка после выполнения запроса
        /// </summary>
        /// <param name="query">Ссылка на запрос</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1824:MarkAssembliesWithNeutralResourcesLanguage")]
        private void OnReadQuery(TzQuery query)
        {
            // Always logs the command and result; the message form gets a line only in debug mode
            // or at a positive log level.
            OnLogMessage("TzClientManager.OnReadQuery",
                string.Format("CMD: '{0}' RESULT: '{1}'", query.Cmd, query.Result));
            String cmdName = TzLocalization.GetEnumText(query.Cmd);
            if (TzTypesSettings.isDebugMode || TzTypesSettings.LogLevel > 0)
            {
                AddMessage(String.Format("Read command: '{0}'", cmdName), false);
            }
        }

        /// <summary>
        /// Завершает выполнения запросов которые
        /// ожидались и были переданы на сервер в фоновом режиме
        /// </summary>
        /// <param name="query">Запрос поступивший на сервер</param>
        private void CancelQueryItems(TzQuery query)
        {
            try
            {
                OnLogMessage(1, "TzClientManager.CancelQueryItems", "");

                // Removes every pending synchronous item at once and completes each one with a
                // copy of the given query, so waiting ProcessQuery calls end with that content;
                // with TzQuery.EmptyQuery they end with whatever EmptyQuery holds.
                List<TzQueryItem> toCancel = queryItems.RemoveAll();

                if (toCancel.Count > 0)
                {
                    OnLogMessage(1, "TzClientManager.CancelQueryItems", $@"Count: {toCancel.Count}");
                }
                foreach (var item in toCancel)
                {
                    if (item.ReadQuery != null)
                    {
                        OnLogMessage(1, "TzClientManager.CancelQueryItems", $@"Cancel: {item.ReadQuery.Cmd}");
                        item.ReadQuery.Copy(query, true);
                    }
                    item.OnResult();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged only while the receive loop is meant to run; during shutdown
                // they are ignored.
                if (isRecieving)
                {
                    OnExceptionCatched("TzClientManager.CancelQueryItems", ex);
                }
            }
            finally
            {
                // cmd is reset to NONE even when cancelling fails.
                cmd = TzCommand.NONE;
            }
        }

        private void CancelQueryItems(TzCommandError err)
        {
            try
            {
                OnLogMessage(1, "TzClientManager.CancelQueryItems", "");

                // Same sweep as the overload above, but each reply's tables are cleared and the
                // given error code is stamped instead of copying a query.
                List<TzQueryItem> toCancel = queryItems.RemoveAll();

                if (toCancel.Count > 0)
                {
                    OnLogMessage(1, "TzClientManager.CancelQueryItems", $@"Count: {toCancel.Count}");
                }
                foreach (var item in toCancel)
                {
                    if (item.ReadQuery != null)
                    {
                        OnLogMessage(1, "TzClientManager.CancelQueryItems", $@"Cancel: {item.ReadQuery.Cmd}");
                        if(item.ReadQuery.DS != null)
                        {
                            item.ReadQuery.DS.Tables.Clear();
                        }

                        item.ReadQuery.Result = err;
                    }
                    item.OnResult();
                }
            }
            catch (Exception ex)
            {
                if (isRecieving)
                {
                    OnExceptionCatched("TzClientManager.CancelQueryItems", ex);
                }
            }
        }

        private void OnSendQuery(TzQuery query)
        {
            OnLogMessage("TzClientManager.OnSendQuery",
                string.Format("CMD: '{0}'", query.Cmd));
            String cmdName = TzLocalization.GetEnumText(query.Cmd);
            if (TzTypesSettings.isDebugMode || TzTypesSettings.LogLevel > 0)
            {
                AddMessage(String.Format("Send command: '{0}'", cmdName), false);
            }
            // A system query with a sender has that sender stored by GUID, and ReadQuery attaches
            // it to the reply. Any other query's GUID becomes sendQueryGuid, which AbortCore and
            // Reconnect use.
            if (query.QueryType == TzQueryType.SYSTEM)
            {
                if (query.Sender != null)
                {
                    lock (syncQueryQueue)
                    {
                        // An existing entry is overwritten, since Dictionary.Add would throw on a
                        // duplicate GUID.
                        if (dictSystemQueries.ContainsKey(query.CmdGUID))
                        {
                            dictSystemQueries[query.CmdGUID] = query.Sender;
                        }
                        else
                        {
                            dictSystemQueries.Add(query.CmdGUID, query.Sender);
                        }
                    }
                }
            }
            else
            {
                sendQueryGuid = query.CmdGUID;
            }
        }
        /// <summary>
        /// Выполнить блокировку курсора "Ожидание" для формы
        /// </summary>
        void WaitCursor()
        {
            // Uses the checked ActiveForm, so a disposed form is never touched.
            Form activeForm = ActiveForm;
            if (activeForm != null)
            {
                activeForm.Cursor = Cursors.WaitCursor;
            }
        }
        /// <summary>
        /// Выполнить возврат курсора "Ожидание" для формы в значение по умолчанию
        /// </summary>
        void DefaultCursor()
        {
            Form activeForm = ActiveForm;
            if (activeForm != null)
            {
                activeForm.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Поток получения сообщений от сервера
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2000:DisposeObjectsBeforeLosingScope")]
        private void RecieveThreadMethod()
        {
            // Cleared when a connect fails, so the finally does not report that exit as an
            // unexpected disconnect.
            Boolean unexpectedErrorLogging = true;
            try
            {
                OnLogMessage(1, "TzClientManager.RecieveThreadMethod", "");

                // Runs while isRecieving is true, waiting in 100 ms slices for receiveThreadEvent.
                // Connect sets that event to start work; ConnectCore, DoneTCPClient, CheckNetwork
                // and OnLogouted2 reset it to pause the loop.
                while (isRecieving)
                {
                    if (receiveThreadEvent.WaitOne(100, false))
                    {
                        if (!isRecieving)
                        {
                            break;
                        }
                        // Connected: read one reply and dispatch it. A reply that requests a
                        // network check, or a read that returned nothing, goes to CheckNetwork,
                        // which decides whether to continue, reconnect or stop.
                        if (m_isConnected)
                        {
                            if (!this.OnReceiveData())
                            {
                                break;
                            }
                            if (!isRecieving)
                            {
                                break;
                            }
                            if (isReceive)
                            {
                                OnLogMessage(1, "TzClientManager.RecieveThreadMethod", "ReadQuery");
                                if (!ReadQuery(m_query))
                                {
                                    OnLogMessage(1, "TzClientManager.RecieveThreadMethod", "ReadQuery failed");
                                    break;
                                }
                                if (!checkNetwork)
                                {
                                    continue;
                                }
                            }
                            // True keeps the loop alive, including when Reconnect has been
                            // scheduled and the gate is closed; false ends the thread.
                            if (CheckNetwork(true))
                            {
                                continue;
                            }
                            break;
                        }
                        else
                        {
                            // Not connected: this thread runs ConnectCore itself, and Connect on
                            // the UI thread waits for it through connectEvent.
                            OnLogMessage(1, "TzClientManager.RecieveThreadMethod", "ConnectToServer");
                            isReconnectNeeded = false;
                            if (!ConnectCore(out connectMessage))
                            {
                                unexpectedErrorLogging = false;
                                // After a failed connect the thread ends, unless a reconnect was
                                // requested or is already running.
                                if (!isReconnectNeeded && !isReconnecting)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (ThreadAbortException)
            {
                OnLogMessage(1, "TzClientManager.RecieveThreadMethod", "ThreadAbortException");
            }
            catch (Exception ex)
            {
                if (isRecieving)
                {
                    OnExceptionCatched("TzClientManager.RecieveThreadMethod", ex);
                }
                else
                {
                    OnLogMessage(1, "TzClientManager.RecieveThreadMethod", "Exception: " + ex.Message);
                    OnLogException(1, "TzClientManager.RecieveThreadMethod", ex);
                }
            }
            finally
            {

                OnLogMessage(1, "TzClientManager.RecieveThreadMethod",
                    "EXIT - " + (isRecieving ? "ERROR: " + netMessage : "OK"));
                // Pending synchronous queries are always released on exit, so no ProcessQuery
                // waits on a dead thread. An exit while isRecieving is still true and not caused
                // by a failed connect is reported as a required disconnect.
                CancelQueryItems(TzQuery.EmptyQuery);
                if (isRecieving && unexpectedErrorLogging)
                {
                    OnDisconnectRequired();
                }
            }
        }

        /// <summary>
        /// Проверка сетевого подключения и возможность реконнекта
        /// </summary>
        /// <param name="withRelogin">Признак того что выполняется Login() и необходимо сделать реконнект</param>
        /// <returns>Результат проверки результата</returns>
        private Boolean CheckNetwork(Boolean withRelogin)
        {
            // Decides what happens after a failed or flagged read. For example, from the receive
            // loop with nothing read, auto reconnect on and no reconnect running:
            // isReconnectNeeded becomes true, Reconnect(true, true) is scheduled, and true is
            // returned.
            Boolean res = true;
            isReconnectNeeded = false;
            OnLogMessage(1, "TzClientManager.CheckNetwork", "CheckNetwork");
            connStatus = ConnectionStatus.UNKNOWN;

            // Kicked: the kick message becomes the network message and the login is dropped. With
            // a reconnect already running it returns withRelogin at once; otherwise a reconnect is
            // requested, automatic only if IsAutoReconnectNeededAfterKick says so.
            if (kicked)
            {
                netMessage = kickedMessage;
                checkNetwork = false;
                m_isLogined = false;
                res = IsAutoReconnectNeededAfterKick();
                if (isReconnecting)
                {
                    return (withRelogin);
                }
                else
                {
                    isReconnectNeeded = true;
                }
            }

            // A live round trip is made only when a check is requested and the socket still
            // reports connected; success without a redirect means the link is fine.
            if (checkNetwork && (tcpClient != null) && tcpClient.Connected)
            {
                if (CheckNetworkCore())
                {
                    // A redirect sets isRedirecting. When called from ConnectCore (withRelogin
                    // false) it returns true, so ConnectCore loops to the new address; from the
                    // receive loop it requests a reconnect.
                    if (clientSettings.IsRedirectNeeded)
                    {
                        OnLogMessage(0
                            , "TzClientManager.CheckNetwork"
                            , "Redirecting to: " + clientSettings.ServerAddress
                            );
                        netMessage = ReconnectingString;
                        isRedirecting = true;
                        if (!withRelogin)
                        {
                            return (true);
                        }
                        res = true;
                        if (isReconnecting)
                        {
                            return (withRelogin);
                        }
                        isReconnectNeeded = true;
                    }
                    else
                    {
                        return (true);
                    }
                }
            }


            if (!isRecieving)
            {
                return false;
            }

            // Nothing was read: the current reply holder is marked cancelled with an empty GUID,
            // and a reconnect is requested unless auto reconnect is off, in which case the loop is
            // told to stop.
            if (!isReceive)
            {
                m_query.CmdGUID = Guid.Empty;
                m_query.Result = TzCommandError.TASK_CANCEL;
                if (String.IsNullOrEmpty(netMessage))
                {
                    if (netException != null)
                    {
                        netMessage = netException.Message;
                    }
                    else
                    {
                        netMessage = TzLocalization.CreateText(520085, "Obbenix Server closed connection");
                    }
                }
                if (useReconnecting)
                {
                    if (isReconnecting)
                    {
                        return (withRelogin);
                    }
                    isReconnectNeeded = true;
                }
                else
                {
                    return false;
                }
            }
            // A reconnect drops the login and closes the receive gate. Pending items are cancelled
            // unless the current command is Login or NONE, so a Login in progress keeps waiting
            // for the reconnect.
            if (isReconnectNeeded)
            {
                m_isLogined = false;

                connStatus = PelvaTor.ConnectionStatus.RECONNECTING;
                if (cmd != TzCommand.Login && cmd != TzCommand.NONE)
                {
                    CancelQueryItems(TzQuery.EmptyQuery);
                }
                receiveThreadEvent.Reset();


                OnLogMessage(1, "TzClientManager.CheckNetwork", "Reconnecting");
                // Reconnect is posted to the UI context with the pair (isAutoReconnect,
                // withRelogin), because it shows forms and dialogs; without a context it runs on
                // the thread pool.
                Tuple<Boolean, Boolean> data = new Tuple<Boolean, Boolean>(res, withRelogin);
                if (synchronizationContext != null)
                {
                    synchronizationContext.Post(
                        delegate (object x)
                        {
                            Reconnect(((Tuple<Boolean, Boolean>)x).Item1, ((Tuple<Boolean, Boolean>)x).Item2);
                        }
                        , data);
                }
                else
                {
                    ThreadPool.QueueUserWorkItem(
                        delegate (object x)
                        {
                            Reconnect(((Tuple<Boolean, Boolean>)x).Item1, ((Tuple<Boolean, Boolean>)x).Item2);
                        }
                        , data);
                }
                // Returning withRelogin keeps the receive loop alive when called from it, and lets
                // a check during ConnectCore report false.
                return withRelogin;
            }

            return true;
        }
        /// <summary>
        /// Отправляет запрос о проверке соединения
        /// </summary>
        /// <returns>Результат проверки</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2001:AvoidCallingProblematicMethods", MessageId = "System.GC.KeepAlive")]
        private bool CheckNetworkCore()
        {
            OnLogMessage(1, "TzClientManager.CheckNetworkCore", "");
            if (!isRecieving)
            {
                return false;
            }

            // Clears the receive state so the outcome reflects only this round trip.
            netMessage = string.Empty;
            isReceive = false;
            netException = null;

            using (var checkQuery = new TzQuery(TzCommand.CheckNetwork))
            {
                checkQuery.QueryType = TzQueryType.SYSTEM;
                // With a named instance the check carries the instance name in a DATA table;
                // otherwise the check is sent empty.
                if (String.IsNullOrEmpty(Settings.ServerInstance))
                    checkQuery.Empty = true;
                else
                {
                    checkQuery.Empty = false;
                    var tbl = checkQuery.DS.Tables.Add("DATA");
                    tbl.Columns.Add("instance", typeof(string));
                    tbl.Rows.Add(Settings.ServerInstance);
                }
                //
                // Трассируем
                //
                if (TzTypesSettings.isDebugMode || TzTypesSettings.LogLevel > 0)
                {
                    // OnSendQuery is called only for tracing here; the check is a system query
                    // without a sender, so nothing is recorded for it.
                    OnSendQuery(checkQuery);
                }
                OnLogMessage(1, "TzClientManager.CheckNetworkCore", "Send query...");
                if (!SendQuery(checkQuery))
                {
                    OnLogMessage(1, "TzClientManager.CheckNetworkCore", "Send query failed");
                    return false;
                }
                if (!isRecieving)
                {
                    return false;
                }
                OnLogMessage(1, "TzClientManager.CheckNetworkCore", "Send query OK");

                Boolean repeatRead;
                // Replies to other queries are dispatched through ReadQuery and reading repeats
                // until the check's own reply arrives.
                do
                {
                    repeatRead = false;

                    if (useAppDoEvents)
                    {
                        Application.DoEvents();
                    }
                    OnLogMessage(1, "TzClientManager.CheckNetworkCore", "OnReceiveData...");

                    OnReceiveData();

                    if (!isReceive)
                    {
                        if (string.IsNullOrEmpty(netMessage))
                        {
                            netMessage = TzLocalization.CreateText(510164, "Check network failed");
                        }
                        OnLogMessage(1, "TzClientManager.CheckNetworkCore", netMessage);
                        return false;
                    }

                    if (!isRecieving)
                    {
                        return false;
                    }
                    if (checkQuery.CmdGUID != m_query.CmdGUID)
                    {
                        //
                        // Пришел результат на другой запрос, выодим его
                        //
                        OnLogMessage(1, "TzClientManager.CheckNetworkCore", "Read another query");
                        if (!ReadQuery(m_query))
                        {
                            OnLogMessage(1, "TzClientManager.CheckNetworkCore", "ReadQuery failed");
                            return false;
                        }
                        ResetData();
                        repeatRead = true;
                    }
                    else
                    {
                        OnLogMessage(1, "TzClientManager.CheckNetworkCore", "OnReceiveData OK");
                    }

                }
                while (repeatRead);

                if (!isRecieving)
                {
                    return false;
                }
                cmdError = m_query.Result;
                lastReadedResult = cmdError;
                try
                {
                    // This result code is handled as a redirect: OnRedirect stores the new address
                    // and the check counts as successful.
                    if ((int)cmdError == 335)
                    {
                        OnRedirect(m_query.DS, out netMessage);
                        return (true);
                    }
                    if (cmdError != TzCommandError.NONE)
                    {
                        netMessage = GetErrorMessage(cmdError);
                        return false;
                    }
                    return (true);
                }
                finally
                {
                    // Once a result has been read, the check reply is dispatched through ReadQuery
                    // on every return path.
                    ReadQuery(m_query);
                }
            }
        }

        /// <summary>
        /// Выполняет реконнект с сервером
        /// </summary>
        /// <param name="isAutoReconnect">Признак того что выполняется перепопыка подключения</param>
        /// <param name="withRelogin">Признак того что выполняется Login() и необходимо сделать реконнект</param>
        private void Reconnect(Boolean isAutoReconnect,  Boolean withRelogin)
        {
            // While this flag is set, PreFilterMessage passes every message and CheckNetwork
            // returns early; the finally clears it.
            isReconnecting = true;
            Boolean isReconnectCancelled = false;
            Boolean success = false;
            InfoForm reconnectForm = null;
            try
            {
                OnBeforeReconnect();

                Boolean isConnect = true;
                Boolean repeatWait = false;

                // The user locker is held for the whole reconnect and released in the finally.
                userLocker.Lock();

                Stopwatch sw = new Stopwatch();
                sw.Start();
                // NetAutoReconnectTimeout is in seconds: for example 60 gives 60000 ms, after
                // which the user is asked to confirm, and in conciliator mode a conciliator
                // restart is requested. hasTimeout keeps that check from firing before the second
                // pass.
                int timeoutMsec = (int)TimeSpan.FromSeconds(TzTypesSettings.NetAutoReconnectTimeout).TotalMilliseconds;
                Boolean hasTimeout = false;

                while (!isReconnectCancelled)
                {
                    System.Threading.Thread.Sleep(delay);

                    if (useAppDoEvents)
                    {
                        Application.DoEvents();
                    }
                    Boolean withUserConfirmation = false;
                    var reconnectMessage = string.IsNullOrEmpty(netMessage) ? string.Empty
                        : TzLocalization.CreateText(510154, "Network message: {0}", netMessage);
                    if (!string.IsNullOrEmpty(reconnectMessage))
                    {
                        AddMessage(reconnectMessage, false);
                    }
                    // The progress form is created once, only for automatic reconnects with GUI.
                    // Its Stop cancels the loop and closes the socket; its restart button asks the
                    // user, unless the form is in silent mode, before requesting a conciliator
                    // restart.
                    if(reconnectForm == null)
                    {
                        if (isAutoReconnect && withGUI)
                        {
                            reconnectForm = new InfoForm();
                            AllowHandle(reconnectForm);
                            reconnectForm.Text = ReconnectingString;
                            reconnectForm.Message = string.IsNullOrEmpty(reconnectMessage) ? reconnectForm.Text : reconnectMessage;
                            reconnectForm.WithConciliator = withConciliator;
                            reconnectForm.Owner = ActiveForm;
                            reconnectForm.Stoped += delegate ()
                            {
                                OnLogMessage("TzClientManager.InfoFormInit", "InfoForm stoped");
                                isReconnectCancelled = true;
                                DoneTCPClient();
                            };
                            reconnectForm.RestartConciliatorClicked += delegate ()
                            {
                                Boolean needRestartConciliator = true;

                                if (!reconnectForm.silentMode)
                                {
                                    String infoCaption = TzLocalization.CreateText(510163, "Restart conciliator");
                                    String infoText = TzLocalization.CreateToolTipText(510163, "Do you want restart client conciliator service?");
                                    needRestartConciliator = ShowDialogMessage(infoCaption, infoText, MessageBoxButtons.OKCancel);
                                }

                                if (needRestartConciliator)
                                {
                                    OnLogMessage("TzClientManager.InfoFormInit", "Conciliator restart needed");
                                    isRestartConciliatorNeeded = true;
                                    DoneTCPClient();
                                }
                            };
                            reconnectForm.FormClosed += new FormClosedEventHandler(delegate (object obj, FormClosedEventArgs args)
                            {
                                OnLogMessage("TzClientManager.InfoFormInit", "InfoForm closed");
                                // Clearing the local lets the next pass create a new form if the
                                // user closed this one.
                                reconnectForm = null;
                            });
                            reconnectForm.Show();
                        }
                    }
                    else
                    {
                        // Later passes only refresh the form's text, which may become empty when
                        // there is no network message.
                        reconnectForm.Message = reconnectMessage;
                    }

                    if (((timeoutMsec > 0) && (sw.ElapsedMilliseconds > timeoutMsec)) && hasTimeout)
                    {
                        // По таймауту или запросу пользователя выполняем принудительную регенерацию
                        withUserConfirmation = true;
                        if (withConciliator)
                        {
                            isRestartConciliatorNeeded = true;
                        }
                    }
                    hasTimeout = true;

                    // Перезапускаем консилятор
                    if (isRestartConciliatorNeeded)
                    {
                        if (reconnectForm != null)
                        {
                            reconnectForm.Message = TzLocalization.CreateToolTipText(510158, "Client conciliator service is restarted. Please wait.");
                        }

                        OnLogMessage("TzClientManager.Reconnect", "Restart conciliator ...");
                        using (WaitHandle evt = RestartClientConciliator())
                        {
                            isRestartConciliatorNeeded = false;
                            if (evt != null)
                            {
                                while (!evt.WaitOne(100, false))
                                {
                                    if (useAppDoEvents)
                                    {
                                        Application.DoEvents();
                                    }
                                    if (isReconnectCancelled || isRestartConciliatorNeeded)
                                    {
                                        break;
                                    }
                                }
                            }
                            OnLogMessage("TzClientManager.Reconnect", "Conciliator restarted");
                            if (isReconnectCancelled)
                            {
                                break;
                            }
                            if (isRestartConciliatorNeeded)
                            {
                                continue;
                            }
                        }
                    }
                    // The first automatic attempt waits 1 second, later ones
                    // NetWaitReconnectTimeout seconds. For example with a setting of 10, attempts
                    // start after about 1 s and then about every 10 s plus the time each connect
                    // takes.
                    if (isAutoReconnect)
                    {
                        Stopwatch swAuto = new Stopwatch();
                        swAuto.Start();
                        int timeout = repeatWait
                            ? TzTypesSettings.NetWaitReconnectTimeout
                            : 1;
                        var msg = TzLocalization.CreateText(520123, "Waiting {0} sec to auto reconnect", timeout);
                        if (TzTypesSettings.isDebugMode || TzTypesSettings.LogLevel > 0)
                        {
                            OnLogMessage("TzClientManager.RecieveThreadMethod", msg);
                        }
                        AddMessage(msg, false);

                        while (swAuto.Elapsed.TotalSeconds < timeout)
                        {
                            if (useAppDoEvents)
                            {
                                Application.DoEvents();
                            }
                            if (isReconnectCancelled || isRestartConciliatorNeeded)
                            {
                                break;
                            }
                            System.Threading.Thread.Sleep(delay);
                        }
                        if (!repeatWait)
                        {
                            repeatWait = true;
                        }
                        if (isReconnectCancelled)
                        {
                            break;
                        }
                        if (isRestartConciliatorNeeded)
                        {
                            continue;
                        }
                    }
                    // In manual mode, or after the timeout, the user is asked. Declining ends the
                    // loop and the finally disconnects; accepting switches to automatic mode with
                    // a restarted clock and a short first wait.
                    if (!isAutoReconnect || withUserConfirmation)
                    {
                        String cptn = isConnect ?
                            TzLocalization.CreateText(510142, "Network Connection Problem") :
                            TzLocalization.CreateText(500002, "OBBENIX Server information");
                        netMessage = TzLocalization.CreateToolTipText(510142, "{0}{x}Reconnect to server?", netMessage);
                        if (!ShowDialogMessage(cptn, netMessage, MessageBoxButtons.OKCancel))
                        {
                            break;
                        }
                        isAutoReconnect = true;
                        repeatWait = false;
                        sw.Restart();
                        netMessage = ReconnectingString;
                    }
                    else
                    {
                        if (isReconnectCancelled)
                        {
                            break;
                        }
                        if (!isRestartConciliatorNeeded)
                        {
                            // The socket is rebuilt while isConnect is still true, in manual mode,
                            // or in conciliator mode. After a rejected reconnect query in
                            // automatic mode without the conciliator, the next pass resends the
                            // query on the existing connection.
                            if (isConnect || !isAutoReconnect || withConciliator)
                            {
                                DoneTCPClient();
                                // Connect restarts the receive thread and waits until ConnectCore
                                // has finished.
                                if (!Connect(out reconnectMessage))
                                {
                                    netMessage = reconnectMessage;
                                    continue;
                                }
                            }

                            // Without relogin (a redirect found during connect), a successful
                            // connect is the whole job.
                            if (!withRelogin)
                            {
                                // Идем на выход
                                // когда измение ServerAddress, то нужно перегенерить настройки подключения
                                // без входа в систему
                                success = true;
                                break;
                            }

                            isConnect = false;
                            isDropUser = true;
                            using (TzQuery reconnect = CreateReconnectQuery())
                            {
                                // ProcessQuery runs synchronously without events and needs the
                                // receive loop that Connect has just restarted.
                                using (TzQuery query = ProcessQuery(reconnect, false))
                                {
                                    TzCommandError cmdError = query.Result;
                                    if (cmdError == TzCommandError.NONE)
                                    {
                                        forceReconnect = false;
                                        success = true;
                                        query.AutoDisposingDS = false;
                                        // When the interrupted command was Login, the reply gets
                                        // the GUID of that Login query instead of being applied
                                        // here; otherwise OnRelogined restores the session data.
                                        if (cmd == TzCommand.Login)
                                        {
                                            query.CmdGUID = sendQueryGuid;
                                        }
                                        else
                                        {
                                            OnRelogined(query);
                                        }
                                        return;
                                    }
                                    else if (cmdError == TzCommandError.TASK_CANCEL)
                                    {
                                        netMessage = netException == null ? TzLocalization.CreateText(520085, "Obbenix Server closed connection")
                                            : netException.Message;
                                        OnLogMessage("TzClientManager.CheckNetwork", "Message: " + netMessage);
                                        isConnect = true;
                                        break;
                                    }
                                    netMessage = GetErrorMessage(cmdError);
                                    // Replication-required and the two other result codes listed
                                    // keep automatic mode; any other error switches to asking the
                                    // user on the next pass.
                                    if (cmdError != TzCommandError.REPLICATION_REQUIRED && (int)this.cmdError != 318
                                        && (int)cmdError != 334)
                                    {
                                        isAutoReconnect = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                OnLogException("TzClientManager.Reconnect", ex);
            }
            finally
            {
                // Always closes the form, clears isReconnecting and unlocks input. Any exit
                // without success forces DISCONNECT_REQUIRED and Disconnect(true), which skips the
                // logout round trip.
                if (reconnectForm != null)
                {
                    DeniedHandle(reconnectForm);
                    if (!reconnectForm.IsDisposed)
                    {
                        reconnectForm.Close();
                    }
                    reconnectForm = null;
                }
                isReconnecting = false;
                this.userLocker.Unlock();
                if (!success)
                {
                    this.connStatus = PelvaTor.ConnectionStatus.DISCONNECT_REQUIRED;
                    Disconnect(true);
                }
            }
        }

        /// <summary>
        /// Initialize form exception handlers
        /// </summary>
        /// <param name="form"></param>
        private void OnInitFormException(Form form)
        {
            // allowClose true also puts the form's own handle on allowedFormList, which
            // IsAllowedForm reports.
            AllowHandle(form, true);
        }
        /// <summary>
        /// Initialize form exception handlers
        /// </summary>
        /// <param name="form"></param>
        private void OnDoneFormException(Form form)
        {
            DeniedHandle(form);
        }


        /// <summary>
        /// Откыль TCP/IP соеденение
        /// </summary>
        private void DoneTCPClient()
        {
            // Marked disconnected first, so waits in SendQuery and ProcessQuery give up at their
            // next check.
            m_isConnected = false;
            try
            {
                lock (breakEvent)
                {
                    // breakEvent wakes a pending connect wait or WaitData call, so the thread that
                    // uses the socket returns.
                    breakEvent.Set();
                }
                receiveThreadEvent.Reset();
                System.Threading.Thread.Sleep(delay);
                if (!m_query.IsDisposed)
                {
                    // The reply holder is disposed with the connection; ResetData supplies a new
                    // one before the next read.
                    m_query.Dispose();
                }
                if (tcpClient != null)
                {
                    tcpClient.Close();
                }
            }
            catch (Exception ex)
            {
                OnLogMessage("TzClientManager.DoneTCPClient", "Exception: " + ex.Message);
                OnLogException("TzClientManager.DoneTCPClient", ex);
            }
            finally
            {
                // tcpClient is null afterwards even when Close throws.
                tcpClient = null;
            }
        }

        /// <summary>
        /// Parsing ServerAddress
        /// </summary>
        private void AddressProcessing()
        {
            // The port is reset to the configured default and the instance cleared before parsing,
            // so nothing from the previous address survives.
            string s = clientSettings.ServerAddress;
            clientSettings.ServerPort = TzTypesSettings.ServerPort;
            clientSettings.ServerInstance = string.Empty;

            // Conciliator forms are the word conciliator, optionally with :port, and localhost or
            // the loopback literal on port 25001. All switch on conciliator mode with merged query
            // headers and default to localhost port 25001; for example conciliator:26000 gives
            // localhost port 26000.
            if (s.ToLower() == "conciliator"
                || s.ToLower().StartsWith(@"conciliator:")
                || s.ToLower() == "localhost:25001"
                || s.ToLower() == @"127.0.0.1:25001")
            {
                // 
                // address for client conciliator service
                //
                TzTypesSettings.QueryMergeHeader = true;
                withConciliator = true;
                clientSettings.ServerIP = @"localhost";
                clientSettings.ServerPort = 25001;

                // A port that does not parse after the colon keeps 25001.
                if (s.Contains(":"))
                {
                    int pos = s.IndexOf(':');
                    int port = clientSettings.ServerPort;
                    if (int.TryParse(s.Substring(pos + 1), out port))
                    {
                        clientSettings.ServerPort = port;
                    }
                }
            }
            else
                if (s.Contains(":"))
            {
                // 
                // address with defined port (IP:PORT)
                //
                int pos = s.IndexOf(':');
                // host:port, for example srv:7000 gives host srv and port 7000; a bad port keeps
                // TzTypesSettings.ServerPort. The colon is tested before backslashes, so text
                // containing both is treated as host:port.
                clientSettings.ServerIP = s.Substring(0, pos);
                int port = TzTypesSettings.ServerPort;
                if (int.TryParse(s.Substring(pos + 1), out port))
                {
                    clientSettings.ServerPort = port;
                }
            }
            else if (s.Contains("\\\\"))
            {
                // 
                // address with defined instance (IP\\INSTANCE)
                //
                int pos = s.IndexOf(@"\\");
                // host\\instance, for example srv\\Main, gives host srv and instance Main with the
                // default port. This is the only form that sets ServerInstance, which later
                // triggers the instance network check and skips TLS.
                clientSettings.ServerIP = s.Substring(0, pos);
                clientSettings.ServerInstance = s.Substring(pos + 2);
            }
            else
                if (s.Contains(@"\"))
            {
                // 
                // address with defined instance (IP\INSTANCE)
                //
                int pos = s.IndexOf(@"\");
                // host\instance, for example srv\Main, gives host srv and the port
                // GetServerInstancePort returns for Main; ServerInstance stays empty.
                clientSettings.ServerIP = s.Substring(0, pos);
                string instance = s.Substring(pos + 1);
                clientSettings.ServerPort = clientSettings.GetServerInstancePort(instance);
            }
            else
            {
                // 
                // address without port and instance only IP 
                //
                clientSettings.ServerIP = s;
            }
        }
        /// <summary>
        /// Сброс данных
        /// </summary>
        private void ResetData()
        {
            // The new reply holder is built from the old one while the old one's SyncRoot is held;
            // the read flags and network error are then cleared.
            lock (m_query.SyncRoot)
            {
                m_query = new TzQuery(m_query, false);
            }
            netException = null;
            isReceive = false;
            checkNetwork = false;
            netMessage = string.Empty;
        }
        /// <summary>
        /// Параметр выполняется процесс чтения данных
        /// </summary>
        protected volatile bool isRecieving = false;
        /// <summary>
        ///Exception locker
        /// </summary>
        private TzEventLocker exceptionLocker = new TzEventLocker(true);
        /// <summary>
        /// Обработка получения большой последовательности данных
        /// </summary>
        private Boolean OnReceiveData()
        {
            try
            {
                Boolean repeatReceive = false;
                do
                {
                    if (!isRecieving)
                    {
                        return false;
                    }
                    repeatReceive = false;

                    OnLogMessage(1, "TzClientManager.OnReceiveData", "Receive data");

                    // breakEvent is reset under breakEventSync before each wait, so an earlier
                    // cancel does not end this read at once.
                    lock (breakEventSync)
                    {
                        breakEvent.Reset();
                    }
                    if (!isRecieving)
                    {
                        return false;
                    }

                    ResetData();

                    // SendQuery sets resetEvent after every send. When WaitData or Read fails
                    // while a send is running or resetEvent is set, the read is simply repeated,
                    // so a send from another thread can interrupt an idle wait without being
                    // treated as an error.
                    resetEvent.Reset();

                    if (m_query.WaitData(networkStream, breakEvent, resetEvent))
                    {
                        isReceive = m_query.Read(NetStream);
                    }

                    if (!isReceive)
                    {
                        if (sendEvent.WaitOne(0, false) || resetEvent.WaitOne(0, false))
                        {
                            repeatReceive = true;
                            continue;
                        }
                        OnLogMessage(1, "TzClientManager.OnReceiveData",
                            String.Format("State: {0}", m_query.state));
                        netException = m_query.exception;
                        if (netException != null)
                        {
                            netMessage = netException.Message;
                        }
                        if (!isRecieving)
                        {
                            return false;
                        }

                        // Limit and version errors are shown and force a network check. A socket
                        // error also releases pending items and drops the login; CHECK_FAILED
                        // forces a check; STOP returns true without a check; NORECEIVE and
                        // unlisted states return false, which ends the receive loop.
                        switch (m_query.state)
                        {
                            case TzQueryStateEnum.QUERY_LIMIT_EXPIRED:
                                // store error
                                AddMessage(netMessage, withShowMessages);
                                checkNetwork = true;
                                return true;
                            case TzQueryStateEnum.QUERY_VERSION_CHANGED:
                                // store error
                                AddMessage(netMessage, withShowMessages);
                                checkNetwork = true;
                                return true;
                            case TzQueryStateEnum.SOCKET_ERROR:
                                CancelQueryItems(TzQuery.EmptyQuery);
                                m_isLogined = false;
                                checkNetwork = true;
                                return true;
                            case TzQueryStateEnum.CHECK_FAILED:
                                checkNetwork = true;
                                return true;
                            case TzQueryStateEnum.NORECEIVE:
                                return false;
                            case TzQueryStateEnum.STOP:
                                checkNetwork = false;
                                return true;
                            default:
                                return false;
                        }
                    }
                } while (repeatReceive);

                OnLogMessage(1, "TzClientManager.OnReceiveData", "Data received");

                if (!isRecieving)
                {
                    return (false);
                }
                // An Interrupt in progress turns a completed read into CMD_INTERRUPT and returns
                // false; both abort flags are cleared for the next command.
                if (isInterruptProcessing)
                {
                    OnLogMessage(1, "TzClientManager.OnReceiveData", "InterruptProcessing");
                    isInterruptProcessing = false;
                    isAbortProcessing = false;
                    m_query.Result = TzCommandError.CMD_INTERRUPT;
                    return false;
                }
            }
            catch (ThreadAbortException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                OnLogMessage("TzClientManager.OnReceiveData", "Exception: " + ex.Message);
                OnLogException("TzClientManager.OnReceiveData", ex);
                // Other exceptions are stored for CheckNetwork and Reconnect. The method then
                // still returns true unless an interrupt is running, and the caller decides from
                // isReceive.
                netException = ex;
                netMessage = ex.Message;
                if (isInterruptProcessing)
                {
                    netException = null;
                    isInterruptProcessing = false;
                    isAbortProcessing = false;
                    m_query.Result = TzCommandError.CMD_INTERRUPT;
                    return false;
                }
            }
            return (true);
        }

        #endregion

        #region IClientManager methods

        /// <summary>Закрытие приложения</summary>
        public virtual void Close()
        {
            // Dispose runs Done, which disconnects, stops the handlers and saves settings.
            Dispose();
        }
        public virtual void Exit()
        {
            // isAppRunning is static, so every instance sees the exit; Login checks it before and
            // after showing its dialog.
            isExitThreadProcessing = true;
            isAppRunning = false;
            Application.ExitThread();
        }
        /// <summary>
        /// Выполняет соединение с сервером
        /// </summary>
        /// <returns>Результат выполнения</returns>
        public virtual bool Connect(out string message)
        {
            try
            {
                // An existing connection is torn down first; Disconnect ends the receive thread,
                // and a new one is started below.
                if (m_isConnected)
                {
                    Disconnect(false);
                }
                // Message for AutoReconnect
                connectMessage = message = string.Empty;

                isAbortProcessing = false;
                isInterruptProcessing = false;
                // withConciliator is worked out again by AddressProcessing when ConnectCore runs
                // on the receive thread; isDisconnected is cleared so the next Disconnect runs.
                withConciliator = false;
                isDisconnected = false;
                kicked = false;

                receiveThreadEvent.Reset();
                // Set before the thread starts, because RecieveThreadMethod's loop exits at once
                // while isRecieving is false.
                isRecieving = true;
                if ((receiveThread == null) || (!receiveThread.IsAlive))
                {
                    receiveThread = new Thread(RecieveThreadMethod);
                    receiveThread.Name = "TzClientManager.RecieveThreadMethod";
                    receiveThread.IsBackground = true;
                    // The receive thread runs ConnectCore and InitSSL, which may create the
                    // certificate management form, so it is given a single-threaded apartment.
                    receiveThread.SetApartmentState(ApartmentState.STA);
                    receiveThread.Start();
                }

                // Выполняем события по приему в общем потоке
                while (receiveThreadEvent.WaitOne(100, false))
                {
                    if (useAppDoEvents)
                    {
                        Application.DoEvents();
                    }
                    if (this.IsDisposed)
                    {
                        return (false);
                    }
                }

                // connectEvent is reset, then the receive thread is released. It sees
                // m_isConnected false and runs ConnectCore, while this thread pumps messages until
                // ConnectCore's finally sets connectEvent.
                connectEvent.Reset();
                receiveThreadEvent.Set();

                while (!connectEvent.WaitOne(100, false))
                {
                    if (useAppDoEvents)
                    {
                        Application.DoEvents();
                    }
                    if (this.IsDisposed)
                    {
                        return (false);
                    }
                }
                message = connectMessage;
                if (m_isConnected)
                {
                    connStatus = ConnectionStatus.CONNECTED;
                }
                // message carries connectMessage, which ConnectCore filled with the reason for a
                // failure.
                return (m_isConnected);
            }
            catch (Exception ex)
            {
                OnLogException("TzClientManager.Connect", ex);
                message = ex.Message;
                return (false);
            }
        }

        /// <summary>
        /// Откыль соединение
        /// </summary>
        public virtual void Disconnect(bool withExitContext = false)
        {
            // Runs once per connection; only Connect clears isDisconnected.
            if (isDisconnected)
            {
                return;
            }
            isDisconnected = true;
            OnLogMessage("TzClientManager.Disconnect", "Disconnect...");
            try
            {
                // With withExitContext false and an active login, a synchronous Logout is sent
                // first; true skips the server round trip.
                if (IsLogined && !withExitContext)
                {
                    Logout();
                }

                if (!SavePassword)
                {
                    PassKey = string.Empty;
                    Password = Settings.DefPassword;
                }

                m_isLogined = false;
                m_isDisconnectRequired = false;

                connStatus = ConnectionStatus.DISCONNECTED;

                // Stops the receive loop flag and closes the socket before the thread is joined.
                AbortNetwork();

                if (this.receiveThreadEvent != null)
                {
                    // Wakes the receive thread so it notices that isRecieving is now false.
                    this.receiveThreadEvent.Set();
                }

                // Waits up to one second, then aborts and waits again; the current thread is
                // skipped so the receive thread never joins itself.
                if ((this.receiveThread != null) && (this.receiveThread != Thread.CurrentThread))
                {
                    if (this.receiveThread.IsAlive)
                    {
                        this.receiveThread.Join(1000);
                    }
                    if (this.receiveThread.IsAlive)
                    {
                        this.receiveThread.Abort();
                        this.receiveThread.Join();
                    }
                    this.receiveThread = null;
                }
            }
            catch (Exception ex)
            {
                OnLogException("TzClientManager.Disconnect", ex);
            }
            finally
            {
                OnLogMessage("TzClientManager.Disconnect", "Disconnect...OK");
            }
        }

        /// <summary>
        /// Вывод сообщения в лог-файл
        /// </summary>
        /// <param name="source">Источник сообщения</param>
        /// <param name="message">Текст сообщения</param>
        public virtual void OnLogMessage(string source, string message)
        {
            if(string.IsNullOrWhiteSpace(LogFilePath))
            {
                return;
            }
            lock (syncLog)
            {
                // One tab-separated line per call, written under syncLog; file errors propagate to
                // the caller.
                File.AppendAllText(LogFilePath, String.Format("{0}\t{1}{2}", source, message, Environment.NewLine));
            }
        }
        public virtual void OnLogMessage(int level, string source, string message)
        {
            // Writes only when the configured log level is at least the given level; for example
            // level 1 needs LogLevel 1 or higher.
            if (TzTypesSettings.LogLevel < level)
            {
                return;
            }
            OnLogMessage(source, message);
        }
        /// <summary>Вывод сообщений об исключении в лог-файл </summary>
        /// <param name="source">Источник сообщения</param>
        /// <param name="ex">Исключение</param>
        public virtual void OnLogException(string source, Exception ex)
        {
            if(string.IsNullOrWhiteSpace(LogFilePath))
            {
                return;
            }
            lock (syncLog)
            {
                StringBuilder stb = new StringBuilder();

                string msg;
                msg = ex.Message;
                // Continuation lines of the message and the stack trace get a leading tab, so one
                // entry stays grouped in the file.
                stb.Append(msg.Replace(Environment.NewLine, Environment.NewLine + "\t"));

                if (!string.IsNullOrEmpty(ex.StackTrace))
                {
                    stb.Append(string.Format("{0}\tSTACKTRACE:{0}\t{1}",
                        Environment.NewLine,
                        ex.StackTrace.Replace(
                            Environment.NewLine, Environment.NewLine + "\t")
                        ));
                }
                stb.Append(Environment.NewLine);

                File.AppendAllText(LogFilePath, stb.ToString());
            }
        }
        public virtual void OnLogException(int level, string source, Exception ex)
        {
            if (TzTypesSettings.LogLevel < level)
            {
                return;
            }
            OnLogException(source, ex);
        }
        /// <summary>
        /// Выполняет обновление клиента
        /// </summary>
        /// <param name="message">Сообщение</param>
        /// <returns>Результат выполнения</returns>
        public virtual Boolean Update(String message)
        {
            // Brings the active form to the front and shows the message owned by it; the method
            // always returns false.
            Form currForm = this.ActiveForm;
            if (currForm != null)
            {
                TzUtils.SetForegroundWindow(currForm);
            }
            InvisibleForm.ShowMessage(currForm, message,
                TzLocalization.CreateText(252012, "Login message"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
        /// <summary>
        /// Выполняет событие по получению пакета информации
        /// </summary>
        /// <param name="query">Выполняемый запрос</param>
        public virtual void GenerateEvents(TzQuery query)
        {
            // Disposed queries raise nothing. QueryProcessed fires for every other query; command
            // queries with a result other than NONE also raise ErrorProcessed, and system queries
            // raise SystemQueryProcessed.
            if (query.IsDisposed)
            {
                return;
            }

            TzDelegateProvider.GenerateEvent(this.QueryProcessed, query);
            switch (query.QueryType)
            {
                case TzQueryType.COMMAND:
                    {
                        if (query.Result != TzCommandError.NONE)
                        {
                            this.OnErrorProcessed(query);
                        }
                        break;
                    }
                case TzQueryType.SYSTEM:
                    {
                        TzDelegateProvider.GenerateEvent(this.SystemQueryProcessed, query);
                        break;
                    }
            }
        }
        /// <summary>
        /// Принудительный обрыв соединения
        /// </summary>
        public void AbortNetwork()
        {
            // isRecieving is cleared first, so the receive loop and every wait that checks it give
            // up; DoneTCPClient then closes the socket.
            isRecieving = false;
            isReconnecting = false;
            DoneTCPClient();
        }

        public void InitManager()
        {
            // Needed after constructing with autoInit false; calling it twice registers the filter
            // and the debug-mode handler twice.
            Init();
        }
        public void UseInstanceSettings(ObbenixInstance instance)
        {
            // Switches to auto-login with the instance's system credentials and certificate. SSL
            // is enabled when the instance itself has a certificate thumbprint, and the redirect
            // address is set to the instance address.
            IsAutoLogin = true;
            LoginName = instance.SysLogin;
            Password = instance.SysPassword;
            PassKey = string.Empty;
            CertThumbprint = instance.SysCertThumbprint;
            UseSSL = !string.IsNullOrEmpty(instance.CertThumbprint);
            clientSettings.RedirectAddress = instance.serverAddress;
        }
        public void UseCertificate(string certThumbprint)
        {
            clientSettings.CertThumbprint = certThumbprint;
            // A null or empty thumbprint turns SSL off.
            clientSettings.UseSSL = !string.IsNullOrEmpty(certThumbprint);
        }

        public bool ChooseSSLCertificate()
        {
            // The settings field is passed by ref, so the chosen thumbprint is written straight
            // into clientSettings.
            return new ClientCertificateManager(ActiveForm).SetCertificate(true, ref clientSettings.CertThumbprint);
        }

        #endregion

        #region IClientManager Window methods

        public void ShowMessages()
        {
            // Posted to the UI context; nothing happens without GUI, after disposal, or without a
            // context.
            if (!withGUI || isDisposed || formMessages == null || formMessages.IsDisposed || synchronizationContext == null)
            {
                return;
            }
            synchronizationContext.Post(delegate (object state)
            {
                formMessages.ShowMessages();
            }, null);
        }
        /// <summary>
        /// Clear dictionary with touched controls
        /// </summary>
        public void ClearAllowHandles()
        {
            // Clears control handles only; allowedFormList keeps its entries.
            allowedHandleList.Clear();
        }
        /// <summary>
        /// Adds form address to allow list
        /// </summary>
        /// <param name="form">Form that allowed for InterruptApplication</param>
        public void AllowHandle(Form form)
        {
            AllowHandle(form, false);
        }
        /// <summary>
        /// Adds form address to allow list
        /// </summary>
        /// <param name="form">Form that allowed for InterruptApplication</param>
        /// <param name="allowClose">Form that could be closed by InterruptApplication</param>
        public void AllowHandle(Form form, Boolean allowClose)
        {
            // The form's own handle goes to allowedFormList only when allowClose is true;
            // allowedHandleList receives only its child controls. Reading Handle creates the
            // window when needed, and a failure skips the form entirely.
            if (allowClose)
            {
                IntPtr hnd = IntPtr.Zero;
                try
                {
                    hnd = form.Handle;
                    if (!allowedFormList.Contains(hnd))
                    {
                        allowedFormList.Add(hnd);
                    }
                }
                catch (Exception)
                {
                    return;
                }
            }
            foreach (Control ctrl in form.Controls)
            {
                AllowHandle(ctrl);
            }
        }
        /// <summary>
        /// Adds control address to allow list
        /// </summary>
        /// <param name="control">Control that allowed for InterruptApplication</param>
        public void AllowHandle(Control control)
        {
            IntPtr hnd = IntPtr.Zero;
            try
            {
                hnd = control.Handle;
            }
            catch (Exception)
            {
                return;
            }

            // Children are walked only when the control was newly added, so registering a control
            // again does not repeat the walk through its subtree.
            if (!allowedHandleList.Contains(hnd))
            {
                allowedHandleList.Add(hnd);
                foreach (Control ctrl in control.Controls)
                {
                    AllowHandle(ctrl);
                }
            }
        }
        /// <summary>
        /// Removes form address from allow list
        /// </summary>
        /// <param name="form">Form that allowed for InterruptApplication</param>
        public void DeniedHandle(Form form)
        {
            IntPtr hnd = IntPtr.Zero;
            try
            {
                hnd = form.Handle;
                if (allowedFormList.Contains(hnd))
                {
                    allowedFormList.Remove(hnd);
                }
            }
            catch (Exception)
            {
                return;
            }
            // Children are removed even if the form's handle was not on allowedFormList.
            foreach (Control ctrl in form.Controls)
            {
                DeniedHandle(ctrl);
            }
        }
        /// <summary>
        /// Remove control address from allow list
        /// </summary>
        /// <param name="control">Control that disallowed for InterruptApplication</param>
        public void DeniedHandle(Control control)
        {
            IntPtr hnd = IntPtr.Zero;
            try
            {
                hnd = control.Handle;
            }
            catch (Exception)
            {
                return;
            }

            // A control that is not on the list is not walked, so children registered separately
            // stay allowed.
            if (allowedHandleList.Contains(hnd))
            {
                allowedHandleList.Remove(hnd);
                foreach (Control ctrl in control.Controls)
                {
                    DeniedHandle(ctrl);
                }
            }
        }
        /// <summary>
        /// Метод определения необходимо ли выполнять обработку сообщения
        /// </summary>
        /// <param name="form">Проверяемая форма</param>
        /// <returns>Результат проверки</returns>
        public bool IsAllowedForm(Form form)
        {
            IntPtr hnd = IntPtr.Zero;
            try
            {
                // A form whose handle cannot be read is reported as not allowed.
                hnd = form.Handle;
            }
            catch (Exception)
            {
                return false;
            }
            return allowedFormList.Contains(hnd);
        }

        #endregion

        #region Query processing methods

        /// <summary>
        /// Отправляет сформированный запрос на сервер
        /// </summary>
        /// <param name="query">Сформированный запрос</param>
        /// <returns>Результат отправки</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2001:AvoidCallingProblematicMethods", MessageId = "System.GC.KeepAlive")]
        public bool SendQuery(TzQuery query)
        {
            Boolean res = false;
            Boolean alreadyWaitSync = false;
            try
            {
                // Returns false at once when there is no connected socket.
                if (tcpClient == null || (tcpClient.Client == null) || (!tcpClient.Client.Connected))
                {
                    return false;
                }
                Stopwatch sw = new Stopwatch();
                sw.Start();
                // sendingEvent is an auto-reset permit: one sender passes at a time, and the
                // finally releases it, so sends never interleave on the stream. The wait gives up
                // when a disconnect is required, the link is gone or an interrupt runs, and pumps
                // UI messages about once a second except on the receive thread.
                while (!sendingEvent.WaitOne(100, false))
                {
                    if (m_isDisconnectRequired || !m_isConnected || isInterruptProcessing)
                    {
                        return false;
                    }
                    if ((Thread.CurrentThread != this.receiveThread) && (sw.ElapsedMilliseconds > 1000))
                    {
                        if (useAppDoEvents)
                        {
                            Application.DoEvents();
                        }
                        sw.Restart();
                    }
                }
                alreadyWaitSync = true;

                // sendEvent marks a send in progress; resetEvent, set afterwards, lets
                // OnReceiveData restart its read instead of failing.
                sendEvent.Set();
                try
                {
                    res = query.Send(NetStream);
                }
                finally
                {
                    this.resetEvent.Set();
                    this.sendEvent.Reset();
                }

                if (!res)
                {
                    OnLogMessage(1, "TzClientManager.OnSendingData",
                        String.Format("State: {0}", query.state));
                    netException = query.exception;
                    if (netException != null)
                    {
                        netMessage = netException.Message;
                    }
                    if (!isRecieving)
                    {
                        return false;
                    }
                    // Failures are classified as in OnReceiveData, and every listed state returns
                    // false. An unlisted state falls through, logs the send as done and still
                    // returns false.
                    switch (query.state)
                    {
                        // store error
                        case TzQueryStateEnum.QUERY_LIMIT_EXPIRED:
                            AddMessage(netMessage, withShowMessages);
                            checkNetwork = true;
                            return false;
                        case TzQueryStateEnum.QUERY_VERSION_CHANGED:
                            AddMessage(netMessage, withShowMessages);
                            checkNetwork = true;
                            return false;
                        case TzQueryStateEnum.SOCKET_ERROR:
                            m_isLogined = false;
                            checkNetwork = true;
                            return false;
                        case TzQueryStateEnum.CHECK_FAILED:
                            checkNetwork = true;
                            return false;
                        case TzQueryStateEnum.NORECEIVE:
                            return false;
                    };
                }
                OnLogMessage(1, "TzClientManager.OnSendingData", "Data sended");
                if (!isRecieving)
                {
                    return false;
                }
            }
            catch (ThreadAbortException ex)
            {
                if (TzTypesSettings.LogLevel > 0)
                {
                    OnLogMessage("TzClientManager.OnSendingData", "Exception: " + ex.Message);
                    OnLogException("TzClientManager.OnSendingData", ex);
                }
                // The abort is logged only at a positive log level and is always rethrown.
                throw;
            }
            catch (Exception ex)
            {
                OnLogMessage("TzClientManager.OnSendingData", "Exception: " + ex.Message);
                OnLogException("TzClientManager.OnSendingData", ex);
                netException = ex;
                netMessage = ex.Message;
            }
            finally
            {
                // The permit is released only when this call took it.
                if (alreadyWaitSync)
                {
                    sendingEvent.Set();
                }
            }
            return res;
        }
        /// <summary>
        /// Выполняет отправку комманды не ожидая ее результата
        /// </summary>
        /// <param name="sendQuery">Комманда на выполнение</param>
        public void SendQueryAsync(ISynchronizeInvoke context, TzQuery sendQuery, Action<TzQuery> callback
            ,Boolean unregister = true, Boolean withDelay = true, Boolean withInvoke = true)
        {

            // With unregister true, earlier registrations of the same context or callback are
            // cancelled first, and any that were sent but not yet answered are aborted on the
            // server. SysHandler picks up the new registration, sends it and later delivers the
            // reply to the callback.
            lock (syncDictRegisteredQueries)
            {
                if(unregister)
                {
                    UnregisterCallbacksCore(context, callback);
                }

                CallbackData data = new CallbackData(context, callback, sendQuery, withDelay, withInvoke);
                listRegisteredQueries.Add(data);
            }
            // SysHandler is queued only when it is not already running; a running one finds the
            // new entry on its next pass.
            if (sysHandlerEvent.WaitOne(0, false))
            {
                ThreadPool.QueueUserWorkItem(SysHandler);
            }

            Thread.SpinWait(1);
        }
        public Task<TzQuery> SendQueryAsyncTask(TzQuery sendQuery, Boolean unregister = true, Boolean withDelay = true, Boolean withInvoke = true)
        {
            // Bridges the callback to a Task through QueryManualResetEvent. The context is null
            // and the lambda is new on each call, so with unregister true every other registration
            // with a null context is cancelled.
            sendQuery.isAsync = true;
            QueryManualResetEvent queryMRE = new QueryManualResetEvent();
            Action<TzQuery> anonymousCallback = (x) =>
            {
                queryMRE.Query = x;
                queryMRE.Set();
            };
            SendQueryAsync(null, sendQuery, anonymousCallback, unregister, withDelay, withInvoke);

            return queryMRE.AsTaskQuery();
        }
        public void UnregisterCallbacks(ISynchronizeInvoke context, Action<TzQuery> callback = null)
        {
            // Pumps pending UI messages before taking the registration lock.
            if (useAppDoEvents)
            {
                Application.DoEvents();
            }
            lock (syncDictRegisteredQueries)
            {
                UnregisterCallbacksCore(context, callback);
            }
        }

        /// <summary>
        /// Вспомогательный метод удаления ссылок на колбэки что бы не обрабатывать исключения
        /// </summary>
        /// <param name="context">Контекст</param>
        /// <param name="callback">Метод</param>
        void UnregisterCallbacksCore(ISynchronizeInvoke context, Action<TzQuery> callback = null)
        {
            foreach (CallbackData data in listRegisteredQueries)
            {
                // Matches an entry by context or, when given, by callback delegate equality.
                // Cancelled entries are removed later by SysHandler; an entry already sent but
                // unanswered also gets an abort query sent with its GUID.
                if (data.context == context || (callback != null && data.callback == callback))
                {
                    data.Cancel();
                    if (data.isSended && !data.isReaded)
                    {
                        data.sendQuery.Abort();
                        SendQuery(data.sendQuery);
                    }
                }
            }
        }

        /// <summary>
        /// Выполняет отправку запроса на сервер и выполняет генерацию событий
        /// </summary>
        /// <param name="sendQuery">Отправляемый запрос</param>
        /// <returns>Результат выполнения</returns>
        public TzCommandError Query(TzQuery sendQuery)
        {
            // The result code is read before the using block disposes the reply.
            using (TzQuery query = ProcessQuery(sendQuery, true))
            {
                return (query.Result);
            }
        }
        /// <summary>
        /// Выполняет отправку запроса на сервер и выполняет генерацию событий
        /// </summary>
        /// <param name="sendQuery">Отправляемый запрос</param>
        /// <returns>Результат выполнения</returns>
        public Task<TzCommandError> QueryAsync(TzQuery sendQuery)
        {
            // Runs the synchronous ProcessQuery on a pool thread; the reply is disposed there and
            // only the result code is returned.
            return Task.Run(() =>
            {
                using (TzQuery query = ProcessQuery(sendQuery, true))
                {
                    return (query.Result);
                }
            });
        }
        /// <summary>
        /// Выполняет отправку запроса на сервер и выполняет генерацию событий
        /// </summary>
        /// <param name="sendQuery">Отправляемый запрос</param>
        /// <returns>Результат выполнения</returns>
        public TzQuery ProcessQuery(TzQuery sendQuery)
        {
            return ProcessQuery(sendQuery, true);
        }
        /// <summary>
        /// Выполняет отправку запроса на сервер и выполняет генерацию событий
        /// </summary>
        /// <param name="sendQuery">Отправляемый запрос</param>
        /// <returns>Результат выполнения</returns>
        public Task<TzQuery> ProcessQueryAsync(TzQuery sendQuery)
        {
            // The caller owns the returned reply and must dispose it.
            return Task.Run(() =>
            {
                return ProcessQuery(sendQuery, true);
            });
        }
        /// <summary>
        /// Выполняет отправку запроса на сервер и выполняет генерацию событий
        /// </summary>
        /// <param name="sendQuery">Отправляемый запрос</param>
        /// <returns>Обработанный запрос</returns>
        public TzQuery ProcessQuery(TzQuery sendQuery, Boolean withEvents)
        {
            return ProcessQuery(sendQuery, withEvents, null);
        }
        /// <summary>
        /// Выполняет отправку запроса на сервер и выполняет генерацию событий
        /// </summary>
        /// <param name="sendQuery">Отправляемый запрос</param>
        /// <returns>Обработанный запрос</returns>
        public TzQuery ProcessQuery(TzQuery sendQuery, Boolean withEvents, NullEventHandler handler)
        {
            TzCommandAttribute cmdAttrib = TzAttributProvider.GetAttribute<TzCommandAttribute>(sendQuery.Cmd);
            Boolean isAsync = false;
            TzQuery result = null;

            TzQueryItem queryItem;

            // Decides between the synchronous and the async path under syncAsyncLock. Async needs
            // async commands on, a command not marked as modifying, asyncEvent set and an active
            // login. A synchronous call takes asyncLocker and, if it was unlocked, resets
            // asyncEvent, so no query goes async while the locker is held; the finally reverses
            // this.
            lock (syncAsyncLock)
            {
                isAsync = IsAsyncCommands && !cmdAttrib.IsModify && asyncEvent.WaitOne(0, false) && IsLogined;
                if (!isAsync)
                {
                    if (asyncLocker.Unlocked)
                    {
                        asyncEvent.Reset();
                    }
                    asyncLocker.Lock();
                }
            }
            if (isAsync)
            {
                // The async path still blocks the caller on the task, but the reply arrives
                // through SysHandler and no query item is used. withInvoke false runs the callback
                // on the pool thread, so it does not need the UI thread, which may be the one
                // blocked here.
                return (SendQueryAsyncTask(sendQuery, false, false, false).GetAwaiter().GetResult());
            }

            queryItem = null;

            // While this event is set, PreFilterMessage swallows listed messages sent to windows
            // that are not on the allow list.
            syncProcessingEvent.Set();
            try
            {
                if (useWaitCursor)
                {
                    Cursor.Current = Cursors.WaitCursor;
                }

                // result is the item's reply holder, which the receive side fills through
                // ReadQueryHandler or CancelQueryItems.
                queryItem = queryItems.Register(sendQuery);
                result = queryItem.ReadQuery;
                Stopwatch sw = new Stopwatch();
                sw.Start();

                OnSendQuery(sendQuery);
                cmd = sendQuery.Cmd;
                cmd = sendQuery.Cmd;
                // A failed send skips the wait and marks the reply COMMAND_ERROR.
                Boolean withOperation = SendQuery(sendQuery);

                SendData(sendQuery);

                if (withOperation)
                {
                    DateTime dt = DateTime.Now;
                    // Polls WaitResult in steps of delay ms with DoEvents in between, and about
                    // once a second raises OnWaitData with the elapsed time and calls handler. A
                    // required disconnect, a lost link or an interrupt cancels the item and
                    // returns the unfilled reply without events; the finally still runs.
                    do
                    {
                        if (useAppDoEvents)
                        {
                            Application.DoEvents();
                        }

                        if (m_isDisconnectRequired || !m_isConnected || isInterruptProcessing)
                        {
                            queryItem.Cancel();
                            return result;
                        }

                        if (sw.ElapsedMilliseconds > 1000)
                        {
                            if (useWaitCursor)
                            {
                                Cursor.Current = Cursors.WaitCursor;
                            }

                            TimeSpan span = DateTime.Now.Subtract(dt);
                            TzDelegateProvider.GenerateEvent(this.OnWaitData, new TimeSpanEventArgs(span));
                            if (handler != null)
                            {
                                handler();
                            }
                            sw.Restart();
                        }
                    } while (!queryItem.WaitResult(delay));
                    TimeSpan span2 = DateTime.Now.Subtract(dt);
                    TzDelegateProvider.GenerateEvent(this.OnWaitData, new TimeSpanEventArgs(span2));

                    // Async state is cleared only after a result has arrived.
                    result.AutoDisposingDS = true;
                    isAbortProcessing = false;
                    isInterruptProcessing = false;
                }
                else
                {
                    queryItem.ReadQuery.Result = TzCommandError.COMMAND_ERROR;
                }
                ReadData(queryItem.ReadQuery);
                if (useAppDoEvents)
                {
                    Application.DoEvents();
                }
                if( handler != null)
                {
                    handler();
                }
            }
            catch (Exception ex)
            {
                OnExceptionCatched("TzClientManager.ProcessQuery.1", ex);
                if (result == null)
                {
                    // Any exception yields CLIENT_DISCONNECTED, on a copy of the sent query when
                    // no reply holder exists yet; no events are raised.
                    result = new TzQuery();
                    result.Copy(sendQuery, true);
                }
                result.Result = TzCommandError.CLIENT_DISCONNECTED;
                return result;
            }
            finally
            {
                this.syncProcessingEvent.Reset();
                // The default cursor is restored only when no other query item is still
                // processing.
                if (useWaitCursor && !queryItems.IsProcessing)
                {
                    Cursor.Current = Cursors.Default;
                }
                if (queryItem != null)
                {
                    queryItem.UnBlock();
                }

                lock (syncAsyncLock)
                {
                    asyncLocker.Unlock();
                    if (asyncLocker.Unlocked)
                    {
                        asyncEvent.Set();
                    }
                }
            }
            try
            {
                // The error caption, message and description are kept for GetLastError. Events
                // fire on a copy posted to the UI context, or synchronously when there is no
                // context.
                cmdError = result.GetErrorMessage(out errorCaption, out errorMessage, out errorDescription);
                if (withEvents)
                {
                    if (synchronizationContext != null)
                    {
                        synchronizationContext.Post(delegate (object obj)
                        {
                            GenerateEvents((TzQuery)obj);
                        }, result.GetCopy(false));
                    }
                    else
                    {
                        GenerateEvents(result);
                    }
                }
            }
            catch (Exception ex)
            {
                OnExceptionCatched("TzClientManager.ProcessQuery.2", ex);
            }
            return result;
        }

        #endregion

        #region Abort functions

        /// <summary>
        /// Выполняет прерывание соединения
        /// </summary>
        /// <returns>Результат выполнения</returns>
        public Boolean Abort()
        {
            return Abort(null, true);
        }
        /// <summary>
        /// Выполняет прерывание соединения без обработки диалогов в интерфейсе 
        /// </summary>
        /// <returns>Результат выполнения</returns>
        public Boolean AbortNow()
        {
            return Abort(null, false);
        }
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "owner")]
        /// <summary>
        /// Выполняет прерывание соединения
        /// </summary>
        /// <param name="owner">Владелец для MessageBox</param>
        /// <returns>Результат выполнения</returns>
        public Boolean Abort(IWin32Window owner)
        {
            return Abort(owner, true);
        }
        /// <summary>
        /// Выполняет прерывание соединения
        /// </summary>
        /// <param name="owner">Владелец для MessageBox</param>
        /// <param name="showDialog">Запрашивать прерывание</param>
        /// <returns>Результат выполнения</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "owner")]
        public Boolean Abort(IWin32Window owner, Boolean showDialog)
        {
            // With no query processing and no connect in progress there is nothing to abort and
            // false is returned.
            if (!IsProcessing && !IsConnecting)
            {
                OnLogMessage("TzClientManager.Abort", "NOTHING");
                return false;
            }
            // A second Abort while one is pending escalates to Interrupt after confirmation.
            // Otherwise a connect or a current command is aborted after confirmation, and a query
            // still processing with no current command goes straight to Interrupt. Only the
            // AbortCore path returns true.
            if (isAbortProcessing)
            {
                DialogResult dr = DialogResult.Yes;
                if (showDialog && withGUI)
                {
                    // Form.ActiveForm is the application's active window, not this manager's
                    // ActiveForm property; No is the default button.
                    dr = MessageBox.Show(Form.ActiveForm,
                  TzLocalization.CreateText(520039, "To interrupt work?"),
                 TzLocalization.GetEnumText(Cmd),
                   MessageBoxButtons.YesNo,
                     MessageBoxIcon.Question,
                     MessageBoxDefaultButton.Button2);
                }
                if (dr == DialogResult.Yes)
                {
                    Interrupt();
                }
            }
            else if (IsConnecting || Cmd != TzCommand.NONE)
            {
                DialogResult dr = DialogResult.Yes;
                if (showDialog && withGUI)
                {
                    dr = MessageBox.Show(Form.ActiveForm,
                    TzLocalization.CreateText(520032, "Abort command ?"),
                    TzLocalization.GetEnumText(Cmd),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);
                }
                if (dr == DialogResult.Yes)
                {
                    AbortCore();
                    return (true);
                }
            }
            else
            {
                Interrupt();

            }
            return (false);
        }
        /// <summary>
        /// Выполняет принудительный Abort с закрытием TCP/IP Socket'а
        /// </summary>
        public void Interrupt()
        {
            OnLogMessage("TzClientManager.Interrupt", "");
            // A second Interrupt while the first is still in progress escalates to a full
            // disconnect.
            if (isInterruptProcessing)
            {
                OnDisconnectRequired();
                return;
            }
            isInterruptProcessing = true;
            // Closes the socket and releases every waiting synchronous query with EmptyQuery.
            AbortNetwork();
            CancelQueryItems(TzQuery.EmptyQuery);
        }

        #endregion

        #region Client Command

        /// <summary>
        /// COAAccountInfoGet
        /// </summary>
        /// <param name="accountID">Идентификатор счета</param>
        public void Query_COAAccountInfoGet(Int32 accountID)
        {
            // The reply is disposed at once, so its content reaches callers only through the
            // events ProcessQuery raises.
            using (TzQuery query = new TzQuery(this, TzCommand.COAAccountInfoGet))
            {
                DataTable tbl = query.DS.Tables.Add("AccountInfo");
                tbl.Columns.Add("accountID", typeof(Int32));

                DataRow newRow = tbl.NewRow();
                newRow["accountID"] = accountID;
                tbl.Rows.Add(newRow);

                using (ProcessQuery(query))
                {
                }
            }
        }

        #endregion

        #region Login

        public bool LoginWindow()
        {
            // Uses the current active form as owner and the auto-login setting.
            return Login(ActiveForm, clientSettings.IsAutoLogin);
        }

        public bool Login(Form activeForm, Boolean isAutoLogin)
        {
            if (!withGUI)
            {
                // The login form needs a UI, so no-GUI mode is rejected outright.
                throw new Exception("Can't show login window in no GUI mode");
            }

            // Makes the given form the owner for message boxes raised during login.
            ActiveForm = activeForm;
            try
            {
                lock (syncLoginForm)
                {
                    loginForm = new TzFormLogin(this);
                }
                loginForm.Name = @"FormLogin";
                loginForm.isAutoLogin = isAutoLogin;
                // Auto-login tries a silent login first; on success the dialog is never shown.
                if (isAutoLogin)
                {
                    loginForm.Login();
                    if (loginForm.IsLogined)
                    {
                        return (true);
                    }
                }

                if ((!isAppRunning) || isDisposed)
                {
                    return (false);
                }
                loginForm.ShowDialog(activeForm);
                if ((!isAppRunning) || isDisposed)
                {
                    return (false);
                }
            }
            finally
            {
                // Settings are saved only when the form reports a login, and the form is always
                // disposed and cleared under its lock.
                if (this.loginForm != null)
                {
                    if (this.loginForm.IsLogined)
                    {
                        clientSettings.Save(false);
                    }
                    lock (syncLoginForm)
                    {
                        loginForm.Dispose();
                        loginForm = null;
                    }
                }
            }
            return IsLogined;
        }
        /// <summary>
        /// Выполняет запрос об входе в систему без форм отображения диалогов
        /// </summary>
        /// <param name="msg">Сообщение от сервера</param>
        /// <returns>Результат выполнения</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2001:AvoidCallingProblematicMethods", MessageId = "System.GC.KeepAlive")]
        public Boolean Login(out string msg)
        {
            msg = String.Empty;

            try
            {
                // A kicked session cannot log in again until Connect clears the flag; the kick
                // message is returned.
                if (kicked)
                {
                    msg = kickedMessage;
                    return false;
                }

                compatibleResult = 0;

                using (TzQuery query = new TzQuery(this, TzCommand.Login))
                {
                    query.UseCompression = true;
                    FillLoginData(query.DS, false);
                    using (TzQuery queryResult = ProcessQuery(query, false))
                    {
                        cmdError = queryResult.Result;
                        // The redirect result code yields OnRedirect's message and no login;
                        // Login2 then reconnects to the new address.
                        if ((int)cmdError == 335)
                        {
                            OnRedirect(queryResult.DS, out msg);
                            m_isLogined = false;
                        }
                        else if (cmdError == TzCommandError.NONE)
                        {
                            m_isLogined = true;
                            // Login information and settings are stored before the compatibility
                            // check, so they are saved even when that check then rejects the
                            // login.
                            FillLoginInfo(queryResult.DS);

                            SaveSettings();

                            // For example compatibleResult 1 gives PROGRAM_EXTENDED_TO_NEWER, -2
                            // gives PROGRAM_IS_OUT_OF_DATE, and 0 keeps the login.
                            if (!AllowNonCompatibleLogin)
                            {
                                if (compatibleResult > 0)
                                {
                                    msg = TzLocalization.CreateText(252008,
                                        "The PelvaTor is a newer version ({0}) than the Obbenix Server ({1}) you want to connect to. Please ask your database administrator for installation of an actual Obbenix Server version.",
                                        clientVersion, serverVersion);
                                    m_isLogined = false;
                                    cmdError = TzCommandError.PROGRAM_EXTENDED_TO_NEWER;
                                }
                                if (compatibleResult < 0)
                                {
                                    msg = TzLocalization.CreateText(252009,
                                        "The PelvaTor is an older version ({0}) than the Obbenix Server ({1}) you want to connect to. Please install an actual version of the PelvaTor.",
                                        clientVersion, serverVersion);
                                    m_isLogined = false;
                                    cmdError = TzCommandError.PROGRAM_IS_OUT_OF_DATE;
                                }
                            }
                            if (m_isLogined)
                            {
                                // Compression is a static switch for all queries, turned on for
                                // the conciliator or when the server and client install codes
                                // differ.
                                TzQuery.WithCompression = withConciliator || this.serverInsallationCode != this.InstallationCode;
                                OnLogined(queryResult);
                            }
                        }
                        else
                        {
                            m_isLogined = false;
                            msg = errorMessage;
                        }

                        // Events are raised synchronously on the calling thread here, unlike the
                        // posted copies ProcessQuery uses.
                        GenerateEvents(queryResult);

                        return (m_isLogined);
                    }
                }
            }
            finally
            {
                loginMsg = msg;
            }
        }


        /// <summary>
        /// Выполняет соединение и вход в систему без форм отображения диалогов
        /// </summary>
        /// <param name="msg">Сообщение от сервера</param>
        /// <returns>Результат выполнения</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults")]
        public Boolean Login2(out string msg)
        {
            // Connects and logs in. A failed login disconnects, and when it failed with the
            // redirect result code the loop connects again to the redirected address; a failed
            // connect ends the loop at once.
            Boolean res = false;
            do
            {
                res = false;
                // Выполняем соединение и вход в систему
                if (this.Connect(out msg) && !this.Login(out msg))
                {
                    Disconnect();
                    if ((int)cmdError == 335)
                    {
                        res = true;
                    }
                }
            } while (res);
            return (this.IsLogined);
        }
        public Boolean Login2(string address, string userName, string password, out string msg)
        {
            // A null pass key makes FillLoginData send the login name and password.
            clientSettings.ServerAddress = address;
            clientSettings.PassKey = null;
            clientSettings.LoginName = userName;
            clientSettings.Password = password;
            clientSettings.IsSSO = false;

            return Login2(out msg);
        }
        public Boolean Login2(string address, string passKey, out string msg)
        {
            // A pass-key login with empty name and password.
            clientSettings.ServerAddress = address;
            clientSettings.PassKey = passKey;
            clientSettings.LoginName = string.Empty;
            clientSettings.Password = string.Empty;
            clientSettings.IsSSO = false;

            return Login2(out msg);
        }
        /// <summary>
        /// Выполняет запрос о выходе из системы
        /// </summary>
        /// <returns>Результат выполнения</returns>
        public TzCommandError Logout()
        {
            using (TzQuery query = new TzQuery(this, TzCommand.Logout))
            {
                // OnLogouted runs before the request is sent; OnLogouted2 and clearing the login
                // flag follow only when the server accepts it.
                OnLogouted(query);
                using (TzQuery queryResult = ProcessQuery(query))
                {
                    if (queryResult.Result == TzCommandError.NONE)
                    {
                        OnLogouted2(queryResult);
                        m_isLogined = false;
                    }
                    return queryResult.Result;
                }
            }
        }
        /// <summary>
        /// Выполняет запрос о выходе из системы и/или закрытия соединения
        /// </summary>
        /// <returns>Результат выполнения</returns>
        public TzCommandError Logout2()
        {
            TzCommandError err = TzCommandError.NONE;
            // Logs out only with an active login and disconnects only with an open connection; the
            // logout result is returned.
            if (IsLogined)
            {
                err = Logout();
            }
            if (IsConnected)
            {
                Disconnect(false);
            }
            return err;
        }

        /// <summary>
        /// Generate message text for corresponding error code
        /// </summary>
        /// <param name="err">Error to generate message</param>
        /// <returns>message text</returns>
        public string GetErrorMessage(TzCommandError err)
        {
            return TzErrorProvider.ErrorMessage(err);
        }
        /// <summary>
        /// Возвращает код и наименоание последней ошибки
        /// </summary>
        /// <param name="caption">Заголовок</param>
        /// <param name="message">Сообщение</param>
        /// <param name="description">Описание</param>
        /// <returns>Код последней ошибки</returns>
        public TzCommandError GetLastError(out string caption, out string message, out string description)
        {
            // The values come from the last ProcessQuery that reached its error-extraction step.
            caption = this.errorCaption;
            message = this.errorMessage;
            description = this.errorDescription;
            return this.cmdError;
        }

        #endregion

        #region Private events

        void formMessages_Disposed(object sender, EventArgs e)
        {
            // The disposed form is unhooked and, unless the manager itself is being torn down,
            // replaced by a fresh message form whose controls go back on the allow list.
            if (this.formMessages != null)
            {
                this.formMessages.Disposed -= new EventHandler(formMessages_Disposed);
                this.formMessages = null;
            }
            if (!this.isDisposed)
            {
                this.formMessages = new TzFormMessages();
                this.formMessages.Name = @"FormMessages";
                this.formMessages.Disposed += new EventHandler(formMessages_Disposed);
                AllowHandle(formMessages);
            }
        }

        /// <summary>
        /// Filter overridden by ClientManager client
        /// </summary>
        /// <param name="m">Источник</param>
        public virtual Boolean PreFilterMessage(ref Message m)
        {
            // Nothing is filtered while a reconnect runs, so the reconnect form and dialogs keep
            // working.
            if(isReconnecting)
            {
                return false;
            }

            // While the user locker is held, listed messages sent to handles outside the allow
            // list are swallowed; returning true stops their dispatch.
            if (UserLocker.Locked && !allowedHandleList.Contains(m.HWnd))
            {
                return (blockedMessages.Contains(m.Msg));
            }

            // While a synchronous query runs the same blocking applies, except that the one key
            // message matched here starts Abort and is then passed on.
            if (syncProcessingEvent.WaitOne(0, false) && !allowedHandleList.Contains(m.HWnd))
            {
                if (m.Msg == 0x0100 && (int)m.WParam == 3 && (int)m.LParam == 21364737)
                {
                    Abort();
                }
                else
                {
                    return blockedMessages.Contains(m.Msg);
                }
            }
            return false;
        }

        #endregion

    }
    #endregion
}
