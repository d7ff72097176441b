/*
 * Dated per-employee record with forecast and value amounts, a Sent flag and audit fields, owning
 * a list of items.
 */
using System;
using System.Collections.Generic;
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    public class BvgData : ModelBase<int>, IBvgData
    {
        public override int Id { get; set; }

        public int FkMitarbeiterId { get; set; }
        public DateTime Date { get; set; }
        public DateTime? Calcdate { get; set; }
        public double? Forecast { get; set; }
        public double? Value { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
        public bool Sent { get; set; }

        /// <summary>
        /// Starts as an empty list, so it is never null unless a caller assigns null.
        /// </summary>
        public List<IBvgDataItem> DataItems { get; set; } = new List<IBvgDataItem>();
    }
}
