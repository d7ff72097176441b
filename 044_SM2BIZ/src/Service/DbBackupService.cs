using System;
using System.Data.SqlClient;
using System.IO;
using DevExpress.Xpo;
using SM2.BIZ.Connection;

namespace SM2.BIZ.Service
{
    /// <summary>Sichert die Datenbank des angemeldeten Mandanten in eine .bak-Datei (BACKUP DATABASE ... TO DISK auf dem Server).</summary>
    public class DbBackupService
    {
        /// <summary>Sichert in den Ordner unter dem Namen (ohne Endung wird .bak angehängt); gibt den Pfad zurück.</summary>
        public string DoBackup(string folder, string name)
        {
            if (string.IsNullOrEmpty(Path.GetExtension(name)))
                name += ".bak";
            return DoBackup(Path.Combine(folder, name));
        }

        /// <summary>Sichert in die Datei (der Ordner muss für den Server erreichbar sein); gibt den Pfad zurück.</summary>
        public string DoBackup(string fullpath)
        {
            var catalog = new SqlConnectionStringBuilder(ConnectionFactory.GetConnectionString()).InitialCatalog;
            if (string.IsNullOrEmpty(catalog))
                throw new InvalidOperationException("Kein Mandant angemeldet.");
            XpoDefault.Session.ExecuteNonQuery("BACKUP DATABASE @p0 TO DISK = @p1 WITH INIT", new[] { "p0", "p1" }, new object[] { catalog, fullpath });
            return fullpath;
        }
    }
}
