/*
 * StructureMap registry for the linked-service assembly; its constructor adds no registrations and
 * only writes a start and a finish debug log line.
 */
using NLog;
using StructureMap;

namespace Payroll.LinkedService.IOC
{
    /// <summary>
    /// Structure map registry.
    /// </summary>
    public class LinkedServiceRegistry : Registry
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public LinkedServiceRegistry()
        {
            Logger.Debug("Scanning LinkedServiceRegistry");
            Logger.Debug("LinkedServiceRegistry successfully scanned");
        }
    }
}
