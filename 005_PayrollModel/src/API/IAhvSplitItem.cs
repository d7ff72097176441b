/*
 * One dated Income entry inside an IAhvSplit. FkAhvSplit holds the parent object rather than its
 * int key, so parent and item reference each other.
 */
using System;

namespace Payroll.Model.API
{
    public interface IAhvSplitItem : IModel<Int32>
    {
        IAhvSplit FkAhvSplit { get; set; }

        DateTime Date { get; set; }

        decimal Income { get; set; }

        DateTime CreatedOn { get; set; }

        DateTime? UpdatedOn { get; set; }

        int? CreatedBy { get; set; }

        int? UpdatedBy { get; set; }
    }
}
