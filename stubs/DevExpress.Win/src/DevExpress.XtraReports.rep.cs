// Stand-in for DevExpress XtraReports (see XtraReports.cs): members the report classes of the main program use.
using System;

namespace DevExpress.XtraReports
{
    /// <summary>Marks a component type (e.g. BindingSource) as belonging to the report it is placed on.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ReportAssociatedComponentAttribute : Attribute { }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>How a report or detail report prints when its data source is empty.</summary>
    public partial class ReportPrintOptions
    {
        public bool PrintOnEmptyDataSource { get; set; } = true;
        public int DetailCountOnEmptyDataSource { get; set; } = 1;
        public int DetailCount { get; set; }
    }
}
