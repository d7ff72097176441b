using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ.Dao
{
    /// <summary>
    /// Reads and writes the report definitions (sal_report) as ReportModel.
    /// </summary>
    public class ReportDao
    {
        /// <summary>First value of the List &amp; Label report kinds (ReportDataTypeV2).</summary>
        private const int FirstV2DataSource = 200000;

        public ReportModel GetReport(int keyReport)
        {
            return GetReport(keyReport, XpoDefault.Session);
        }

        /// <summary>The report as it is stored now (after the designer saved it).</summary>
        public ReportModel ReloadReport(int keyReport)
        {
            var row = XpoDefault.Session.GetObjectByKey<sal_report>(keyReport, true);
            return row == null ? null : ToModel(row);
        }

        /// <summary>The reports of the data kind, all languages.</summary>
        public List<ReportModel> GetReports(ReportDataType reportDataType)
        {
            return GetReports(new List<ReportDataType> { reportDataType });
        }

        /// <summary>The reports of the data kinds, all languages.</summary>
        public List<ReportModel> GetReports(List<ReportDataType> reportDataTypes)
        {
            var kinds = reportDataTypes.ConvertAll(x => (int)x);
            return XpoDefault.Session.Query<sal_report>().ToList().Where(x => kinds.Contains(x.reportDataSource))
                .OrderBy(x => x.sortorder).Select(ToModel).ToList();
        }

        /// <summary>
        /// The reports of the report search page, each once: a report stored in several languages (one row per
        /// language, same name) in the row of the given language, else its first one. Without showDeprecated only
        /// the enabled reports.
        /// </summary>
        public List<ReportModel> GetReports(ISupportedIndexedCulture ci, bool showDeprecated)
        {
            var language = (int)(ci?.Language ?? CultureInfoProvider.GetCurrent().Language);
            return XpoDefault.Session.Query<sal_report>().ToList()
                .Where(x => showDeprecated || x.Enabled)
                .GroupBy(x => x.name ?? x.key_report.ToString())
                .Select(g => g.FirstOrDefault(x => x.fk_sprache == language) ?? g.OrderBy(x => x.fk_sprache).First())
                .OrderBy(x => x.sortorder).ThenBy(x => x.key_report)
                .Select(ToModel).ToList();
        }

        /// <summary>The new-generation reports (List &amp; Label and ELM, not the old ones) of the given kinds, by sort order.</summary>
        public List<ReportModel> GetV2Reports(List<ReportDataType> reportDataTypes)
        {
            var kinds = reportDataTypes.ConvertAll(x => (int)x);
            return XpoDefault.Session.Query<sal_report>().ToList()
                .Where(x => kinds.Contains(x.reportDataSource))
                .OrderBy(x => x.sortorder).ThenBy(x => x.key_report)
                .Select(ToModel).Where(x => !x.IsLegacyReport()).ToList();
        }

        /// <summary>The delivered List &amp; Label reports with their layouts: the package of standard reports.</summary>
        public List<ReportModel> GetV2ReportsToExport()
        {
            return XpoDefault.Session.Query<sal_report>().Where(x => x.reportDataSource >= FirstV2DataSource && x.originalreport != 0).ToList()
                .OrderBy(x => x.key_report).Select(ToModel).ToList();
        }

        /// <summary>
        /// Takes over a package of standard reports: a standard report of the same name (and language) is replaced,
        /// one that is not there yet is added; the user's own reports stay as they are.
        /// </summary>
        public void ImportOriginalModels(List<ReportModel> models)
        {
            using (var uow = new UnitOfWork())
            {
                foreach (var model in models)
                {
                    var row = uow.Query<sal_report>().FirstOrDefault(x => x.name == model.Id && x.fk_sprache == model.FkSprache && x.originalreport != 0)
                              ?? new sal_report(uow) { key_report = NextKey(uow) };
                    model.KeyReport = row.key_report;
                    model.Orginalreport = 1;
                    FromModel(model, row);
                    row.Save();
                }

                uow.CommitChanges();
            }
        }

        /// <summary>The same report (name) in all languages.</summary>
        public List<ReportModel> GetModelsInAllLanguages(ReportModel model)
        {
            return XpoDefault.Session.Query<sal_report>().Where(x => x.name == model.Id).ToList().ConvertAll(ToModel);
        }

        /// <summary>Stores the layout of the report (nothing for a report without key).</summary>
        public void SaveReportFile(int? keyReport, byte[] reportFile)
        {
            var row = keyReport == null ? null : XpoDefault.Session.GetObjectByKey<sal_report>(keyReport.Value);
            if (row == null)
            {
                return;
            }

            row.report_fileSM2 = reportFile;
            row.modified = DateTime.Now;
            row.Save();
        }

        /// <summary>Saves the model into its row (a new row with the next key when KeyReport is not stored yet).</summary>
        public void Save(ReportModel model, Session session)
        {
            session = session ?? XpoDefault.Session;
            var row = session.GetObjectByKey<sal_report>(model.KeyReport);
            if (row == null)
            {
                row = new sal_report(session) { key_report = NextKey(session) };
                model.KeyReport = row.key_report;
            }

            FromModel(model, row);
            row.Save();
        }

        /// <summary>
        /// Stores the model as a report of its own (a new report, a copy or an imported one) under a new key. When a
        /// report of another key already has its name, the model gets a new name, so that it is no language version
        /// of that report, and is the user's own report.
        /// </summary>
        public void ImportModel(ReportModel model)
        {
            var session = XpoDefault.Session;
            if (session.Query<sal_report>().Any(x => x.name == model.Id))
            {
                model.Id = Guid.NewGuid().ToString();
                model.Orginalreport = 0;
            }

            model.KeyReport = 0;
            model.Modified = DateTime.Now;
            Save(model, session);
        }

        public void Delete(ReportModel model)
        {
            XpoDefault.Session.GetObjectByKey<sal_report>(model.KeyReport)?.Delete();
        }

        private static ReportModel GetReport(int keyReport, Session session)
        {
            var row = session.GetObjectByKey<sal_report>(keyReport);
            return row == null ? null : ToModel(row);
        }

        private static int NextKey(Session session)
        {
            var keys = session.Query<sal_report>().Select(x => x.key_report).ToList();
            return keys.Count == 0 ? 1 : Math.Max(keys.Max() + 1, 1);
        }

        private static ReportModel ToModel(sal_report row)
        {
            return new ReportModel
            {
                KeyReport = row.key_report,
                Id = row.name,
                FileName = row.file_name,
                FkSprache = row.fk_sprache,
                FkReportCategory = row.FK_sal_repcategory_id,
                FkReportSubCategory = row.FK_sal_repsubcategory_id,
                ReportDataSource = (ReportDataType)row.reportDataSource,
                Orginalreport = row.originalreport,
                Enabled = row.Enabled,
                Sortorder = row.sortorder,
                Modified = row.modified,
                ModifiedFrom = row.modified_from,
                Reportname0 = row.Reportname0,
                Reportname1 = row.Reportname1,
                Reportname2 = row.Reportname2,
                Reportname3 = row.Reportname3,
                Comment0 = row.Comment0,
                Comment1 = row.Comment1,
                Comment2 = row.Comment2,
                Comment3 = row.Comment3,
                ReportFileSM2 = row.report_fileSM2
            };
        }

        private static void FromModel(ReportModel model, sal_report row)
        {
            row.name = model.Id;
            row.file_name = model.FileName;
            row.fk_sprache = model.FkSprache;
            row.FK_sal_repcategory_id = model.FkReportCategory;
            row.FK_sal_repsubcategory_id = model.FkReportSubCategory;
            row.reportDataSource = (int)model.ReportDataSource;
            row.originalreport = model.Orginalreport;
            row.Enabled = model.Enabled;
            row.sortorder = model.Sortorder;
            row.modified = model.Modified == default ? DateTime.Now : model.Modified;
            row.modified_from = model.ModifiedFrom;
            row.Reportname0 = model.Reportname0;
            row.Reportname1 = model.Reportname1;
            row.Reportname2 = model.Reportname2;
            row.Reportname3 = model.Reportname3;
            row.Comment0 = model.Comment0;
            row.Comment1 = model.Comment1;
            row.Comment2 = model.Comment2;
            row.Comment3 = model.Comment3;
            row.report_fileSM2 = model.ReportFileSM2;
        }
    }
}
