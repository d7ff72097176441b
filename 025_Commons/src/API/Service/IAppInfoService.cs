/*
 * Read-only paths of the running application: its data directory and executable path.
 */
namespace Commons.API.Service
{
    public interface IAppInfoService
    {
        string AppDataDir { get; }

        string ExecutablePath { get; }
    }
}
