/*
 * Packs a command, its result code, a DataSet and optional file attachments into one binary
 * message, and writes it to or reads it from a stream. Send serializes the DataSet as XML or
 * binary, optionally zipped, in memory or through temp files. SetHeader then builds the 32-byte
 * header, whose size field must match the body. The bytes go out as header, body, then a file
 * header and the content for each attachment. Read follows the same order: ReadHeader and
 * GetHeader decode and checksum the header, then ReadData pulls the body and the attachments the
 * header announces. Send, Read and WaitData report failure through the shared state and exception
 * fields and a false return, and the public Dispose releases the DataSet and removable attachment
 * files only when AutoDisposingDS is set.
 */
using System;
using System.Data;
using System.Text;

using System.IO;

using System.Windows.Forms;

using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;

using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;

using IxtaVik.Archive.BZip2;
using IxtaVik.Archive.Zip;

namespace IxtaVik
{
    /// <summary>
    /// Representation of query data class
    /// </summary>
    public class TzQuery : IDisposable, ICloneable
    {
        /// <summary>
        /// Folder for the DataSet dump files written by LogDS. It stays null until the first dump
        /// and is then shared by every instance, so the temp directory lookup runs once per
        /// process.
        /// </summary>
        private static string LOGDIR = null;
        private static object sendSyncObj = new object();
        private static object readSyncObj = new object();
        /// <summary>
        /// Protocol version copied into each new instance's version field when it is constructed.
        /// Values 0 and 1 select the big-endian header layout and a 260-byte attachment header; 2
        /// selects BitConverter order and a 32-byte attachment header. Changing it later affects
        /// only queries created afterwards.
        /// </summary>
        public static byte QUERY_VERSION = 2;
        /// <summary>
        /// Default for UseCompression. It is read by the field initializer and again in Init, so it
        /// must be set before a query is created to take effect on that query.
        /// </summary>
        public static bool WithCompression = false;
        /// <summary>
        /// Fixed header length. Bytes 0-3 hold the data size, 4-19 the command GUID, 20-21 the
        /// command, 22-23 the result and 24 the query type. Bytes 25-28 hold version-dependent
        /// attributes, 29 the version, and 30-31 a checksum of bytes 0-29.
        /// </summary>
        public static readonly int QUERY_HEADER_SIZE = 32;
        /// <summary>
        /// Attachment header length for versions 0 and 1: 255 bytes of name followed by a 4-byte
        /// big-endian size, with the rest left zero. Later versions use the 32-byte size instead.
        /// </summary>
        public static readonly int QUERY_FILE_HEADER_SIZE_260 = 260;
        public static readonly int QUERY_FILE_HEADER_SIZE_32 = 32;
        /// <summary>
        /// Send writes the whole body with one Write call only when sendAll is on and dataSize is
        /// below this limit. At or above it, the body goes out in BufferSize pieces.
        /// </summary>
        public const int LARGE_SIZE = 10485760; // 10 MB
        public static TzQuery EmptyQuery
        {
            // Builds a new cancelled query with an all-zero command GUID on each access, so
            // callers never share one instance.
            get { return new TzQuery() { CmdGUID = Guid.Empty, Result = TzCommandError.CANCEL }; }
        }

        public static LogMessageHandler  OnLogMessage;
        public static LogExceptionHandler OnLogException;
        public static LogExceptionEventHandler OnLogException2;

        /// <summary>
        /// Forwards the message to OnLogMessage only when the configured LogLevel is at least
        /// level. For example, with LogLevel 1 a call at level 2 is dropped and one at level 1 is
        /// passed on. With no handler attached, the message is discarded.
        /// </summary>
        public static void LogMessage(int level, string source, string message)
        {
            if (TzTypesSettings.LogLevel < level)
                return;

            if (TzQuery.OnLogMessage != null)
                TzQuery.OnLogMessage(source, message);
        }
        /// <summary>
        /// Uses the same level gate as LogMessage. An exception that passes it goes to
        /// OnLogException and to OnLogException2, the latter with true as its third argument, for
        /// whichever of them is attached.
        /// </summary>
        public static void LogException(int level, string source, Exception ex)
        {
            if (TzTypesSettings.LogLevel < level)
                return;

            if (TzQuery.OnLogException != null)
                TzQuery.OnLogException(source, ex);

            if (TzQuery.OnLogException2 != null)
                TzQuery.OnLogException2(source, ex, true);
        }

        #region SHARED

        /// <summary>
        /// Header layout selector. Setting it through the Version property also forces UseXML for
        /// version 0, while GetHeader writes this field directly from byte 29 of a received header.
        /// </summary>
        byte version = TzQuery.QUERY_VERSION;
        int dataSize = 0; // да ещё как!!!
        /// <summary>
        /// Number of attachments announced in the header, from 0 to 255. SetHeader fills it from
        /// Attachments.Count before a send. After GetHeader, it tells ReadData how many attachment
        /// blocks follow the body.
        /// </summary>
        byte countAttachments = 0;

        /// <summary>
        /// The 32-byte header of the last send or receive. Init allocates it, SetHeader rewrites it
        /// in place and GetHeader overwrites it with the received bytes, so HeaderBytes shows the
        /// most recent one; Done sets it to null.
        /// </summary>
        byte[] headerBytes = null;

        bool disposed;
        /// <summary>
        /// Init loads this and mergeHeader from TzTypesSettings. Send combines this flag with
        /// LARGE_SIZE to choose between one Write and a loop of BufferSize writes. It uses
        /// mergeHeader to choose between one joined header-plus-body buffer and separate header and
        /// body writes.
        /// </summary>
        bool sendAll = true; // отправлять ЗА ОДИН раз по размер запроса
        bool mergeHeader = false; // отправлять заголовок ЗА ОДИН раз с данными, иначе 2
        bool retryOnError = false;   // повторять действия на сети для WCF

        DataSet dataSet = null;
        TzQueryAttachments attachments = null;

        public TzCommand   Cmd                 = TzCommand.CMD_ERROR;
        public Guid        CmdGUID             = Guid.NewGuid();
        public TzCommandError Result           = TzCommandError.NONE;
        public TzQueryType QueryType           = TzQueryType.Data; // тип запроса
        public DateTime    Time                = DateTime.Now;

        public IWin32Window SenderForm         = null;
        public bool        AutoDisposingDS    = true;
        public bool        Empty               = false; // только заголовок, без данных
        public bool        UseMemory           = true; // по умолчанию принимать данные в память
        public bool UseXML             = true; // по умолчанию сериализовать передаваемые данные
        public bool        UseCompression      = WithCompression; // по умолчанию упаковывать данные
        public object      Sender              = null;  // для колбэков при асинхронности

        /// <summary>
        /// Set to true for the duration of Send and cleared in its finally block. It is volatile,
        /// so another thread polling it sees the change without taking a lock.
        /// </summary>
        public volatile bool isProcessing      = false; // процесс чтения / записи на сети
        public bool        isAsync             = false;
        /// <summary>
        /// Outcome of the last network step; WaitData, ReadData, GetHeader, Send and Read set it.
        /// After a false return, callers check it together with exception to tell timeout, break,
        /// reset, closed connection, bad header and wrong version apart.
        /// </summary>
        public TzQueryStateEnum state          = TzQueryStateEnum.NONE;
        public Exception   exception;

        public object      SyncRoot            = new object(); // только для TzDataSynchro


        /// <summary>
        /// Short views of Cmd and Result as they travel in header bytes 20-21 and 22-23. The casts
        /// accept any short, including values with no named enum member.
        /// </summary>
        public short CmdCode
        {
            get { return (short)Cmd; }
            set { Cmd = (TzCommand)value; }
        }
        public short ResultCode
        {
            get { return (short)Result; }
            set { Result = (TzCommandError)value; }
        }
        public int DataSize
        {
            get { return dataSize; }  // размер передаваемых данных (NoHeader because negative)
        }
        public DataSet DS
        {
            get { return dataSet; }
            // Assigning a DataSet here hands ownership to the caller. AutoDisposingDS turns false,
            // so the public Dispose returns without disposing the DataSet or deleting removable
            // attachment files.
            set { AutoDisposingDS = false; dataSet = value; }
        }
        public TzQueryAttachments Attachments
        {
            get { return attachments; }
        }
        public byte[] HeaderBytes
        {
            get { return headerBytes; }
        }
        public byte Version
        {
            get { return version; }
            // Version 0 headers carry no XML flag, so selecting that version forces XML
            // serialization. Other versions leave UseXML as it is.
            set
            {
                this.version = value;

                switch (version)
                {
                    case 0:
                        this.UseXML = true;
                        break;
                }
            }
        }
        /// <summary>
        /// Versions 0 and 1 share the big-endian field encoding and the 260-byte attachment header.
        /// Every other value, including unknown ones, takes the BitConverter path.
        /// </summary>
        public bool IsVersion01
        {
            get { return version == 0 || version == 1; }
        }
        public int FileHeaderSize
        {
            get
            {
                return IsVersion01 ? TzQuery.QUERY_FILE_HEADER_SIZE_260 : TzQuery.QUERY_FILE_HEADER_SIZE_32;
            }
        }
        public bool IsDisposed
        {
            get { return disposed; }
        }
        public bool RetryOnError
        {
            get { return retryOnError; }
            set { retryOnError = value; }
        }

        #endregion

        #region CONSTRUCTOR / DESTRUCTOR

        public TzQuery()
        {
            Init();
        }
        /// <summary>
        /// Builds a fresh query whose Result is NONE. With fullCopy it first runs Copy, which
        /// overwrites Result with the source's value. Version goes through the property, so a
        /// version-0 source also sets UseXML. SyncRoot is shared rather than new, so both queries
        /// lock on the same object.
        /// </summary>
        public TzQuery(TzQuery query, bool fullCopy = false)
        {
            Init();
            this.Result = TzCommandError.NONE;
            if (query != null)
            {
                if (fullCopy)
                    Copy(query, true);

                this.Version = query.Version;
                this.UseCompression = query.UseCompression;
                this.SyncRoot = query.SyncRoot;
            }
        }
        public TzQuery(TzCommand cmd)
        {
            Init();
            this.Cmd = cmd;
        }
        /// <summary>
        /// Passing ds goes through the DS setter, so AutoDisposingDS becomes false and the caller
        /// stays responsible for disposing ds. The DataSet created by Init is replaced.
        /// </summary>
        public TzQuery(TzCommand cmd, DataSet ds)
        {
            Init();
            this.Cmd = cmd;
            this.DS = ds;
        }
        public TzQuery(object sender, TzCommand cmd)
        {
            Init();
            this.Sender = sender;
            this.Cmd = cmd;
        }
        public TzQuery(object sender, TzCommand cmd, DataSet ds)
        {
            Init();
            this.Sender = sender;
            this.Cmd = cmd;
            this.DS = ds;
        }
        public TzQuery(object sender, IWin32Window senderForm, TzCommand cmd)
        {
            Init();
            this.Sender = sender;
            this.SenderForm = senderForm;
            this.Cmd = cmd;
        }
        public TzQuery(object sender, IWin32Window senderForm, TzCommand cmd, DataSet ds)
        {
            Init();
            this.Sender = sender;
            this.SenderForm = senderForm;
            this.Cmd = cmd;
            this.DS = ds;
        }

        /// <summary>
        /// Dispose(false) only marks the instance as disposed. The DataSet and attachment files are
        /// released only through Dispose(true).
        /// </summary>
        ~TzQuery()
        {
            Dispose(false);
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Gives every constructor the same starting point: a new GUID, a new empty DataSet named
        /// DS, a zeroed 32-byte header buffer, an empty attachment list bound to this query, and
        /// send-mode flags read from TzTypesSettings. It assigns dataSet directly, so
        /// AutoDisposingDS keeps its value of true.
        /// </summary>
        void Init()
        {
            CmdGUID             = Guid.NewGuid();
            Cmd                 = TzCommand.CMD_ERROR;
            dataSet             = new DataSet("DS");

            headerBytes         = new byte[TzQuery.QUERY_HEADER_SIZE];

            Empty               = false;
            QueryType           = TzQueryType.Data;
            Time                = DateTime.Now;
            UseMemory           = true;
            UseCompression      = WithCompression;

            sendAll             = TzTypesSettings.QuerySendAll;
            mergeHeader         = TzTypesSettings.QueryMergeHeader;

            attachments = new TzQueryAttachments(this);
        }
        /// <summary>
        /// Runs only from Dispose(true). The DataSet is disposed only when this query owns it. Each
        /// removable attachment whose file exists is deleted. A failed delete is ignored, so the
        /// remaining files are still tried.
        /// </summary>
        void Done()
        {
            if (disposed)
                return;

            headerBytes = null;

            if (AutoDisposingDS && dataSet != null)
            {
                dataSet.Dispose();
                dataSet = null;
            }

            foreach (TzQueryAttachment attachment in this.Attachments)
            {
                if (attachment.removable && File.Exists(attachment.filePath))
                {
                    try
                    {
                        File.Delete(attachment.filePath);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Writes DS to an XML file named TQ_&lt;timestamp&gt;_&lt;R or S&gt;_&lt;command&gt;.xml;
        /// readOrSend true marks a received query. Before writing, it adds a one-row TQ table with
        /// the GUID, command, result, size and time to DS itself, so that table stays in the
        /// DataSet afterwards.
        /// </summary>
        private void LogDS(bool readOrSend)
        {
            string filePath = null;

            try
            {
                if (LOGDIR == null)
                    LOGDIR = TzTypesSettings.GetTempDirectory(true, "QueryLogs");

                DateTime date = DateTime.Now;
                filePath = Path.Combine(LOGDIR, string.Format("TQ_{0}_{1}_{2}.xml", date.ToString("yyMMddHHmmssffff"), readOrSend ? "R" : "S", Cmd));

                if (!DS.Tables.Contains("TQ"))
                {
                    DataTable tb2 = new DataTable("TQ");
                      tb2.Columns.Add("ID"    , typeof(string));
                      tb2.Columns.Add("CMD"   , typeof(string));
                      tb2.Columns.Add("RESULT", typeof(string));
                      tb2.Columns.Add("SIZE"  , typeof(int));
                      tb2.Columns.Add("TIME"  , typeof(string));

                    DataRow rw2 = tb2.NewRow();
                    rw2["ID"    ] = this.CmdGUID.ToString();
                    rw2["CMD"   ] = this.Cmd.ToString();
                    if (this.Result != TzCommandError.NONE) rw2["RESULT"] = this.Result.ToString(); // только для ответа
                    rw2["SIZE"  ] = this.dataSize;
                    rw2["TIME"] = date.ToString("dd.MM.yy HH:mm:ss.ffff"); ;
                    tb2.Rows.Add(rw2);

                    DS.Tables.Add(tb2);
                }

                DS.WriteXml(filePath);
                LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.LogDS", string.Format("{0}: path='{1}'", readOrSend ? "Read Query" : "Send Query", filePath));
            }
            catch (Exception)
            {
                // On any failure, the folder is created if absent and the write is retried once. A
                // second failure turns TzTypesSettings.LogQuery off, so later dumps happen only
                // while LogLevel is above 1.
                try
                {
                    if (!Directory.Exists(LOGDIR))
                        Directory.CreateDirectory(LOGDIR);

                    DS.WriteXml(filePath);
                }
                catch (Exception)
                {
                    TzTypesSettings.LogQuery = false;
                }
            }
        }

        /// <summary>
        /// Maps a stream read timeout of zero or below to Timeout.Infinite, which
        /// WaitHandle.WaitAny treats as waiting forever. Positive millisecond values pass through
        /// unchanged.
        /// </summary>
        int GetReadTimeout(Stream stream)
        {
            if (stream.ReadTimeout <= 0)
                return Timeout.Infinite;

            return stream.ReadTimeout;
        }
        int GetWriteTimeout(Stream stream)
        {
            if (stream.WriteTimeout <= 0)
                return Timeout.Infinite;

            return stream.WriteTimeout;
        }

        /// <summary>
        /// Reads exactly headerSize bytes into a new array by wrapping it in a fixed-size
        /// MemoryStream, so ReadData's writes land directly in bytes. It logs only when ReadData
        /// failed without setting a state, which happens on an exception; a closed connection has
        /// already logged itself as NODATA.
        /// </summary>
        bool ReadHeader(Stream stream, int headerSize, out byte[] bytes)
        {
            bytes = new byte[headerSize];
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                if (!ReadData(stream, ms, (long)headerSize, true))
                {
                    if (state == TzQueryStateEnum.NONE)
                        LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.ReadHeader", "Read header data failed");

                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Copies exactly size bytes from stream to streamOut. It loops because a network Read may
        /// return fewer bytes than asked. Failures are reported by a false return plus state and
        /// exception, never thrown.
        /// </summary>
        bool ReadData(Stream stream, Stream streamOut, long size, bool isHeader = false)
        {
            try
            {
                state = TzQueryStateEnum.NONE;

                // File targets use BufferFileSize and other targets use BufferSize. The buffer is
                // never larger than size, so a 32-byte header gets a 32-byte buffer whatever the
                // setting.
                int maxLength = streamOut is FileStream ? TzTypesSettings.BufferFileSize : TzTypesSettings.BufferSize;
                int length    = size < maxLength ? (int)size : maxLength;
                byte[] bytes = new byte[length];

                long readed = 0;

                if (TzTypesSettings.LogLevel > 0)
                    LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.ReadData", string.Format("Read {0} bytes: Size='{1}' BufferSize='{2}'", isHeader ? "Header" : "Data", size, length));

                while (readed < size) // читаем... пока всё не считается!
                {
                    long delta = size - readed;
                    // Each Read asks for at most the bytes still missing, so nothing past this
                    // block is consumed. With size 10000 and a 4096 limit the requests are 4096,
                    // 4096 and 1808, or more of them if Read returns short.
                    int packLength = delta < length ? (int)delta : length;

                    int read = stream.Read(bytes, 0, packLength);
                    // Zero from Read means the peer closed before size bytes arrived. This sets
                    // state NODATA with a TzQueryConnectionClosedException and ends the read.
                    if (read <= 0)
                    {
                        state = TzQueryStateEnum.NODATA;
                        exception = new TzQueryConnectionClosedException();

                        if (TzTypesSettings.LogLevel > 0)
                            LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.ReadData", exception.Message);

                        return false;
                    }


                    if (TzTypesSettings.LogLevel > 0)
                        LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.ReadData", string.Format("Read {0} bytes: '{1}'", isHeader ? "Header" : "Data", read));

                    // Hex dumps of each chunk are built only above the minimum log level, because
                    // BitConverter.ToString makes a string about three times the chunk length.
                    if (TzTypesSettings.LogLevel > TzTypesSettings.LogLevel_Minimum)
                    {
                        string info = BitConverter.ToString(bytes, 0, read);
                        LogMessage(TzTypesSettings.LogLevel_Normal, "TzQuery.ReadData", string.Format("{0}[{2} BEGIN]{0}{1}{0}[{2} END]", Environment.NewLine, info, isHeader ? "HEADER" : "DATA"));
                    }

                    readed += read;
                    streamOut.Write(bytes, 0, read);
                }

                if (TzTypesSettings.LogLevel > 0)
                    LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.ReadData", string.Format("Read {0} bytes OK", isHeader ? "Header" : "Data"));


                // Rewinds the target so that ReadDS, UnzipStream or the caller can start from its
                // first byte.
                streamOut.Position = 0;
                return true;
            }
            catch (Exception ex)
            {
                if (TzTypesSettings.LogLevel > 0)
                {
                    LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.ReadData", "Exception: " + ex.Message);
                    LogException(TzTypesSettings.LogLevel_Minimum, "TzQuery.ReadData", ex);
                }

                exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Disposes any current DataSet, even one that came through the DS setter, and replaces it
        /// with one deserialized from the start of stream. XML input must carry its inline schema
        /// because ReadSchema is used, which is what WriteDS produces. The mode must match the
        /// sender's UseXML, which GetHeader takes from the header.
        /// </summary>
        void ReadDS(Stream stream)
        {
            if (dataSet != null)
            {
                dataSet.Dispose();
                dataSet = null;
            }

            if (stream.Position != 0)
                stream.Position = 0;

            if (this.UseXML)
            {
                dataSet = new DataSet();
                dataSet.ReadXml(stream, XmlReadMode.ReadSchema);
            }
            else
            {
                BinaryFormatter bf = new BinaryFormatter();
                dataSet = (DataSet)bf.Deserialize(stream);
            }
        }
        /// <summary>
        /// Counterpart of ReadDS: writes XML with an embedded schema, or uses BinaryFormatter. In
        /// the binary case RemotingFormat is set to Binary, so the tables are stored in binary
        /// rather than as XML inside the binary stream.
        /// </summary>
        void WriteDS(Stream stream)
        {
            if (this.UseXML)
            {
                dataSet.WriteXml(stream, XmlWriteMode.WriteSchema);
            }
            else
            {
                dataSet.RemotingFormat = SerializationFormat.Binary;
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(stream, dataSet);
            }
        }

        /// <summary>
        /// Decompresses only the first entry of zipStream into stream, using the entry's recorded
        /// Size as the byte count; Send always writes a single entry named DATA. The copy stops
        /// early if the zip stream ends, and stream is rewound afterwards for ReadDS.
        /// </summary>
        void UnzipStream(ZipInputStream zipStream, Stream stream)
        {
            int read = 0;

            if (stream.Position != 0)
                stream.Position = 0;

            int size = (int)zipStream.GetNextEntry().Size;
            int length = size < TzTypesSettings.BufferFileSize ? size : TzTypesSettings.BufferFileSize;

            byte[] bytes = new byte[length];

            int readed = 0;
            while (readed < size)
            {
                int delta = size - readed;
                int packet = delta < length ? delta : length;
                read = zipStream.Read(bytes, 0, packet);
                if (read <= 0)
                    break;

                stream.Write(bytes, 0, read);
                readed += read;
            }

            stream.Position = 0;
        }

        /// <summary>
        /// Fills headerBytes from the current fields, so dataSize and Attachments must be final
        /// before it runs. Versions 0 and 1 write size, command and result big-endian through the
        /// Convert helpers, and later versions use BitConverter's machine order. In every case the
        /// GUID comes from ToByteArray, byte 29 holds the version and bytes 30-31 the checksum.
        /// </summary>
        void SetHeader()
        {
            countAttachments = this.Attachments.Count;

            if (IsVersion01) // порядок байтов тот же!!!
            {
                switch (version)
                {
                    case 0:
                        // In version 0, byte 25 is 1 when the body is compressed, byte 26 is 0 for
                        // memory and 1 for disk, and byte 27 is the attachment count. XML
                        // serialization is implied.
                        Buffer.BlockCopy(ConvertIntToHex(dataSize)      , 0, headerBytes, 0 , sizeof(int));
                        Buffer.BlockCopy(CmdGUID.ToByteArray()          , 0, headerBytes, 4 , 16);
                        Buffer.BlockCopy(ConvertShortToHex((short)Cmd)  , 0, headerBytes, 20, sizeof(short));
                        Buffer.BlockCopy(ConvertShortToHex((short)Result), 0, headerBytes, 22, sizeof(short));

                        // мусор в заголовке
                        headerBytes[24] = (byte)QueryType;
                        headerBytes[25] = (UseCompression ? (byte)1 : (byte)0);
                        headerBytes[26] = (UseMemory ? (byte)0 : (byte)1);
                        headerBytes[27] = countAttachments;
                        headerBytes[28] = 0;
                        break;
                    case 1:
                    case 2:
                        Buffer.BlockCopy(ConvertIntToHex(dataSize)      , 0, headerBytes, 0 , sizeof(int));
                        Buffer.BlockCopy(CmdGUID.ToByteArray()          , 0, headerBytes, 4 , 16);
                        Buffer.BlockCopy(ConvertShortToHex((short)Cmd)  , 0, headerBytes, 20, sizeof(short));
                        Buffer.BlockCopy(ConvertShortToHex((short)Result), 0, headerBytes, 22, sizeof(short));

                        // освобождаем место
                        headerBytes[24] = (byte)QueryType;
                        // From version 1 the attachment count moves to byte 25, bytes 26-27 stay
                        // zero, and the booleans are packed into byte 28.
                        headerBytes[25] = countAttachments;
                        headerBytes[26] = 0;
                        headerBytes[27] = 0;

                        // биты в заголовке
                        BitArray bits = new BitArray(8, false);
                        bits.Set(0, this.UseMemory);       // битовый смысл в ляльку
                        bits.Set(1, this.UseXML);          // битовый смысл в ляльку
                        bits.Set(2, this.UseCompression);  // битовый смысл в ляльку
                        bits.Set(3, this.isAsync);  // битовый смысл в ляльку
                        bits.Set(4, false);                // битовый смысл в ляльку
                        bits.Set(5, false);                // битовый смысл в ляльку
                        bits.Set(6, false);                // битовый смысл в ляльку
                        bits.Set(7, false);                // битовый смысл в ляльку

                        // Builds the flag byte with bit n set for flag n. With UseMemory and
                        // UseXML true and UseCompression and isAsync false, the byte is 1 + 2 = 3,
                        // i.e. 0x03.
                        byte bitsByte = 0;
                        int bitIndex = 0;
                        while (bitIndex < bits.Count)
                        {
                            if (bits.Get(bitIndex))
                                bitsByte += (byte)(1 << bitIndex);

                            bitIndex++;
                        }

                        headerBytes[28] = bitsByte;
                        break;
                }

                headerBytes[29] = version;   // т.к. версия в заголовке всегда по порядку идёт первой версии 0 и 1
            }
            else
            {

                // BitConverter writes in the machine's byte order, which is little-endian on x86
                // and x64. A dataSize of 0x0100 becomes 00 01 00 00 here but 00 00 01 00 in the
                // version 0/1 branch.
                Buffer.BlockCopy(BitConverter.GetBytes(dataSize)      , 0, headerBytes, 0 , sizeof(int));
                Buffer.BlockCopy(CmdGUID.ToByteArray()                , 0, headerBytes, 4 , 16);
                Buffer.BlockCopy(BitConverter.GetBytes((short)Cmd)    , 0, headerBytes, 20, sizeof(short));
                Buffer.BlockCopy(BitConverter.GetBytes((short)Result) , 0, headerBytes, 22, sizeof(short));

                switch (version)
                {
                    case 0:
                        // мусор в заголовке
                        headerBytes[24] = (byte)QueryType;
                        headerBytes[25] = (UseCompression ? (byte)1 : (byte)0);
                        headerBytes[26] = (UseMemory ? (byte)0 : (byte)1);
                        headerBytes[27] = countAttachments;
                        headerBytes[28] = 0;
                        break;
                    case 1:
                    case 2:
                        // освобождаем место
                        headerBytes[24] = (byte)QueryType;
                        headerBytes[25] = countAttachments;
                        headerBytes[26] = 0;
                        headerBytes[27] = 0;

                        // биты в заголовке
                        BitArray bits = new BitArray(8, false);
                        bits.Set(0, this.UseMemory);       // битовый смысл в ляльку
                        bits.Set(1, this.UseXML);          // битовый смысл в ляльку
                        bits.Set(2, this.UseCompression);  // битовый смысл в ляльку
                        bits.Set(3, this.isAsync);  // битовый смысл в ляльку
                        bits.Set(4, false);                // битовый смысл в ляльку
                        bits.Set(5, false);                // битовый смысл в ляльку
                        bits.Set(6, false);                // битовый смысл в ляльку
                        bits.Set(7, false);                // битовый смысл в ляльку

                        byte bitsByte = 0;
                        int bitIndex = 0;
                        while (bitIndex < bits.Count)
                        {
                            if (bits.Get(bitIndex))
                                bitsByte += (byte)(1 << bitIndex);

                            bitIndex++;
                        }

                        headerBytes[28] = bitsByte;
                        break;
                }

                headerBytes[29] = this.version;   // т.к. версия в заголовке всегда по порядку идёт первой версии 0 и 1
            }

            // The checksum is the sum of bytes 0-29 as a short. The largest possible sum, 30 × 255
            // = 7650, fits, so it never wraps. A sum of 1000 (0x03E8) is stored as 03 E8 for
            // versions 0 and 1, and as E8 03 on a little-endian machine for later versions.
            short checkSumm = GetCheckSumm(headerBytes);
            byte[] cs = IsVersion01 ? ConvertShortToHex(checkSumm) : BitConverter.GetBytes(checkSumm);

            Buffer.BlockCopy(cs          , 0, headerBytes, TzQuery.QUERY_HEADER_SIZE - 2, sizeof(short));

            LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.SetHeader", string.Format("Query: DataSize='{0}' cmd='{1}' result='{2}'", DataSize, Cmd, Result));
            if (TzTypesSettings.LogLevel > TzTypesSettings.LogLevel_Minimum)
            {
                string info = BitConverter.ToString(headerBytes);
                LogMessage(TzTypesSettings.LogLevel_Normal, "TzQuery.SetHeader", string.Format("{0}[HEADER BEGIN]{0}{1}{0}[HEADER END]", Environment.NewLine, info));
            }
        }
        /// <summary>
        /// Decodes a received 32-byte header into this instance and validates it. It returns true
        /// and sets state OK only with a matching checksum and a known version. A checksum mismatch
        /// gives WRONG_HEADER even if the version is also unknown; a good checksum with an unknown
        /// version gives WRONG_VERSION.
        /// </summary>
        bool GetHeader(byte[] bytes)
        {
            // сначала проверяем версию
            // потом разбираем заголовок
            // потом проверяем контрольную сумму
            // запоминаем в supposedCheckSumm

            Buffer.BlockCopy(bytes, 0, this.headerBytes, 0, TzQuery.QUERY_HEADER_SIZE);
            // The version byte sits at 29 in every layout and is read first because it decides how
            // the other fields are decoded. Assigning the field skips the Version setter, so case
            // 0 below sets UseXML itself.
            this.version = headerBytes[29];

            byte[] bytes2;
            short supposedCheckSum = Int16.MaxValue;
            bool wrongVersion = false;

            // Unknown versions fall through to the BitConverter branch, so their fields are still
            // decoded before the version is rejected.
            if (IsVersion01)
            {
                // lenght of data
                bytes2 = new byte[sizeof(int)];
                Buffer.BlockCopy(headerBytes, 0, bytes2, 0, sizeof(int));
                this.dataSize = ConvertHexToInt(bytes2);

                // id of command
                bytes2 = new byte[16];
                Buffer.BlockCopy(headerBytes, 4, bytes2, 0, 16);
                this.CmdGUID = new Guid(bytes2);

                // command
                bytes2 = new byte[sizeof(short)];
                Buffer.BlockCopy(headerBytes, 20, bytes2, 0, sizeof(short));
                this.Cmd = (TzCommand)ConvertHexToShort(bytes2);
                
                // result
                bytes2 = new byte[sizeof(short)];
                Buffer.BlockCopy(headerBytes, 22, bytes2, 0, sizeof(short));
                this.Result = (TzCommandError)ConvertHexToShort(bytes2);

                // checksumm
                bytes2 = new byte[sizeof(short)];
                Buffer.BlockCopy(headerBytes, TzQuery.QUERY_HEADER_SIZE - 2, bytes2, 0, sizeof(short));
                supposedCheckSum = ConvertHexToShort(bytes2);
            }
            else   // Bitconverter
            {
                // lenght of data
                this.dataSize = BitConverter.ToInt32(this.headerBytes, 0);

                // id of command
                bytes2 = new byte[16];
                Buffer.BlockCopy(headerBytes, 4, bytes2, 0, 16);
                this.CmdGUID = new Guid(bytes2);

                // command
                this.Cmd = (TzCommand)BitConverter.ToInt16(this.headerBytes, 20);

                // result
                this.Result = (TzCommandError)BitConverter.ToInt16(this.headerBytes, 22);

                // checksumm
                supposedCheckSum = BitConverter.ToInt16(this.headerBytes, TzQuery.QUERY_HEADER_SIZE - 2);
            }

            // other attribs
            switch (version)
            {
                case 0:
                    // archived attribs
                    this.QueryType        = (TzQueryType)headerBytes[24]; // хузнаечё
                    this.UseCompression   = headerBytes[25] == 1 ? true : false; // упакован присланный поток
                    this.UseMemory        = headerBytes[26] == 0x00 ? true : false; // 0 - есть RAM, 1 - работаем только на HDD
                    this.countAttachments = headerBytes[27]; // 4
                    this.UseXML           = true;
                    break;
                case 1:
                case 2:
                    // new attribs
                    this.QueryType = (TzQueryType)headerBytes[24]; // хузнаечё
                    this.countAttachments = headerBytes[25]; // есть вложения
                    // Reverses SetHeader's flag packing. BitArray maps bit 0 of the byte to index
                    // 0, so 0x03 gives UseMemory and UseXML true and UseCompression and isAsync
                    // false.
                    BitArray bits = new BitArray(new byte[] { headerBytes[28] });
                    this.UseMemory = bits.Get(0); // передать в памяти, а не на диске
                    this.UseXML = bits.Get(1); // сериализация в XML, а не в бинарник
                    this.UseCompression = bits.Get(2); // упаковка данных в ZIP
                    this.isAsync = bits.Get(3); // асинхронный запрос
                    bits.Get(4);
                    bits.Get(5);
                    bits.Get(6);
                    bits.Get(7);
                    break;
                default:
                    wrongVersion = true;
                    break;
            }

            // Recomputes the sum over the received bytes 0-29 and compares it with the value
            // stored at 30-31, which was decoded in that version's byte order.
            short checkSumm = GetCheckSumm(headerBytes);

            LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.GetHeader", string.Format("Query: DataSize='{0}' cmd='{1}' result='{2}'", DataSize, Cmd, Result));
            if (TzTypesSettings.LogLevel > TzTypesSettings.LogLevel_Minimum)
            {
                string info = BitConverter.ToString(headerBytes);
                LogMessage(TzTypesSettings.LogLevel_Normal, "TzQuery.GetHeader", string.Format("{0}[HEADER BEGIN]{0}{1}{0}[HEADER END]", Environment.NewLine, info));
            }

            if (checkSumm == supposedCheckSum)
            {
                if (wrongVersion)
                {
                    state = TzQueryStateEnum.WRONG_VERSION;
                    exception = new TzQueryWrongVersionException(version);

                    LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.GetHeader", exception.Message);
                    return false;
                }
                state = TzQueryStateEnum.OK;
                return true; // only last return
            }

            LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.GetHeader", "Query checkSumm failed");

            state = TzQueryStateEnum.WRONG_HEADER;
            exception = new TzQueryWrongHeaderException();
            return false;
        }

        /// <summary>
        /// Adds every byte except the last two, which is where the checksum itself is stored in
        /// both the 32-byte query header and the version-2 attachment header. For example, bytes 01
        /// 02 03 followed by two checksum bytes give 6.
        /// </summary>
        short GetCheckSumm(byte[] bytes)
        {
            short checkSumm = 0;
            for (int i = 0; i < bytes.Length - 2; i++)
            {
                byte b = bytes[i];
                checkSumm += (short)b;
            }

            return checkSumm;
        }

        #region FILE HEADER

        /// <summary>
        /// Builds the header Send writes before each attachment's content. Versions 0 and 1 store
        /// the name cut to 255 bytes at offset 0 and the size as a 4-byte big-endian int at 255,
        /// with no checksum. Later versions store the size as an 8-byte BitConverter long at 0, the
        /// name cut to 16 bytes at 8, and a checksum of bytes 0-29 at 30-31.
        /// </summary>
        byte[] SetFileHeader(TzQueryAttachment attachment)
        {
            byte[] bytes = new byte[this.FileHeaderSize];

            if (IsVersion01)
            {
                // путь к файлу (до 260 символов)
                Buffer.BlockCopy(ConvertStringToBytes(attachment.name, 255), 0, bytes, 0  , 255);
                // длина файла
                Buffer.BlockCopy(ConvertIntToHex((int)attachment.size)     , 0, bytes, 255, sizeof(int));
            }
            else
            {
                // длина файла
                Buffer.BlockCopy(BitConverter.GetBytes(attachment.size), 0, bytes, 0, sizeof(long));
                // имя файла (до 16 символов)
                Buffer.BlockCopy(ConvertStringToBytes(attachment.name, 16), 0, bytes, 8, 16);
                // контрольная сумма
                Buffer.BlockCopy(BitConverter.GetBytes(GetCheckSumm(bytes)), 0, bytes, bytes.Length - 2, sizeof(short));
            }

            return bytes;
        }
        /// <summary>
        /// Parses an attachment header into a new TzQueryAttachment built from the decoded name, a
        /// new name from TzTypesSettings.GetTempFileName(true), false, and the decoded length. Only
        /// the layout for version 2 and later is checksummed; a mismatch returns null, which makes
        /// ReadData stop with false.
        /// </summary>
        TzQueryAttachment GetFileHeader(byte[] bytes)
        {
            // получить полный путь к файлу (+ путь к папке, где создать)
            byte[] sourcePath;
            byte[] lengthBytes;
            int length;

            if (IsVersion01)
            {
                sourcePath = new byte[255];
                Buffer.BlockCopy(bytes, 0, sourcePath, 0, 255);
                string checkPath = ConvertBytesToString(sourcePath);

                lengthBytes = new byte[4];
                Buffer.BlockCopy(bytes, 255, lengthBytes, 0, 4);
                length = ConvertHexToInt(lengthBytes);

                return new TzQueryAttachment(checkPath, TzTypesSettings.GetTempFileName(true), false, length);
            }

            long size = BitConverter.ToInt64(bytes, 0);
            byte[] nameBytes = new byte[16];
            Buffer.BlockCopy(bytes, 8, nameBytes, 0, 16);
            // Decoding stops at the first zero byte, so the padding from ConvertStringToBytes is
            // dropped. A 16-byte name with no zero ends at the array end.
            string checkName = ConvertBytesToString(nameBytes);

            short supposedCheckSum = BitConverter.ToInt16(bytes, bytes.Length - 2);
            short checkSumm = GetCheckSumm(bytes);

            if (supposedCheckSum != checkSumm)
            {
                if (OnLogMessage != null)
                    OnLogMessage("TzQuery.GetFileHeader", "QueryAttachment checkSumm failed");
                return null;
            }

            return new TzQueryAttachment(checkName, TzTypesSettings.GetTempFileName(true), false, size);
        }
        #endregion

        #region CONVERTERS

        /// <summary>
        /// Copies up to count characters into a zero-filled array of exactly count bytes. Each char
        /// is cast to byte, keeping its low 8 bits, so 'A' (0x41) becomes 0x41. A longer name is
        /// cut at count and a shorter one is padded with zeros.
        /// </summary>
        byte[] ConvertStringToBytes(string name, int count)
        {
            char[] chars = name.ToCharArray();
            byte[] bytes = new byte[count];

            int length = count < chars.Length ? count : chars.Length;
            for (int i = 0; i < length; i++)
            {
                bytes[i] = (byte)chars[i];
            }

            return bytes;
        }
        /// <summary>
        /// Inverse of ConvertStringToBytes for byte values 1-255: each byte becomes the char with
        /// the same code.
        /// </summary>
        string ConvertBytesToString(byte[] bytes)
        {
            StringBuilder sb= new StringBuilder();

            foreach (byte b in bytes)
            {
                if (b == 0)
                    break;

                sb.Append((char)b);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Big-endian encoding used by header versions 0 and 1; 0x12345678 gives 12 34 56 78, and
        /// ConvertHexToInt reverses it.
        /// </summary>
        byte[] ConvertIntToHex(int value)
        {
            return new byte[4] { (byte)((value & 0xFF000000) >> 24),
                                 (byte)((value & 0x00FF0000) >> 16),
                                 (byte)((value & 0x0000FF00) >> 8),
                                 (byte)((value & 0x000000FF)) };
        }
        /// <summary>
        /// Big-endian two-byte form. A negative value keeps its bit pattern, so -2 gives FF FE, and
        /// ConvertHexToShort turns FF FE back into -2.
        /// </summary>
        byte[] ConvertShortToHex(short value)
        {
            return new byte[2] { (byte)((value & 0xFF00) >> 8),
                                 (byte)((value & 0x00FF)) };
        }

        /// <summary>
        /// Rebuilds the int from big-endian bytes. When the top byte is 0x80 or more, the shift
        /// reaches the sign bit, so FF FF FF FE decodes to -2.
        /// </summary>
        int ConvertHexToInt(byte[] bytes)
        {
            return bytes[3] +
                  (bytes[2] << 8) +
                  (bytes[1] << 16) +
                  (bytes[0] << 24);
        }
        short ConvertHexToShort(byte[] bytes)
        {
            return (short)(bytes[1] +
                          (bytes[0] << 8));
        }

        #endregion

        // FIX сдвиг времени GMT 2013.12.29
        void FixDataSetDateTime(bool sendOrRead)
        {
            // Adjusts DateTime values when sender and receiver have different UTC offsets. Send
            // stamps the local offset in ticks; ReadData shifts each DateTime cell by the sender's
            // offset minus the local one. Without a DataSet there is nothing to stamp or shift.
            if (dataSet == null)
                return;

            try
            {
                // sendOrRead
                // true  - to serialize  = ADD to Extended properties the current time offset
                // false - to deserialize  = UPDATE time to the difference with current time

                if (sendOrRead)
                {
                    string offset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).Ticks.ToString();

                    // Clearing first also removes every other extended property of the DataSet, so
                    // only UTCDifference travels with it.
                    dataSet.ExtendedProperties.Clear();
                    dataSet.ExtendedProperties.Add("UTCDifference", offset);
                }
                else
                {
                    if (!dataSet.ExtendedProperties.ContainsKey("UTCDifference"))
                        return;

                    // A DataSet without the key is left unchanged. A value that long.Parse rejects
                    // throws into the catch below before any cell is touched.
                    long dsOffset = long.Parse(DS.ExtendedProperties["UTCDifference"].ToString());
                    long localOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).Ticks;

                    if (dsOffset == localOffset)
                        return;

                    // dsOffset     = DataSet offset - sender
                    // localOffset  = Current time offset - reader / receiver
                    long delta = dsOffset - localOffset;

                    // Example: a sender at UTC+3 stores 108000000000 ticks and a receiver at UTC+1
                    // has 36000000000. The delta is then 72000000000 ticks, two hours, so 12:00 in
                    // a cell becomes 14:00.
                    foreach (DataTable dt in DS.Tables)
                    {
                        // DateTime column ordinals are gathered once per table, so rows are
                        // scanned only for those columns; tables with none are skipped.
                        List<int> colIndexes = new List<int>();
                        foreach (DataColumn dc in dt.Columns)
                        {
                            if (dc.DataType == typeof(DateTime))
                            {
                                colIndexes.Add(dc.Ordinal);
                            }
                        }

                        if (colIndexes.Count == 0)
                            continue;

                        foreach (DataRow dr in dt.Rows)
                        {
                            foreach (int colIndex in colIndexes)
                            {
                                if (dr.IsNull(colIndex))
                                    continue;

                                // Null cells, DateTime.MinValue and MaxValue, and the SQL range
                                // limits from TzDataColumn are left as they are; adding ticks to
                                // Min or Max could leave the DateTime range.
                                DateTime date = (DateTime)dr[colIndex];
                                if (date == DateTime.MinValue)
                                    continue;

                                if (date == DateTime.MaxValue)
                                    continue;

                                if (date == TzDataColumn.SqlMinDateTime)
                                    continue;

                                if (date == TzDataColumn.SqlMaxDateTime)
                                    continue;

                                dr[colIndex] = date.AddTicks(delta);
                            }
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException) { throw; }
            catch (Exception ex)
            {
                LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.FixDataSetDateTime", "Exception: " + ex.Message);
                LogException(TzTypesSettings.LogLevel_Minimum, "TzQuery.FixDataSetDateTime", ex);
            }
        }

        /// <summary>
        /// Marks the instance as disposed on every call, but only the first call with disposing
        /// true runs Done.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!disposed)
                if (disposing)
                    Done();

            disposed = true;
        }

        /// <summary>
        /// Wait until data comes up or break.
        /// </summary>
        /// <param name="stream">Response.GetResponeStream()</param>
        /// <param name="breakEvent">ManualResetEvent to break</param>
        /// <param name="resetEvent">ManualResetEvent to break since WCF Restart</param>
        /// <returns>true - data start to come, false - data not come up</returns>
        public bool WaitData(Stream stream, ManualResetEvent breakEvent, ManualResetEvent resetEvent)
        {
            // Blocks until reply data is signalled, breakEvent or resetEvent is set, or the
            // stream's read timeout passes. The zero-length BeginRead below consumes no bytes, so
            // the following Read still gets the whole header.
            state = TzQueryStateEnum.NONE;         // mark this command (for resender command)

            // MSDN  - SocketOptionName.ReceiveTimeout  "Sets the amount of time that a Socket will wait to receive data once a connection is established."

            if (TzTypesSettings.LogLevel > 0)
                LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.WaitData", "Wait data...");


            ManualResetEvent ae = new ManualResetEvent(false);
            int timeout = GetReadTimeout(stream);
            IAsyncResult ar = stream.BeginRead(new byte[0] { }, 0, 0, null, null);

            if (TzTypesSettings.LogLevel > 0)
                LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.WaitData", "Wait callback");

            // Waits for whichever comes first, read completion or one of the two events, for at
            // most the read timeout. The returned index is ignored and each handle is checked
            // again below.
            WaitHandle.WaitAny(new WaitHandle[] { ar.AsyncWaitHandle, breakEvent, resetEvent }, timeout, false);


            bool hasData = ar.AsyncWaitHandle.WaitOne(0); // state of the asynchronous read

            // The handles are checked in a fixed priority: reset first, then break, then data. If
            // data arrived and breakEvent was also set, the result is still BREAK and false.
            // EndRead is called only on the success path.
            if (resetEvent.WaitOne(0, false))
            {
                state = TzQueryStateEnum.RESET;
                exception = new TzQueryEventException();

                if (TzTypesSettings.LogLevel > 0)
                    LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.WaitData", exception.Message);

                return false;
            }

            if (breakEvent.WaitOne(0, false))
            {
                state = TzQueryStateEnum.BREAK;
                exception = new TzQueryCancelledException();

                if (TzTypesSettings.LogLevel > 0)
                    LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.WaitData", exception.Message);

                return false;
            }

            // Neither event is set and the read has not completed, so the timeout expired; its
            // millisecond value goes into the exception.
            if (!hasData)
            {
                state = TzQueryStateEnum.TIMEOUT;
                exception = new TzQueryTimeoutException(timeout);

                if (TzTypesSettings.LogLevel > 0)
                    LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.WaitData", exception.Message);

                return false;
            }

            LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.WaitData", "Callback");
            stream.EndRead(ar);

            return true;
        }

        #region Send

        /// <summary>
        /// OnServer, OnLocalManager, OnRemoteManager
        /// </summary>
        /// <param name="stream">Response.GetResponeStream()</param>
        /// <returns>true - OK, false - FAILED</returns>
        public bool Send(Stream stream)
        {
            // Clears the outcome of any earlier call and marks the query busy. The finally block
            // removes the temp files and clears isProcessing whether the send succeeds or fails.
            exception = null;
            state = TzQueryStateEnum.NONE;
            isProcessing = true;

            string filePathPacked = string.Empty;
            string filePathUnPacked = string.Empty;

            byte[] bytes = null;

            Time = DateTime.Now;
            try
            {
                LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.Send", "Send data...");
                // An Empty query sends only its header with a size of 0, and any tables in the
                // DataSet are not serialized; this is how Cancel and Abort queries go out.
                if (this.Empty)
                {
                    dataSize = 0;
                }
                else
                {
                    // Stamps the sender's UTC offset into the DataSet before serialization, so the
                    // receiver's ReadData can shift the DateTime values.
                    FixDataSetDateTime(true);

                    // пишем в MemoryStream все данные запроса
                    if (UseMemory)
                    {
                        // memory + zip
                        if (UseCompression)
                        {
                            using (MemoryStream msOut = new MemoryStream())
                            {
                                using (ZipOutputStream zipOut = new ZipOutputStream(msOut))
                                {
                                    // Level 1 selects fast, light compression. The single entry
                                    // named DATA is what UnzipStream reads back as the first
                                    // entry.
                                    zipOut.SetLevel(1);

                                    ZipEntry zipEntry = new ZipEntry("DATA");
                                    zipOut.PutNextEntry(zipEntry);
                                    WriteDS(zipOut);

                                    zipOut.CloseEntry();
                                    zipOut.Finish();

                                    // GetBuffer returns the stream's internal array, which can be
                                    // longer than the data. Only its first dataSize bytes are ever
                                    // written, and the array stays usable after the MemoryStream
                                    // is disposed.
                                    bytes = msOut.GetBuffer();
                                    dataSize = (int)msOut.Length;
                                }
                            }
                        }
                        else // memory
                        {
                            using (MemoryStream msOut = new MemoryStream())
                            {
                                WriteDS(msOut);

                                bytes = msOut.GetBuffer();
                                dataSize = (int)msOut.Length;
                            }
                        }
                    }
                    else // hdd
                    {
                        // The disk path serializes into a temp file first. With compression that
                        // file is zipped into a second temp file; without it, filePathPacked names
                        // the same file. Both paths are passed to TzUtils.DeleteFile in the
                        // finally block.
                        filePathUnPacked = TzTypesSettings.GetTempFileName(false);

                        using (FileStream fileStreamUnPacked = new FileStream(filePathUnPacked, FileMode.OpenOrCreate))
                        {
                            WriteDS(fileStreamUnPacked);

                            FileInfo fi = null;

                            if (UseCompression)
                            {
                                filePathPacked = TzTypesSettings.GetTempFileName(false);

                                using (FileStream fileStreamPacked = new FileStream(filePathPacked, FileMode.OpenOrCreate))
                                {
                                    using (ZipOutputStream zipOut = new ZipOutputStream(fileStreamPacked))
                                    {
                                        fi = new FileInfo(filePathUnPacked);

                                        zipOut.SetLevel(1);
                                        ZipEntry zipEntry = new ZipEntry("DATA");
                                        zipEntry.DateTime = fi.CreationTime;
                                        zipEntry.Size = fi.Length;
                                        zipOut.PutNextEntry(zipEntry);

                                        // 102 503 290 байт

                                        int size = (int)fi.Length;
                                        // Copies the serialized file into the zip in
                                        // BufferFileSize chunks, starting from position 0 because
                                        // WriteDS left the stream at its end.
                                        int length = size < TzTypesSettings.BufferFileSize ? size : TzTypesSettings.BufferFileSize;
                                        byte[] b = new byte[length];

                                        fileStreamUnPacked.Position = 0;
                                        int len;
                                        while ((len = fileStreamUnPacked.Read(b, 0, b.Length)) != 0)
                                        {
                                            zipOut.Write(b, 0, len);
                                        }

                                        zipOut.Finish(); // делает поток недоступным, поэтому создание в параметрах всегда вначале
                                    }
                                }
                            }
                            else
                            {
                                // копируем сразу DataSet
                                filePathPacked = filePathUnPacked;
                            }

                            // dataSize comes from the file that is actually sent, which is the
                            // zipped one when UseCompression is set.
                            fi = new FileInfo(filePathPacked);
                            dataSize = (int)fi.Length;
                        }
                    }
                }


                // This must come after the body is serialized, because header bytes 0-3 carry
                // dataSize and byte 25 (byte 27 for version 0) carries the attachment count.
                SetHeader();  // header позже send всех данных, но пишем его в буфер общий

                // The dump runs only after serialization, so the TQ table that LogDS adds is not
                // part of what is sent, but it stays in DS.
                if (TzTypesSettings.LogQuery || TzTypesSettings.LogLevel > 1)
                    LogDS(false);

                // отправляем по сети
                if (this.Empty)
                {
                    LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.Send", "SendHeader");
                    stream.Write(headerBytes, 0, TzQuery.QUERY_HEADER_SIZE);

                    if (TzTypesSettings.LogLevel > TzTypesSettings.LogLevel_Minimum)
                    {
                        string info2 = BitConverter.ToString(headerBytes, 0, TzQuery.QUERY_HEADER_SIZE);
                        LogMessage(TzTypesSettings.LogLevel_Normal, "TzQuery.Send", string.Format("{0}[HEADER BEGIN]{0}{1}{0}[HEADER END]", Environment.NewLine, info2));
                    }
                }
                else
                {
                    // One Write for the whole body happens only when sendAll is on and the body is
                    // below LARGE_SIZE; otherwise the body goes out in BufferSize pieces. For
                    // 10000 total bytes and a BufferSize of 4096, the writes are 4096, 4096 and
                    // 1808.
                    bool sendILL = sendAll && dataSize < TzQuery.LARGE_SIZE; // send InLastLoop
                    // mergeHeader joins header and body into one buffer of 32 + dataSize bytes.
                    // The byte sequence on the stream is the same either way; only the number and
                    // size of the Write calls change.
                    if (mergeHeader) // send header with part of data together
                    {
                        int totalLength = TzQuery.QUERY_HEADER_SIZE + dataSize;

                        if (UseMemory)
                        {
                            // The body is copied after the 32 header bytes, and bytes then refers
                            // to the merged buffer for both the writes and the hex dump below.
                            byte[] buf = new byte[totalLength];

                            Buffer.BlockCopy(headerBytes, 0, buf, 0, TzQuery.QUERY_HEADER_SIZE);
                            Buffer.BlockCopy(bytes, 0, buf, TzQuery.QUERY_HEADER_SIZE, dataSize);
                            bytes = buf;

                            if (sendILL)
                            {
                                LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.Send", "Use memory, send all, merge header");
                                stream.Write(bytes, 0, totalLength);
                            }
                            else
                            {
                                LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.Send", "Use memory, send buffers, merge header");
                                int length = totalLength < TzTypesSettings.BufferSize ? totalLength : TzTypesSettings.BufferSize;
                                int readed = 0;
                                while (readed < totalLength)
                                {
                                    stream.Write(bytes, readed, length);
                                    readed += length;

                                    int delta = totalLength - readed;
                                    length = delta < length ? delta : length;
                                }
                            }
                        }
                        else // hdd
                        {
                            // The disk variant reads the whole sent file into the buffer behind
                            // the header, so this path also holds the entire body in memory.
                            bytes = new byte[totalLength];
                            Buffer.BlockCopy(headerBytes, 0, bytes, 0, TzQuery.QUERY_HEADER_SIZE);

                            using (FileStream fileStreamPacked = new FileStream(filePathPacked, FileMode.Open, FileAccess.Read))
                            {
                                int offset = TzQuery.QUERY_HEADER_SIZE;
                                int length = (int)fileStreamPacked.Length;
                                while (offset < totalLength)
                                {
                                    int bytesRead = fileStreamPacked.Read(bytes, offset, length);
                                    offset += bytesRead;
                                }
                            }

                            if (sendILL)
                            {
                                LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.Send", "Use hdd, send all, merge header");
                                stream.Write(bytes, 0, totalLength);
                            }
                            else
                            {
                                LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.Send", "Use hdd, send buffers, merge header");
                                int length = totalLength < TzTypesSettings.BufferSize ? totalLength : TzTypesSettings.BufferSize;
                                int n2 = 0;
                                while (n2 < totalLength)
                                {
                                    stream.Write(bytes, n2, length);
                                    n2 += length;

                                    int delta = totalLength - n2;
                                    length = delta < length ? delta : length;
                                }
                            }
                        }

                        if (TzTypesSettings.LogLevel > TzTypesSettings.LogLevel_Minimum)
                        {
                            string info2 = BitConverter.ToString(bytes, 0, TzQuery.QUERY_HEADER_SIZE);
                            LogMessage(TzTypesSettings.LogLevel_Normal, "TzQuery.Send", string.Format("{0}[HEADER BEGIN]{0}{1}{0}[HEADER END]", Environment.NewLine, info2));

                            info2 = BitConverter.ToString(bytes, TzQuery.QUERY_HEADER_SIZE, dataSize);
                            LogMessage(TzTypesSettings.LogLevel_Normal, "TzQuery.Send", string.Format("{0}[BYTES BEGIN]{0}{1}{0}[BYTES END]", Environment.NewLine, info2));
                        }
                    }
                    else // send first header then data by parts
                    {
                        LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.Send", "SendHeader");
                        stream.Write(headerBytes, 0, TzQuery.QUERY_HEADER_SIZE);

                        if (TzTypesSettings.LogLevel > TzTypesSettings.LogLevel_Minimum)
                        {
                            string info2 = BitConverter.ToString(headerBytes, 0, TzQuery.QUERY_HEADER_SIZE);
                            LogMessage(TzTypesSettings.LogLevel_Normal, "TzQuery.Send", string.Format("{0}[HEADER BEGIN]{0}{1}{0}[HEADER END]", Environment.NewLine, info2));
                        }

                        // The header has already been written on its own; the body follows from
                        // the in-memory array or from the file.
                        if (UseMemory)
                        {
                            if (sendILL)
                            {
                                LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.Send", "Use memory, send all");
                                stream.Write(bytes, 0, dataSize);
                            }
                            else
                            {
                                LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.Send", "Use memory, send buffers");
                                int length = dataSize < TzTypesSettings.BufferSize ? dataSize : TzTypesSettings.BufferSize;
                                int readed = 0;
                                while (readed < dataSize)
                                {
                                    stream.Write(bytes, readed, length);
                                    readed += length;

                                    int delta = dataSize - readed;
                                    length = delta < length ? delta : length;
                                }
                            }

                            if (TzTypesSettings.LogLevel > TzTypesSettings.LogLevel_Minimum)
                            {
                                string info2 = BitConverter.ToString(bytes, 0, dataSize);
                                LogMessage(TzTypesSettings.LogLevel_Normal, "TzQuery.Send", string.Format("{0}[BYTES BEGIN]{0}{1}{0}[BYTES END]", Environment.NewLine, info2));
                            }
                        }
                        else // hdd
                        {
                            if (sendILL)
                            {
                                LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.Send", "Use hdd, send all");
                                using (FileStream fileStreamPacked = new FileStream(filePathPacked, FileMode.Open, FileAccess.Read))
                                {
                                    int offset = 0;
                                    int size = (int)fileStreamPacked.Length;
                                    int length = size < TzTypesSettings.BufferSize ? size : TzTypesSettings.BufferSize;

                                    // The send-all disk variant loads the whole file into one
                                    // array of its size and writes it in a single call.
                                    bytes = new byte[size];

                                    while (offset < dataSize)
                                    {
                                        int bytesRead = fileStreamPacked.Read(bytes, offset, length);
                                        offset += bytesRead;

                                        int delta = dataSize - offset;
                                        length = delta < length ? delta : length;
                                    }
                                }

                                stream.Write(bytes, 0, dataSize);

                                if (TzTypesSettings.LogLevel > TzTypesSettings.LogLevel_Minimum)
                                {
                                    string info2 = BitConverter.ToString(bytes, 0, dataSize);
                                    LogMessage(TzTypesSettings.LogLevel_Normal, "TzQuery.Send", string.Format("{0}[BYTES BEGIN]{0}{1}{0}[BYTES END]", Environment.NewLine, info2));
                                }
                            }
                            else
                            {
                                LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.Send", "Use hdd, send buffers");

                                // 102 503 290 байт > 4194304 
                                //  24 445 968 > 4 194 304  читаем и шлём частями
                                //  24 446 052 - 24 445 968 ? 84 байта добавилось перед записью по сети (ага, заголовок)
                                //  29 844 884 байт - не пакован за раз - нужно 7 раз
                                //  28 491 888 байт - пакован
                                using (FileStream fileStreamPacked = new FileStream(filePathPacked, FileMode.Open, FileAccess.Read))
                                {
                                    int offset = 0;
                                    int size = (int)fileStreamPacked.Length;
                                    int length = size < TzTypesSettings.BufferSize ? size : TzTypesSettings.BufferSize;

                                    // The buffered disk variant keeps only one BufferSize array
                                    // and writes each chunk as soon as it is read, so memory use
                                    // does not grow with the file size.
                                    bytes = new byte[length];

                                    while (offset < dataSize)
                                    {
                                        int bytesRead = fileStreamPacked.Read(bytes, 0, length);
                                        offset += bytesRead;

                                        stream.Write(bytes, 0, bytesRead);

                                        if (TzTypesSettings.LogLevel > TzTypesSettings.LogLevel_Minimum)
                                        {
                                            string info2 = BitConverter.ToString(bytes, 0, bytesRead);
                                            LogMessage(TzTypesSettings.LogLevel_Normal, "TzQuery.Send", string.Format("{0}[BYTES BEGIN]{0}{1}{0}[BYTES END]", Environment.NewLine, info2));
                                        }

                                        int delta = dataSize - offset;
                                        length = delta < length ? delta : length;
                                    }
                                }
                            }
                        }
                    }
                }

                // вложенные файлы передавать ВСЕГДА БУФЕРАМИ ибо если ZIP тогда -> HDD, если RAM - будет жрать много памяти и ненужно переписывать весь движок:)
                foreach (TzQueryAttachment attachment in this.Attachments)
                {
                    // After the body, each attachment goes out in list order as its file header
                    // followed by its raw bytes in BufferFileSize chunks. ReadData reads them back
                    // in the same order, using the count from the header.
                    byte[] hb = SetFileHeader(attachment);
                    stream.Write(hb, 0, this.FileHeaderSize);

                    using (FileStream fileStream = new FileStream(attachment.filePath, FileMode.Open, FileAccess.Read))
                    {
                        long offset = 0;
                        long size = fileStream.Length;
                        int length = size < TzTypesSettings.BufferFileSize ? (int)size : TzTypesSettings.BufferFileSize;
                        byte[] sendBuffer = new byte[length];

                        while (offset < size)
                        {
                            long delta = size - offset;
                            int delta2 = delta < length ? (int)delta : length;

                            int bytesRead = fileStream.Read(sendBuffer, 0, delta2);
                            offset += bytesRead;

                            stream.Write(sendBuffer, 0, bytesRead);
                        }
                    }
                }

                // OK is set only after the header, the body and every attachment have been
                // written.
                this.state = TzQueryStateEnum.OK;
                if (TzTypesSettings.LogLevel > 0)
                    LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.Send", string.Format("ID:'{0}' CMD:'{1}' SIZE: '{2}'", this.CmdGUID, this.Cmd, DataSize));
            }
            catch (System.Threading.ThreadAbortException)
            {
                // The runtime re-raises ThreadAbortException at the end of this catch, so the
                // state and exception are recorded for observers and the finally block still runs.
                state = TzQueryStateEnum.BREAK;
                exception = new TzQueryCancelledException();
                return false;
            }
            catch (Exception ex)
            {
                // Any other failure is logged and reported as false with the exception kept. Part
                // of the message may already have been written to the stream.
                exception = ex;

                LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.Send", "Exception: " + ex.Message);
                LogException(TzTypesSettings.LogLevel_Minimum, "TzQuery.Send", ex);

                return false;
            }
            finally
            {
                bytes = null;
                TzUtils.DeleteFile(filePathPacked, false);
                TzUtils.DeleteFile(filePathUnPacked, false);
                isProcessing = false;
            }

            return true;
        }
        #endregion

        #region Read

        /// <summary>
        /// OnClient
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public bool Read(Stream stream)
        {
            // Consumes one complete message in the order Send writes it: header, header
            // validation, body, then attachments.
            this.exception = null;
            this.state = TzQueryStateEnum.NONE;

            {
                this.isProcessing = false;

                try
                {
                    // NOTE не крутить 10 минут забесплатно на том конце!!!
                    // NOTE все съэкономленные циклы Проц спустит на этой строчке!

                    // вернуть байты заголовка в this-свойства
                    byte[] bytesOut;
                    // The 32 header bytes are read first. On failure, a closed connection leaves
                    // state NODATA, and an exception leaves state NONE with exception set.
                    if (!ReadHeader(stream, TzQuery.QUERY_HEADER_SIZE, out bytesOut))
                    {
                        if (state == TzQueryStateEnum.NONE)
                            LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.Read", "Read header failed");

                        return false;
                    }


                    // прочитать заголовок
                    if (!GetHeader(bytesOut))
                    {
                        // GetHeader never returns false with state OK, so this logs every header
                        // rejection, whether WRONG_HEADER or WRONG_VERSION.
                        if (state != TzQueryStateEnum.OK)
                            LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.Read", string.Format("Get header failed: State: {0}", state));

                        return false;
                    }

                    // ReadData(stream) relies on the dataSize, flags and attachment count that
                    // GetHeader decoded, so it must run after GetHeader.
                    if (!ReadData(stream))
                    {
                        if (state == TzQueryStateEnum.NONE)
                            LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.Read", "Read header data failed");

                        return false;
                    }

                    this.state = TzQueryStateEnum.OK;
                    LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.Read", string.Format("ID:'{0}' CMD:'{1}' SIZE: '{2}'", this.CmdGUID, this.Cmd, this.DataSize));
                }
                catch (System.Threading.ThreadAbortException)
                {
                    state = TzQueryStateEnum.BREAK;
                    exception = new TzQueryCancelledException();
                    return false;
                }
                catch (Exception ex)
                {
                    exception = ex;

                    LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.Read", "Exception: " + ex.Message);
                    LogException(TzTypesSettings.LogLevel_Minimum, "TzQuery.Read", ex);

                    return false;
                }
                finally
                {
                    isProcessing = false;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the body the header announced and the attachments after it. A negative dataSize is
        /// rejected, and zero marks the query Empty while keeping the current DataSet. Otherwise
        /// the body goes to memory or a temp file as UseMemory says, is unzipped if UseCompression
        /// is set, and is deserialized into DS.
        /// </summary>
        bool ReadData(Stream stream)
        {
            if (dataSize < 0)
            {
                LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.ReadData", "DataSize < 0");
                return false;
            }
            if (dataSize == 0)
            {
                this.Empty = true;
            }
            else
            {
                this.Empty = false;

                if (this.UseMemory)
                {
                    // Capacity is preset to DataSize, so the stream does not have to regrow while
                    // ReadData fills it.
                    using (MemoryStream ms = new MemoryStream(DataSize))
                    {
                        if (!ReadData(stream, ms, this.DataSize))
                        {
                            LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.ReadData", "Read MS data failed");
                            return false;
                        }

                        if (UseCompression)
                        {
                            using (ZipInputStream zipStream = new ZipInputStream(ms))
                            using (MemoryStream msOut = new MemoryStream())
                            {
                                UnzipStream(zipStream, msOut);
                                ReadDS(msOut);
                            }
                        }
                        else
                        {
                            ReadDS(ms);
                        }
                    }
                }
                else
                {
                    // The raw received bytes go to the temp file named by filePathUnPacked. With
                    // compression, the unzipped content goes to the file named by filePathPacked,
                    // and ReadDS reads whichever one holds the plain data.
                    string filePathPacked = string.Empty;
                    string filePathUnPacked = string.Empty;

                    try
                    {
                        filePathUnPacked = TzTypesSettings.GetTempFileName(false);

                        FileStream fileStreamUnPacked = null;
                        FileStream fileStreamPacked   = null;
                        ZipInputStream zipStream      = null;

                        try
                        {
                            fileStreamUnPacked = new FileStream(filePathUnPacked, FileMode.OpenOrCreate);
                            if (!ReadData(stream, fileStreamUnPacked, this.DataSize))
                            {
                                LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.ReadData", "Read FS data failed");
                                return false;
                            }

                            if (UseCompression)
                            {
                                filePathPacked = TzTypesSettings.GetTempFileName(false);
                                fileStreamPacked = new FileStream(filePathPacked, FileMode.OpenOrCreate);

                                zipStream = new ZipInputStream(fileStreamUnPacked);
                                UnzipStream(zipStream, fileStreamPacked);

                                ReadDS(fileStreamPacked);
                            }
                            else
                            {
                                ReadDS(fileStreamUnPacked);
                            }
                        }
                        finally
                        {
                            // The streams are closed here, before the outer finally deletes the
                            // temp files, so the files are no longer open when TzUtils.DeleteFile
                            // runs.
                            if (fileStreamUnPacked != null)
                            {
                                fileStreamUnPacked.Close();
                                fileStreamUnPacked = null;
                            }
                            if (fileStreamPacked != null)
                            {
                                fileStreamPacked.Close();
                                fileStreamPacked = null;
                            }
                            if (zipStream != null)
                            {
                                zipStream.Close();
                                zipStream = null;
                            }
                        }
                    }
                    finally
                    {
                        TzUtils.DeleteFile(filePathUnPacked, false);
                        TzUtils.DeleteFile(filePathPacked, false);
                    }
                }

                // Shifts DateTime cells using the sender's stored UTC offset; this runs only when
                // a body was read.
                FixDataSetDateTime(false);
            }
            // countAttachments comes from the header even when the body is empty, so attachments
            // are read in both cases. Each is read as a FileHeaderSize header followed by exactly
            // its declared size.
            for (int i = 0; i < this.countAttachments; i++)
            {
                byte[] bytes2;
                if (!ReadHeader(stream, this.FileHeaderSize, out bytes2))
                {
                    LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.ReadData", "Read attachment header failed");
                    return false;
                }

                // A null result means that a version-2 or later attachment header failed its
                // checksum.
                TzQueryAttachment tzAttachment = GetFileHeader(bytes2);
                if (tzAttachment == null)
                    return false;

                // FileMode.Open requires the file at tzAttachment.filePath to exist already; the
                // received content is written from its start.
                using (FileStream fileStream = new FileStream(tzAttachment.filePath, FileMode.Open))
                {
                    if (!ReadData(stream, fileStream, tzAttachment.size))
                    {
                        LogMessage(TzTypesSettings.LogLevel_Minimum, "TzQuery.ReadData", "Read attachment header data failed");

                        return false;
                    }
                        
                    // Only fully received attachments are marked removable and added, so Done
                    // deletes their temp files; an attachment that fails midway is not added.
                    tzAttachment.removable = true;
                    this.Attachments.Add(tzAttachment);
                }
            }

            // The dump happens after the attachments are read, and Time records when reception
            // finished.
            if (TzTypesSettings.LogQuery || TzTypesSettings.LogLevel > 1)
                LogDS(true);

            Time = DateTime.Now;
            return true;
        }
        #endregion

        /// <summary>
        /// Turns the query into a header-only cancel answer. Empty makes Send skip serialization,
        /// and the tables are cleared as well.
        /// </summary>
        public void Cancel()
        {
            this.Result    = TzCommandError.CANCEL;
            this.QueryType = TzQueryType.Abort;
            this.Empty     = true;
            this.DS.Tables.Clear();
        }
        /// <summary>
        /// Same as Cancel, except that Result is ABORT.
        /// </summary>
        public void Abort()
        {
            this.Result    = TzCommandError.ABORT;
            this.QueryType = TzQueryType.Abort;
            this.Empty     = true;
            this.DS.Tables.Clear();
        }

        /// <summary>
        /// Return full copy of TzQuery object
        /// </summary>
        public TzQuery GetCopy(bool autoDispose = false)
        {
            // Makes a full copy and then sets AutoDisposingDS to autoDispose. With the default
            // false, the public Dispose on the copy does nothing, so whoever holds the copy must
            // dispose its DataSet.
            return new TzQuery(this, true) { AutoDisposingDS = autoDispose };
        }

        /// <summary>
        /// Copy to already exist
        /// </summary>
        /// <param name="query"></param>
        /// <param name="allProps">Copy senderForm and Form</param>
        public void Copy(TzQuery query, bool allProps = true)
        {
            // Copies the header fields and, with allProps, the sender references. Version and
            // UseXML are not copied here; the copy constructor sets Version afterwards.
            this.Cmd            = query.Cmd;
            this.CmdGUID        = query.CmdGUID;
            this.Result         = query.Result;
            this.QueryType      = query.QueryType;
            this.Empty          = query.Empty;
            this.Time           = query.Time;
            this.dataSize       = query.dataSize;
            this.UseMemory      = query.UseMemory;
            this.UseCompression = query.UseCompression;

            if (allProps)
            {
                this.Sender     = query.Sender;
                this.SenderForm = query.SenderForm;
            }

            // Clears this query's own DataSet and fills it with DataTable.Copy clones of the
            // source tables, data included. If the source has no DataSet, this one is set to null
            // through the DS setter, which also turns AutoDisposingDS off. When this.DS is already
            // null, no tables are copied.
            if (this.DS != null)
            {
                this.DS.Tables.Clear();
                if (query.DS == null)
                {
                    this.DS = null;
                }
                else
                {
                    foreach (DataTable tb in query.DS.Tables)
                    {
                        this.DS.Tables.Add(tb.Copy());
                    }
                }
            }
            // Attachments are appended rather than replaced, each through its own Copy; entries
            // already in this query stay.
            if (query.Attachments != null)
            {
                foreach (TzQueryAttachment attachment in query.Attachments)
                {
                    this.Attachments.Add(attachment.Copy());
                }
            }
        }

        public DialogResult ShowMessage()
        {
            return ShowMessage(null);
        }
        /// <summary>
        /// In a non-interactive process no dialog is shown, and Cancel is returned.
        /// </summary>
        public DialogResult ShowMessage(IWin32Window owner)
        {
            if (Environment.UserInteractive == false)
                return DialogResult.Cancel;

            return TzFormException.ShowMessage(owner, this);
        }

        /// <summary>
        /// Result 0 means success, so the method returns "OK" or an empty string. Otherwise the
        /// detailed overload supplies the text; with withOK and Result CANCEL, the output is
        /// "CANCEL [message]".
        /// </summary>
        public string GetErrorMessage(bool withOK = false)
        {
            if ((ushort)Result == 0)
                return withOK ? "OK" : string.Empty;

            string caption;
            string message;
            string description;

            GetErrorMessage(out caption, out message, out description);
            return withOK ? Result.ToString() + " [" + message + "]" : message;
        }
        /// <summary>
        /// Starts from the generic text for Result and the localized command name. It then refines
        /// them from the first matching error table in DS, checked in the order ErrorRights,
        /// ErrorMessage, ErrorProtocol, ErrorFields, then lock information. The description stays
        /// empty when none matches, and Result is returned unchanged.
        /// </summary>
        public TzCommandError GetErrorMessage(out string caption, out string message, out string description)
        {
            message = TzErrorProvider.ErrorMessage(this.Result);
            caption = TzLocalization.GetEnumText(this.Cmd);
            description = string.Empty;

            if (this.DS != null)
            {
                if (this.DS.Tables.Contains("ErrorRights"))
                {
                    DataTable dt = this.DS.Tables["ErrorRights"].Copy();

                    TzAccessInfo info = new TzAccessInfo();
                    TzConfigManager.Deserialize(info, dt);

                    // For each access method the filter yields, its localized name is added when
                    // it shares a bit with info.method. Names are separated by '/', and the list
                    // goes into the description.
                    TzFilter tzAccessMethodFilter = new TzFilter(typeof(TzAccessMethod)).All ^ TzAccessMethod.NONE;
                    StringBuilder sb = new StringBuilder();
                    foreach (TzAccessMethod method in tzAccessMethodFilter)
                    {
                        if (Convert.ToBoolean(method & info.method))
                        {
                            if (sb.Length > 0)
                                sb.Append('/');

                            sb.Append(TzLocalization.GetEnumText(method));
                        }
                    }

                    caption = TzLocalization.GetEnumText(this.Cmd);
                    message = TzLocalization.CreateText(520048, "Operation '{0}' is not allowed.",
                                                                    TzLocalization.GetEnumText(this.Cmd));
                    description = TzLocalization.CreateText(520049, "You have no rights on '{0} -> {1} -> {2}'.{x}Please ask your system administrator for '{3}' rights.",
                                                                    TzLocalization.GetEnumText(info.sarKind),
                                                                    TzLocalization.GetEnumText(info.groupArea),
                                                                    TzLocalization.GetEnumText(info.area),
                                                                    sb.ToString());
                }
                else if (this.DS.Tables.Contains("ErrorMessage"))
                {
                    // Row 0 must exist and have a message column; the description is read only if
                    // that column exists.
                    DataTable dt = this.DS.Tables["ErrorMessage"].Copy();

                    caption = TzLocalization.GetEnumText(this.Cmd);
                    message = dt.Rows[0]["message"].ToString();
                    if (dt.Columns.Contains("description"))
                        description = dt.Rows[0]["description"].ToString();
                }
                else if (this.DS.Tables.Contains("ErrorProtocol"))
                {
                    DataTable dt = this.DS.Tables["ErrorProtocol"].Copy();

                    TzErrorProtocol ep = new TzErrorProtocol(TzTable.DataView);
                    ep.RefreshFromTable(dt);

                    caption = TzLocalization.GetEnumText(this.Cmd);
                    message = TzLocalization.GetEnumText(this.Result);

                    StringBuilder sb = new StringBuilder();
                    foreach (TzErrorItem item in ep)
                    {
                        sb.Append(item.ErrorMessage +
                                  " " + item.ItemInfo + Environment.NewLine);
                    }

                    description = sb.ToString();
                }
                else if (this.DS.Tables.Contains("ErrorFields"))
                {
                    caption = TzLocalization.GetEnumText(this.Cmd);
                    message = TzLocalization.GetEnumText(this.Result);

                    DataTable dt = this.DS.Tables["ErrorFields"];

                    StringBuilder sb = new StringBuilder();
                    // Row 0, column 0 holds the table name; column 0 of each later row holds a
                    // field name, listed on its own line.
                    sb.Append(TzLocalization.CreateText(520083, "Datatable '{0}' does not contains this fields:{x}", dt.Rows[0][0].ToString()));

                    int index = 1;
                    while (index < dt.Rows.Count)
                    {
                        sb.Append(" - " + dt.Rows[index++][0].ToString() + Environment.NewLine);
                    }

                    description = sb.ToString();
                }
                else if (CmdLockInfo.Exists(DS))
                {
                    // The lock details are appended to the message after a blank line, and the
                    // combined text is also used as the description.
                    caption     = TzLocalization.GetEnumText(this.Cmd);
                    message     = TzLocalization.GetEnumText(this.Result);

                    CmdLockInfo info = new CmdLockInfo(DS);
                    message += Environment.NewLine + Environment.NewLine + info;
                    description = message;
                }
            }

            return this.Result;
        }

        #endregion

        #region OVERRIDE

        public override string ToString()
        {
            return "Query: cmd = " + Cmd;
        }

        #endregion

        #region IDISPOSABLE

        /// <summary>
        /// Using implement Attachments in Query, private files must be always removing off from memory
        /// </summary>
        public void Dispose()
        {
            // Returns at once when AutoDisposingDS is false, leaving the DataSet, the attachment
            // files and the finalizer in place. Only a query that owns its DataSet runs Done and
            // suppresses finalization.
            if (!AutoDisposingDS) // only in TzManager
                return;

            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region ICLONEABLE

        /// <summary>
        /// Shallow clone of the header fields and flags only. The new query gets its own empty
        /// DataSet, no attachments and a new SyncRoot from Init, whereas GetCopy copies tables and
        /// attachments.
        /// </summary>
        public object Clone()
        {
            return new TzQuery()
            {
                Cmd            = Cmd,
                CmdGUID        = CmdGUID,
                Result         = Result,
                Sender         = Sender,
                QueryType      = QueryType,
                Empty          = Empty,
                SenderForm     = SenderForm,
                Time           = Time,
                dataSize       = dataSize,
                UseMemory      = UseMemory,
                UseXML         = UseXML,
                UseCompression = UseCompression,
                version        = version
            };
        }

        #endregion
    }
}
