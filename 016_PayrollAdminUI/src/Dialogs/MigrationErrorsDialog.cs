/*
 * Shows the error logs a client migration returned (source, error, path), one row each, with a
 * close button.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Commons;
using DevExpress.XtraEditors;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Dialogs
{
    public class MigrationErrorsDialog : XtraForm
    {
        private readonly DataGridView gridErrors;
        private readonly SimpleButton simpleButtonClose;

        public MigrationErrorsDialog(List<IErrorLog> errors)
        {
            Text = Resources.MigrationErrorsDialog_Fehler_bei_der_Migration;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(720, 360);

            // The grid binds the list directly and generates one column per property of IErrorLog;
            // ReadOnly together with the disabled add and delete rows makes it display-only.
            gridErrors = new DataGridView
            {
                Name = "gridErrors", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                AutoGenerateColumns = true, DataSource = errors
            };
            // DialogResult OK lets the button close the dialog with no handler, and AcceptButton
            // makes Enter do the same.
            simpleButtonClose = new SimpleButton { Name = "simpleButtonClose", Text = Resources.Schliessen, Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            // The Fill grid is added before the Bottom button: docking is laid out from the
            // last-added control first, so the button takes its strip and the grid fills the rest.
            Controls.Add(gridErrors);
            Controls.Add(simpleButtonClose);
            AcceptButton = simpleButtonClose;
        }
    }
}
