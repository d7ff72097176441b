/*
 * Records which client database version a program version needs. Save turns the application into
 * text, reuses the AppDBVersion row with that text and the same ClientDB value or creates one, and
 * then saves it.
 */
using System.Linq;
using DevExpress.Xpo;
using Payroll.MigrationService.API;

namespace SM2.BIZ.Dao
{
    /// <summary>
    /// Speichert, welche Programm-Version welche Mandanten-Datenbank-Version braucht (eine Zeile je Paar).
    /// </summary>
    public class AppDBVersionDao
    {
        public void Save(Session session, IAppDbVersion version)
        {
            var application = version.Application?.ToString();
            var row = session.Query<AppDBVersion>().FirstOrDefault(x => x.Application == application && x.ClientDB == version.ClientDB)
                      ?? new AppDBVersion(session) { Application = application, ClientDB = version.ClientDB };
            row.Save();
        }
    }
}
