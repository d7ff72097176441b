// Stand-in (DevExpress WinForms): document events of the tabbed MDI view that the main form handles.
namespace DevExpress.XtraBars.Docking2010.Views
{
    /// <summary>A document event that the handler can cancel (e.g. a tab that starts to float).</summary>
    public partial class DocumentCancelEventArgs : System.ComponentModel.CancelEventArgs
    {
        public DocumentCancelEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; }
    }

    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);
}
