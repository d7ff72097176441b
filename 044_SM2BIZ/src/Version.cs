using System;
using System.Globalization;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Zugriff auf die Version der Mandanten-Datenbank (Tabelle sal_version, eine Zeile: DBVersion, AppVersion).
    /// </summary>
    public class Version
    {
        /// <summary>Die Datenbank-Version des angemeldeten Mandanten, null wenn keine gespeichert ist.</summary>
        public double? DatabaseVersion
        {
            get
            {
                var value = XpoDefault.Session.ExecuteScalar("select [DBVersion] from [sal_version]");
                return value == null || value == DBNull.Value ? (double?)null : Convert.ToDouble(value, CultureInfo.InvariantCulture);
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
    }
}
