/*
 * Gives an unbound report a data fetch that forwards its inputs to ReportDatenDao.GetReportData,
 * and accepts the result only as a non-empty ArrayList. Both constructors call Init, so the fetch
 * is set whichever one runs.
 */
using System.Collections;

using NLog;

using SM2.BIZ.Model;

namespace SM2.Reports
{
    /// <summary>
    /// This class defines the datasource of an unbound Report. The datasource of an unbounded report is obtained from a data persistent layer
    /// </summary>
    public class UnboundReportPersLayer : UnboundReport
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        #region Constructors
        /// <summary>
        /// Constructor. 
        /// Do not use this constructor for a ReportRepository ( or ReportRepositoryPersLayer). 
        /// Use this constructor only in combination with the default constructor of ReportRepositoryPersLayer.
        /// </summary>
        public UnboundReportPersLayer() { Init(); }

        /// <summary>
        /// This constructor must be used by a ReportRepository to obtain data from a data persistent layer.
        /// </summary>
        /// <param name="model">The report model.</param>
        public UnboundReportPersLayer(ReportModel model) : base(model) { Init(); }
        #endregion

        #region Private methods

        private void Init()
        {
            // The lambda is stored, not called here. p passes through unchanged, and only m's
            // ReportDataSource is forwarded.
            DatasourceFunction = (p, m) => ReportDatenDao.GetReportData(p, m.ReportDataSource);
        }

        protected override bool Validate(object datasource)
        {
            ArrayList a = datasource as ArrayList;
            // Null, an empty ArrayList or any other type fails. For example, a List<object>
            // holding 3 items returns false because the as cast yields null.
            return a != null && a.Count != 0;
        }
        #endregion
    }
}
