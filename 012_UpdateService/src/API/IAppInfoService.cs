/*
 * Declares the contract that exposes the path of the per-user application data directory.
 */
namespace UpdateService.API
{
    interface IAppInfoService
    {
        string AppDataDir{ get; }
    }
}
