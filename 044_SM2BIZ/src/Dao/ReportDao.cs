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
            return XpoDefault.Session.Query<sal_report>().Where(x => x.reportDataSource == (int)reportDataType).ToList()
                .OrderBy(x => x.sortorder).Select(ToModel).ToList();
        }

        /// <summary>The same report (name) in all languages.</summary>
        public List<ReportModel> GetModelsInAllLanguages(ReportModel model)
        {
            return XpoDefault.Session.Query<sal_report>().Where(x => x.name == model.Id).ToList().ConvertAll(ToModel);
        }

        public void SaveReportFile(int keyReport, byte[] reportFile)
        {
            var row = XpoDefault.Session.GetObjectByKey<sal_report>(keyReport);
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

        /// <summary>Stores the model as a new report (copy or import).</summary>
        public void ImportModel(ReportModel model)
        {
            model.KeyReport = 0;
            Save(model, XpoDefault.Session);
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
