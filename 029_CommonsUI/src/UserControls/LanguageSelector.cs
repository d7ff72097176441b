/*
 * Lets the user pick one of the program's languages (radio buttons with the short labels of the
 * active cultures). BeforeChanging runs while the old language is still selected, AfterSelection
 * with the new one; both are chainable. The selector starts with the active cultures and the
 * current UI culture selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace CommonsUI.UserControls
{
    public class LanguageSelector : UserControlBase
    {
        private RadioGroup radioGroupLanguage;
        private List<ISupportedIndexedCulture> _cultures = new List<ISupportedIndexedCulture>();
        private Action<ISupportedIndexedCulture> _beforeChanging;
        private Action<ISupportedIndexedCulture> _afterSelection;

        public LanguageSelector()
        {
            InitializeComponent();
            SetActive(CultureInfoProvider.ActiveCultures);
            radioGroupLanguage.EditValueChanging += RadioGroupLanguage_EditValueChanging;
            radioGroupLanguage.EditValueChanged += RadioGroupLanguage_EditValueChanged;
            radioGroupLanguage.Modified += OnModified;
        }

        public string ErrorText
        {
            get => radioGroupLanguage.ErrorText;
            set => radioGroupLanguage.ErrorText = value;
        }

        public LanguageSelector BeforeChanging(Action<ISupportedIndexedCulture> action)
        {
            _beforeChanging = action;
            return this;
        }

        public LanguageSelector AfterSelection(Action<ISupportedIndexedCulture> action)
        {
            _afterSelection = action;
            return this;
        }

        /// <summary>
        /// Offers the given cultures; the selection is kept when its language is among them, else the
        /// first one is selected.
        /// </summary>
        public LanguageSelector SetActive(List<ISupportedIndexedCulture> cultures)
        {
            var selected = GetSelected()?.Language ?? CultureInfoProvider.GetCurrent().Language;
            _cultures = cultures ?? new List<ISupportedIndexedCulture>();
            radioGroupLanguage.Properties.Items.Clear();
            foreach (var culture in _cultures)
            {
                radioGroupLanguage.Properties.Items.Add(new RadioGroupItem(culture.Language, culture.ShortLabel));
            }

            var toSelect = _cultures.FirstOrDefault(x => x.Language == selected) ?? _cultures.FirstOrDefault();
            radioGroupLanguage.EditValue = toSelect?.Language;
            return this;
        }

        public void SetSelected(ISupportedIndexedCulture culture)
        {
            if (culture == null)
            {
                return;
            }

            if (Equals(radioGroupLanguage.EditValue, culture.Language))
            {
                // already selected: no change event, the caller still gets its selection
                _afterSelection?.Invoke(GetSelected());
                return;
            }

            radioGroupLanguage.EditValue = culture.Language;
        }

        public ISupportedIndexedCulture GetSelected()
        {
            if (radioGroupLanguage?.EditValue is Language language)
            {
                return _cultures.FirstOrDefault(x => x.Language == language) ?? CultureInfoProvider.ByLanguage(language);
            }

            return null;
        }

        private void RadioGroupLanguage_EditValueChanging(object sender, ChangingEventArgs e)
        {
            _beforeChanging?.Invoke(GetSelected());
        }

        private void RadioGroupLanguage_EditValueChanged(object sender, EventArgs e)
        {
            var selected = GetSelected();
            if (selected != null)
            {
                _afterSelection?.Invoke(selected);
            }
        }

        private void InitializeComponent()
        {
            radioGroupLanguage = new RadioGroup();
            SuspendLayout();
            radioGroupLanguage.Dock = DockStyle.Fill;
            radioGroupLanguage.Name = "radioGroupLanguage";
            radioGroupLanguage.Properties.Columns = 4;
            Controls.Add(radioGroupLanguage);
            Name = "LanguageSelector";
            Size = new Size(220, 28);
            ResumeLayout(false);
        }
    }
}
