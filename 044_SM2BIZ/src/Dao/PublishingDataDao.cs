/*
 * Stores and reads each employee's generated report per publishing (sal_publishingdata). Each
 * public method opens its own Session on the default data layer and disposes it, and returns
 * PublishingData models rather than the rows. A report is found by publishing id and employee id,
 * and Save updates the row it finds or creates one. ToModel only reports whether a PDF exists, and
 * GetReportData loads the bytes separately. DeleteReportData removes a report's statuses before
 * the report itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using Payroll.Model.API;
using Payroll.Model.Impl;

namespace SM2.BIZ.Dao
{
    /// <summary>
    /// The generated reports of the employees (sal_publishingdata): per publishing period and employee the PDF or the
    /// error of its generation.
    /// </summary>
    public class PublishingDataDao
    {
        /// <summary>The generated reports of the publishing; none when there is no publishing (null).</summary>
        public List<IPublishingData> Get(int? publishingId)
        {
            // No publishing means no reports, so an empty list is returned without a query.
            if (publishingId == null)
            {
                return new List<IPublishingData>();
            }

            using (var session = new Session(XpoDefault.DataLayer))
            {
                // Loaded once and attached to every model; for an unknown id it is null, and each
                // model's Publishing is then null.
                var publishing = session.GetObjectByKey<sal_publishing>(publishingId.Value);
                var id = publishingId.Value;
                return session.Query<sal_publishingdata>().Where(x => x.FkPublishing == id).ToList()
                    .Select(x => (IPublishingData)ToModel(x, publishing)).ToList();
            }
        }

        /// <summary>The generated report of the employee in the publishing, null when there is none.</summary>
        public IPublishingData Get(int publishingId, int employeeId)
        {
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var row = Find(session, publishingId, employeeId);
                return row == null ? null : ToModel(row, session.GetObjectByKey<sal_publishing>(publishingId));
            }
        }

        /// <summary>The PDF of the generated report, null when it has none.</summary>
        public byte[] GetReportData(int publishingDataId)
        {
            using (var session = new Session(XpoDefault.DataLayer))
            {
                // Null both for an unknown id and for a row without data.
                return session.GetObjectByKey<sal_publishingdata>(publishingDataId)?.ReportData;
            }
        }

        /// <summary>Deletes the generated reports (and their publishing statuses).</summary>
        public void DeleteReportData(List<int> publishingDataIds)
        {
            using (var session = new Session(XpoDefault.DataLayer))
            {
                // A repeated id is handled once; ids with no row are skipped.
                foreach (var id in publishingDataIds.Distinct())
                {
                    var row = session.GetObjectByKey<sal_publishingdata>(id);
                    if (row == null)
                    {
                        continue;
                    }

                    // The statuses referencing the report go first, so none is left pointing to a
                    // deleted report.
                    foreach (var status in session.Query<sal_publishingstatus>().Where(x => x.FkPublishingData == id).ToList())
                    {
                        status.Delete();
                    }

                    row.Delete();
                }
            }
        }

        /// <summary>Stores the employee's report (PDF or error) in the publishing, replacing an earlier one.</summary>
        public IPublishingData Save(int publishingId, int employeeId, byte[] reportData, string errors)
        {
            using (var session = new Session(XpoDefault.DataLayer))
            {
                // When the employee already has a report in the publishing, that row keeps its id
                // and CreatedOn and gets a new UpdatedOn.
                var row = Find(session, publishingId, employeeId);
                if (row == null)
                {
                    row = new sal_publishingdata(session) { FkPublishing = publishingId, FkMitarbeiter = employeeId, CreatedOn = DateTime.Now };
                }
                else
                {
                    row.UpdatedOn = DateTime.Now;
                }

                // Both are always overwritten, so a null error clears an earlier error and a null
                // PDF clears an earlier PDF.
                row.ReportData = reportData;
                row.Errors = errors;
                row.Save();
                return ToModel(row, session.GetObjectByKey<sal_publishing>(publishingId));
            }
        }

        private static sal_publishingdata Find(Session session, int publishingId, int employeeId)
        {
            return session.Query<sal_publishingdata>().FirstOrDefault(x => x.FkPublishing == publishingId && x.FkMitarbeiter == employeeId);
        }

        /// <summary>
        /// HasReportData is true only for a non-empty array; an empty array counts as no PDF.
        /// </summary>
        internal static PublishingData ToModel(sal_publishingdata row, sal_publishing publishing)
        {
            return new PublishingData
            {
                Id = row.Id,
                FkPublishedReportId = row.FkPublishing,
                FkMitarbeiter = row.FkMitarbeiter,
                Publishing = publishing == null ? null : PublishingDao.ToModel(publishing),
                HasReportData = row.ReportData != null && row.ReportData.Length > 0,
                Errors = row.Errors,
                CreatedOn = row.CreatedOn,
                UpdatedOn = row.UpdatedOn,
                CreatedBy = row.CreatedBy,
                UpdatedBy = row.UpdatedBy
            };
        }
    }
}
