/*
 * Shows a dialog that lists years with payment data, keeps OK disabled until a year is picked, and
 * after a Yes confirmation deletes everything for that year. Load fills the year selector through
 * InitGrid and only then hooks the lookup's change event, which drives the OK button state. The OK
 * handler deletes, reports the returned count and calls InitGrid again to refresh the list. Errors
 * from loading or deleting are caught and shown as messages instead of being thrown on.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Properties;

namespace SM2.Forms
{
    public class XtraFormZahlungenLoeschen : XtraForm
    {
        private IContainer components;
        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonOK;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private XtraUserControlJahrSelektion xtraUserControlJahrSelektion1;

        private readonly LohnLaufJahr _lohnlaufJahrDao = Bootstrapper.GetInstance<LohnLaufJahr>();

        public XtraFormZahlungenLoeschen()
        {
            InitializeComponent();
            // The button starts disabled, so OK cannot run until the change handler sees a
            // selection.
            simpleButtonOK.Enabled = false;
        }

        private void XtraFormZahlungenLoeschen_Load(object sender, EventArgs e)
        {
            using (new WaitCursor())
            {
                try
                {
                    InitGrid();
                }
                catch (Exception ex)
                {
                    NotificationHandler.ShowError(this, string.Format(SM2.Properties.Resources.XtraFormZahlungenLoeschen_XtraFormZahlungenLoeschen_Load_Fehler_bei_Daten_laden__0_, ex.Message));
                }
            }
            // The handler is attached after the first fill, so any change raised while loading is
            // not handled. It is attached even when loading failed.
            this.xtraUserControlJahrSelektion1.gridLookUpEdit1.EditValueChanged += new System.EventHandler(this.gridLookUpEdit1_EditValueChanged);

        }

        private void gridLookUpEdit1_EditValueChanged(object sender, System.EventArgs e)
        {
            // Any value other than -1 counts as a chosen year and enables OK.
            simpleButtonOK.Enabled = xtraUserControlJahrSelektion1.GetValue()!=-1;
        }

        private void InitGrid()
        {
            xtraUserControlJahrSelektion1.SetData(_lohnlaufJahrDao.JahresZahlungsData());
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            if (
                XtraMessageBox.Show(SM2.Properties.Resources.General_Sind_Sie_sicher, SM2.Properties.Resources.General_Löschen, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (new WaitCursor())
                {
                    try
                    {
                        Jahrauszahlung jaus=new Jahrauszahlung();
                        // The selected year is passed in, and the returned count is shown to the
                        // user.
                        int ret = jaus.AllesVomJahrLoeschen(xtraUserControlJahrSelektion1.GetValue(), true);
                        XtraMessageBox.Show(string.Format(SM2.Properties.Resources.XtraFormFibuLoeschen_simpleButtonOK_Click__0__Datensätze_gelöscht, ret), SM2.Properties.Resources.General_Löschen, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Pending window messages, such as closing the message box, are processed
                        // before the list reloads.
                        Application.DoEvents();
                        // Reloads the year list so it reflects the deletion.
                        InitGrid();
                    }
                    catch (Exception ex)
                    {
                        NotificationHandler.ShowError(this, string.Format(SM2.Properties.Resources.XtraFormZahlungenLoeschen_simpleButtonOK_Click_Fehler_bei_Daten_löschen__0_, ex.Message));
                    }
                }
            }
        }

        /// <summary>
        /// Designer components are released only on an explicit dispose, not from the finalizer
        /// path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormZahlungenLoeschen));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlJahrSelektion1 = new CommonsUI.UserControls.XtraUserControlJahrSelektion();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // xtraUserControlJahrSelektion1
            // 
            this.xtraUserControlJahrSelektion1.AutoLoad = false;
            resources.ApplyResources(this.xtraUserControlJahrSelektion1, "xtraUserControlJahrSelektion1");
            this.xtraUserControlJahrSelektion1.Name = "xtraUserControlJahrSelektion1";
            // 
            // XtraFormZahlungenLoeschen
            // 
            this.AcceptButton = this.simpleButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.xtraUserControlJahrSelektion1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "XtraFormZahlungenLoeschen";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.XtraFormZahlungenLoeschen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
