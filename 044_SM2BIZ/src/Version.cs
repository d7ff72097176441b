using System;
using System.Globalization;
using System.IO;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Versionen des angemeldeten Mandanten: Datenbank- und Programmversion, Version der importierten Report-Vorlagen
    /// und der Lohnarten (Tabelle sal_version, eine Zeile) und die Version der gespeicherten Layouts dieses Arbeitsplatzes.
    /// </summary>
    public class Version
    {
        /// <summary>Die Datenbank-Version des angemeldeten Mandanten, null wenn keine gespeichert ist.</summary>
        public double? DatabaseVersion => ReadDouble("DBVersion");

        /// <summary>Die Programmversion, die die Datenbank zuletzt migriert hat, null wenn keine gespeichert ist.</summary>
        public System.Version ApplicationVersion
        {
            get
            {
                var value = XpoDefault.Session.ExecuteScalar("select [AppVersion] from [sal_version]") as string;
                return System.Version.TryParse(value, out var version) ? version : null;
            }
        }

        /// <summary>Die Version der zuletzt importierten Report-Vorlagen.</summary>
        public double? ReportVersion
        {
            get => ReadDouble("ReportVersion");
            set => Write("ReportVersion", value);
        }

        /// <summary>Die Version der zuletzt importierten Lohnarten.</summary>
        public double? LohnartVersion
        {
            get => ReadDouble("LohnartVersion");
            set => Write("LohnartVersion", value);
        }

        /// <summary>Die Version der gespeicherten Layouts (die Datei Version im Layout-Ordner, die die Migration schreibt).</summary>
        public System.Version LayoutVersion
        {
            get
            {
                var file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Obbenix Solutions AG", "Payroll", "Layouts", "Version");
                return File.Exists(file) && System.Version.TryParse(File.ReadAllText(file).Trim(), out var version) ? version : null;
            }
        }

        /// <summary>Speichert die erreichte Datenbank-Version und die Programm-Version, die sie geschrieben hat.</summary>
        public void SaveDatabaseVersion(Session session, double version, System.Version appVersion)
        {
            if (appVersion == null)
            {
                session.ExecuteNonQuery("update [sal_version] set [DBVersion] = @version", new[] { "@version" }, new object[] { version });
                return;
            }
            session.ExecuteNonQuery("update [sal_version] set [DBVersion] = @version, [AppVersion] = @appVersion",
                new[] { "@version", "@appVersion" }, new object[] { version, appVersion.ToString(4) });
        }

        private static double? ReadDouble(string column)
        {
            var value = XpoDefault.Session.ExecuteScalar($"select [{column}] from [sal_version]");
            return value == null || value == DBNull.Value ? (double?)null : Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        private static void Write(string column, double? value)
        {
            XpoDefault.Session.ExecuteNonQuery($"update [sal_version] set [{column}] = @value", new[] { "@value" }, new object[] { (object)value ?? DBNull.Value });
        }
    }
}
