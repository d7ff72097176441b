/*
 * Saves and looks up IReportState by employee and period, and records publishing results; the last
 * id defaults to null, so callers may omit it.
 */
using Commons.API.Model;

namespace Commons.API.Service
{
    public interface IReportStateStoreService
    {
        void Save(IReportState reportstate);

        IReportState Get(int employeeId, IReportPeriod period);

        void SavePublishingStatus(IReportState reportState, LinkServiceType linkServiceType, int employeeId,
            bool published, string errors, string incamailId = null);
    }
}
