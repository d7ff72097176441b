/*
 * Holds what a BaseReportLinkedService constructor copies: the target-specific configuration, the
 * report state store, the date resolver and the service type that is recorded with each publishing
 * status.
 */
using System;
using Commons;
using Commons.API.Service;
using Payroll.LinkedService.API;
using Payroll.Model.API;

namespace Payroll.LinkedService.Impl
{
    /// <summary>
    /// LinkServiceConfiguration for creating linkedService.
    /// </summary>
    public class LinkServiceConfiguration<T> where T : IReportLinkConfiguration
    {
        public T ReportLinkConfiguration { get; set; }
        public IReportStateStoreService ReportStateStoreService { get; set; }

        public Func<int, DateTime> LLDateResolver { get; set; }

        public LinkServiceType LinkServiceType { get; set; }
    }
}
