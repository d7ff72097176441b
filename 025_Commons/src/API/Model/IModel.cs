/*
 * Id and audit fields for models; unlike IMdo, Id here is nullable.
 */
using System;

namespace Commons.API.Model
{
    public interface IModel
    {
        int? Id { get; set; }

        DateTime CreatedOn { get; set; }

        DateTime? UpdatedOn { get; set; }

        int? CreatedBy { get; set; }

        int? UpdatedBy { get; set; }
    }
}
