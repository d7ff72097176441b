using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ.Service
{
    /// <summary>
    /// The favourite reports of the users (sal_reportfavorit). A favourite points at the report's name, so a report
    /// stays a favourite in each of its languages.
    /// </summary>
    public class ReportFavoritService
    {
        public bool IsFavorit(int userId, ReportModel model)
        {
            return Find(XpoDefault.Session, userId, model.FavoritId) != null;
        }

        /// <summary>Marks the report as favourite of the user, or takes the mark away when it is one.</summary>
        public void ToggleFavorit(int userId, ReportModel model)
        {
            if (IsFavorit(userId, model))
            {
                Remove(userId, model.FavoritId);
            }
            else
            {
                Add(userId, model.FavoritId);
            }
        }

        /// <summary>The user's favourites (FavoritId: the report's name).</summary>
        public List<ReportFavoriten> GetByUser(int userId)
        {
            return XpoDefault.Session.Query<sal_reportfavorit>().Where(x => x.fk_user == userId).ToList()
                .Select(x => new ReportFavoriten { FavoritId = x.report_name }).ToList();
        }

        internal static void Add(int userId, string reportName)
        {
            if (Find(XpoDefault.Session, userId, reportName) != null)
            {
                return;
            }

            new sal_reportfavorit(XpoDefault.Session) { fk_user = userId, report_name = reportName }.Save();
        }

        internal static void Remove(int userId, string reportName)
        {
            Find(XpoDefault.Session, userId, reportName)?.Delete();
        }

        private static sal_reportfavorit Find(Session session, int userId, string reportName)
        {
            return session.Query<sal_reportfavorit>().FirstOrDefault(x => x.fk_user == userId && x.report_name == reportName);
        }
    }
}
