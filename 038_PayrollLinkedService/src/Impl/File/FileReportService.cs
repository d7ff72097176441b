/*
 * Writes each employee's payroll report as a PDF file below a configured root folder. TryConnect
 * makes sure the root folder exists and accepts new files before any publishing starts.
 * CreatePublishConfiguration keeps the root folder as it is and expands tokens in the subfolder
 * and file name templates for each employee. Publish creates any missing folders, writes the bytes
 * and adds the full path to SuccessfulCommands. It returns a PublishingStatus tagged
 * LinkServiceType.File, and failures are logged and reported as a failed status, not thrown.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Commons;
using Commons.API.Model;
using Commons.API.Model.Reports;
using Commons.OperationResult;
using Payroll.LinkedService.Impl.Mail;
using Payroll.LinkedService.Properties;
using Payroll.Model.API;
using Payroll.Model.Impl;

namespace Payroll.LinkedService.Impl.File
{
    public class FileReportService : BaseReportLinkedService<FileConfiguration>
    {
        public FileReportService(LinkServiceConfiguration<FileConfiguration> configuration) : base(configuration)
        {
        }

        /// <summary>
        /// Fails with a localized message if the root folder is missing or can't take a new file;
        /// otherwise it succeeds with true.
        /// </summary>
        protected override Maybe<bool, string> TryConnect()
        {
            Logger.Debug("Trying to open folder " + Configuration.RootFolder);
            if (!Directory.Exists(Configuration.RootFolder))
            {
                return Maybe<bool, string>.CreateFailure(string.Format(Resources.FileReportService_TryConnect_Directory___0___does_not_exists, Configuration.RootFolder));
            }
            if (!IsDirectoryWritable(Configuration.RootFolder))
            {
                return Maybe<bool, string>.CreateFailure(string.Format(Resources.FileReportService_TryConnect_Directory___0___is_not_writeable, Configuration.RootFolder));
            }
            Logger.Debug("Connected to Folder " + Configuration.RootFolder);
            
            return Maybe<bool, string>.CreateSuccess(true);
        }

        /// <summary>
        /// Only Folder and File pass through the token parser; RootFolder is used as it is.
        /// </summary>
        override protected PublishConfiguration CreatePublishConfiguration(IEmployee employee, IReport report, IReportPeriod period, MemoryStream reportData, FileConfiguration configuration, LinkedServiceTokens parser)
        {
#pragma warning disable 612
            return new PublishConfiguration
#pragma warning restore 612
            {
                Employee = employee,
                ReportData = reportData,
                Report = report,
                ReportPeriod = period,
                FileRootDir = configuration.RootFolder,
                FileName = parser.Parse(configuration.File),
                FileDir = parser.Parse(configuration.Folder)
            };
        }

        protected override Task<IPublishingStatus> Publish(PublishConfiguration publishConfiguration)
        {
            // Path.Combine drops FileRootDir when FileDir is itself an absolute path.
            string dirPath = Path.Combine(publishConfiguration.FileRootDir, publishConfiguration.FileDir);
            // ".pdf" is always appended here, so a template that already ends in ".pdf" produces
            // "name.pdf.pdf". For example, root "C:\out", folder "A\B" and file "123" give
            // "C:\out\A\B\123.pdf".
            string filename = publishConfiguration.FileName + ".pdf";
            string fullPath = Path.Combine(dirPath, filename);
            Logger.Debug(string.Format("Publishing File {0} for employee {1}",fullPath, publishConfiguration.Employee));
            try {
                if (!Directory.Exists(dirPath))
                {
                    Logger.Debug("Creating directory " + dirPath);
                    // CreateDirectory also creates every missing parent folder along the path.
                    Directory.CreateDirectory(dirPath);
                }
                // ToArray copies the whole stream content no matter where the stream's position
                // is, and an existing file at this path is overwritten.
                System.IO.File.WriteAllBytes(fullPath, publishConfiguration.ReportData.ToArray());
                // The path is recorded only after the write has succeeded, so SuccessfulCommands
                // lists only files that were really created.
                SuccessfulCommands.Add(fullPath);
                Logger.Debug("File " + fullPath + " successfully created");
                // The work is already done at this point; Task.Run only wraps the finished status
                // in a task to satisfy the async signature.
                return Task.Run(() => (IPublishingStatus) new PublishingStatus()
                {
                    Published = true,
                    PublishingData = new PublishingData()
                    {
                        FkMitarbeiter = publishConfiguration.Employee.Id,
                    },
                    PublishingType = (int) LinkServiceType.File,
                } );
            }
            catch (Exception e)
            {
                Logger.Error(e,"File " + fullPath + " was not created");
                // The error text holds both the target path and the exception message.
                return Task.Run(() => (IPublishingStatus) new PublishingStatus
                {
                    Published = false,
                    PublishingData = new PublishingData()
                    {
                        FkMitarbeiter = publishConfiguration.Employee.Id,
                    },
                    PublishingType = (int) LinkServiceType.File,
                    Errors = string.Format(Resources.FileReportService_Publish_Cannot_write_file___0_____1_, fullPath, e.Message)
                } );
            }
        }

        /// <summary>
        /// Probes write access by creating a randomly named file with a one-byte buffer;
        /// DeleteOnClose removes it when the using block ends.
        /// </summary>
        private bool IsDirectoryWritable(string dirPath)
        {
            try
            {
                using (var fs = System.IO.File.Create(Path.Combine(dirPath, Path.GetRandomFileName()), 
                    1, FileOptions.DeleteOnClose))
                { }
                return true;
            }
            catch
            {
                // Any failure, such as missing rights or an invalid path, counts as not writable.
                return false;
            }
        }
    }
}
