/*
 * Edits a report's four-language name and comment, its category, subcategory and data source type,
 * and shows the original-report flag without letting the user change it. Assigning ReportModel
 * first decides whether the type combo is editable, then LoadData fills every control from the
 * model. The Load handler fills the combo with the ReportDataTypeV2 values. OK writes the controls
 * back into the same model inside a UIAction, passes it to ReportDao.ImportModel and closes the
 * form.
 */
using Commons;
using CommonsUI;
using CommonsUI.UIModel;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.UserControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonsUI.Controllers;

namespace SM2.Forms.Reports
{
    public class EditReportForm : XtraForm
    {
        private readonly MouseScrollController _mouseController;
        private ReportModel _model;

        private IContainer components;
        private LabelControl labelControl2;
        private LabelControl labelControl6;
        private CheckEdit checkEditOriginal;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonAbbrechen;
        private ImageComboBoxEdit comboBoxEditArt;
        private LabelControl labelControl7;
        private MultiLanguageInputControl multiLanguageInputControlBezeichnung;
        private MultiLanguageInputControl multiLanguageInputControlBemerkung;
        private ReportSubCategorySelector reportSubCategorySelector1;
        private ReportCategorySelector reportCategorySelector1;
        private LabelControl labelControlSubCategory;
        private LabelControl labelControlCategory;
        private LabelControl labelControl1;
        
        /// <summary>
        /// These are field initializers, so they resolve from Bootstrapper before the constructor
        /// body runs.
        /// </summary>
        private readonly ReportDao _reportDao = Bootstrapper.GetInstance<ReportDao>();
        private readonly ReportCategoryDao _reportCategory = Bootstrapper.GetInstance<ReportCategoryDao>();
        private readonly ReportSubCategoryDao _reportSubCategory = Bootstrapper.GetInstance<ReportSubCategoryDao>();

        /// <summary>
        /// Initialis.
        /// </summary>
        public EditReportForm()
        {
            InitializeComponent();

            //StandardScrollMechanic - Für jedes Control einzeln
            _mouseController = new MouseScrollController(this);

            // set initial settings
            this.checkEditOriginal.Properties.ReadOnly = true;

            // Initialise
            multiLanguageInputControlBezeichnung.Type(MultiLanguageInputControl.InputType.Text);
            multiLanguageInputControlBemerkung.Type(MultiLanguageInputControl.InputType.Multiline);
        }

        /// <summary>
        /// Gets or sets rapportModel.
        /// </summary>
        public ReportModel ReportModel
        {
            get { return _model; }
            set
            {
                _model = value;

                // The combo stays editable only while the stored source is 0 or below. For
                // example, 0 leaves it open for a first choice and 2 locks it. The designer starts
                // it read-only until a model is assigned.
                comboBoxEditArt.Properties.ReadOnly = Convert.ToInt32(_model.ReportDataSource) > 0;

                // The value must not be null, because the line above and LoadData read it at once.
                LoadData();

                multiLanguageInputControlBezeichnung.Focus();
            }
        }

        /// <summary>
        /// Load der Form.
        /// </summary>
        private void XtraFormReportBasisDaten_Load(object sender, EventArgs e)
        {
            // Returns at design time, so the combo is filled only in a running form.
            if (DesignMode) { return; }

            // Fill ComboBox
            comboBoxEditArt.Properties.Items.AddEnum(typeof(ReportDataTypeV2));
        }

        /// <summary>
        /// Lädt die Daten in die Settingsform.
        /// </summary>
        private void LoadData()
        {
            // Positions 0 to 3 of the numbered name and comment fields stand for Deutsch,
            // Französisch, Italienisch and Englisch. The OK handler uses the same mapping.
            MultiLanguageItem multiLanguageItem = new MultiLanguageItem("Description")
                .Add(Language.Deutsch, _model.Reportname0)
                .Add(Language.Französisch, _model.Reportname1)
                .Add(Language.Italienisch, _model.Reportname2)
                .Add(Language.Englisch, _model.Reportname3);
            multiLanguageInputControlBezeichnung.MultiLanguageItem = multiLanguageItem;

            MultiLanguageItem multiLanguageItemComment = new MultiLanguageItem("Comment")
                .Add(Language.Deutsch, _model.Comment0)
                .Add(Language.Französisch, _model.Comment1)
                .Add(Language.Italienisch, _model.Comment2)
                .Add(Language.Englisch, _model.Comment3);
            multiLanguageInputControlBemerkung.MultiLanguageItem = multiLanguageItemComment;

            // The stored ReportDataType is carried over to ReportDataTypeV2 by its integer value;
            // for example, 3 becomes (ReportDataTypeV2)3. A value of 0 or less selects the combo's
            // first item instead.
            if (Convert.ToInt32(_model.ReportDataSource) > 0) { comboBoxEditArt.EditValue = (ReportDataTypeV2)Convert.ToInt32(_model.ReportDataSource); }
            else { comboBoxEditArt.SelectedIndex = 0; }

            // Any nonzero Orginalreport value shows as checked.
            checkEditOriginal.Checked = _model.Orginalreport != 0;

            // A null key skips the lookup and leaves the selector at null. A key such as 7 is
            // unboxed and loaded through ById.
            if (_model.FkReportCategory != null)
            {
                reportCategorySelector1.Selected = _reportCategory.ById((int)_model.FkReportCategory);
            }            

            if (_model.FkReportSubCategory != null)
            {
                reportSubCategorySelector1.Selected = _reportSubCategory.ById((int)_model.FkReportSubCategory);            
            }            
        }

        /// <summary>
        /// When this event fires, data, which is entered in the setting form, must be transferred into the setting.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // New Action: let´s run!
            new UIAction(FormUtils.MainForm, Resources.General_Speichern, arg =>
            {
                #region Properties
                _model.Reportname0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.Deutsch);
                _model.Reportname1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.Französisch);
                _model.Reportname2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.Italienisch);
                _model.Reportname3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.Englisch);

                _model.Comment0 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.Deutsch);
                _model.Comment1 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.Französisch);
                _model.Comment2 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.Italienisch);
                _model.Comment3 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.Englisch);

                // The value is converted back by its integer. Convert.ToInt32 returns 0 for a null
                // EditValue, so an empty combo stores ReportDataType 0.
                _model.ReportDataSource = (ReportDataType)Convert.ToInt32(comboBoxEditArt.EditValue);
                // The ?. operator stores null when a selector has no selection, which clears the
                // key.
                _model.FkReportCategory = reportCategorySelector1.Selected?.KeyReportCategory;
                _model.FkReportSubCategory = reportSubCategorySelector1.Selected?.KeyReportSubCategory;

                #endregion

                // The model is persisted through ImportModel rather than Save, and it already
                // holds the edited values.
                _reportDao.ImportModel(_model);

            })
            // Allways execute after Save
            .FinallyProcess(arg =>
            {
                Close();
            })
            .Execute();
                    
            // This is set after Execute returns, so a dialog caller sees OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// When this event fires, data, which is canceled in the setting form, cannot be transferred into the settings.
        /// </summary>
        private void simpleButtonUndo_Click(object sender, EventArgs e)
        {
            // Esc also lands here through CancelButton; the model is not modified.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The designer container is disposed only on explicit disposal; the base class disposes
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated code: ApplyResources supplies captions and layout, and
        /// BeginInit/EndInit bracket the editor property setup. AcceptButton makes Enter trigger
        /// OK.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EditReportForm));
            labelControl2 = new LabelControl();
            labelControl6 = new LabelControl();
            checkEditOriginal = new CheckEdit();
            simpleButtonOK = new SimpleButton();
            simpleButtonAbbrechen = new SimpleButton();
            comboBoxEditArt = new ImageComboBoxEdit();
            labelControl7 = new LabelControl();
            multiLanguageInputControlBezeichnung = new MultiLanguageInputControl();
            multiLanguageInputControlBemerkung = new MultiLanguageInputControl();
            reportSubCategorySelector1 = new ReportSubCategorySelector();
            reportCategorySelector1 = new ReportCategorySelector();
            labelControlSubCategory = new LabelControl();
            labelControlCategory = new LabelControl();
            labelControl1 = new LabelControl();
            ((ISupportInitialize)checkEditOriginal.Properties).BeginInit();
            ((ISupportInitialize)comboBoxEditArt.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControl2
            // 
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // labelControl6
            // 
            resources.ApplyResources(labelControl6, "labelControl6");
            labelControl6.Name = "labelControl6";
            // 
            // checkEditOriginal
            // 
            resources.ApplyResources(checkEditOriginal, "checkEditOriginal");
            checkEditOriginal.Name = "checkEditOriginal";
            checkEditOriginal.Properties.Caption = resources.GetString("checkEditOriginal.Properties.Caption");
            checkEditOriginal.Properties.ReadOnly = true;
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(simpleButtonOK, "simpleButtonOK");
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Click += new EventHandler(simpleButtonOK_Click);
            // 
            // simpleButtonAbbrechen
            // 
            resources.ApplyResources(simpleButtonAbbrechen, "simpleButtonAbbrechen");
            simpleButtonAbbrechen.DialogResult = DialogResult.Cancel;
            simpleButtonAbbrechen.Name = "simpleButtonAbbrechen";
            simpleButtonAbbrechen.Click += new EventHandler(simpleButtonUndo_Click);
            // 
            // comboBoxEditArt
            // 
            resources.ApplyResources(comboBoxEditArt, "comboBoxEditArt");
            comboBoxEditArt.Name = "comboBoxEditArt";
            comboBoxEditArt.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("comboBoxEditArt.Properties.Buttons"))});
            comboBoxEditArt.Properties.ReadOnly = true;
            // 
            // labelControl7
            // 
            resources.ApplyResources(labelControl7, "labelControl7");
            labelControl7.Name = "labelControl7";
            // 
            // multiLanguageInputControlBezeichnung
            // 
            resources.ApplyResources(multiLanguageInputControlBezeichnung, "multiLanguageInputControlBezeichnung");
            multiLanguageInputControlBezeichnung.ErrorText = "";
            multiLanguageInputControlBezeichnung.MultiLanguageItem = null;
            multiLanguageInputControlBezeichnung.Name = "multiLanguageInputControlBezeichnung";
            multiLanguageInputControlBezeichnung.NotifyEnabled = true;
            multiLanguageInputControlBezeichnung.Readonly = false;
            // 
            // multiLanguageInputControlBemerkung
            // 
            resources.ApplyResources(multiLanguageInputControlBemerkung, "multiLanguageInputControlBemerkung");
            multiLanguageInputControlBemerkung.ErrorText = "";
            multiLanguageInputControlBemerkung.MultiLanguageItem = null;
            multiLanguageInputControlBemerkung.Name = "multiLanguageInputControlBemerkung";
            multiLanguageInputControlBemerkung.NotifyEnabled = true;
            multiLanguageInputControlBemerkung.Readonly = false;
            // 
            // reportSubCategorySelector1
            // 
            resources.ApplyResources(reportSubCategorySelector1, "reportSubCategorySelector1");
            reportSubCategorySelector1.Name = "reportSubCategorySelector1";
            reportSubCategorySelector1.NotifyEnabled = true;
            reportSubCategorySelector1.Selected = null;
            // 
            // reportCategorySelector1
            // 
            resources.ApplyResources(reportCategorySelector1, "reportCategorySelector1");
            reportCategorySelector1.Name = "reportCategorySelector1";
            reportCategorySelector1.NotifyEnabled = true;
            reportCategorySelector1.Selected = null;
            // 
            // labelControlSubCategory
            // 
            resources.ApplyResources(labelControlSubCategory, "labelControlSubCategory");
            labelControlSubCategory.Name = "labelControlSubCategory";
            // 
            // labelControlCategory
            // 
            resources.ApplyResources(labelControlCategory, "labelControlCategory");
            labelControlCategory.Name = "labelControlCategory";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = (Font)resources.GetObject("labelControl1.Appearance.Font");
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.ImageAlignToText = ImageAlignToText.LeftCenter;
            labelControl1.ImageOptions.SvgImageSize = new Size(20, 20);
            labelControl1.IndentBetweenImageAndText = 10;
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // EditReportForm
            // 
            AcceptButton = simpleButtonOK;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = simpleButtonAbbrechen;
            Controls.Add(labelControl1);
            Controls.Add(reportSubCategorySelector1);
            Controls.Add(reportCategorySelector1);
            Controls.Add(labelControlSubCategory);
            Controls.Add(labelControlCategory);
            Controls.Add(multiLanguageInputControlBemerkung);
            Controls.Add(multiLanguageInputControlBezeichnung);
            Controls.Add(simpleButtonOK);
            Controls.Add(simpleButtonAbbrechen);
            Controls.Add(checkEditOriginal);
            Controls.Add(labelControl7);
            Controls.Add(labelControl6);
            Controls.Add(labelControl2);
            Controls.Add(comboBoxEditArt);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            IconOptions.Icon = (Icon)resources.GetObject("EditReportForm.IconOptions.Icon");
            IconOptions.ShowIcon = false;
            Name = "EditReportForm";
            Load += new EventHandler(XtraFormReportBasisDaten_Load);
            ((ISupportInitialize)checkEditOriginal.Properties).EndInit();
            ((ISupportInitialize)comboBoxEditArt.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
