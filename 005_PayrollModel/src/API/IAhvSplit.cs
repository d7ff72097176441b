/*
 * Describes an income record for one employee and employment: an Income amount on a Date, an
 * optional Additionaldeliverydate, a list of dated IAhvSplitItem entries that point back to it,
 * audit stamps and Bemerkung texts.
 */
using System;
using System.Collections.Generic;
using Commons.API.i18n;

namespace Payroll.Model.API
{
    public interface IAhvSplit : IModel<Int32>, I18nBemerkung
    {
        Int32 FkEmployeeId { get; set; }

        Int32 FkEmploymentId { get; set; }

        decimal Income { get; set; }

        DateTime Date { get; set; }

        DateTime? Additionaldeliverydate { get; set; }

        List<IAhvSplitItem> SplitItems { get; set; }

        DateTime CreatedOn { get; set; }

        DateTime? UpdatedOn { get; set; }

        int? CreatedBy { get; set; }

        int? UpdatedBy { get; set; }
    }
}
