/*
 * Edits a report's name and comment, each in four languages, plus its category and subcategory.
 * Assigning ReportModel stores the model and fills the editors through LoadData. OK copies the
 * editors back into that same model inside a UIAction, saves it through ReportDao.Save and closes
 * the form. Cancel closes without touching the model.
 */
using Commons;
using CommonsUI;
using CommonsUI.UIModel;
using CommonsUI.UserControls;

using DevExpress.XtraEditors;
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

namespace SM2.Forms.Reports
{
    public class SimpleEditReportForm : XtraForm
    {
        private ReportModel _model;

        private IContainer components;
        private LabelControl labelControl2;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonAbbrechen;
        private LabelControl labelControl7;
        private MultiLanguageInputControl multiLanguageInputControlBezeichnung;
        private MultiLanguageInputControl multiLanguageInputControlBemerkung;
        private ReportSubCategorySelector reportSubCategorySelector1;
        private ReportCategorySelector reportCategorySelector1;
        private LabelControl labelControlSubCategory;
        private LabelControl labelControlCategory;
        private LabelControl labelControlTitle;
        
        /// <summary>
        /// These are field initializers, so they resolve from Bootstrapper before the constructor
        /// body runs. The two category DAOs are only used to turn stored keys into selector items.
        /// </summary>
        private readonly ReportDao _reportDao = Bootstrapper.GetInstance<ReportDao>();
        private readonly ReportCategoryDao _reportCategory = Bootstrapper.GetInstance<ReportCategoryDao>();
        private readonly ReportSubCategoryDao _reportSubCategory = Bootstrapper.GetInstance<ReportSubCategoryDao>();
        
        /// <summary>
        /// Initialis.
        /// </summary>
        public SimpleEditReportForm()
        {
            InitializeComponent();

            // The name editor is set to InputType.Text and the comment editor to
            // InputType.Multiline before any model is loaded.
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
                // The value must not be null, because LoadData reads its fields at once. Assigning
                // the model therefore both stores it and refreshes every editor.
                _model = value;

                LoadData();

                multiLanguageInputControlBezeichnung.Focus();
            }
        }

        /// <summary>
        /// Load der Form.
        /// </summary>
        private void XtraFormReportBasisDaten_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lädt die Daten in die Settingsform.
        /// </summary>
        private void LoadData()
        {
            // The numbered fields map to languages by position: 0 Deutsch, 1 Französisch, 2
            // Italienisch, 3 Englisch. The OK handler reads them back with the same mapping, so
            // both places must change together.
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

            // The cast runs only when a key exists; for example, FkReportCategory 4 loads category
            // 4 through ById. A null key leaves the selector at the designer's null.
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
                // All four languages of both editors are copied back with the mapping used in
                // LoadData.
                _model.Reportname0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.Deutsch);
                _model.Reportname1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.Französisch);
                _model.Reportname2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.Italienisch);
                _model.Reportname3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.Englisch);

                _model.Comment0 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.Deutsch);
                _model.Comment1 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.Französisch);
                _model.Comment2 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.Italienisch);
                _model.Comment3 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.Englisch);
                
                // The ?. operator yields null when nothing is selected, so clearing a selector
                // clears the stored key instead of keeping the old one.
                _model.FkReportCategory = reportCategorySelector1.Selected?.KeyReportCategory;
                _model.FkReportSubCategory = reportSubCategorySelector1.Selected?.KeyReportSubCategory;
                #endregion

                // The model is saved with a null second argument; EditReportForm persists through
                // ImportModel instead.
                _reportDao.Save(_model, null);

            })
            // Allways execute after Save
            .FinallyProcess(arg =>
            {
                Close();
            })
            .Execute();
                              
            // This runs after Execute returns and reports OK to a caller that showed the form as a
            // dialog.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// When this event fires, data, which is canceled in the setting form, cannot be transferred into the settings.
        /// </summary>
        private void simpleButtonUndo_Click(object sender, EventArgs e)
        {
            // Esc also reaches this handler, because the designer makes this button the
            // CancelButton. The model is left as LoadData found it.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The designer container is disposed only on explicit disposal; the base class then
        /// disposes the child controls.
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
        /// Designer-generated code: captions, sizes and positions come from the form's resources
        /// through ApplyResources. AcceptButton makes Enter trigger the OK handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SimpleEditReportForm));
            labelControl2 = new LabelControl();
            simpleButtonOK = new SimpleButton();
            simpleButtonAbbrechen = new SimpleButton();
            labelControl7 = new LabelControl();
            multiLanguageInputControlBezeichnung = new MultiLanguageInputControl();
            multiLanguageInputControlBemerkung = new MultiLanguageInputControl();
            reportSubCategorySelector1 = new ReportSubCategorySelector();
            reportCategorySelector1 = new ReportCategorySelector();
            labelControlSubCategory = new LabelControl();
            labelControlCategory = new LabelControl();
            labelControlTitle = new LabelControl();
            SuspendLayout();
            // 
            // labelControl2
            // 
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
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
            // labelControl7
            // 
            resources.ApplyResources(labelControl7, "labelControl7");
            labelControl7.Name = "labelControl7";
            // 
            // multiLanguageInputControlBezeichnung
            // 
            multiLanguageInputControlBezeichnung.ErrorText = "";
            resources.ApplyResources(multiLanguageInputControlBezeichnung, "multiLanguageInputControlBezeichnung");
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
            // labelControlTitle
            // 
            labelControlTitle.Appearance.Font = (Font)resources.GetObject("labelControlTitle.Appearance.Font");
            labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlTitle, "labelControlTitle");
            labelControlTitle.Name = "labelControlTitle";
            // 
            // SimpleEditReportForm
            // 
            AcceptButton = simpleButtonOK;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = simpleButtonAbbrechen;
            Controls.Add(labelControlTitle);
            Controls.Add(reportSubCategorySelector1);
            Controls.Add(reportCategorySelector1);
            Controls.Add(labelControlSubCategory);
            Controls.Add(labelControlCategory);
            Controls.Add(multiLanguageInputControlBemerkung);
            Controls.Add(multiLanguageInputControlBezeichnung);
            Controls.Add(simpleButtonOK);
            Controls.Add(simpleButtonAbbrechen);
            Controls.Add(labelControl7);
            Controls.Add(labelControl2);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            IconOptions.Icon = (Icon)resources.GetObject("SimpleEditReportForm.IconOptions.Icon");
            IconOptions.ShowIcon = false;
            Name = "SimpleEditReportForm";
            Load += new EventHandler(XtraFormReportBasisDaten_Load);
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
