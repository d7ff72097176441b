/*
 * Interface for a database template named by Name and carrying an MD5 hash as raw bytes.
 */
namespace PayrollAdminBIZ.API.Model
{
	public interface IDbTemplate : Commons.API.Model.IModel
	{
        string Name { get; set; }
        byte[] MD5 { get; set; }
    }
}
