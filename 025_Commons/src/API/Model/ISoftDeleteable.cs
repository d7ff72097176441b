/*
 * A settable Deleted flag; IUser inherits it next to its Deactivated and Locked flags.
 */
namespace Commons.API.Model
{
    public interface ISoftDeleteable
    {
        bool Deleted { get; set; }
    }
}
