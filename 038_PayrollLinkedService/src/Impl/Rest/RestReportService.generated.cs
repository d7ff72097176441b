/*
 * Publishes reports to a REST service through a RestConnectionProvider that shares this service's
 * RestConfiguration.
 */
using System;
using System.IO;
using Commons;
using Commons.API.Model;
using Commons.API.Model.Reports;
using Commons.API.Service;
using Commons.OperationResult;
using Payroll.LinkedService.Properties;
using Impl = Payroll.Model.Impl;

namespace Payroll.LinkedService.Impl.Rest
{
    /// <summary>
    /// Publishing of report to webservice.
    /// </summary>
    public partial class RestReportService : BaseReportLinkedService<RestConfiguration>
    {
        private readonly RestConnectionProvider _connectionProvider;
        
        public RestReportService(LinkServiceConfiguration<RestConfiguration> configuration) : base(configuration)
        {
            _connectionProvider = new RestConnectionProvider();
            // The provider receives the same configuration object that the base class stores as
            // Configuration.
            _connectionProvider.UseConfiguration(configuration.ReportLinkConfiguration);
        }

        /// <summary>
        /// Convert to string.
        /// </summary>
        protected string GetAttachment(Stream stream)
        {
            // Rewinding to 0 makes the whole stream get read even if it was read before;
            // StreamReader decodes the bytes as UTF-8 unless a byte order mark says otherwise.
            stream.Seek(0, SeekOrigin.Begin);
            var streamReader = new StreamReader(stream);
            return streamReader.ReadToEnd();
        }
    }

}
