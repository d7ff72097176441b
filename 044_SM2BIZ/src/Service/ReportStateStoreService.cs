/*
 * Keeps each employee's report result for a report period in three linked tables and reads it
 * back. Every write first resolves the period row by the report period, then works on the
 * employee's data row under that period's id. Status rows hang on a data row, so a data row must
 * exist before a channel result can be stored.
 */
using Commons;
using Commons.API.Model;
using Commons.API.Service;
using Commons.Model;
using SM2.BIZ.Dao;

namespace SM2.BIZ.Service
{
    /// <summary>
    /// Keeps the generated reports and their publishing statuses in the client database, where the publishing screens
    /// read them: the period in sal_publishing, the PDF or the generation error per employee in sal_publishingdata, the
    /// result per channel in sal_publishingstatus.
    /// </summary>
    public class ReportStateStoreService : IReportStateStoreService
    {
        private readonly PublishingDao _publishingDao;
        private readonly PublishingDataDao _publishingDataDao;
        private readonly PublishingStatusDao _publishingStatusDao;

        public ReportStateStoreService(PublishingDao publishingDao, PublishingDataDao publishingDataDao, PublishingStatusDao publishingStatusDao)
        {
            _publishingDao = publishingDao;
            _publishingDataDao = publishingDataDao;
            _publishingStatusDao = publishingStatusDao;
        }

        /// <summary>
        /// GetOrCreate makes the period row on demand, so the first employee saved for a new period
        /// also creates that period.
        /// </summary>
        public void Save(IReportState reportstate)
        {
            var publishing = _publishingDao.GetOrCreate(reportstate.ReportPeriod);
            _publishingDataDao.Save(publishing.Id, reportstate.EmployeeId, reportstate.ReportData, reportstate.Error);
        }

        /// <summary>
        /// Nothing is created here: a period never saved, or an employee without a data row, gives
        /// null.
        /// </summary>
        public IReportState Get(int employeeId, IReportPeriod period)
        {
            var publishing = _publishingDao.Get(period);
            var data = publishing == null ? null : _publishingDataDao.Get(publishing.Id, employeeId);
            if (data == null)
            {
                return null;
            }

            return new ReportState
            {
                EmployeeId = employeeId,
                ReportPeriod = period,
                ReportData = _publishingDataDao.GetReportData(data.Id),
                Error = data.Errors
            };
        }

        public void SavePublishingStatus(IReportState reportState, LinkServiceType linkServiceType, int employeeId, bool published, string errors, string incamailId = null)
        {
            var publishing = _publishingDao.GetOrCreate(reportState.ReportPeriod);
            // When no data row exists yet for this employee, one is saved from reportState and its
            // returned row supplies the id. The row is keyed by the employeeId parameter, not by
            // reportState.EmployeeId.
            var data = _publishingDataDao.Get(publishing.Id, employeeId)
                       ?? _publishingDataDao.Save(publishing.Id, employeeId, reportState.ReportData, reportState.Error);
            _publishingStatusDao.Save(data.Id, linkServiceType, published, errors, incamailId);
        }
    }
}
