/*
 * Link record pairing a Role id with a Permission id, both stored as plain ints.
 */
namespace PayrollAdminBIZ.API.Model
{
	public interface IRolePermission : Commons.API.Model.IModel
	{
        int Role { get; set; }
        int Permission { get; set; }
    }
}
