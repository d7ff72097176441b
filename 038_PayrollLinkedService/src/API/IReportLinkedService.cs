/*
 * Declares what a report delivery channel exposes: an id, a name, a description, a list of
 * completed commands, and an asynchronous Start that runs over one period's reports for each
 * employee.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Commons;
using Commons.API.Model;
using Commons.API.Model.Reports;
using Commons.OperationResult;
using Payroll.Model.API;

namespace Payroll.LinkedService.API
{
    public interface IReportLinkedService
    {
        int Id { get; }
        string Name { get; }
        string Description { get; }
        List<string> SuccessfulCommands { get; }
        
        Task<Maybe<bool, List<string>>> Start(IReportPeriod period, Dictionary<IEmployee, IReport> reports);

    }
}
