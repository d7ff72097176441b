/*
 * A dialog that creates one new report label from a key and up to four language texts, stored in
 * German, French, Italian and English order as Bezeichnung0 to Bezeichnung3. The OK click hands
 * ValidateUI and SaveLabel to a UIAction. SaveLabel builds the label with GetReportLabelFromUI,
 * saves it through ReportLabelsService, publishes it as Model and closes with DialogResult.OK. The
 * Standard checkbox is hidden unless the DebugModeOn application parameter converts to true.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using SM2.BIZ.ioc;
using NLog;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Properties;
using Label = SM2.BIZ.Model.ReportLabel;

namespace SM2.Forms.ReportLabels
{
    public class ReportLabelNewForm : XtraForm
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Resolved from the Bootstrapper container when the form is built. The same instance runs
        /// the duplicate-key check and creates and saves the label.
        /// </summary>
        private readonly ReportLabelsService _reportLabelsService =
            Bootstrapper.GetInstance<ReportLabelsService>();

        private readonly MouseScrollController _mouseController;

        private readonly UITranslatorController<TextEdit> _uiTranslatorController;

        private System.ComponentModel.IContainer components;
        private SimpleButton simpleButtonOk;
        private SimpleButton simpleButtonCancel;
        private BindingSource userRoleModelBindingSource;
        private BindingSource clientListDataSourceBindingSource;
        private TextEdit textEditEnglish;
        private TextEdit textEditItalian;
        private LabelControl labelControlItalianTitle;
        private TextEdit textEditFrench;
        private TextEdit textEditGerman;
        private LabelControl labelControlFrenchTitle;
        private LabelControl labelControlGermanTitle;
        private LabelControl labelControlKeyTitle;
        private TextEdit textEditKey;
        private LabelControl labelControlEnglishTitle;
        private CheckEdit checkEditStd;
        private SimpleButton simpleButtonTranslate;


        public ReportLabelNewForm()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // Hidden by default. Only the DebugModeOn parameter below can show it, so in normal
            // use Standard stays unchecked.
            checkEditStd.Visible = false;
            _uiTranslatorController = new UITranslatorController<TextEdit>(textEditGerman, textEditFrench, textEditItalian, textEditEnglish);
            // The translate button appears only when the translator controller reports it is
            // active.
            simpleButtonTranslate.Visible = _uiTranslatorController.IsTranslatorActive();
            // Appends the formatted resource text, filled with the current culture's ShortLabel,
            // to the caption from the designer resources.
            simpleButtonTranslate.Text = simpleButtonTranslate.Text + " " + string.Format(Properties.Resources.ReportLabelNewForm_ReportLabelNewForm_Aus___0__, Commons.CultureInfoProvider.GetCurrent().ShortLabel);

            // If the parameter is absent the checkbox stays hidden. A value of "true" shows it.
            if (FormUtils.MainForm.AppContext.Parameters.TryGetValue("DebugModeOn", out var debugOn))
                checkEditStd.Visible = Convert.ToBoolean(debugOn);
        }

        /// <summary>
        /// Stays null until SaveLabel runs, so callers should read it only after DialogResult.OK.
        /// </summary>
        public Label Model { get; private set; }

        /// <summary>
        /// Runs every check without stopping early, so the key and language errors can show at the
        /// same time.
        /// </summary>
        private bool ValidateUI()
        {
            Logger.Debug("Validating");
            var result = true;

            // An empty key never reaches the service. Only non-blank keys are checked for
            // duplicates.
            if (string.IsNullOrWhiteSpace(textEditKey.Text))
            {
                textEditKey.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                result = false;
            }
            else if (_reportLabelsService.CheckIfExists(textEditKey.Text))
            {
                textEditKey.ErrorText = Resources.ReportLabelNewForm_ValidateUI_Schlüssel_existiert_bereits_;
                result = false;
            }

            var de = string.IsNullOrWhiteSpace(textEditGerman.Text);
            var fr = string.IsNullOrWhiteSpace(textEditFrench.Text);
            var it = string.IsNullOrWhiteSpace(textEditItalian.Text);
            var en = string.IsNullOrWhiteSpace(textEditEnglish.Text);
            // Fails only when all four texts are blank. For example, filling just English passes.
            if (de && fr && it && en)
            {
                textEditGerman.ErrorText = textEditFrench.ErrorText =
                    textEditItalian.ErrorText = textEditEnglish.ErrorText = Resources.ReportLabelEditForm_ValidateUI_Mindestens_eine_Sprache_muss_gefüllt_werden;
                result = false;
            }

            return result;
        }

        private bool SaveLabel()
        {
            Logger.Debug("Creating Label");

            Model = GetReportLabelFromUI();
            _reportLabelsService.Save(Model);
            DialogResult = DialogResult.OK;
            Close();

            return true;
        }

        private Label GetReportLabelFromUI()
        {
            Logger.Debug("FromUI");

            // Starts from the service's New() so its defaults apply, then overwrites the fields.
            // Texts are copied untrimmed.
            var result = _reportLabelsService.New();
            result.Key = textEditKey.Text;
            result.Bezeichnung0 = textEditGerman.Text;
            result.Bezeichnung1 = textEditFrench.Text;
            result.Bezeichnung2 = textEditItalian.Text;
            result.Bezeichnung3 = textEditEnglish.Text;
            result.Standard = checkEditStd.Checked;

            return result;
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            new UIAction(this, Resources.ReportLabelEditForm_simpleButtonOk_Click_Bezeichnung_wird_gespeichert, _ => SaveLabel())
                .Validate(_ => ValidateUI())
                .Execute();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            // The designer sets DialogResult.Cancel on this button, so closing reports Cancel and
            // Model stays null.
            Close();
        }

        private void simpleButtonTranslate_Click(object sender, EventArgs e)
        {
            // The returned task is not awaited, so the click handler returns at once.
            _uiTranslatorController.DoTranslationAsync();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Captions, sizes and positions come from the form's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportLabelNewForm));
            simpleButtonOk = new SimpleButton();
            simpleButtonCancel = new SimpleButton();
            userRoleModelBindingSource = new BindingSource(components);
            textEditKey = new TextEdit();
            labelControlKeyTitle = new LabelControl();
            textEditEnglish = new TextEdit();
            labelControlEnglishTitle = new LabelControl();
            textEditItalian = new TextEdit();
            labelControlItalianTitle = new LabelControl();
            textEditFrench = new TextEdit();
            textEditGerman = new TextEdit();
            labelControlFrenchTitle = new LabelControl();
            labelControlGermanTitle = new LabelControl();
            clientListDataSourceBindingSource = new BindingSource(components);
            checkEditStd = new CheckEdit();
            simpleButtonTranslate = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)userRoleModelBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditKey.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditEnglish.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditItalian.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditFrench.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditGerman.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)clientListDataSourceBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditStd.Properties).BeginInit();
            SuspendLayout();
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(simpleButtonOk, "simpleButtonOk");
            simpleButtonOk.Name = "simpleButtonOk";
            simpleButtonOk.Click += simpleButtonOk_Click;
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.DialogResult = DialogResult.Cancel;
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += simpleButtonCancel_Click;
            // 
            // textEditKey
            // 
            resources.ApplyResources(textEditKey, "textEditKey");
            textEditKey.Name = "textEditKey";
            // 
            // labelControlKeyTitle
            // 
            resources.ApplyResources(labelControlKeyTitle, "labelControlKeyTitle");
            labelControlKeyTitle.Name = "labelControlKeyTitle";
            // 
            // textEditEnglish
            // 
            resources.ApplyResources(textEditEnglish, "textEditEnglish");
            textEditEnglish.Name = "textEditEnglish";
            // 
            // labelControlEnglishTitle
            // 
            resources.ApplyResources(labelControlEnglishTitle, "labelControlEnglishTitle");
            labelControlEnglishTitle.Name = "labelControlEnglishTitle";
            // 
            // textEditItalian
            // 
            resources.ApplyResources(textEditItalian, "textEditItalian");
            textEditItalian.Name = "textEditItalian";
            // 
            // labelControlItalianTitle
            // 
            resources.ApplyResources(labelControlItalianTitle, "labelControlItalianTitle");
            labelControlItalianTitle.Name = "labelControlItalianTitle";
            // 
            // textEditFrench
            // 
            resources.ApplyResources(textEditFrench, "textEditFrench");
            textEditFrench.Name = "textEditFrench";
            // 
            // textEditGerman
            // 
            resources.ApplyResources(textEditGerman, "textEditGerman");
            textEditGerman.Name = "textEditGerman";
            // 
            // labelControlFrenchTitle
            // 
            resources.ApplyResources(labelControlFrenchTitle, "labelControlFrenchTitle");
            labelControlFrenchTitle.Name = "labelControlFrenchTitle";
            // 
            // labelControlGermanTitle
            // 
            resources.ApplyResources(labelControlGermanTitle, "labelControlGermanTitle");
            labelControlGermanTitle.Name = "labelControlGermanTitle";
            // 
            // clientListDataSourceBindingSource
            // 
            // 
            // checkEditStd
            // 
            resources.ApplyResources(checkEditStd, "checkEditStd");
            checkEditStd.Name = "checkEditStd";
            checkEditStd.Properties.Caption = resources.GetString("checkEditStd.Properties.Caption");
            // 
            // simpleButtonTranslate
            // 
            resources.ApplyResources(simpleButtonTranslate, "simpleButtonTranslate");
            simpleButtonTranslate.ImageOptions.Location = ImageLocation.TopRight;
            simpleButtonTranslate.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonTranslate.ImageOptions.SvgImage");
            simpleButtonTranslate.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            simpleButtonTranslate.Name = "simpleButtonTranslate";
            simpleButtonTranslate.Click += simpleButtonTranslate_Click;
            // 
            // ReportLabelNewForm
            // 
            AcceptButton = simpleButtonOk;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            Controls.Add(simpleButtonTranslate);
            Controls.Add(checkEditStd);
            Controls.Add(simpleButtonCancel);
            Controls.Add(textEditKey);
            Controls.Add(simpleButtonOk);
            Controls.Add(labelControlKeyTitle);
            Controls.Add(textEditEnglish);
            Controls.Add(labelControlGermanTitle);
            Controls.Add(labelControlEnglishTitle);
            Controls.Add(labelControlFrenchTitle);
            Controls.Add(textEditItalian);
            Controls.Add(textEditGerman);
            Controls.Add(labelControlItalianTitle);
            Controls.Add(textEditFrench);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            IconOptions.ShowIcon = false;
            Name = "ReportLabelNewForm";
            Tag = "";
            ((System.ComponentModel.ISupportInitialize)userRoleModelBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditKey.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditEnglish.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditItalian.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditFrench.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditGerman.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)clientListDataSourceBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditStd.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
