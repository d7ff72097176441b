using System;
using System.Data;

namespace IxtaVik
{
    /// <summary>
    /// Provides the Report Filter content for option dialog boxes with start and end date
    /// </summary>
    public class TzReportFilter_Coa_Periods : TzReportFilter_Coa_Basic
    {


        /// <summary>
        /// Start date of the first period
        /// </summary>
        public DateTime DateFrom1 { get { return this.dateFrom1; } set { this.dateFrom1 = value; } }
        /// <summary>
        /// End date of the first period
        /// </summary>
        public DateTime DateUntil1 { get { return this.dateUntil1; } set { this.dateUntil1 = value; } }

        /// <summary>
        /// Start date of the second period
        /// </summary>
        public DateTime DateFrom2 { get { return this.dateFrom2; } set { this.dateFrom2 = value; } }
        /// <summary>
        /// End date of the second period
        /// </summary>
        public DateTime DateUntil2 { get { return this.dateUntil2; } set { this.dateUntil2 = value; } }

        /// <summary>
        /// Start date of the third period
        /// </summary>
        public DateTime DateFrom3 { get { return this.dateFrom3; } set { this.dateFrom3 = value; } }
        /// <summary>
        /// End date of the third period
        /// </summary>
        public DateTime DateUntil3 { get { return this.dateUntil3; } set { this.dateUntil3 = value; } }


        /// <summary>
        /// The fiscal year
        /// </summary>
        public int FirstFiscalYearFID { get { return this.firstFiscalYearFID; } set { this.firstFiscalYearFID = value; } }
        /// <summary>
        /// The fiscal year
        /// </summary>
        public int SecondFiscalYearFID { get { return this.secondFiscalYearFID; } set { this.secondFiscalYearFID = value; } }
        /// <summary>
        /// The fiscal year
        /// </summary>
        public int ThirdFiscalYearFID { get { return this.thirdFiscalYearFID; } set { this.thirdFiscalYearFID = value; } }

        /// <summary>
        /// Use first end date to get balance account values
        /// </summary>
        public bool IsBalance1 { get { return this.isBalance1; } set { this.isBalance1 = value; } }
        /// <summary>
        /// Use second end date to get balance account values
        /// </summary>
        public bool IsBalance2 { get { return this.isBalance2; } set { this.isBalance2 = value; } }
        /// <summary>
        /// Use third end date to get balance account values
        /// </summary>
        public bool IsBalance3 { get { return this.isBalance3; } set { this.isBalance3 = value; } }

        /// <summary>
        /// First budget type fid
        /// </summary>
        public int FirstBudgetFID { get { return this.firstBudgetFID; } set { this.firstBudgetFID = value; } }
        /// <summary>
        /// Second budget type fid
        /// </summary>
        public int SecondBudgetFID { get { return this.secondBudgetFID; } set { this.secondBudgetFID = value; } }
        /// <summary>
        /// Third budget type fid
        /// </summary>
        public int ThirdBudgetFID { get { return this.thirdBudgetFID; } set { this.thirdBudgetFID = value; } }

        /// <summary>
        /// Use first end date to get balance carried forward account values
        /// </summary>
        public bool IsBalanceCF1 { get { return this.isBalanceCF1; } set { this.isBalanceCF1 = value; } }
        /// <summary>
        /// Use second end date to get balance carried forward account values
        /// </summary>
        public bool IsBalanceCF2 { get { return this.isBalanceCF2; } set { this.isBalanceCF2 = value; } }
        /// <summary>
        /// Use third end date to get balance carried forward account values
        /// </summary>
        public bool IsBalanceCF3 { get { return this.isBalanceCF3; } set { this.isBalanceCF3 = value; } }

        #region Fields

        DateTime dateFrom1 = DateTime.MinValue;
        DateTime dateUntil1 = DateTime.MaxValue;

        DateTime dateFrom2 = DateTime.MinValue;
        DateTime dateUntil2 = DateTime.MaxValue;

        DateTime dateFrom3 = DateTime.MinValue;
        DateTime dateUntil3 = DateTime.MaxValue;

        int firstFiscalYearFID = -1;
        int secondFiscalYearFID = -1;
        int thirdFiscalYearFID = -1;

        bool isBalance1 = false;
        bool isBalance2 = false;
        bool isBalance3 = false;

        int firstBudgetFID = -1;
        int secondBudgetFID = -1;
        int thirdBudgetFID = -1;

        bool isBalanceCF1 = false;
        bool isBalanceCF2 = false;
        bool isBalanceCF3 = false;
        
        #endregion


        /// <summary>
        /// Initializes a new instance of the <see cref="TzReportFilter_Coa_Periods"/> class.
        /// </summary>
        public TzReportFilter_Coa_Periods(int filterID, string filterName)
            : base(filterID, filterName)
        { }

        #region Report Filter

        public override DataTable GetReportFilter()
        {
            DataTable dt = base.GetReportFilter();

            dt.Columns.Add("dateUntil1", typeof(DateTime));
            dt.Columns.Add("dateFrom1", typeof(DateTime));
            dt.Columns.Add("dateUntil2", typeof(DateTime));
            dt.Columns.Add("dateFrom2", typeof(DateTime));
            dt.Columns.Add("dateUntil3", typeof(DateTime));
            dt.Columns.Add("dateFrom3", typeof(DateTime));

            dt.Columns.Add("firstFiscalYearFID", typeof(int)).DefaultValue = -1;
            dt.Columns.Add("secondFiscalYearFID", typeof(int)).DefaultValue = -1;
            dt.Columns.Add("thirdFiscalYearFID", typeof(int)).DefaultValue = -1;

            dt.Columns.Add("isBalance1", typeof(bool));
            dt.Columns.Add("isBalance2", typeof(bool));
            dt.Columns.Add("isBalance3", typeof(bool));

            dt.Columns.Add("isBalanceCF1", typeof(bool));
            dt.Columns.Add("isBalanceCF2", typeof(bool));
            dt.Columns.Add("isBalanceCF3", typeof(bool));

            dt.Columns.Add("firstBudgetFID", typeof(int)).DefaultValue = -1;
            dt.Columns.Add("secondBudgetFID", typeof(int)).DefaultValue = -1;
            dt.Columns.Add("thirdBudgetFID", typeof(int)).DefaultValue = -1;


            DataRow dr = dt.Rows[0];
            dr["dateUntil1"] = DateUntil1;
            dr["dateFrom1"] = DateFrom1;

            dr["dateUntil2"] = DateUntil2;
            dr["dateFrom2"] = DateFrom2;

            dr["dateUntil3"] = DateUntil3;
            dr["dateFrom3"] = DateFrom3;

            dr["firstFiscalYearFID"] = FirstFiscalYearFID;
            dr["secondFiscalYearFID"] = SecondFiscalYearFID;
            dr["thirdFiscalYearFID"] = ThirdFiscalYearFID;

            dr["isBalance1"] = IsBalance1;
            dr["isBalance2"] = IsBalance2;
            dr["isBalance3"] = IsBalance3;

            dr["isBalanceCF1"] = IsBalanceCF1;
            dr["isBalanceCF2"] = IsBalanceCF2;
            dr["isBalanceCF3"] = IsBalanceCF3;

            dr["firstBudgetFID"] = FirstBudgetFID;
            dr["secondBudgetFID"] = SecondBudgetFID;
            dr["thirdBudgetFID"] = ThirdBudgetFID;

            return dt;
        }

        public override void SetReportFilter(DataTable dt)
        {
            base.SetReportFilter(dt);

            DataRow dr = dt.Rows[0];
            this.dateFrom1 = (DateTime)dr["dateFrom1"];
            this.dateUntil1 = (DateTime)dr["dateUntil1"];

            this.dateFrom2 = (DateTime)dr["dateFrom2"];
            this.dateUntil2 = (DateTime)dr["dateUntil2"];

            this.dateFrom3 = (DateTime)dr["dateFrom3"];
            this.dateUntil3 = (DateTime)dr["dateUntil3"];

            this.FirstFiscalYearFID = (int)dr["firstFiscalYearFID"];
            this.SecondFiscalYearFID = (int)dr["secondFiscalYearFID"];
            this.ThirdFiscalYearFID = (int)dr["thirdFiscalYearFID"];

            IsBalance1 = (bool)dr["isBalance1"];
            IsBalance2 = (bool)dr["isBalance2"];
            IsBalance3 = (bool)dr["isBalance3"];

            IsBalanceCF1 = (bool)dr["isBalanceCF1"];
            IsBalanceCF2 = (bool)dr["isBalanceCF2"];
            IsBalanceCF3 = (bool)dr["isBalanceCF3"];

            FirstBudgetFID = (int)dr["firstBudgetFID"];
            SecondBudgetFID = (int)dr["secondBudgetFID"];
            ThirdBudgetFID = (int)dr["thirdBudgetFID"];
        }

        #endregion
    }
}
