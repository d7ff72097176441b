/*
 * Exposes one logged error as read-only source, description and path strings.
 */
namespace Commons
{
    public interface IErrorLog
    {
        string Source { get; }
        string Error { get; }        // error description
        string Path { get; }
     }
}
