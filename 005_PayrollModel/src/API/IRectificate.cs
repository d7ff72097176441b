/*
 * Per employee and year, an insertion time and a Guid document id.
 */
using System;

namespace Payroll.Model.API
{
    public interface IRectificate : IModel<int>
    {
        int FkEmployeeId { get; set; }

        int Year { get; set; }

        DateTime Inserted { get; set; }

        Guid DocId { get; set; }
    }
}
