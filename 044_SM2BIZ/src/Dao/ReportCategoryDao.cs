/*
 * Reads report categories and subcategories from the XPO default session into their models, and
 * stores subreport layouts under a master report and a name. Categories are sorted by type.
 * Subcategories are sorted by sort order, then by key, so equal sort orders still come out in a
 * fixed order. The subcategory name dictionary is built from that same ordered list.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ.Dao
{
    /// <summary>The report categories (sal_repcategory).</summary>
    public class ReportCategoryDao
    {
        public List<sal_repcategory> GetReportCategories(Session session)
        {
            // The whole table is loaded with ToList first, so the sort on Type runs in memory and
            // not in the database query.
            return session.Query<sal_repcategory>().ToList().OrderBy(x => x.Type).ToList();
        }

        public List<ReportCategoryModel> GetAll()
        {
            // Always uses the default session; a caller with its own session can call
            // GetReportCategories directly.
            return GetReportCategories(XpoDefault.Session).ConvertAll(ToModel);
        }

        public ReportCategoryModel ById(int id)
        {
            var row = XpoDefault.Session.GetObjectByKey<sal_repcategory>(id);
            // An unknown key gives null instead of a model.
            return row == null ? null : ToModel(row);
        }

        private static ReportCategoryModel ToModel(sal_repcategory row)
        {
            return new ReportCategoryModel
            {
                KeyReportCategory = row.Id,
                Type = (ReportCategory)row.Type,
                Bezeichnung0 = row.Bezeichnung0,
                Bezeichnung1 = row.Bezeichnung1,
                Bezeichnung2 = row.Bezeichnung2,
                Bezeichnung3 = row.Bezeichnung3
            };
        }
    }

    /// <summary>The report subcategories (sal_repsubcategory): the groups of the report search page.</summary>
    public class ReportSubCategoryDao
    {
        public List<ReportSubCategoryModel> GetAll()
        {
            return XpoDefault.Session.Query<sal_repsubcategory>().ToList()
                .OrderBy(x => x.Sortorder).ThenBy(x => x.Id).Select(ToModel).ToList();
        }

        public ReportSubCategoryModel ById(int id)
        {
            var row = XpoDefault.Session.GetObjectByKey<sal_repsubcategory>(id);
            return row == null ? null : ToModel(row);
        }

        /// <summary>Key and name (current language) of each subcategory.</summary>
        public Dictionary<int, string> GetReportSubCategoryBezeichnungen()
        {
            // Keys are the row Ids and values are the names that GetBezeichnung picks from each
            // model.
            return GetAll().ToDictionary(x => x.KeyReportSubCategory, x => x.GetBezeichnung());
        }

        private static ReportSubCategoryModel ToModel(sal_repsubcategory row)
        {
            return new ReportSubCategoryModel
            {
                KeyReportSubCategory = row.Id,
                Bezeichnung0 = row.Bezeichnung0,
                Bezeichnung1 = row.Bezeichnung1,
                Bezeichnung2 = row.Bezeichnung2,
                Bezeichnung3 = row.Bezeichnung3
            };
        }
    }

    /// <summary>The subreport layouts stored with their master reports (sal_subreport).</summary>
    public class SubReportDao
    {
        /// <summary>Stores the layout under its master report and name (replacing one stored before).</summary>
        public void Save(SubReportModel model, Session session)
        {
            // A null session falls back to the default one, so the lookup and a new row use the
            // same session.
            session = session ?? XpoDefault.Session;
            // Master report key and report name together identify a layout: an existing pair is
            // updated in place, else a new row gets that pair, so saving the same pair twice keeps
            // one row.
            var row = session.Query<sal_subreport>().FirstOrDefault(x => x.fk_masterreport == model.KeyMasterReport && x.report_name == model.ReportName)
                      ?? new sal_subreport(session) { fk_masterreport = model.KeyMasterReport, report_name = model.ReportName };
            row.report_file = model.ReportFile;
            row.Save();
            // Read back after Save so that the caller's model learns the key of a newly created
            // row.
            model.KeySubReport = row.key_subreport;
        }
    }
}
