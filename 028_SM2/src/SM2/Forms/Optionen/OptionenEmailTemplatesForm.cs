/*
 * Mail texts page: subject and body of the mail that carries a published report, one text per language,
 * for the report kind the options menu opened the page with (salary sheets or salary certificates;
 * OptionConfigModel.ReportDataType). The texts may use the placeholders of the mail model (name, first
 * name, date, sender, company, ...). Texts of all four languages are kept while the page is open and saved
 * together (sal_mailtexte).
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Commons;
using DevExpress.XtraEditors;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.Forms.Optionen
{
    internal class OptionenEmailTemplatesForm : ModelControlBase<OptionConfigModel>
    {
        private readonly MailTexteDao _mailTexteDao = Bootstrapper.GetInstance<MailTexteDao>();
        /// <summary>
        /// Holds one text per language of the combo box. It keeps edits to languages that are not
        /// on screen until SaveModel writes them.
        /// </summary>
        private readonly Dictionary<Language, MailTextModel> _texts = new Dictionary<Language, MailTextModel>();
        private ReportDataType _reportDataType;
        /// <summary>
        /// The language whose texts are in the editors; KeepTexts writes the editors back into this
        /// language's entry.
        /// </summary>
        private Language _shown;

        private IContainer components;
        private LabelControl labelControlTitle;
        private LabelControl labelControlSprache;
        private LabelControl labelControlSubject;
        private LabelControl labelControlBody;
        private ComboBoxEdit comboBoxEditSprache;
        private TextEdit textEditSubject;
        private MemoEdit memoEditBody;

        public OptionenEmailTemplatesForm()
        {
            InitializeComponent();
            // These four items are also the list of languages that ToUI loads.
            comboBoxEditSprache.Properties.Items.AddRange(new object[] { Language.DE, Language.FR, Language.IT, Language.EN });
            // ShowLanguage first stores the editors into the language shown until now, then loads
            // the newly chosen one.
            comboBoxEditSprache.SelectedIndexChanged += (s, e) => ShowLanguage((Language)comboBoxEditSprache.EditValue);
        }

        public override void ClearFocus()
        {
            labelControlTitle.Focus();
        }

        public override void ToUI(OptionConfigModel model)
        {
            _reportDataType = model.ReportDataType;
            // Cleared so that texts of an earlier report kind do not stay in the dictionary.
            _texts.Clear();
            // A language with no stored text gets a new empty model with this language and report
            // kind, so every combo language has an entry.
            foreach (Language language in comboBoxEditSprache.Properties.Items)
                _texts[language] = _mailTexteDao.Get(language, _reportDataType)
                                   ?? new MailTextModel { Language = language, ReportDataType = _reportDataType };
            labelControlTitle.Text = Utils.Description(_reportDataType);
            // Starts on the language of the current culture. If that language is not one of the
            // four, ShowTexts finds no entry and the editors keep their content.
            _shown = CultureInfoProvider.GetCurrent().Language;
            comboBoxEditSprache.EditValue = _shown;
            ShowTexts(_shown);
        }

        public override void FromUI(OptionConfigModel model)
        {
            // Only copies the editors into the dictionary; the model itself is not changed.
            KeepTexts();
        }

        public override bool ValidateUI() => true;

        public override void SaveModel(OptionConfigModel model)
        {
            KeepTexts();
            // Saves texts that already have a row (Id > 0), so clearing an existing text is stored
            // too. New texts are saved only if they have a subject or a body, so a new language
            // left empty gets no row.
            foreach (var text in _texts.Values.Where(x => x.Id > 0 || x.Subject.IsNotNullOrEmpty() || x.Body.IsNotNullOrEmpty()))
                _mailTexteDao.Save(text);
        }

        private void ShowLanguage(Language language)
        {
            KeepTexts();
            _shown = language;
            ShowTexts(language);
        }

        private void ShowTexts(Language language)
        {
            // There is no entry before ToUI has run, or for a language outside the combo; the
            // editors are then left as they are.
            if (!_texts.TryGetValue(language, out var text))
                return;
            textEditSubject.Text = text.Subject;
            memoEditBody.Text = text.Body;
        }

        private void KeepTexts()
        {
            // Before ToUI has run the dictionary is empty, so nothing is stored.
            if (!_texts.TryGetValue(_shown, out var text))
                return;
            text.Subject = textEditSubject.Text;
            text.Body = memoEditBody.Text;
        }

        /// <summary>The text box of the body fills its editor once the page is shown (its size was set before).</summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            memoEditBody.PerformLayout();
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
            labelControlTitle = new LabelControl();
            labelControlSprache = new LabelControl();
            labelControlSubject = new LabelControl();
            labelControlBody = new LabelControl();
            comboBoxEditSprache = new ComboBoxEdit();
            textEditSubject = new TextEdit();
            memoEditBody = new MemoEdit();
            SuspendLayout();
            labelControlTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelControlTitle.Location = new System.Drawing.Point(20, 20);
            labelControlTitle.Name = "labelControlTitle";
            labelControlSprache.Location = new System.Drawing.Point(20, 58);
            labelControlSprache.Name = "labelControlSprache";
            labelControlSprache.Text = Resources.OptionenEmailTemplatesForm_Sprache;
            comboBoxEditSprache.Location = new System.Drawing.Point(120, 55);
            comboBoxEditSprache.Name = "comboBoxEditSprache";
            comboBoxEditSprache.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEditSprache.Size = new System.Drawing.Size(120, 20);
            labelControlSubject.Location = new System.Drawing.Point(20, 93);
            labelControlSubject.Name = "labelControlSubject";
            labelControlSubject.Text = Resources.OptionenEmailTemplatesForm_Betreff;
            textEditSubject.Location = new System.Drawing.Point(120, 90);
            textEditSubject.Name = "textEditSubject";
            textEditSubject.Size = new System.Drawing.Size(460, 20);
            labelControlBody.Location = new System.Drawing.Point(20, 123);
            labelControlBody.Name = "labelControlBody";
            labelControlBody.Text = Resources.OptionenEmailTemplatesForm_Text;
            memoEditBody.Location = new System.Drawing.Point(120, 120);
            memoEditBody.Name = "memoEditBody";
            memoEditBody.Size = new System.Drawing.Size(460, 220);
            Controls.Add(labelControlTitle);
            Controls.Add(labelControlSprache);
            Controls.Add(comboBoxEditSprache);
            Controls.Add(labelControlSubject);
            Controls.Add(textEditSubject);
            Controls.Add(labelControlBody);
            Controls.Add(memoEditBody);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "OptionenEmailTemplatesForm";
            Size = new System.Drawing.Size(600, 360);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
