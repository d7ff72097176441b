/*
 * One line of an IBvgData record, keyed to a Lohnart and a BvgCalculationType. It has optional
 * monthly and yearly amounts, a factor, a day count and a Periods string.
 */
using System;
using Commons;

namespace Payroll.Model.API
{
    public interface IBvgDataItem : IModel<int>
    {
        IBvgData FkBvgdata { get; set; }

        int FkLohnartId { get; set; }

        BvgCalculationType Type { get; set; }

        double? Monthlyamount { get; set; }

        double? Yearlyamount { get; set; }

        double? Bvgfactor { get; set; }

        int? Nrdays { get; set; }

        string Periods { get; set; }

        DateTime CreatedOn { get; set; }
        DateTime? UpdatedOn { get; set; }
        int? CreatedBy { get; set; }
        int? UpdatedBy { get; set; }
    }
}
