/*
 * Holds the root output folder, plus token templates for the subfolder and file name of each
 * written report.
 */
using Payroll.LinkedService.API;

namespace Payroll.LinkedService.Impl.File
{
    public class FileConfiguration: IReportLinkConfiguration
    {
        public string RootFolder { get; set; }
        public string Folder { get; set; }
        public string File { get; set; }
    }
}
