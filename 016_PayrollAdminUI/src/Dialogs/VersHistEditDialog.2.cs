/*
 * Edits one insurance history entry in a modal form. The caller sets HistoryList and History, and
 * setting History copies its start date and remark into the editors. OK runs ValidateUI against
 * HistoryList. Only if that passes does it write the editor values back into the same History
 * object and close with DialogResult.OK. Cancel closes without touching the object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Controllers;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.Properties;

namespace PayrollAdminUI.Dialogs
{
    public class VersHistEditDialog : DevExpress.XtraEditors.XtraForm
    {
        private IVersicherungHistory _history;
        private readonly MouseScrollController _mouseController;
        public VersHistEditDialog()
        {
            InitializeComponent();
            // Created after InitializeComponent, so the form's controls already exist when the
            // controller receives the form.
            _mouseController = new MouseScrollController(this);
        }

        public IVersicherungHistory History
        {
            get => _history;
            set
            {
                _history = value;
                ToUI(_history);
            }
        }

        /// <summary>
        /// Must be set before OK is pressed, because validation searches it. It may contain the
        /// edited entry itself, which the Id comparisons exclude.
        /// </summary>
        public List<IVersicherungHistory> HistoryList { private get; set; }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private bool ValidateUI()
        {
            // Clearing first removes an error left from an earlier failed attempt.
            dateEditVon.ErrorText = null;
            if (dateEditVon.EditValue == null || dateEditVon.DateTime == DateTime.MinValue)
            {
                dateEditVon.ErrorText = Resources.VersHistEditDialog_ValidateUI_Bitte_Datum_auswählen;
                return false;
            }

            // Matches by year and month only, so 2023-03-15 collides with an entry from
            // 2023-03-01. An entry with the edited entry's own Id is allowed, so an edit may keep
            // its month.
            var sameDate = GetHistWithSameDate(dateEditVon.DateTime);
            if (sameDate != null)
            {
                if (sameDate.Id != History.Id)
                {
                    dateEditVon.ErrorText = Resources.VersHistEditDialog_ValidateUI_Datum__Abrechnungsperiode__existiert_bereits;
                    return false;
                }
            }

            var latest = GetHistWithLatestDate();
            // Only new entries (Id 0) get the ordering rule. With entries from 2022-01 and
            // 2023-06, a new 2023-03 is rejected and 2023-07 passes.
            if (History.Id == 0)
            {
                if (latest != null)
                {
                    if (latest.Id != History.Id && GetHistWithLatestDate().Von > dateEditVon.DateTime)
                    {
                        dateEditVon.ErrorText = Resources.VersHistEditDialog_ValidateUI_Bitte_grösseres_Datum_wählen;
                        return false;
                    }
                }
            }

            return true;
        }

        private IVersicherungHistory GetHistWithSameDate(DateTime date)
        {
            return HistoryList.Find(t => t.Von.Year == date.Year && t.Von.Month == date.Month);
        }

        private IVersicherungHistory GetHistWithLatestDate()
        {
            return HistoryList.OrderByDescending(t => t.Von).FirstOrDefault();
        }

        private void ToUI(IVersicherungHistory history)
        {
            dateEditVon.DateTime = history.Von;
            memoEditBemerkung.Text = history.Bemerkung;
        }

        private IVersicherungHistory FromUI()
        {
            History.Von = dateEditVon.DateTime;
            History.Bemerkung = memoEditBemerkung.Text;
            return History;
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            if (!ValidateUI())
                return;
            DialogResult = DialogResult.OK;
            // FromUI fills the existing History object. Assigning it back to History also reruns
            // ToUI, which refreshes the editors from that object.
            History = FromUI();
            Close();
        }

        private void dateEditVon_EditValueChanged(object sender, EventArgs e)
        {
            // Only a real date is snapped; a cleared editor stays empty so ValidateUI can report
            // it.
            if (dateEditVon.EditValue != null && dateEditVon.DateTime != DateTime.MinValue)
            {
                dateEditVon.DateTime = Commons.Extensions.FirstDayOfMonth(dateEditVon.DateTime);
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts, sizes and positions come from the form's resources. This method also wires the
        /// date-change handler and both button handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VersHistEditDialog));
            this.labelControlVon = new DevExpress.XtraEditors.LabelControl();
            this.dateEditVon = new DevExpress.XtraEditors.DateEdit();
            this.labelControlBemerkung = new DevExpress.XtraEditors.LabelControl();
            this.memoEditBemerkung = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBemerkung.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlVon
            // 
            resources.ApplyResources(this.labelControlVon, "labelControlVon");
            this.labelControlVon.Name = "labelControlVon";
            // 
            // dateEditVon
            // 
            resources.ApplyResources(this.dateEditVon, "dateEditVon");
            this.dateEditVon.Name = "dateEditVon";
            this.dateEditVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.Buttons"))))});
            this.dateEditVon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditVon.EditValueChanged += new System.EventHandler(this.dateEditVon_EditValueChanged);
            // 
            // labelControlBemerkung
            // 
            resources.ApplyResources(this.labelControlBemerkung, "labelControlBemerkung");
            this.labelControlBemerkung.Name = "labelControlBemerkung";
            // 
            // memoEditBemerkung
            // 
            resources.ApplyResources(this.memoEditBemerkung, "memoEditBemerkung");
            this.memoEditBemerkung.Name = "memoEditBemerkung";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // VersHistEditDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.memoEditBemerkung);
            this.Controls.Add(this.labelControlBemerkung);
            this.Controls.Add(this.dateEditVon);
            this.Controls.Add(this.labelControlVon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "VersHistEditDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBemerkung.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControlVon;
        private DevExpress.XtraEditors.DateEdit dateEditVon;
        private DevExpress.XtraEditors.LabelControl labelControlBemerkung;
        private DevExpress.XtraEditors.MemoEdit memoEditBemerkung;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
    }
}
