/*
 * Checks one payroll year for wage-code history entries whose mapping needs repair, then repairs
 * them. The year spinner starts at the year of the current settlement date. Check confirms that
 * payroll runs exist for that year, asks MissingLohncodesFix for the entries and shows how many
 * distinct employees they belong to. The fix button becomes active only when that count is
 * positive, and it passes the same list back to FixMissingMapping, which reports progress through
 * a callback. The MissingLohncodesFix instance lives as long as the dialog and is disposed when
 * the form closes.
 */
using System;
using System.Windows.Forms;
using NLog;
using DevExpress.XtraEditors;
using CommonsUI;
using System.Linq;
using System.Collections.Generic;
using SM2.BIZ;
using SM2.Actions;
using SM2.BIZ.ioc;

namespace SM2.Dialogs
{
    public class LohncodesFixDialog : XtraForm
    {
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();

        /// <summary>
        /// Created in the constructor and disposed in FormClosed, so it lives exactly as long as
        /// the open form.
        /// </summary>
        private readonly MissingLohncodesFix _missingLohncodesFix;
        /// <summary>
        /// Holds the result of the last Check. The fix button reads it, and code enables that
        /// button only after a Check found at least one employee.
        /// </summary>
        private List<sal_lohncodeHist> _lcToFix;

        private System.ComponentModel.IContainer components;
        private LabelControl labelControlJahr;
        private SpinEdit spinEditJahr;
        private SimpleButton simpleButtonFixMissingLc;
        private SimpleButton simpleButtonCheck;
        private LabelControl labelControlCheckResult;
        private ProgressBarControl progressBarControl1;

        public LohncodesFixDialog()
        {
            InitializeComponent();
            _missingLohncodesFix = new MissingLohncodesFix();
        }

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private void LohncodesFixDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            spinEditJahr.EditValue = Lohnlauf.GetAbrechnungsDatum().Year;
            simpleButtonCheck.Enabled = true;
            simpleButtonCheck.Image = null;
            // The fix stays disabled until a Check has filled _lcToFix.
            simpleButtonFixMissingLc.Enabled = false;
            labelControlCheckResult.Text = null;
        }

        private bool ValidateUI()
        {
            spinEditJahr.ErrorText = null;

            // Convert.ToInt32 turns a null EditValue into 0, so this does not throw; the null case
            // is reported just below.
            var jahr = Convert.ToInt32(spinEditJahr.EditValue);

            // These are the years that have at least one payroll run; for example, runs dated in
            // 2022 and 2023 give [2022, 2023].
            List<int> jahre =
                _lohnlaufDao.AllData().ToList().Select(x => x.abrechnungsdatum.Year).Distinct().ToList();


            if (spinEditJahr.EditValue == null)
            {
                spinEditJahr.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                return false;
            }

            if (!jahre.Contains(jahr))
            {
                spinEditJahr.ErrorText = string.Format(Properties.Resources.LohncodesFixDialog_ValidateUI_Es_gibt_keine_Lohnläufe_im_Jahr__0_, jahr);
                return false;
            }
            return true;
        }

        private void simpleButtonCheck_Click(object sender, EventArgs e)
        {
            using (new WaitCursor())
            {
                simpleButtonFixMissingLc.Image = null;
                labelControlCheckResult.Text = null;
                simpleButtonCheck.Image = null;

                if (!ValidateUI())
                {
                    return;
                }

                _lcToFix = _missingLohncodesFix.Check(Convert.ToInt32(spinEditJahr.EditValue));

                // Counts employees, not entries: five history rows for two employees show 2.
                var countResult = _lcToFix.Select(x=> x.fk_mitarbeiter.key_mitarbeiter).Distinct().Count();

                labelControlCheckResult.Text = string.Format(Properties.Resources.LohncodesFixDialog_simpleButtonCheck_Click__0__Mitarbeiter_gefunden, countResult);

                simpleButtonCheck.Image = Properties.Resources.Apply_16x16;

                if (countResult > 0)
                {
                    simpleButtonFixMissingLc.Enabled = true;
                }
            }
        }

        private void simpleButtonFixMissingLc_Click(object sender, EventArgs e)
        {
            using (new WaitCursor())
            {
                simpleButtonCheck.Enabled = false;
                // Both buttons are disabled during the run. Afterwards only Check comes back, so a
                // new Check is needed before fixing again.
                simpleButtonFixMissingLc.Enabled = false;
                
                _missingLohncodesFix.FixMissingMapping(_lcToFix, (i, max) =>
                {
                    // Set on every callback from max; for example, max 9 gives a range up to 10.
                    // Refresh repaints at once because the UI thread stays inside
                    // FixMissingMapping until it returns.
                    progressBarControl1.Properties.Maximum = max + 1;
                    progressBarControl1.EditValue = i;
                    progressBarControl1.Refresh();
                });

                simpleButtonFixMissingLc.Image = Properties.Resources.Apply_16x16;
                simpleButtonCheck.Enabled = true;
            }
        }

        private void LohncodesFixDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            _missingLohncodesFix.Dispose();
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(LohncodesFixDialog));
            labelControlJahr = new LabelControl();
            spinEditJahr = new SpinEdit();
            simpleButtonFixMissingLc = new SimpleButton();
            simpleButtonCheck = new SimpleButton();
            labelControlCheckResult = new LabelControl();
            progressBarControl1 = new ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)spinEditJahr.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)progressBarControl1.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControlJahr
            // 
            resources.ApplyResources(labelControlJahr, "labelControlJahr");
            labelControlJahr.Name = "labelControlJahr";
            // 
            // spinEditJahr
            // 
            resources.ApplyResources(spinEditJahr, "spinEditJahr");
            spinEditJahr.Name = "spinEditJahr";
            spinEditJahr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("spinEditJahr.Properties.Buttons"))
            });
            spinEditJahr.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinEditJahr.Properties.IsFloatValue = false;
            spinEditJahr.Properties.Mask.EditMask = resources.GetString("spinEditJahr.Properties.Mask.EditMask");
            // 
            // simpleButtonFixMissingLc
            // 
            resources.ApplyResources(simpleButtonFixMissingLc, "simpleButtonFixMissingLc");
            simpleButtonFixMissingLc.Name = "simpleButtonFixMissingLc";
            simpleButtonFixMissingLc.Click += simpleButtonFixMissingLc_Click;
            // 
            // simpleButtonCheck
            // 
            resources.ApplyResources(simpleButtonCheck, "simpleButtonCheck");
            simpleButtonCheck.Name = "simpleButtonCheck";
            simpleButtonCheck.Click += simpleButtonCheck_Click;
            // 
            // labelControlCheckResult
            // 
            labelControlCheckResult.Appearance.Options.UseTextOptions = true;
            labelControlCheckResult.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(labelControlCheckResult, "labelControlCheckResult");
            labelControlCheckResult.Name = "labelControlCheckResult";
            // 
            // progressBarControl1
            // 
            resources.ApplyResources(progressBarControl1, "progressBarControl1");
            progressBarControl1.Name = "progressBarControl1";
            // 
            // LohncodesFixDialog
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(progressBarControl1);
            Controls.Add(labelControlCheckResult);
            Controls.Add(simpleButtonCheck);
            Controls.Add(simpleButtonFixMissingLc);
            Controls.Add(spinEditJahr);
            Controls.Add(labelControlJahr);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "LohncodesFixDialog";
            ShowIcon = false;
            FormClosed += LohncodesFixDialog_FormClosed;
            Load += LohncodesFixDialog_Load;
            ((System.ComponentModel.ISupportInitialize)spinEditJahr.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)progressBarControl1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
