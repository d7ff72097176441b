/*
 * Stores and reads the publishing profiles, which say per report type and channel where reports
 * go. Each method opens and disposes its own Session on the default data layer and hands out
 * PublishingProfile models. Save matches a profile by its Id first and otherwise by report type
 * and channel. Saving a new model for a combination that is already stored therefore updates that
 * row instead of adding another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Payroll.Model.Impl;

namespace SM2.BIZ.Dao
{
    /// <summary>
    /// The publishing profiles (sal_publishingprofile): per report type (Commons.ReportLinkedServiceType) and channel
    /// (Commons.LinkServiceType) where the reports go.
    /// </summary>
    public class PublishingProfileDao
    {
        /// <summary>
        /// All profiles matching the XPO criteria; with null criteria every profile is returned.
        /// </summary>
        public List<PublishingProfile> GetModels(CriteriaOperator criteria = null)
        {
            using (var session = new Session(XpoDefault.DataLayer))
            {
                return session.GetObjects<sal_publishingprofile>(criteria).Select(ToModel).ToList();
            }
        }

        /// <summary>The profile of the report type and channel, null when none is stored.</summary>
        public PublishingProfile Get(int reportType, int publishingType)
        {
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var row = Find(session, reportType, publishingType);
                return row == null ? null : ToModel(row);
            }
        }

        /// <summary>Stores the profile (one per report type and channel) and sets its Id.</summary>
        public void Save(PublishingProfile profile)
        {
            using (var session = new Session(XpoDefault.DataLayer))
            {
                // An Id of 0 or one with no row falls back to the report type and channel.
                // Example: Id 0, type 2, channel 1, stored as row 7: row 7 is updated and the
                // model gets Id 7.
                var row = (profile.Id > 0 ? session.GetObjectByKey<sal_publishingprofile>(profile.Id) : null)
                          ?? Find(session, profile.ReportType, profile.PublishingType);
                if (row == null)
                {
                    row = new sal_publishingprofile(session) { CreatedOn = DateTime.Now };
                }
                else
                {
                    row.UpdatedOn = DateTime.Now;
                }

                // Report type and channel are overwritten too, so saving a profile found by Id can
                // move it to another combination.
                row.ReportType = profile.ReportType;
                row.PublishingType = profile.PublishingType;
                row.RootDir = profile.RootDir;
                row.Dir = profile.Dir;
                row.FileName = profile.FileName;
                row.Printer = profile.Printer;
                row.Save();
                // Writes the row id back into the caller's model, so a new profile has its Id
                // after saving.
                profile.Id = row.Id;
            }
        }

        private static sal_publishingprofile Find(Session session, int reportType, int publishingType)
        {
            return session.Query<sal_publishingprofile>().FirstOrDefault(x => x.ReportType == reportType && x.PublishingType == publishingType);
        }

        private static PublishingProfile ToModel(sal_publishingprofile row)
        {
            return new PublishingProfile
            {
                Id = row.Id,
                ReportType = row.ReportType,
                PublishingType = row.PublishingType,
                RootDir = row.RootDir,
                Dir = row.Dir,
                FileName = row.FileName,
                Printer = row.Printer,
                CreatedOn = row.CreatedOn,
                UpdatedOn = row.UpdatedOn,
                CreatedBy = row.CreatedBy,
                UpdatedBy = row.UpdatedBy
            };
        }
    }
}
