/*
 * Stores settings for one user, linked by FKUserId: a Language number, a ReportFavorites string,
 * and the CheckUpdates and UseLastClient flags, alongside audit fields. ToString shows the record
 * Id and the user id.
 */
using System;
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminBIZ.BIZ.Model
{
    public class UserOptions : IUserOptions
    {
        public int? Id { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
        public int Language { get; set; }
        public string ReportFavorites { get; set; }
        public int FKUserId { get; set; }
        public bool CheckUpdates { get; set; }
        public bool UseLastClient { get; set; }

        public override string ToString() => $"UserOptions[Id:{Id}, UserId:{FKUserId}]";
    }
}
