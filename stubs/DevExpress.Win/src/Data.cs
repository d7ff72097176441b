// Stand-in for the vendor's DevExpress.Data UI-side types (sort order, unbound column types, summary types, selection events), written from the project's calls. DevExpress.Data.Filtering is in stubs/DevExpress.Data.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum SummaryMode { AllRows, Selection, Mixed }
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, int.MinValue) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    public class SelectionChangingEventArgs : CancelEventArgs
    {
        public SelectionChangingEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangingEventHandler(object sender, SelectionChangingEventArgs e);
    public class CustomSummaryEventArgs : EventArgs
    {
        public object Item { get; set; }
        public object FieldValue { get; set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
        public int RowHandle { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
    }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
    public class UnboundColumnDataEventArgs : EventArgs { }
}
namespace DevExpress.Data.Extensions { internal class Marker { } }
namespace DevExpress.Data.Helpers { internal class Marker { } }
namespace DevExpress.Data.Utils { internal class Marker { } }
