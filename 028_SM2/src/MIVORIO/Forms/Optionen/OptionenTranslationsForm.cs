/*
 * Options page for the DeepL translator URL and API key, which live as ConfigModel entries in the
 * shared Current.Configuration list rather than in the OptionConfigModel. ToUI reads those entries
 * into the text boxes and FromUI writes the text back into the same objects. ValidateUI demands
 * that both fields are filled or both left empty. SaveModel persists the options and then each
 * entry that exists. The test button builds a throwaway translator from the unsaved text box
 * values, so settings can be checked before saving.
 */
using CommonsUI;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Commons.API.Translator;
using Commons.Service.Translator.Deepl;
using SM2.BIZ.Dao;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Properties;
using System.Linq;
using Commons;

namespace SM2.Forms.Optionen
{
    internal class OptionenTranslationsForm : ModelControlBase<OptionConfigModel>
    {
        private System.ComponentModel.IContainer components;
        private LabelControl labelControlURL;
        private LabelControl labelControlDeepl;
        private TextEdit textEditURL;
        private LabelControl labelControlAPIKey;
        private TextEdit textEditApiKey;
        private SimpleButton simpleButtonTestDeepl;

        private readonly SM2.BIZ.Optionen _optionen = Bootstrapper.GetInstance<SM2.BIZ.Optionen>();
        private readonly IConfigDao _configDao = Bootstrapper.GetInstance<IConfigDao>();

        public OptionenTranslationsForm()
        {
            InitializeComponent();
        }

        public override void ClearFocus()
        {
            labelControlAPIKey.Focus();
        }

        /// <summary>
        /// Mutates the shared configuration entries in place; if an entry for a key is missing, the
        /// typed text is silently dropped and SaveModel later skips it too.
        /// </summary>
        public override void FromUI(OptionConfigModel model)
        {
            var urlModel = GetDeeplConfigURLModel();
            if (urlModel != null)
            {
                urlModel.Value = textEditURL.Text;
            }

            var apiModel = GetDeeplConfigAPIKeyModel();
            if (apiModel != null)
            {
                apiModel.Value = textEditApiKey.Text;
            }
        }

        public override void ToUI(OptionConfigModel model)
        {
            textEditApiKey.Text = GetDeeplConfigAPIKeyModel()?.Value;
            // A missing URL entry (or a null value) falls back to a built-in default endpoint,
            // while a missing API key leaves the box empty.
            textEditURL.Text = GetDeeplConfigURLModel()?.Value ?? "https://api.deepl.com/v2/translate";
        }

        /// <summary>
        /// Clears old error texts first, then accepts both empty or both filled; if exactly one is
        /// filled, the empty one gets the error. For example, key "abc" with an empty URL marks the
        /// URL box and returns false.
        /// </summary>
        public override bool ValidateUI()
        {
            textEditURL.ErrorText = null;
            textEditApiKey.ErrorText = null;

            if (textEditApiKey.Text.IsNullOrEmpty() && textEditURL.Text.IsNullOrEmpty())
            {
                return true;
            }

            if (textEditApiKey.Text.IsNotNullOrEmpty() && textEditURL.Text.IsNotNullOrEmpty())
            {
                return true;
            }

            if (textEditApiKey.Text.IsNotNullOrEmpty())
            {
                textEditURL.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                return false;
            }

            if (textEditURL.Text.IsNotNullOrEmpty())
            {
                textEditApiKey.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Saves model.Optionen first, then writes each DeepL entry through the config DAO, looking
        /// each one up again by key.
        /// </summary>
        public override void SaveModel(OptionConfigModel model)
        {
            _optionen.Save(model.Optionen);

            if (GetDeeplConfigAPIKeyModel() != null)
            {
                _configDao.Save(GetDeeplConfigAPIKeyModel());
            }

            if (GetDeeplConfigURLModel() != null)
            {
                _configDao.Save(GetDeeplConfigURLModel());
            }
        }

        /// <summary>
        /// Returns the first entry whose key matches, or null when none exists; every caller checks
        /// for null.
        /// </summary>
        private ConfigModel GetDeeplConfigURLModel()
        {
            return Current.Configuration.Configuration.FirstOrDefault(x => x.Key == ConfigKeys.TranslatorDeeplUrlKey);
        }

        private ConfigModel GetDeeplConfigAPIKeyModel()
        {
            return Current.Configuration.Configuration.FirstOrDefault(x => x.Key == ConfigKeys.TranslatorDeeplApiKeyKey);
        }

        /// <summary>
        /// As an async void handler, any exception left uncaught here would escape to the UI
        /// thread, so every failure of the call below is caught.
        /// </summary>
        private async void simpleButtonTestDeepl_Click(object sender, EventArgs e)
        {
            // Clears the result icon and tooltip of an earlier test, so an old success or error is
            // not shown while this one runs.
            simpleButtonTestDeepl.ImageOptions.SvgImage = null;
            simpleButtonTestDeepl.ToolTip = null;
            var deeplTranslator = TranslatorProvider.GetDeeplTranslator(new DeeplConfiguration
            {
                URL = textEditURL.Text,
                APIKey = textEditApiKey.Text,
            });
            try
            {
                // Translating a fixed phrase from DE to EN is the connection test: any exception,
                // such as a bad URL or rejected key, shows the error badge with the message as
                // tooltip.
                await deeplTranslator.TranslateAsync("DE", "EN", "connection test");
                simpleButtonTestDeepl.ImageOptions.SvgImage = Resources.Completed;
            }
            catch (System.Exception exception)
            {
                simpleButtonTestDeepl.ImageOptions.SvgImage = Resources.ErrorBadge;
                simpleButtonTestDeepl.ToolTip = exception.Message;
            }
        }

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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionenTranslationsForm));
            labelControlURL = new LabelControl();
            labelControlDeepl = new LabelControl();
            textEditURL = new TextEdit();
            labelControlAPIKey = new LabelControl();
            textEditApiKey = new TextEdit();
            simpleButtonTestDeepl = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)textEditURL.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditApiKey.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControlURL
            // 
            resources.ApplyResources(labelControlURL, "labelControlURL");
            labelControlURL.Name = "labelControlURL";
            // 
            // labelControlDeepl
            // 
            labelControlDeepl.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlDeepl.Appearance.Font");
            labelControlDeepl.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlDeepl, "labelControlDeepl");
            labelControlDeepl.Name = "labelControlDeepl";
            // 
            // textEditURL
            // 
            resources.ApplyResources(textEditURL, "textEditURL");
            textEditURL.Name = "textEditURL";
            // 
            // labelControlAPIKey
            // 
            resources.ApplyResources(labelControlAPIKey, "labelControlAPIKey");
            labelControlAPIKey.Name = "labelControlAPIKey";
            // 
            // textEditApiKey
            // 
            resources.ApplyResources(textEditApiKey, "textEditApiKey");
            textEditApiKey.Name = "textEditApiKey";
            textEditApiKey.Properties.UseSystemPasswordChar = true;
            // 
            // simpleButtonTestDeepl
            // 
            simpleButtonTestDeepl.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            simpleButtonTestDeepl.ImageOptions.ImageToTextAlignment = ImageAlignToText.RightCenter;
            simpleButtonTestDeepl.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(simpleButtonTestDeepl, "simpleButtonTestDeepl");
            simpleButtonTestDeepl.Name = "simpleButtonTestDeepl";
            simpleButtonTestDeepl.Click += simpleButtonTestDeepl_Click;
            // 
            // OptionenTranslationsForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(simpleButtonTestDeepl);
            Controls.Add(textEditApiKey);
            Controls.Add(labelControlAPIKey);
            Controls.Add(textEditURL);
            Controls.Add(labelControlDeepl);
            Controls.Add(labelControlURL);
            Name = "OptionenTranslationsForm";
            ((System.ComponentModel.ISupportInitialize)textEditURL.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditApiKey.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
