// SQL Server stand-in: the server's catalog: database files in the data folder, logins, sessions.
using System.Security.Cryptography;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public sealed class Server
{
    public const string AdminLogin = "sa";
    public const string AdminPassword = "Payroll.Sa1";
    public const string Version = "15.0.2000.5";

    public readonly string DataDir;
    public readonly object Lock = new();
    readonly List<Session> sessions = new();
    int nextSpid = 51;

    public Server(string dataDir) { DataDir = dataDir; }

    public string MasterPath => Path.Combine(DataDir, "master.db");
    public string BackupDir => Path.Combine(DataDir, "backup");

    public void Init()
    {
        Directory.CreateDirectory(DataDir);
        Directory.CreateDirectory(BackupDir);
        using var c = OpenMaster();
        Exec(c, "CREATE TABLE IF NOT EXISTS __logins(name TEXT PRIMARY KEY COLLATE NOCASE, salt BLOB, hash BLOB, default_database TEXT, create_date TEXT)");
        Exec(c, "CREATE TABLE IF NOT EXISTS __databases(name TEXT PRIMARY KEY COLLATE NOCASE, database_id INTEGER, create_date TEXT)");
        using (var cmd = c.CreateCommand())
        {
            cmd.CommandText = "SELECT COUNT(*) FROM __logins";
            if ((long)cmd.ExecuteScalar() == 0) SetLogin(c, AdminLogin, AdminPassword, true);
        }
        using (var cmd = c.CreateCommand())
        {
            // Only master is registered here, with id 1. SQL Server also has the system databases
            // tempdb, model and msdb at ids 2 to 4, which this stub never lists.
            cmd.CommandText = "INSERT OR IGNORE INTO __databases(name, database_id, create_date) VALUES ('master', 1, @d)";
            cmd.Parameters.AddWithValue("@d", Values.FormatDate(DateTime.Now));
            cmd.ExecuteNonQuery();
        }
        SyncDatabases();
    }

    public SqliteConnection OpenMaster()
    {
        var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = MasterPath, DefaultTimeout = 60, Pooling = false }.ToString());
        c.Open();
        return c;
    }

    static void Exec(SqliteConnection c, string sql)
    {
        using var cmd = c.CreateCommand(); cmd.CommandText = sql; cmd.ExecuteNonQuery();
    }

    // ---- logins ----

    static byte[] Hash(string password, byte[] salt) => Rfc2898DeriveBytes.Pbkdf2(password ?? "", salt, 10000, HashAlgorithmName.SHA256, 32);

    void SetLogin(SqliteConnection c, string name, string password, bool create)
    {
        var salt = RandomNumberGenerator.GetBytes(16);
        using var cmd = c.CreateCommand();
        cmd.CommandText = create
            ? "INSERT INTO __logins(name, salt, hash, default_database, create_date) VALUES (@n, @s, @h, 'master', @d)"
            : "UPDATE __logins SET salt = @s, hash = @h WHERE name = @n";
        cmd.Parameters.AddWithValue("@n", name);
        cmd.Parameters.AddWithValue("@s", salt);
        cmd.Parameters.AddWithValue("@h", Hash(password, salt));
        cmd.Parameters.AddWithValue("@d", Values.FormatDate(DateTime.Now));
        cmd.ExecuteNonQuery();
    }

    public bool CheckLogin(string name, string password)
    {
        lock (Lock)
        {
            using var c = OpenMaster();
            using var cmd = c.CreateCommand();
            cmd.CommandText = "SELECT salt, hash FROM __logins WHERE name = @n";
            cmd.Parameters.AddWithValue("@n", name ?? "");
            using var r = cmd.ExecuteReader();
            if (!r.Read()) return false;
            var salt = (byte[])r[0]; var hash = (byte[])r[1];
            return CryptographicOperations.FixedTimeEquals(hash, Hash(password, salt));
        }
    }

    public bool LoginExists(string name)
    {
        lock (Lock) return Logins().Any(l => string.Equals(l, name, StringComparison.OrdinalIgnoreCase));
    }

    public List<string> Logins()
    {
        lock (Lock)
        {
            using var c = OpenMaster();
            using var cmd = c.CreateCommand();
            cmd.CommandText = "SELECT name FROM __logins ORDER BY name";
            using var r = cmd.ExecuteReader();
            var l = new List<string>();
            while (r.Read()) l.Add(r.GetString(0));
            return l;
        }
    }

    public void CreateLogin(string name, string password)
    {
        lock (Lock)
        {
            if (LoginExists(name)) throw new SqlError(15025, $"The server principal '{name}' already exists.");
            using var c = OpenMaster();
            SetLogin(c, name, password, true);
        }
    }

    public void AlterLogin(string name, string password, string oldPassword, bool checkOld)
    {
        lock (Lock)
        {
            if (!LoginExists(name)) throw new SqlError(15151, $"Cannot alter the login '{name}', because it does not exist or you do not have permission.");
            if (checkOld && !CheckLogin(name, oldPassword)) throw new SqlError(15151, $"Cannot alter the login '{name}', because the old password is not correct.");
            using var c = OpenMaster();
            SetLogin(c, name, password, false);
        }
    }

    public void DropLogin(string name)
    {
        lock (Lock)
        {
            // Any existing login can be dropped in this stub, including sa, and whether or not a
            // session is logged in with it. SQL Server refuses to drop sa and refuses to drop a
            // login that is currently logged in.
            if (!LoginExists(name)) throw new SqlError(15151, $"Cannot drop the login '{name}', because it does not exist or you do not have permission.");
            using var c = OpenMaster();
            using var cmd = c.CreateCommand();
            cmd.CommandText = "DELETE FROM __logins WHERE name = @n";
            cmd.Parameters.AddWithValue("@n", name);
            cmd.ExecuteNonQuery();
        }
    }

    // ---- databases ----

    public sealed class DbInfo { public string Name; public int Id; public string Created; public string Path; }

    public static void CheckName(string name)
    {
        if (string.IsNullOrWhiteSpace(name) || name.IndexOfAny(new[] { '/', '\\', ':', '*', '?', '"', '<', '>', '|', '\0' }) >= 0 || name.StartsWith("."))
            throw new SqlError(102, $"Incorrect syntax near '{name}'.", 15);
    }

    public string FileOf(string name) => name.Equals("master", StringComparison.OrdinalIgnoreCase) ? MasterPath : Path.Combine(DataDir, name + ".db");

    /// <summary>Registers database files found in the data folder and forgets the ones whose file is gone.</summary>
    public List<DbInfo> SyncDatabases()
    {
        lock (Lock)
        {
            using var c = OpenMaster();
            var list = new List<DbInfo>();
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "SELECT name, database_id, create_date FROM __databases ORDER BY database_id";
                using var r = cmd.ExecuteReader();
                while (r.Read()) list.Add(new DbInfo { Name = r.GetString(0), Id = r.GetInt32(1), Created = r.GetString(2) });
            }
            foreach (var gone in list.Where(d => d.Id != 1 && !File.Exists(FileOf(d.Name))).ToList())
            {
                using var cmd = c.CreateCommand();
                cmd.CommandText = "DELETE FROM __databases WHERE name = @n";
                cmd.Parameters.AddWithValue("@n", gone.Name);
                cmd.ExecuteNonQuery();
                list.Remove(gone);
            }
            foreach (var f in Directory.GetFiles(DataDir, "*.db"))
            {
                var n = Path.GetFileNameWithoutExtension(f);
                if (n.Equals("master", StringComparison.OrdinalIgnoreCase) || list.Any(d => d.Name.Equals(n, StringComparison.OrdinalIgnoreCase))) continue;
                list.Add(Register(c, n, list));
            }
            foreach (var d in list) d.Path = FileOf(d.Name);
            return list;
        }
    }

    DbInfo Register(SqliteConnection c, string name, List<DbInfo> list)
    {
        int id = Math.Max(4, list.Count == 0 ? 4 : list.Max(d => d.Id)) + 1;
        var info = new DbInfo { Name = name, Id = id, Created = Values.FormatDate(DateTime.Now) };
        using var cmd = c.CreateCommand();
        cmd.CommandText = "INSERT OR REPLACE INTO __databases(name, database_id, create_date) VALUES (@n, @i, @d)";
        cmd.Parameters.AddWithValue("@n", name);
        cmd.Parameters.AddWithValue("@i", id);
        cmd.Parameters.AddWithValue("@d", info.Created);
        cmd.ExecuteNonQuery();
        return info;
    }

    public DbInfo Find(string name)
    {
        if (string.IsNullOrEmpty(name)) return null;
        return SyncDatabases().FirstOrDefault(d => d.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
    }

    public void CreateDatabase(string name)
    {
        CheckName(name);
        lock (Lock)
        {
            if (Find(name) != null) throw new SqlError(1801, $"Database '{name}' already exists. Choose a different database name.");
            var path = FileOf(name);
            using (var c = new SqliteConnection($"Data Source={path};Pooling=False")) { c.Open(); Exec(c, "PRAGMA user_version = 1"); }
            using var m = OpenMaster();
            Register(m, name, SyncDatabases());
        }
    }

    public void DropDatabase(string name, Session by)
    {
        // In this stub, other sessions using the database are made to let go first and their open
        // work is rolled back, so the drop goes ahead. SQL Server instead fails with error 3702
        // while any other connection is using the database.
        DetachAll(name, by);
        lock (Lock)
        {
            var db = Find(name);
            if (db == null) throw new SqlError(3701, $"Cannot drop the database '{name}', because it does not exist or you do not have permission.", 11);
            if (db.Id == 1) throw new SqlError(3708, "Cannot drop the database 'master' because it is a system database.");
            if (by.CurrentDb.Equals(db.Name, StringComparison.OrdinalIgnoreCase))
                throw new SqlError(3702, $"Cannot drop database \"{db.Name}\" because it is currently in use.");
            by.Release(db.Name);
            SqliteConnection.ClearAllPools();
            File.Delete(db.Path);
            foreach (var ext in new[] { "-journal", "-wal", "-shm" }) if (File.Exists(db.Path + ext)) File.Delete(db.Path + ext);
            SyncDatabases();
        }
    }

    // ---- sessions ----

    public int AddSession(Session s)
    {
        lock (Lock) { sessions.Add(s); return nextSpid++; }
    }

    public void RemoveSession(Session s) { lock (Lock) sessions.Remove(s); }

    public List<Session> Sessions() { lock (Lock) return sessions.ToList(); }

    /// <summary>Makes every other session let go of the database file (their open work on it is rolled back).</summary>
    public void DetachAll(string dbName, Session except)
    {
        foreach (var s in Sessions())
            if (s != except) s.Release(dbName);
    }
}
