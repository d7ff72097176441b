/*
 * A keyed entry by ReportType with an optional Year and FkLohnlauf; all three are read-only.
 */
namespace Payroll.Model.API
{
    public interface IPublishing : IModel<int>
    {
        int? Year { get; }
        int? FkLohnlauf { get; }
        int ReportType { get; }
    }
}
