using System;
using System.Linq;
using Commons;
using Commons.API.Model;
using DevExpress.Xpo;
using Payroll.Model.Impl;

namespace SM2.BIZ.Dao
{
    /// <summary>
    /// The publishing periods (sal_publishing): one row per report type and salary run (salary sheets) or year
    /// (salary certificates), to which the generated reports of the employees belong.
    /// </summary>
    public class PublishingDao
    {
        /// <summary>The publishing of the period, null while no report of it was generated.</summary>
        public Publishing Get(IReportPeriod period)
        {
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var row = Find(session, period);
                return row == null ? null : ToModel(row);
            }
        }

        /// <summary>The publishing of the period; a new one when there is none yet.</summary>
        public Publishing GetOrCreate(IReportPeriod period)
        {
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var row = Find(session, period);
                if (row == null)
                {
                    row = new sal_publishing(session)
                    {
                        ReportType = (int)period.Type,
                        FkLohnlauf = period.Type == ReportLinkedServiceType.SalarySheet ? period.SalaryCycle : null,
                        Year = period.Type == ReportLinkedServiceType.SalaryCertificate ? period.Year : null,
                        CreatedOn = DateTime.Now
                    };
                    row.Save();
                }

                return ToModel(row);
            }
        }

        private static sal_publishing Find(Session session, IReportPeriod period)
        {
            var type = (int)period.Type;
            if (period.Type == ReportLinkedServiceType.SalarySheet)
            {
                var lohnlauf = period.SalaryCycle;
                return session.Query<sal_publishing>().FirstOrDefault(x => x.ReportType == type && x.FkLohnlauf == lohnlauf);
            }

            var year = period.Year;
            return session.Query<sal_publishing>().FirstOrDefault(x => x.ReportType == type && x.Year == year);
        }

        internal static Publishing ToModel(sal_publishing row)
        {
            return new Publishing { Id = row.Id, ReportType = row.ReportType, FkLohnlauf = row.FkLohnlauf, Year = row.Year };
        }
    }
}
