/*
 * One changed property: its name and its old and new values as object.
 */
namespace Commons.API.Model
{
    public interface IPropertyChange
    {
        string Property { get; }

        object OldValue { get; }

        object NewValue { get; }
    }
}
