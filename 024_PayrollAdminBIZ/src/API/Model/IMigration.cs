/*
 * Migration record contract: a name and whether it has already executed.
 */
namespace PayrollAdminBIZ.API.Model
{
	public interface IMigration : Commons.API.Model.IModel
	{
        string Name { get; set; }
        bool Executed { get; set; }
    }
}
