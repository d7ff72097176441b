/*
 * Names one published report by its type, with an optional FkLohnlauf key and year; Id overrides
 * ModelBase<int>.
 */
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    public class Publishing : ModelBase<int>, IPublishing
    {
        public override int Id { get; set; }

        public int? FkLohnlauf { get; set; }

        public int? Year { get; set; }

        public int ReportType { get; set; }
    }
}
