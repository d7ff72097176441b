/*
 * Interface for a role with a Name and the same four description fields as IPermission;
 * IRolePermission links roles to permissions.
 */
namespace PayrollAdminBIZ.API.Model
{
	public interface IRole : Commons.API.Model.IModel
	{
        string Name { get; set; }
        string DescriptionDE { get; set; }
        string DescriptionIT { get; set; }
        string DescriptionEN { get; set; }
        string DescriptionFR { get; set; }
    }
}
