/*
 * Gives a type a Deleted flag that can be read and set.
 */
namespace Commons.API.DAL
{
	public interface ISoftDeleteable
	{
		bool Deleted { get; set; }
	}
}
