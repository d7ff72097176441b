/*
 * Holds a dated record per employee with an optional calculation date, an optional Forecast and
 * Value, a Sent flag, audit stamps and a list of IBvgDataItem lines that point back to it.
 */
using System;
using System.Collections.Generic;

namespace Payroll.Model.API
{
    public interface IBvgData : IModel<int>
    {
        int FkMitarbeiterId { get; set; }

        DateTime Date { get; set; }

        DateTime? Calcdate { get; set; }

        double? Forecast { get; set; }

        double? Value { get; set; }

        DateTime CreatedOn { get; set; }
        DateTime? UpdatedOn { get; set; }
        int? CreatedBy { get; set; }
        int? UpdatedBy { get; set; }

        bool Sent { get; set; }

        List<IBvgDataItem> DataItems { get; set; }
    }
}
