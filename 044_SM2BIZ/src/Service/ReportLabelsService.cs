using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ.Service
{
    /// <summary>The texts of the reports (sal_report_label), each found by its key.</summary>
    public class ReportLabelsService
    {
        public List<ReportLabel> GetAll()
        {
            return XpoDefault.Session.Query<sal_report_label>().ToList().OrderBy(x => x.Key).Select(ToModel).ToList();
        }

        public ReportLabel New() => new ReportLabel { CreatedOn = DateTime.Now };

        public bool CheckIfExists(string key) => Find(XpoDefault.Session, key) != null;

        /// <summary>Stores the text: a new one under its key, a known one (same id) with its new values.</summary>
        public void Save(ReportLabel label)
        {
            var session = XpoDefault.Session;
            var row = (label.Id != 0 ? session.GetObjectByKey<sal_report_label>(label.Id) : null) ?? new sal_report_label(session) { CreatedOn = DateTime.Now };
            if (row.SalReportLabelId != 0)
            {
                row.UpdatedOn = DateTime.Now;
            }

            FromModel(label, row);
            row.Save();
            label.Id = row.SalReportLabelId;
        }

        public void Delete(ReportLabel label)
        {
            XpoDefault.Session.GetObjectByKey<sal_report_label>(label.Id)?.Delete();
        }

        /// <summary>
        /// Takes over the texts of an import: a text whose key is there replaces it, a new one is added. With
        /// keepStandard (the import of a user's report) a standard text stays as it is; those are returned in
        /// duplicates.
        /// </summary>
        public void ImportAll(List<ReportLabel> labels, bool keepStandard, out List<ReportLabel> duplicates)
        {
            duplicates = new List<ReportLabel>();
            using (var uow = new UnitOfWork())
            {
                foreach (var label in labels ?? new List<ReportLabel>())
                {
                    var row = Find(uow, label.Key);
                    if (row != null && row.Standard && keepStandard)
                    {
                        duplicates.Add(label);
                        continue;
                    }

                    if (row == null)
                    {
                        row = new sal_report_label(uow) { CreatedOn = DateTime.Now };
                    }
                    else
                    {
                        row.UpdatedOn = DateTime.Now;
                    }

                    FromModel(label, row);
                    row.Save();
                }

                uow.CommitChanges();
            }
        }

        private static sal_report_label Find(Session session, string key)
        {
            return session.Query<sal_report_label>().FirstOrDefault(x => x.Key == key);
        }

        private static void FromModel(ReportLabel label, sal_report_label row)
        {
            row.Key = label.Key;
            row.Bezeichnung0 = label.Bezeichnung0;
            row.Bezeichnung1 = label.Bezeichnung1;
            row.Bezeichnung2 = label.Bezeichnung2;
            row.Bezeichnung3 = label.Bezeichnung3;
            row.Standard = label.Standard;
        }

        private static ReportLabel ToModel(sal_report_label row)
        {
            return new ReportLabel
            {
                Id = row.SalReportLabelId,
                Key = row.Key,
                Bezeichnung0 = row.Bezeichnung0,
                Bezeichnung1 = row.Bezeichnung1,
                Bezeichnung2 = row.Bezeichnung2,
                Bezeichnung3 = row.Bezeichnung3,
                Standard = row.Standard,
                CreatedOn = row.CreatedOn,
                UpdatedOn = row.UpdatedOn
            };
        }
    }
}
