/*
 * Records which master database version a program version needs. Save turns both values into text,
 * reuses the AppMasterDBVersion row holding that pair of texts or creates one, and saves it; a
 * null value stays null.
 */
using System.Linq;
using DevExpress.Xpo;
using Payroll.MigrationService.API;

namespace SM2.BIZ.Dao
{
    /// <summary>
    /// Speichert, welche Programm-Version welche Master-Datenbank-Version braucht (eine Zeile je Paar).
    /// </summary>
    public class AppMasterDBVersionDao
    {
        public void Save(Session session, IAppMasterDbVersion version)
        {
            var application = version.Application?.ToString();
            var master = version.MasterDB?.ToString();
            var row = session.Query<AppMasterDBVersion>().FirstOrDefault(x => x.Application == application && x.MasterDB == master)
                      ?? new AppMasterDBVersion(session) { Application = application, MasterDB = master };
            row.Save();
        }
    }
}
