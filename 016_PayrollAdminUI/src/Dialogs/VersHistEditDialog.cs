/*
 * Edits one insurance history entry's start month and remark, checking it against the sibling
 * entries in HistoryList. Callers set HistoryList and History; the History setter fills the date
 * and memo editors. Any date the user picks is moved to the first day of its month. OK runs three
 * checks: a date is present, no other entry shares its year and month, and a new entry does not
 * start before the latest one. FromUI then writes both values back into the same History object.
 */
using System;
using System.Windows.Forms;
using CommonsUI.Controllers;
using PayrollAdminBIZ.API.Model;
using Commons;
using PayrollAdminBIZ;
using DateTime = System.DateTime;
using IContainer = System.ComponentModel.IContainer;
using List = System.Collections.Generic.List<PayrollAdminBIZ.API.Model.IVersicherungHistory>;
using Properties = PayrollAdminBIZ.Properties;
using RepositoryItemDateEdit = DevExpress.XtraEditors.Repository.RepositoryItemDateEdit;
using RepositoryItemMemoEdit = DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit;
using XtraForm = DevExpress.XtraEditors.XtraForm;
using System.Linq;

namespace PayrollAdminUI.Dialogs
{
    public class VersHistEditDialog : XtraForm
    {
        private IVersicherungHistory _history;
        private readonly MouseScrollController _mouseController;

        public VersHistEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
        }

        /// <summary>
        /// The setter needs a non-null entry because ToUI reads it at once; on OK it is reassigned
        /// with the object FromUI returns.
        /// </summary>
        public IVersicherungHistory History
        {
            get { return _history; }
            set
            {
                _history = value;
                ToUI(_history);
            }
        }

        /// <summary>
        /// Must be set before OK is pressed, because ValidateUI searches it. It may contain the
        /// entry being edited; the Id comparisons keep that entry from conflicting with itself.
        /// </summary>
        public List HistoryList { private get; set; }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Checks run in order and the first failure sets its message on the date editor and
        /// returns false. For example, take Id 5 in month 3 and Id 7 in month 5 of one year.
        /// Editing Id 5 to month 5 fails as a duplicate. A new entry (Id 0) in month 4 fails
        /// because month 5 is later.
        /// </summary>
        private bool ValidateUI()
        {
            dateEditVon.ErrorText = null;
            // DateTime.MinValue counts as no date, the same as a null EditValue.
            if (dateEditVon.EditValue == null || dateEditVon.DateTime == DateTime.MinValue)
            {
                dateEditVon.ErrorText = Properties.Resources.VersHistEditDialog_ValidateUI_Bitte_Datum_auswählen;
                return false;
            }
            var existingHip = GetHistWithSameDate(dateEditVon.DateTime);
            if (existingHip != null && existingHip.Id != History.Id)
            {
                dateEditVon.ErrorText = Properties.Resources.VersHistEditDialog_ValidateUI_Datum__Abrechnungsperiode__existiert_bereits;
                return false;
            }
            var latestHist = GetHistWithLatestDate();
            // The ordering rule applies only to new entries (Id 0), so an existing entry may be
            // moved before the latest one as long as its month is free.
            if (History.Id == 0 && latestHist != null && latestHist.Id != History.Id && GetHistWithLatestDate().Von > dateEditVon.DateTime)
            {
                dateEditVon.ErrorText = Properties.Resources.VersHistEditDialog_ValidateUI_Bitte_grösseres_Datum_wählen;
                return false;
            }
            return true;
        }

        private IVersicherungHistory GetHistWithSameDate(DateTime date)
        {
            // Only year and month are compared, so day and time are ignored. Find returns the
            // first match, or null when none exists.
            return HistoryList.Find(t => t.Von.Year == date.Year && t.Von.Month == date.Month);
        }

        private IVersicherungHistory GetHistWithLatestDate()
        {
            // Returns null for an empty list. On equal dates the sort is stable, so the entry that
            // comes earlier in the list wins.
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
            {
                return;
            }
            DialogResult = DialogResult.OK;
            History = FromUI();
            Close();
        }

        /// <summary>
        /// Cleared and MinValue dates are skipped, so the first-of-month adjustment only runs on a
        /// real date.
        /// </summary>
        private void dateEditVon_EditValueChanged(object sender, EventArgs e)
        {
            if (dateEditVon.EditValue != null && dateEditVon.DateTime != DateTime.MinValue)
            {
                dateEditVon.DateTime = dateEditVon.DateTime.FirstDayOfMonth();
            }
        }

        #region Dispose/InitializeComponent

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VersHistEditDialog));
            labelControlVon = new DevExpress.XtraEditors.LabelControl();
            dateEditVon = new DevExpress.XtraEditors.DateEdit();
            labelControlBemerkung = new DevExpress.XtraEditors.LabelControl();
            memoEditBemerkung = new DevExpress.XtraEditors.MemoEdit();
            simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)dateEditVon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditVon.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoEditBemerkung.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControlVon
            // 
            labelControlVon.Appearance.Font = ((System.Drawing.Font)resources.GetObject("labelControlVon.Appearance.Font"));
            labelControlVon.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlVon, "labelControlVon");
            labelControlVon.Name = "labelControlVon";
            // 
            // dateEditVon
            // 
            resources.ApplyResources(dateEditVon, "dateEditVon");
            dateEditVon.Name = "dateEditVon";
            dateEditVon.Properties.Appearance.Font = ((System.Drawing.Font)resources.GetObject("dateEditVon.Properties.Appearance.Font"));
            dateEditVon.Properties.Appearance.Options.UseFont = true;
            dateEditVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEditVon.Properties.Buttons")) });
            dateEditVon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEditVon.Properties.CalendarTimeProperties.Buttons")) });
            dateEditVon.EditValueChanged += new System.EventHandler(dateEditVon_EditValueChanged);
            // 
            // labelControlBemerkung
            // 
            labelControlBemerkung.Appearance.Font = ((System.Drawing.Font)resources.GetObject("labelControlBemerkung.Appearance.Font"));
            labelControlBemerkung.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlBemerkung, "labelControlBemerkung");
            labelControlBemerkung.Name = "labelControlBemerkung";
            // 
            // memoEditBemerkung
            // 
            resources.ApplyResources(memoEditBemerkung, "memoEditBemerkung");
            memoEditBemerkung.Name = "memoEditBemerkung";
            memoEditBemerkung.Properties.Appearance.Font = ((System.Drawing.Font)resources.GetObject("memoEditBemerkung.Properties.Appearance.Font"));
            memoEditBemerkung.Properties.Appearance.Options.UseFont = true;
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.Appearance.Font = ((System.Drawing.Font)resources.GetObject("simpleButtonCancel.Appearance.Font"));
            simpleButtonCancel.Appearance.Options.UseFont = true;
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += new System.EventHandler(simpleButtonCancel_Click);
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(simpleButtonOK, "simpleButtonOK");
            simpleButtonOK.Appearance.Font = ((System.Drawing.Font)resources.GetObject("simpleButtonOK.Appearance.Font"));
            simpleButtonOK.Appearance.Options.UseFont = true;
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Click += new System.EventHandler(simpleButtonOK_Click);
            // 
            // labelControlTitle
            // 
            labelControlTitle.Appearance.Font = ((System.Drawing.Font)resources.GetObject("labelControlTitle.Appearance.Font"));
            labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlTitle, "labelControlTitle");
            labelControlTitle.Name = "labelControlTitle";
            // 
            // VersHistEditDialog
            // 
            Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(labelControlTitle);
            Controls.Add(simpleButtonOK);
            Controls.Add(simpleButtonCancel);
            Controls.Add(memoEditBemerkung);
            Controls.Add(labelControlBemerkung);
            Controls.Add(dateEditVon);
            Controls.Add(labelControlVon);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            IconOptions.ShowIcon = false;
            Name = "VersHistEditDialog";
            ((System.ComponentModel.ISupportInitialize)dateEditVon.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditVon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoEditBemerkung.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControlVon;
        private DevExpress.XtraEditors.DateEdit dateEditVon;
        private DevExpress.XtraEditors.LabelControl labelControlBemerkung;
        private DevExpress.XtraEditors.MemoEdit memoEditBemerkung;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;

        #endregion
    }
}
