// Stand-in for DevExpress.XtraEditors (see XtraEditors.More.cs): the base of the file dialogs.
namespace DevExpress.XtraEditors
{
    public abstract partial class FileDialogBase : System.Windows.Forms.CommonDialog
    {
        public virtual string FileName { get; set; }
    }
}
