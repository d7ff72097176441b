/*
 * Edits a ReportModel that the caller supplies and saves it through ReportDao; this is how a new
 * report's base data is entered. Assigning ReportModel stores the model, makes the Original box
 * read-only, locks the type combo if a type is already set, and fills the controls through
 * LoadData. On Load the combo receives the ReportDataTypeV2 values and the description input gets
 * focus. OK writes the control values back into the model, calls ImportModel and closes the form;
 * Undo closes with Cancel and saves nothing.
 */
using System;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using CommonsUI.UIModel;
using CommonsUI.UIModel;
using CommonsUI.UIModel;
using CommonsUI.UserControls;
using Commons;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using CommonsUI.UIModel;
using SM2.Properties;
using CommonsUI.UIModel;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace SM2.Forms.Reports
{
    public partial class NewReportForm : XtraForm
    {
        /// <summary>
        /// The report being entered; it is set only through ReportModel, and the OK handler mutates
        /// this same instance, so the caller sees the edits.
        /// </summary>
        private ReportModel _model;
        private readonly MouseScrollController _mouseController;
        /// <summary>
        /// Resolved from Bootstrapper per form instance; the category DAOs serve only to turn
        /// stored keys into selector items.
        /// </summary>
        private readonly ReportDao _reportDao = Bootstrapper.GetInstance<ReportDao>();
        private readonly ReportCategoryDao _reportCategory = Bootstrapper.GetInstance<ReportCategoryDao>();
        private readonly ReportSubCategoryDao _reportSubCategory = Bootstrapper.GetInstance<ReportSubCategoryDao>();

        public NewReportForm()
        {
            this.InitializeComponent();

            _mouseController = new MouseScrollController(this);
            multiLanguageInputControlBezeichnung.Type(MultiLanguageInputControl.InputType.Description);
            multiLanguageInputControlBemerkung.Type(MultiLanguageInputControl.InputType.Remark);
        }

        public ReportModel ReportModel
        {
            get { return _model; }
            set
            {
                // Assigning a null model throws on the next line, because the model is
                // dereferenced at once.
                _model = value;
                // The Original flag can be shown but never edited, and the OK handler does not
                // save it.
                checkEditOriginal.Properties.ReadOnly = true;
                // A model that already carries a type, such as 1, keeps it; a type of 0 lets the
                // user choose one.
                comboBoxEditArt.Properties.ReadOnly = Convert.ToInt32(_model.ReportDataSource) > 0;

                LoadData();
            }
        }

        /// <summary>
        /// Guarded so the designer does not populate the combo.
        /// </summary>
        private void XtraFormReportBasisDaten_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            comboBoxEditArt.Properties.Items.AddEnum(typeof(ReportDataTypeV2));
            // Focus is set here on Load, not in the ReportModel setter.
            multiLanguageInputControlBezeichnung.Focus();
        }

        private void LoadData()
        {
            // The suffixes 0 to 3 on Reportname and Comment correspond to DE, EN, FR and IT, and
            // the OK handler reads them back in that same order.
            MultiLanguageItem labelDescription = new MultiLanguageItem("Description");
            labelDescription.Add(Language.DE, _model.Reportname0);
            labelDescription.Add(Language.EN, _model.Reportname1);
            labelDescription.Add(Language.FR, _model.Reportname2);
            labelDescription.Add(Language.IT, _model.Reportname3);
            multiLanguageInputControlBezeichnung.MultiLanguageItem = labelDescription;

            MultiLanguageItem labelComment = new MultiLanguageItem("Comment");
            labelComment.Add(Language.DE, _model.Comment0);
            labelComment.Add(Language.EN, _model.Comment1);
            labelComment.Add(Language.FR, _model.Comment2);
            labelComment.Add(Language.IT, _model.Comment3);
            multiLanguageInputControlBemerkung.MultiLanguageItem = labelComment;

            // A positive stored value is cast to ReportDataTypeV2 by number to pick the combo
            // item; anything else selects index 0, the first enum item.
            if (Convert.ToInt32(_model.ReportDataSource) > 0)
            {
                comboBoxEditArt.EditValue = (ReportDataTypeV2)Convert.ToInt32(_model.ReportDataSource);
            }
            else
            {
                comboBoxEditArt.SelectedIndex = 0;
            }

            checkEditOriginal.Checked = _model.Orginalreport != 0;

            // Keys are nullable: only a set key is resolved by id, and otherwise the selector
            // stays empty.
            if (_model.FkReportCategory != null)
            {
                reportCategorySelector1.Selected = _reportCategory.ById((int)_model.FkReportCategory);
            }

            if (_model.FkReportSubCategory != null)
            {
                reportSubCategorySelector1.Selected = _reportSubCategory.ById((int)_model.FkReportSubCategory);
            }
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // The save body runs inside a UIAction tied to the main form; FinallyProcess closes
            // the dialog after the body.
            new UIAction(FormUtils.MainForm, Resources.General_Speichern, arg =>
            {
                _model.Reportname0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.DE);
                _model.Reportname1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.EN);
                _model.Reportname2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.FR);
                _model.Reportname3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.IT);
                _model.Comment0 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.DE);
                _model.Comment1 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.EN);
                _model.Comment2 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.FR);
                _model.Comment3 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.IT);
                // If no category or subcategory is selected, the null-conditional stores null in
                // the key.
                _model.FkReportCategory = reportCategorySelector1.Selected?.KeyReportCategory;
                _model.FkReportSubCategory = reportSubCategorySelector1.Selected?.KeyReportSubCategory;
                // The combo value is cast to ReportDataType through its integer, so entries must
                // match that enum numerically.
                _model.ReportDataSource = (ReportDataType)Convert.ToInt32(comboBoxEditArt.EditValue);
                _reportDao.ImportModel(_model);
            }).FinallyProcess(args => { Close(); }).Execute();

            // This is assigned after Execute returns, so the caller receives OK.
            DialogResult = DialogResult.OK;
        }

        private void simpleButtonUndo_Click(object sender, EventArgs e)
        {
            // No model fields are written on this path.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
