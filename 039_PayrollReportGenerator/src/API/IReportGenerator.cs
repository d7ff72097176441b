/*
 * Contract for producing reports for a list of employees under the given report options.
 */
using System.Collections.Generic;
using Payroll.ReportGenerator.Impl;
using Payroll.Model.API;

namespace Payroll.ReportGenerator.API
{
    public interface IReportGenerator
    {
        void GenerateReports(ReportOptions options, List<IEmployee> employees);
    }
}
