// SQL Server stand-in: one client connection: TDS packets, PRELOGIN, LOGIN7, SQL batch, RPC, transaction requests, attention.
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

public sealed partial class Session
{
    readonly Server server;
    readonly TcpClient client;
    NetworkStream stream;
    int packetSize = 4096;
    byte packetId = 1;
    public int Spid;
    public string LoginName = "", Host = "", App = "", LoginDb = "master";
    public readonly object ExecLock = new();
    public readonly TdsWriter W = new();
    public readonly DateTime LoginTime = DateTime.Now;
    public bool Closed;

    public Session(Server server, TcpClient client) { this.server = server; this.client = client; }

    public void Run()
    {
        Spid = server.AddSession(this);
        try
        {
            client.NoDelay = true;
            stream = client.GetStream();
            while (true)
            {
                var (type, status, msg) = ReadMessage();
                if (type < 0) break;
                lock (ExecLock)
                {
                    if (releasePending) { releasePending = false; RollbackAll(false); CloseDb(); }
                    W.Clear();
                    if ((status & 0x08) != 0) ResetState(true);
                    else if ((status & 0x10) != 0) ResetState(false);
                    if (!Handle(type, msg)) break;
                }
            }
        }
        catch (IOException) { }
        catch (SocketException) { }
        catch (ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine($"session {Spid}: {e}"); }
        finally
        {
            lock (ExecLock) { CloseDb(); Closed = true; }
            server.RemoveSession(this);
            try { client.Close(); } catch { }
        }
    }

    (int type, int status, byte[] msg) ReadMessage()
    {
        var body = new MemoryStream();
        var header = new byte[8];
        int type = -1, status = 0;
        while (true)
        {
            if (!ReadExact(header, 8)) return (-1, 0, null);
            type = header[0]; int st = header[1];
            if (body.Length == 0) status = st;
            int len = (header[2] << 8) | header[3];
            var data = new byte[len - 8];
            if (!ReadExact(data, data.Length)) return (-1, 0, null);
            body.Write(data, 0, data.Length);
            if ((st & 0x01) != 0) break;
        }
        return (type, status, body.ToArray());
    }

    bool ReadExact(byte[] buf, int count)
    {
        int off = 0;
        while (off < count)
        {
            int n = stream.Read(buf, off, count - off);
            if (n <= 0) return false;
            off += n;
        }
        return true;
    }

    void Send(byte[] data)
    {
        int max = packetSize - 8, off = 0;
        var outp = new MemoryStream();
        do
        {
            int n = Math.Min(max, data.Length - off);
            bool last = off + n >= data.Length;
            outp.WriteByte(4); outp.WriteByte((byte)(last ? 1 : 0));
            int len = n + 8;
            outp.WriteByte((byte)(len >> 8)); outp.WriteByte((byte)len);
            outp.WriteByte((byte)(Spid >> 8)); outp.WriteByte((byte)Spid);
            outp.WriteByte(packetId++); outp.WriteByte(0);
            outp.Write(data, off, n);
            off += n;
        } while (off < data.Length);
        var bytes = outp.ToArray();
        stream.Write(bytes, 0, bytes.Length);
        stream.Flush();
    }

    bool Handle(int type, byte[] msg)
    {
        switch (type)
        {
            case 0x12: Prelogin(msg); return true;
            case 0x10: return Login(msg);
            case 0x01:
            {
                int off = SkipAllHeaders(msg);
                var sql = Encoding.Unicode.GetString(msg, off, msg.Length - off);
                RunBatch(sql);
                Send(W.ToArray());
                return true;
            }
            case 0x03: Rpc(msg); Send(W.ToArray()); return true;
            case 0x0E: TransactionRequest(msg); Send(W.ToArray()); return true;
            case 0x07: BulkLoad(msg); Send(W.ToArray()); return true;
            // In this stub, an attention is read only after the previous request has finished and
            // been answered, so it is just acknowledged. SQL Server cancels the batch that is
            // still running when the attention arrives.
            case 0x06: W.Done(Tds.Done, Tds.DoneAttn, 0, 0); Send(W.ToArray()); return true;
            default:
                Console.Error.WriteLine($"session {Spid}: unsupported TDS message type {type}");
                return false;
        }
    }

    static int SkipAllHeaders(byte[] msg)
    {
        if (msg.Length < 4) return 0;
        int total = BitConverter.ToInt32(msg, 0);
        return total >= 4 && total <= msg.Length && total < 1000 ? total : 0;
    }

    void Prelogin(byte[] msg)
    {
        // answer VERSION, ENCRYPTION = NOT_SUP (no TLS), INSTOPT, THREADID, MARS = off
        var opts = new List<(byte token, byte[] data)>
        {
            (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }),
            (1, new byte[] { 2 }),
            (2, new byte[] { 0 }),
            (3, BitConverter.GetBytes(Spid)),
            (4, new byte[] { 0 }),
        };
        var w = new MemoryStream();
        int offset = opts.Count * 5 + 1;
        foreach (var (token, data) in opts)
        {
            w.WriteByte(token); w.WriteByte((byte)(offset >> 8)); w.WriteByte((byte)offset);
            w.WriteByte((byte)(data.Length >> 8)); w.WriteByte((byte)data.Length);
            offset += data.Length;
        }
        w.WriteByte(0xFF);
        foreach (var (_, data) in opts) w.Write(data, 0, data.Length);
        Send(w.ToArray());
    }

    static string LoginString(byte[] msg, int at, bool password = false)
    {
        int off = BitConverter.ToUInt16(msg, at), len = BitConverter.ToUInt16(msg, at + 2);
        if (len == 0 || off + len * 2 > msg.Length) return "";
        var b = new byte[len * 2];
        Array.Copy(msg, off, b, 0, b.Length);
        if (password)
            for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)(((x & 0x0F) << 4) | (x >> 4)); }
        return Encoding.Unicode.GetString(b);
    }

    bool Login(byte[] msg)
    {
        uint tdsVersion = BitConverter.ToUInt32(msg, 4);
        int requested = BitConverter.ToInt32(msg, 8);
        Host = LoginString(msg, 36);
        string user = LoginString(msg, 40);
        string pwd = LoginString(msg, 44, true);
        App = LoginString(msg, 48);
        string db = LoginString(msg, 68);
        byte optionFlags2 = msg[25];
        bool integrated = (optionFlags2 & 0x80) != 0;
        // Integrated (Windows) authentication is always refused in this stub, whereas SQL Server
        // can accept it. Only logins checked against the master file get in.
        if (integrated || !server.CheckLogin(user, pwd))
        {
            W.Message(true, 18456, 1, 14, $"Login failed for user '{user}'.", "", 1);
            W.Done(Tds.Done, Tds.DoneError, 0, 0);
            Send(W.ToArray());
            return false;
        }
        LoginName = server.Logins().First(l => l.Equals(user, StringComparison.OrdinalIgnoreCase));
        if (string.IsNullOrEmpty(db)) db = "master";
        var info = server.Find(db);
        if (info == null)
        {
            W.Message(true, 4060, 1, 11, $"Cannot open database \"{db}\" requested by the login. The login failed.", "", 1);
            W.Message(true, 18456, 1, 14, $"Login failed for user '{user}'.", "", 1);
            W.Done(Tds.Done, Tds.DoneError, 0, 0);
            Send(W.ToArray());
            return false;
        }
        LoginDb = info.Name;
        CurrentDb = info.Name;
        if (requested >= 512 && requested <= 32767) packetSize = requested;
        W.EnvChangeString(1, CurrentDb, "master");
        W.Message(false, 5701, 2, 0, $"Changed database context to '{CurrentDb}'.", "", 1);
        W.EnvChangeBytes(7, Tds.Collation, Array.Empty<byte>());
        W.EnvChangeString(2, "us_english", "");
        W.Message(false, 5703, 1, 0, "Changed language setting to us_english.", "", 1);
        // LOGINACK
        var ack = new TdsWriter();
        ack.Byte(1);
        ack.Byte((byte)(tdsVersion >> 24)); ack.Byte((byte)(tdsVersion >> 16)); ack.Byte((byte)(tdsVersion >> 8)); ack.Byte((byte)tdsVersion);
        ack.BVarChar("Microsoft SQL Server");
        ack.Byte(15); ack.Byte(0); ack.Byte(0x07); ack.Byte(0xD0);
        W.Byte(Tds.LoginAck); W.UShort(ack.Length); W.Bytes(ack.ToArray());
        W.EnvChangeString(4, packetSize.ToString(), "4096");
        W.Done(Tds.Done, 0, 0, 0);
        Send(W.ToArray());
        return true;
    }

    /// <summary>A pooled connection is handed to a new user: back to the login's database and default options.</summary>
    void ResetState(bool rollback)
    {
        if (rollback) RollbackAll(false);
        // This stub resets only the database, temp tables, DATEFORMAT and NOCOUNT, and with a
        // transaction still open it keeps the database and temp tables. FmtOnly and XactAbort keep
        // their values, while a SQL Server connection reset returns all SET options to their
        // defaults.
        if (TranCount > 0) { DateFormat = "mdy"; NoCount = false; return; }
        DropTempTables();
        if (!CurrentDb.Equals(LoginDb, StringComparison.OrdinalIgnoreCase)) { CloseDb(); CurrentDb = LoginDb; }
        DateFormat = "mdy";
        NoCount = false;
    }

    void TransactionRequest(byte[] msg)
    {
        int off = SkipAllHeaders(msg);
        int req = BitConverter.ToUInt16(msg, off); off += 2;
        try
        {
            switch (req)
            {
                case 5: BeginTran(); break;
                case 7:
                {
                    int nameLen = msg[off]; off += 1 + nameLen * 2;
                    byte flags = off < msg.Length ? msg[off] : (byte)0;
                    CommitTran(true);
                    if ((flags & 1) != 0) BeginTran();
                    break;
                }
                case 8:
                {
                    int nameLen = msg[off]; off += 1 + nameLen * 2;
                    byte flags = off < msg.Length ? msg[off] : (byte)0;
                    RollbackAll(true);
                    if ((flags & 1) != 0) BeginTran();
                    break;
                }
                case 9:
                {
                    int nameLen = msg[off];
                    var name = Encoding.Unicode.GetString(msg, off + 1, nameLen * 2);
                    SaveTran(name);
                    break;
                }
                default: throw new SqlError(3933, "This transaction request is not supported by the server.");
            }
            W.Done(Tds.Done, 0, 0, 0);
        }
        catch (SqlError e)
        {
            W.Message(true, e.Number, e.State, e.Class, e.Message, "", 1);
            W.Done(Tds.Done, Tds.DoneError, 0, 0);
        }
    }

    /// <summary>Closes this session's handle on the database (another session drops, restores or kills it).</summary>
    public void Release(string dbName)
    {
        // a session busy with a request of its own lets go when that request ends (no waiting on each other)
        if (!Monitor.TryEnter(ExecLock, 2000)) { releasePending = true; return; }
        try
        {
            if (Closed) return;
            if (dbName == null || CurrentDb.Equals(dbName, StringComparison.OrdinalIgnoreCase) || AttachedTo(dbName))
            {
                RollbackAll(false);
                CloseDb();
            }
        }
        finally { Monitor.Exit(ExecLock); }
    }

    volatile bool releasePending;
}
