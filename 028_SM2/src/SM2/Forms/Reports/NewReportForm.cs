/*
 * Edits the basic data of one ReportModel and writes it back through ReportDao. A caller assigns
 * ReportModel, whose setter locks the read-only editors and copies the model into the controls via
 * LoadData. The Load handler fills the data-type combo with ReportDataTypeV2 values. OK copies the
 * controls back into the same model instance, imports it and closes with DialogResult.OK, while
 * Cancel closes without touching the model. The model's four numbered name and comment fields map
 * to FR, DE, IT and EN in both directions.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using Commons;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Dao;
using SM2.Properties;

namespace SM2.Forms.Reports
{
    public partial class NewReportForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Resolved from the Bootstrapper container when the form is constructed, so the container
        /// must be ready before the form is created.
        /// </summary>
        private readonly ReportDao
            _reportDao = Bootstrapper
                .GetInstance<ReportDao>();

        private readonly ReportCategoryDao
            _reportCategory = Bootstrapper
                .GetInstance<ReportCategoryDao>();

        private readonly ReportSubCategoryDao
            _reportSubCategory = Bootstrapper
                .GetInstance<ReportSubCategoryDao>();

        /// <summary>
        /// Stays null until the ReportModel setter runs, and LoadData and the OK handler both
        /// dereference it.
        /// </summary>
        private ReportModel _model;
        private readonly MouseScrollController _mouseController;

        // ----------------------------------------------------------------------------
        public NewReportForm()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // The description editor is a single-line text input, while the comment editor below
            // uses a multi-line memo input.
            multiLanguageInputControlBezeichnung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.Text);
            multiLanguageInputControlBemerkung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.Memo);
        }
        // ----------------------------------------------------------------------------
        public ReportModel ReportModel
        {
            get { return _model; }
            set
            {
                _model = value;
                checkEditOriginal.Properties.ReadOnly = true;
                // A data source already greater than zero, such as 3, locks the type so it can't
                // change; zero or less leaves the combo editable so a type can be picked.
                comboBoxEditArt.Properties.ReadOnly = Convert.ToInt32(_model.ReportDataSource) > 0;
                LoadData();
            }
        }

        // ----------------------------------------------------------------------------
        private void XtraFormReportBasisDaten_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            // The combo items are added here on Load, after any values LoadData may already have
            // assigned through the setter.
            comboBoxEditArt.Properties.Items.AddEnum(typeof(ReportDataTypeV2));

            multiLanguageInputControlBezeichnung.Focus();
        }

        // ----------------------------------------------------------------------------
        private void LoadData()
        {
            // Suffix 0 is FR, 1 is DE, 2 is IT and 3 is EN, and the OK handler reads the controls
            // back in the same order.
            MultiLanguageItem mli1 = new MultiLanguageItem("Description")
                .Add(Language.FR, _model.Reportname0)
                .Add(Language.DE, _model.Reportname1)
                .Add(Language.IT, _model.Reportname2)
                .Add(Language.EN, _model.Reportname3);
            multiLanguageInputControlBezeichnung.MultiLanguageItem = mli1;

            MultiLanguageItem mli2 = new MultiLanguageItem("Comment")
                .Add(Language.FR, _model.Comment0)
                .Add(Language.DE, _model.Comment1)
                .Add(Language.IT, _model.Comment2)
                .Add(Language.EN, _model.Comment3);
            multiLanguageInputControlBemerkung.MultiLanguageItem = mli2;

            if (Convert.ToInt32(_model.ReportDataSource) > 0)
            {
                // The stored value crosses from one enum to ReportDataTypeV2 through its integer,
                // so both enums must share numeric values; for example, 3 shows the V2 member with
                // value 3.
                comboBoxEditArt.EditValue = (ReportDataTypeV2)Convert.ToInt32(_model.ReportDataSource);
            }
            else
            {
                comboBoxEditArt.SelectedIndex = 0;
            }

            // Any nonzero value, such as 1 or -1, shows as checked.
            checkEditOriginal.Checked = _model.Orginalreport != 0;

            // Without a key the selector keeps the null selection set in the designer.
            if (_model.FkReportCategory != null)
            {
                reportCategorySelector1.Selected =
                    _reportCategory.ById(_model.FkReportCategory.Value);
            }
            if (_model.FkReportSubCategory != null)
            {
                reportSubCategorySelector1.Selected =
                    _reportSubCategory.ById(_model.FkReportSubCategory.Value);
            }
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            new UIAction(
                FormUtils.MainForm,
                Resources.General_Speichern,
                arg =>
                {
                    _model.Reportname0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.FR);
                    _model.Reportname1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.DE);
                    _model.Reportname2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.IT);
                    _model.Reportname3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.EN);

                    _model.Comment0 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.FR);
                    _model.Comment1 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.DE);
                    _model.Comment2 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.IT);
                    _model.Comment3 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.EN);

                    // An empty selector stores a null key rather than keeping the previous one.
                    _model.FkReportCategory = reportCategorySelector1.Selected?.KeyReportCategory;
                    _model.FkReportSubCategory = reportSubCategorySelector1.Selected?.KeyReportSubCategory;
                    // Converts the V2 combo value back to ReportDataType through its integer,
                    // which mirrors the conversion in LoadData.
                    _model.ReportDataSource = (ReportDataType)Convert.ToInt32(comboBoxEditArt.EditValue);
                    _reportDao.ImportModel(_model);
                }).FinallyProcess(args => Close()).Execute();
            // This runs once Execute returns, after the action and its closing step.
            DialogResult = DialogResult.OK;
        }

        // ----------------------------------------------------------------------------
        private void simpleButtonUndo_Click(object sender, EventArgs e)
        {
            // _model is left unchanged, so the caller can tell a cancelled edit from the
            // DialogResult.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
