using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ.Model;
using SM2.BIZ.Service;

namespace SM2.BIZ.Reports
{
    /// <summary>
    /// The favourites (bookmarks) of a user per report and language, over the same favourites as
    /// <see cref="ReportFavoritService"/>: a bookmarked report is listed in each language it is stored in.
    /// </summary>
    public class ReportBookmarksService
    {
        public void Save(int userId, ReportModel model) => ReportFavoritService.Add(userId, model.FavoritId);

        public void Delete(int userId, ReportModel model) => ReportFavoritService.Remove(userId, model.FavoritId);

        /// <summary>Takes the bookmark of the report with that key away.</summary>
        public void Delete(int userId, int reportKey)
        {
            var report = XpoDefault.Session.GetObjectByKey<sal_report>(reportKey);
            if (report != null)
            {
                ReportFavoritService.Remove(userId, report.name);
            }
        }

        public bool IsFavorit(int userId, ReportModel model) => new ReportFavoritService().IsFavorit(userId, model);

        /// <summary>The user's bookmarked reports, one entry per report and language.</summary>
        public List<ReportFavoriten> Load(int userId)
        {
            var names = new ReportFavoritService().GetByUser(userId).Select(x => x.FavoritId).ToList();
            return XpoDefault.Session.Query<sal_report>().ToList()
                .Where(x => names.Contains(x.name))
                .Select(x => new ReportFavoriten
                {
                    ReportKey = x.key_report,
                    FavoritId = x.name,
                    Language = (Language)x.fk_sprache,
                    Reportname = new[] { x.Reportname0, x.Reportname1, x.Reportname2, x.Reportname3 }
                        .ElementAtOrDefault(x.fk_sprache - 1) ?? x.Reportname0
                })
                .ToList();
        }
    }
}
