/*
 * Link record that grants a user a role on one client, stored as three int ids.
 */
namespace PayrollAdminBIZ.API.Model
{
	public interface IUserRoleClient : Commons.API.Model.IModel
	{
        int User { get; set; }
        int Role { get; set; }
        int Client { get; set; }
    }
}
