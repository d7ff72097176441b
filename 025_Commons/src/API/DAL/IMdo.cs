/*
 * Integer Id plus audit fields for IDao entities; UpdatedOn and both user keys are nullable.
 */
using System;

namespace Commons.API.DAL
{
    public interface IMdo
    {
        int Id { get; set; }

        DateTime CreatedOn { get; set; }

        DateTime? UpdatedOn { get; set; }

        int? FKCreatedBy { get; set; }

        int? FKUpdatedBy { get; set; }
    }
}
