/*
 * General options page: how long the program's notifications stay on screen (information, warning and error,
 * in milliseconds; sal_optionen NotifInfoDelay/NotifWarnDelay/NotifErrorDelay) and whether the salary
 * certificates and other ELM reports are validated against their schema (sal_config ValidateBrirelioReports).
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
    using Optionen = SM2.BIZ.Optionen;

    /// <summary>
    /// Moves the notification delays and the validation flag between three spin edits, a check box
    /// and the shared OptionConfigModel. SaveModel writes the delays through Optionen and the flag
    /// through ConfigDao.
    /// </summary>
    internal class OptionenAllgemeinForm : ModelControlBase<OptionConfigModel>
    {
        private readonly Optionen _optionen = Bootstrapper.GetInstance<Optionen>();
        private readonly ConfigDao _configDao = Bootstrapper.GetInstance<ConfigDao>();

        private IContainer components;
        private LabelControl labelControlTitle;
        private LabelControl labelControlInfo;
        private LabelControl labelControlWarn;
        private LabelControl labelControlError;
        private SpinEdit spinEditInfo;
        private SpinEdit spinEditWarn;
        private SpinEdit spinEditError;
        private CheckEdit checkEditValidate;

        public OptionenAllgemeinForm()
        {
            InitializeComponent();
        }

        public override void ClearFocus()
        {
            // Puts the focus on the title label so that no editor keeps the cursor.
            labelControlTitle.Focus();
        }

        public override void ToUI(OptionConfigModel model)
        {
            spinEditInfo.Value = model.Optionen.NotifInfoDelay;
            spinEditWarn.Value = model.Optionen.NotifWarnDelay;
            spinEditError.Value = model.Optionen.NotifErrorDelay;
            // Takes the flag from the model's configuration entry with this key. ConfigDao is read
            // only when the model has no such entry.
            var validate = model.Configuration.Configuration.FirstOrDefault(x => x.Key == ConfigKeys.ValidateBrirelioReports)?.Value
                           ?? _configDao.GetValue(ConfigKeys.ValidateBrirelioReports);
            // Null, or text that is not a boolean, leaves the box unchecked: "True" checks it, "1"
            // does not.
            checkEditValidate.Checked = bool.TryParse(validate, out var b) && b;
        }

        public override void FromUI(OptionConfigModel model)
        {
            model.Optionen.NotifInfoDelay = Convert.ToInt32(spinEditInfo.Value);
            model.Optionen.NotifWarnDelay = Convert.ToInt32(spinEditWarn.Value);
            model.Optionen.NotifErrorDelay = Convert.ToInt32(spinEditError.Value);
            var config = model.Configuration.Configuration.FirstOrDefault(x => x.Key == ConfigKeys.ValidateBrirelioReports);
            // Only an entry already in the model is updated. No entry is added when the key is
            // missing, and SaveModel stores the check box either way.
            if (config != null)
                config.Value = checkEditValidate.Checked.ToString();
        }

        /// <summary>The durations are 0 or more.</summary>
        public override bool ValidateUI()
        {
            var valid = true;
            foreach (var spin in new[] { spinEditInfo, spinEditWarn, spinEditError })
            {
                // The spin edits allow -1, so a negative value can reach this check. A null
                // ErrorText clears a message left from an earlier run.
                spin.ErrorText = spin.Value < 0 ? Resources.OptionenAllgemeinForm_ValidateUI_Wert_muss_grösser_oder_gleich_0_sein : null;
                // Uses &= instead of returning early, so each of the three editors gets its error
                // text set or cleared.
                valid &= spin.Value >= 0;
            }
            return valid;
        }

        public override void SaveModel(OptionConfigModel model)
        {
            _optionen.Save(model.Optionen);
            // Saved from the check box itself rather than from the model entry, so the flag is
            // stored even when FromUI found no entry.
            _configDao.SetValue(ConfigKeys.ValidateBrirelioReports, checkEditValidate.Checked.ToString());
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
        /// Rows start at y 55 and are 30 apart (info 55, warning 85, error 115), which leaves y at
        /// 145 and puts the check box at 160. Each spin edit takes whole numbers from -1 to 600000
        /// in steps of 500.
        /// </summary>
        private void InitializeComponent()
        {
            labelControlTitle = new LabelControl();
            labelControlInfo = new LabelControl();
            labelControlWarn = new LabelControl();
            labelControlError = new LabelControl();
            spinEditInfo = new SpinEdit();
            spinEditWarn = new SpinEdit();
            spinEditError = new SpinEdit();
            checkEditValidate = new CheckEdit();
            SuspendLayout();
            labelControlTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelControlTitle.Location = new System.Drawing.Point(20, 20);
            labelControlTitle.Name = "labelControlTitle";
            labelControlTitle.Text = Resources.OptionenAllgemeinForm_Meldungen;
            var y = 55;
            foreach (var (label, spin, text) in new[] { (labelControlInfo, spinEditInfo, Resources.OptionenAllgemeinForm_Info), (labelControlWarn, spinEditWarn, Resources.OptionenAllgemeinForm_Warnung), (labelControlError, spinEditError, Resources.OptionenAllgemeinForm_Fehler) })
            {
                label.Location = new System.Drawing.Point(20, y + 3);
                label.Name = "labelControl" + text;
                label.Text = text;
                spin.Location = new System.Drawing.Point(220, y);
                spin.Size = new System.Drawing.Size(120, 20);
                spin.Properties.IsFloatValue = false;
                spin.Properties.MinValue = -1;
                spin.Properties.MaxValue = 600000;
                spin.Properties.Increment = 500;
                Controls.Add(label);
                Controls.Add(spin);
                y += 30;
            }
            spinEditInfo.Name = "spinEditInfo";
            spinEditWarn.Name = "spinEditWarn";
            spinEditError.Name = "spinEditError";
            checkEditValidate.Location = new System.Drawing.Point(18, y + 15);
            checkEditValidate.Name = "checkEditValidate";
            checkEditValidate.Properties.Caption = Resources.OptionenAllgemeinForm_ElmValidieren;
            checkEditValidate.Properties.AutoWidth = true;
            checkEditValidate.Size = new System.Drawing.Size(540, 20);
            Controls.Add(labelControlTitle);
            Controls.Add(checkEditValidate);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "OptionenAllgemeinForm";
            Size = new System.Drawing.Size(600, 300);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
