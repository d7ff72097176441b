/*
 * Per-user settings: language as an int, report favourites as one string, two flags, and the
 * owning user's int FKUserId.
 */
namespace PayrollAdminBIZ.API.Model
{
	public interface IUserOptions : Commons.API.Model.IModel
	{
        int Language { get; set; }
        string ReportFavorites { get; set; }
        bool UseLastClient { get; set; }
        bool CheckUpdates { get; set; }
        int FKUserId { get; set; }
    }
}
