/*
 * Declares a record keyed through IModel<int> that carries two sets of audit stamps, an FkLohnlauf
 * key, text fields for Gesellschaft, Police and Versnr values, and a Uid. The interface has no
 * access modifier, so it is internal to its assembly.
 */
using System;

namespace Payroll.Model.API
{
    interface IAhvHistory : IModel<int>
    {
        DateTime CreatedOn { get; set; }

        DateTime? UpdatedOn { get; set; }

        int? CreatedBy { get; set; }

        int? UpdatedBy { get; set; }

        int FkLohnlauf { get; set; }

        DateTime Inserted { get; set; }
        int InsertedBy { get; set; }

        DateTime? Modified { get; set; }
        int? ModifiedFrom { get; set; }

        string Gesellschaft { get; set; }

        string Policeabrnr { get; set; }

        string Policename { get; set; }

        string Policenr { get; set; }

        string Versnr1 { get; set; }

        string Versnr2 { get; set; }

        string Versnr3 { get; set; }

        string Versnr4 { get; set; }

        string Uid { get; set; }
    }
}
