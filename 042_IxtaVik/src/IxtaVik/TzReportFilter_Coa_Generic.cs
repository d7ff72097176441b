using System.Data;

namespace IxtaVik
{
    /// <summary>
    /// Provides the Report Filter content for option dialog boxes with "use for budget" checkbox
    /// </summary>
    public class TzReportFilter_Coa_Generic : TzReportFilter_Coa
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TzReportFilter_Coa_Generic"/> class.
        /// </summary>
        public TzReportFilter_Coa_Generic(int filterID, string filterName)
            : base(filterID, filterName)
        { }

        /// <summary>
        /// Indicates whether show column for budget
        /// </summary>
        public bool UseForBudget { get; set; }

        /// <summary>
        /// Indicates whether show column with difference
        /// </summary>
        public bool UseForDifference { get; set; }

        /// <summary>
        /// Indicates whether show column with FC
        /// </summary>
        public bool UseForFC { get; set; }

        #region Report Filter

        public override DataTable GetReportFilter()
        {
            DataTable dt = base.GetReportFilter();

            dt.Columns.Add("useForBudget", typeof(bool));
            dt.Columns.Add("useForDifference", typeof(bool));
            dt.Columns.Add("useForFC", typeof(bool));
            dt.Columns.Add("useForPercentage", typeof(bool));

            DataRow dr = dt.Rows[0];
            dr["useForBudget"] = UseForBudget;
            dr["useForDifference"] = UseForDifference;
            dr["useForFC"] = UseForFC;


            return dt;
        }

        public override void SetReportFilter(DataTable dt)
        {
            base.SetReportFilter(dt);

            UseForBudget = (bool)dt.Rows[0]["useForBudget"];
            UseForDifference = (bool)dt.Rows[0]["useForDifference"];
            UseForFC = (bool)dt.Rows[0]["useForFC"];
        }

        #endregion
    }
}
