/*
 * Records per generated report and channel whether the report was published
 * (sal_publishingstatus). Get looks up each given report's status on one channel and attaches the
 * report model it was passed. Save updates the status of a report and channel or creates one.
 * DeleteAllStatus removes the statuses on every channel for those reports that belong to one
 * report type. Each call opens and disposes its own Session on the default data layer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using Payroll.Model.API;
using Payroll.Model.Impl;

namespace SM2.BIZ.Dao
{
    /// <summary>
    /// Whether the generated reports were published (sal_publishingstatus): one status per report and channel.
    /// </summary>
    public class PublishingStatusDao
    {
        /// <summary>
        /// The statuses of the reports on the channel (each with the report it belongs to); none while no channel is
        /// chosen.
        /// </summary>
        public List<IPublishingStatus> Get(IEnumerable<IPublishingData> publishingData, LinkServiceType? linkServiceType)
        {
            // Reports without a status on the channel are left out, so the result can be shorter
            // than the input; it keeps the input's order.
            var result = new List<IPublishingStatus>();
            if (linkServiceType == null)
            {
                return result;
            }

            // The channel is compared by its int value, which is what PublishingType stores.
            var type = (int)linkServiceType.Value;
            using (var session = new Session(XpoDefault.DataLayer))
            {
                foreach (var data in publishingData)
                {
                    var id = data.Id;
                    // One query per report; if several rows match, only the first is used.
                    var row = session.Query<sal_publishingstatus>().FirstOrDefault(x => x.FkPublishingData == id && x.PublishingType == type);
                    if (row != null)
                    {
                        result.Add(ToModel(row, data));
                    }
                }
            }

            return result;
        }

        /// <summary>Records whether the report was published on the channel (with the e-post id or the error).</summary>
        public void Save(int publishingDataId, LinkServiceType linkServiceType, bool published, string errors, string ePostId)
        {
            var type = (int)linkServiceType;
            using (var session = new Session(XpoDefault.DataLayer))
            {
                // The same lookup as in Get, so updating the matching row keeps one status per
                // report and channel.
                var row = session.Query<sal_publishingstatus>().FirstOrDefault(x => x.FkPublishingData == publishingDataId && x.PublishingType == type);
                if (row == null)
                {
                    row = new sal_publishingstatus(session) { FkPublishingData = publishingDataId, PublishingType = type, CreatedOn = DateTime.Now };
                }
                else
                {
                    row.UpdatedOn = DateTime.Now;
                }

                // All three are overwritten; a successful retry with null errors clears the error
                // of an earlier failed attempt.
                row.Published = published;
                row.Errors = errors;
                row.EPostId = ePostId;
                row.Save();
            }
        }

        /// <summary>Deletes the statuses (all channels) of the given reports of the report type.</summary>
        public void DeleteAllStatus(List<int> publishingDataIds, ReportLinkedServiceType reportType)
        {
            using (var session = new Session(XpoDefault.DataLayer))
            {
                foreach (var id in publishingDataIds.Distinct())
                {
                    // Reports with no row, or whose publishing is missing, are skipped. So are
                    // reports of another report type, which lets callers pass a mixed list.
                    var data = session.GetObjectByKey<sal_publishingdata>(id);
                    var publishing = data == null ? null : session.GetObjectByKey<sal_publishing>(data.FkPublishing);
                    if (publishing == null || publishing.ReportType != (int)reportType)
                    {
                        continue;
                    }

                    // Removes the statuses on all channels; the report itself stays.
                    foreach (var status in session.Query<sal_publishingstatus>().Where(x => x.FkPublishingData == id).ToList())
                    {
                        status.Delete();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the report model the caller passed instead of loading the report again.
        /// </summary>
        private static PublishingStatus ToModel(sal_publishingstatus row, IPublishingData data)
        {
            return new PublishingStatus
            {
                Id = row.Id,
                PublishingData = data,
                PublishingType = row.PublishingType,
                Published = row.Published,
                EPostId = row.EPostId,
                Errors = row.Errors,
                CreatedOn = row.CreatedOn,
                UpdatedOn = row.UpdatedOn,
                CreatedBy = row.CreatedBy,
                UpdatedBy = row.UpdatedBy
            };
        }
    }
}
