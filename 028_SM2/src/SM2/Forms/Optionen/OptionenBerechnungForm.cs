/*
 * Calculation options page: whether the withholding tax (QST) is left out of the salary calculation
 * (sal_config QstBerechungInactiveKeyKey, read by the calculation).
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.Forms.Optionen
{
    /// <summary>
    /// Shows and saves one flag. The model's configuration entry fills the check box, and SaveModel
    /// writes the state of the box through ConfigDao.
    /// </summary>
    internal class OptionenBerechnungForm : ModelControlBase<OptionConfigModel>
    {
        private readonly ConfigDao _configDao = Bootstrapper.GetInstance<ConfigDao>();

        private IContainer components;
        private LabelControl labelControlTitle;
        private CheckEdit checkEditQstInaktiv;

        public OptionenBerechnungForm()
        {
            InitializeComponent();
        }

        public override void ClearFocus()
        {
            labelControlTitle.Focus();
        }

        public override void ToUI(OptionConfigModel model)
        {
            // The model's entry wins; ConfigDao is read only when the model has no entry with this
            // key.
            var value = model.Configuration.Configuration.FirstOrDefault(x => x.Key == ConfigKeys.QstBerechungInactiveKeyKey)?.Value
                        ?? _configDao.GetValue(ConfigKeys.QstBerechungInactiveKeyKey);
            // A missing value, or any text other than a boolean, leaves the box unchecked.
            checkEditQstInaktiv.Checked = bool.TryParse(value, out var b) && b;
        }

        public override void FromUI(OptionConfigModel model)
        {
            var config = model.Configuration.Configuration.FirstOrDefault(x => x.Key == ConfigKeys.QstBerechungInactiveKeyKey);
            // Updates an existing entry only; a missing key is not added to the model.
            if (config != null)
                config.Value = checkEditQstInaktiv.Checked.ToString();
        }

        /// <summary>
        /// A check box has no invalid state, so this page always reports valid.
        /// </summary>
        public override bool ValidateUI() => true;

        public override void SaveModel(OptionConfigModel model)
        {
            // Writes the state of the check box, not the model entry, so the value is stored
            // whether or not FromUI found an entry.
            _configDao.SetValue(ConfigKeys.QstBerechungInactiveKeyKey, checkEditQstInaktiv.Checked.ToString());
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
            checkEditQstInaktiv = new CheckEdit();
            SuspendLayout();
            labelControlTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelControlTitle.Location = new System.Drawing.Point(20, 20);
            labelControlTitle.Name = "labelControlTitle";
            labelControlTitle.Text = Resources.OptionenBerechnungForm_Berechnung;
            checkEditQstInaktiv.Location = new System.Drawing.Point(18, 55);
            checkEditQstInaktiv.Name = "checkEditQstInaktiv";
            checkEditQstInaktiv.Properties.Caption = Resources.OptionenBerechnungForm_QstInaktiv;
            checkEditQstInaktiv.Properties.AutoWidth = true;
            checkEditQstInaktiv.Size = new System.Drawing.Size(540, 20);
            Controls.Add(labelControlTitle);
            Controls.Add(checkEditQstInaktiv);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "OptionenBerechnungForm";
            Size = new System.Drawing.Size(600, 200);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
