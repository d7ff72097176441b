/*
 * One BvgData line: a Lohnart key, a calculation type, amounts, a factor, a day count and a
 * Periods text.
 */
using System;
using Commons;
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    public class BvgDataItem : ModelBase<int>, IBvgDataItem
    {
        /// <summary>
        /// Holds a reference to the parent object rather than its key, and adding an item to the
        /// parent's DataItems does not set it.
        /// </summary>
        public IBvgData FkBvgdata { get; set; }
        public int FkLohnartId { get; set; }
        public BvgCalculationType Type { get; set; }
        public double? Monthlyamount { get; set; }
        public double? Yearlyamount { get; set; }
        public double? Bvgfactor { get; set; }
        public int? Nrdays { get; set; }
        public string Periods { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
        public override int Id { get; set; }
    }
}
