/*
 * Hosts a report's input form in the scrollable left panel of a split container and hands out the
 * right panel for a preview. Call AddReportInputs before OpenAsMDI, because OpenAsMDI copies its
 * window title from the stored dialog's form.
 */
using CommonsUI;
using DevExpress.XtraEditors;
using SM2.Dialogs.Report;
using System.Windows.Forms;

namespace SM2.Forms
{
    public partial class ReportContainerForm : DevExpress.XtraEditors.XtraForm
    {
        private IReportDialog _dialog;
        public ReportContainerForm( )
        {
            InitializeComponent( );
        }

        public SplitGroupPanel GetReportPreviewPanel( )
        {
            return splitContainerControl1.Panel2;
        }

        public void OpenAsMDI( )
        {
            using( new WaitCursor( ) )
            {
                MdiParent = FormUtils.MainForm;
                WindowState = FormWindowState.Maximized;
                Show( );

                Text = _dialog.Form.Text;
            }
        }

        public void AddReportInputs( IReportDialog dialog )
        {
            using( new WaitCursor( ) )
            {
                _dialog = dialog;

                // Moving the splitter to the dialog form's width gives the inputs their full width
                // in the left panel.
                splitContainerControl1.SplitterPosition = _dialog.Form.Width;

                // Removes the form of any earlier dialog, so only one input form is shown.
                xtraScrollableControl1.Controls.Clear( );

                // A form that is still top-level can't be added to another control's Controls
                // collection, so it must become a child first.
                _dialog.Form.TopLevel = false;
                _dialog.Form.FormBorderStyle = FormBorderStyle.None;
                _dialog.Form.Dock = DockStyle.Fill;

                xtraScrollableControl1.Controls.Add(_dialog.Form);
                // The form is docked to fill, so without this minimum it would shrink with the
                // panel; with it, scroll bars appear once the panel is smaller than the form's
                // MinimumSize.
                xtraScrollableControl1.AutoScrollMinSize = _dialog.Form.MinimumSize;

                _dialog.Form.Show( );
            }
        }
    }
}
