// Stand-in for the vendor's DevExpress.Data UI-side types not in stubs/DevExpress.Data (selection changing, summary mode), written from the project's calls.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public enum SummaryMode { AllRows, Selection, Mixed }
    public partial class SelectionChangingEventArgs : CancelEventArgs
    {
        public SelectionChangingEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangingEventHandler(object sender, SelectionChangingEventArgs e);
}
