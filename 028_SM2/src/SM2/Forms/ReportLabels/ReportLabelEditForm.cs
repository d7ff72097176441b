/*
 * Dialog for editing one ReportLabel's four language texts and its standard flag, with the key
 * shown read-only. On load, ToUI copies the label into the editors. On OK, a UIAction given
 * ValidateUI as its check runs SaveLabel. SaveLabel writes the editors back into the same label
 * object, saves it through ReportLabelsService, sets DialogResult.OK and closes. Cancel closes
 * with the Cancel result set on the button.
 */
using System;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using NLog;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Properties;

namespace SM2.Forms.ReportLabels
{
    public partial class ReportLabelEditForm : XtraForm
    {
        /// <summary>
        /// The label being edited. Only the model constructor sets it, and ToUI and
        /// GetReportLabelFromUI read and change this same instance.
        /// </summary>
        private readonly ReportLabel _currentReportLabel;
        private readonly ReportLabelsService _reportLabelsService = Bootstrapper.GetInstance<ReportLabelsService>();
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        #region required

        public ReportLabelEditForm()
        {
            this.InitializeComponent();

            this._mouseController = new MouseScrollController(this);
            this.checkEditStd.Visible = false;
            this.textEditKey.Enabled  = false;

            // The standard checkbox shows only when the DebugModeOn parameter exists and converts
            // to true, for example the string "True".
            if (FormUtils.MainForm.AppContext.Parameters.TryGetValue("DebugModeOn",
                out var o))
            {
                this.checkEditStd.Visible = Convert.ToBoolean(o);
            }
        }

        public ReportLabelEditForm(ReportLabel model)
        {
            this.InitializeComponent();
            this.textEditKey.Enabled =
                false;
                
            _currentReportLabel = model;
        }

        #endregion
        
        #region Helper Methods

        private void ToUI()
        {
            this.textEditKey.Text     = this._currentReportLabel.Key;
            this.textEditGerman.Text  = this._currentReportLabel.Bezeichnung0;
            this.textEditFrench.Text  = this._currentReportLabel.Bezeichnung1;
            this.textEditItalian.Text = this._currentReportLabel.Bezeichnung2;
            this.textEditEnglish.Text = this._currentReportLabel.Bezeichnung3;
            this.checkEditStd.Checked = this._currentReportLabel.Standard;
        }
        
        private bool ValidateUI()
        {
            Logger.Debug("Validating");
            
            bool isOk = true;

            // Validation passes if any one language has non-whitespace text; for example, only
            // English filled is enough. When all four are blank, the same message goes on every
            // editor.
            if (string.IsNullOrWhiteSpace(this.textEditGerman.Text)  && 
                string.IsNullOrWhiteSpace(this.textEditFrench.Text)  &&
                string.IsNullOrWhiteSpace(this.textEditItalian.Text) && 
                string.IsNullOrWhiteSpace(this.textEditEnglish.Text)
            )
            {
                this.textEditGerman.ErrorText =
                    this.textEditFrench.ErrorText = this.textEditItalian.ErrorText = this.textEditEnglish.ErrorText = Resources.ReportLabelEditForm_ValidateUI_Mindestens_eine_Sprache_muss_gefüllt_werden;
                isOk = false;
            }

            return isOk;
        }

        private void SaveLabel()
        {
            Logger.Debug("Saving label");

            var item = this.GetReportLabelFromUI();
            this._reportLabelsService.Save(item);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private ReportLabel GetReportLabelFromUI()
        {
            Logger.Debug("FromUI");

            // The key is not written back, so saving keeps the label's original key. Standard is
            // written even when its checkbox is hidden, which keeps the value ToUI loaded.
            this._currentReportLabel.Bezeichnung0 = this.textEditGerman.Text;
            this._currentReportLabel.Bezeichnung1 = this.textEditFrench.Text;
            this._currentReportLabel.Bezeichnung2 = this.textEditItalian.Text;
            this._currentReportLabel.Bezeichnung3 = this.textEditEnglish.Text;
            this._currentReportLabel.Standard     = this.checkEditStd.Checked;

            return this._currentReportLabel;
        }
        #endregion
        
        #region Events

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // SaveLabel is the action's body and ValidateUI its check.
            new UIAction(this, Resources.ReportLabelEditForm_simpleButtonOk_Click_Bezeichnung_wird_gespeichert, args =>
                {
                    this.SaveLabel();
                })
                .Validate(args => this.ValidateUI())
                .Execute();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ReportLabelEditForm_Load_1(object sender, EventArgs e)
        {
            // In the designer no label is supplied, so filling the editors is skipped.
            if (this.DesignMode)
            {
                return;
            }

            this.ToUI();
        }

        #endregion
    }
}
