/*
 * Rich-text editor for one text in the four languages (I18nTextModel: Text0 German, Text1 English,
 * Text2 French, Text3 Italian): one tab per language, each holding a rich-text editor with the
 * language's RTF. Model builds a new I18nTextModel from the editors; setting it fills them. Typing in
 * an editor raises OnModify (the dirty state of the page that holds the control).
 */
using System;
using System.Windows.Forms;
using Commons;
using CommonsUI.UIModel;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTab;

namespace CommonsUI.UserControls
{
    public class RtfMultiLanguageInputControl : UserControlBase
    {
        private static readonly Language[] Languages = { Language.German, Language.English, Language.French, Language.Italian };
        private readonly XtraTabControl _tabs = new XtraTabControl { Dock = DockStyle.Fill };
        private readonly RichEditControl[] _editors = new RichEditControl[Languages.Length];
        private bool _loading;
        private Form _mainForm;

        public RtfMultiLanguageInputControl()
        {
            for (var i = 0; i < Languages.Length; i++)
            {
                var editor = new RichEditControl { Dock = DockStyle.Fill };
                editor.TextChanged += (s, e) =>
                {
                    if (!_loading)
                        OnModified(s, e);
                };
                _editors[i] = editor;
                var page = new XtraTabPage { Text = Languages[i].ToString() };
                page.Controls.Add(editor);
                _tabs.TabPages.Add(page);
            }
            Controls.Add(_tabs);
        }

        /// <summary>The form that owns the control's messages.</summary>
        public RtfMultiLanguageInputControl MainForm(Form mainForm)
        {
            _mainForm = mainForm;
            return this;
        }

        /// <summary>Registers the language editors with the page's dirty-state controller.</summary>
        public RtfMultiLanguageInputControl DirtyStateController(DirtyStateController controller)
        {
            controller?.SubScribeContainerControlsEvents(this);
            return this;
        }

        /// <summary>The texts of the editors as RTF; empty editors give null.</summary>
        public I18nTextModel Model
        {
            get
            {
                var model = new I18nTextModel();
                for (var i = 0; i < Languages.Length; i++)
                    model.Set(Languages[i], _editors[i].TextLength == 0 ? null : _editors[i].RtfText);
                return model;
            }
            set
            {
                _loading = true;
                try
                {
                    for (var i = 0; i < Languages.Length; i++)
                    {
                        var text = value?.Get(Languages[i]);
                        if (string.IsNullOrEmpty(text))
                            _editors[i].Clear();
                        else if (text.TrimStart().StartsWith(@"{\rtf", StringComparison.Ordinal))
                            _editors[i].RtfText = text;
                        else
                            _editors[i].Text = text;
                    }
                    _tabs.SelectedTabPageIndex = Math.Max(0, Array.IndexOf(Languages, CultureInfoProvider.GetCurrent().Language));
                }
                finally
                {
                    _loading = false;
                }
            }
        }

        public bool Readonly
        {
            get => _editors[0].ReadOnly;
            set
            {
                foreach (var editor in _editors)
                    editor.ReadOnly = value;
            }
        }

        public new bool Enabled
        {
            get => !Readonly;
            set => Readonly = !value;
        }
    }
}
