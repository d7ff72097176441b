/*
 * Options page of six check boxes, each bound to one boolean entry in the configuration DAO under
 * its own ConfigKeys key. ToUI reads every entry straight from the DAO, not from the
 * OptionConfigModel. SaveModel writes all six back as "True"/"False" strings and then refreshes
 * the main form's accordion. AfterLoading disables the distribution option when no cost centers
 * exist.
 */
using CommonsUI;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using SM2.BIZ.ioc;
using SM2.BIZ.Dao;
using SM2.BIZ;
using SM2.BIZ.Model;

namespace SM2.Forms.Optionen
{
    internal class OptionenViewForm : ModelControlBase<OptionConfigModel>
    {
        private System.ComponentModel.IContainer components;
        private LabelControl labelControlJahresabschluss;
        private CheckEdit checkEditJahresabschlussAktiv;
        private LabelControl labelControlInsurances;
        private CheckEdit checkEditShowDeleted;
        private LabelControl labelControlELM;
        private CheckEdit checkEditMOnthlyValueInYearlyProcessActive;
        private LabelControl labelControlVorerfassung;
        private CheckEdit checkEditFilterSalaryItems;
        private CheckEdit checkEditActivateDistribution;
        private CheckEdit checkEditShowActiveInsurancesOnly;

        private readonly IConfigDao _configDao = Bootstrapper.GetInstance<IConfigDao>();
        /// <summary>
        /// Used only to ask whether any cost centers exist.
        /// </summary>
        private readonly Kostenstelle _kostenstelleDao = Bootstrapper.GetInstance<Kostenstelle>();

        public OptionenViewForm()
        {
            InitializeComponent();
        }

        public override void ClearFocus()
        {
            labelControlJahresabschluss.Focus();
        }

        /// <summary>
        /// Without cost centers the distribution box is disabled and forced off, so a later save
        /// writes "False" for that key.
        /// </summary>
        protected override void AfterLoading(bool readOnly)
        {
            var hasCostCenters = _kostenstelleDao.HasCostCenters();
            checkEditActivateDistribution.Enabled = hasCostCenters;
            if (!hasCostCenters)
            {
                checkEditActivateDistribution.Checked = false;
            }
        }


        /// <summary>
        /// Convert.ToBoolean treats a null value, as from a missing entry, as false and parses
        /// "True"/"False" ignoring case; any other stored text throws a FormatException.
        /// </summary>
        public override void ToUI(OptionConfigModel model)
        {
            checkEditJahresabschlussAktiv.Checked = Convert.ToBoolean(_configDao.GetModel(ConfigKeys.KeyJahresabschlussVisibleKey)?.Value);
            checkEditShowDeleted.Checked = Convert.ToBoolean(_configDao.GetModel(ConfigKeys.InsurancesShowDeletedKey)?.Value);
            checkEditMOnthlyValueInYearlyProcessActive.Checked = Convert.ToBoolean(_configDao.GetModel(ConfigKeys.ElmEnableMonthInYearlyProcess)?.Value);
            checkEditFilterSalaryItems.Checked = Convert.ToBoolean(_configDao.GetModel(ConfigKeys.ActivateVorerfassungSalaryItemFilter)?.Value);
            checkEditActivateDistribution.Checked = Convert.ToBoolean(_configDao.GetModel(ConfigKeys.ActivateVorerfassungDistribution)?.Value);
            checkEditShowActiveInsurancesOnly.Checked = Convert.ToBoolean(_configDao.GetModel(ConfigKeys.InsurancesShowActiveOnly)?.Value);
        }

        /// <summary>
        /// Each bool.ToString() yields "True" or "False", which ToUI parses back, so the values
        /// round-trip.
        /// </summary>
        public override void SaveModel(OptionConfigModel model)
        {
            _configDao.SetValue(ConfigKeys.KeyJahresabschlussVisibleKey, checkEditJahresabschlussAktiv.Checked.ToString());
            _configDao.SetValue(ConfigKeys.InsurancesShowDeletedKey, checkEditShowDeleted.Checked.ToString());
            _configDao.SetValue(ConfigKeys.ElmEnableMonthInYearlyProcess, checkEditMOnthlyValueInYearlyProcessActive.Checked.ToString());
            _configDao.SetValue(ConfigKeys.ActivateVorerfassungSalaryItemFilter, checkEditFilterSalaryItems.Checked.ToString());
            _configDao.SetValue(ConfigKeys.ActivateVorerfassungDistribution, checkEditActivateDistribution.Checked.ToString());
            _configDao.SetValue(ConfigKeys.InsurancesShowActiveOnly, checkEditShowActiveInsurancesOnly.Checked.ToString());
            // Called last, after every value has been written, so whatever the refresh reads
            // already sees the new settings.
            FormUtils.MainForm.RefreshAccordion();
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionenViewForm));
            labelControlJahresabschluss = new LabelControl();
            checkEditJahresabschlussAktiv = new CheckEdit();
            labelControlInsurances = new LabelControl();
            checkEditShowDeleted = new CheckEdit();
            labelControlELM = new LabelControl();
            checkEditMOnthlyValueInYearlyProcessActive = new CheckEdit();
            labelControlVorerfassung = new LabelControl();
            checkEditFilterSalaryItems = new CheckEdit();
            checkEditActivateDistribution = new CheckEdit();
            checkEditShowActiveInsurancesOnly = new CheckEdit();
            ((System.ComponentModel.ISupportInitialize)checkEditJahresabschlussAktiv.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditShowDeleted.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditMOnthlyValueInYearlyProcessActive.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditFilterSalaryItems.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditActivateDistribution.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditShowActiveInsurancesOnly.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControlJahresabschluss
            // 
            labelControlJahresabschluss.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlJahresabschluss.Appearance.Font");
            labelControlJahresabschluss.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlJahresabschluss, "labelControlJahresabschluss");
            labelControlJahresabschluss.Name = "labelControlJahresabschluss";
            // 
            // checkEditJahresabschlussAktiv
            // 
            resources.ApplyResources(checkEditJahresabschlussAktiv, "checkEditJahresabschlussAktiv");
            checkEditJahresabschlussAktiv.Name = "checkEditJahresabschlussAktiv";
            checkEditJahresabschlussAktiv.Properties.AutoWidth = true;
            checkEditJahresabschlussAktiv.Properties.Caption = resources.GetString("checkEditJahresabschlussAktiv.Properties.Caption");
            // 
            // labelControlInsurances
            // 
            labelControlInsurances.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlInsurances.Appearance.Font");
            labelControlInsurances.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlInsurances, "labelControlInsurances");
            labelControlInsurances.Name = "labelControlInsurances";
            // 
            // checkEditShowDeleted
            // 
            resources.ApplyResources(checkEditShowDeleted, "checkEditShowDeleted");
            checkEditShowDeleted.Name = "checkEditShowDeleted";
            checkEditShowDeleted.Properties.AutoWidth = true;
            checkEditShowDeleted.Properties.Caption = resources.GetString("checkEditShowDeleted.Properties.Caption");
            // 
            // labelControlELM
            // 
            labelControlELM.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlELM.Appearance.Font");
            labelControlELM.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlELM, "labelControlELM");
            labelControlELM.Name = "labelControlELM";
            // 
            // checkEditMOnthlyValueInYearlyProcessActive
            // 
            resources.ApplyResources(checkEditMOnthlyValueInYearlyProcessActive, "checkEditMOnthlyValueInYearlyProcessActive");
            checkEditMOnthlyValueInYearlyProcessActive.Name = "checkEditMOnthlyValueInYearlyProcessActive";
            checkEditMOnthlyValueInYearlyProcessActive.Properties.AutoWidth = true;
            checkEditMOnthlyValueInYearlyProcessActive.Properties.Caption = resources.GetString("checkEditMOnthlyValueInYearlyProcessActive.Properties.Caption");
            // 
            // labelControlVorerfassung
            // 
            labelControlVorerfassung.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlVorerfassung.Appearance.Font");
            labelControlVorerfassung.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlVorerfassung, "labelControlVorerfassung");
            labelControlVorerfassung.Name = "labelControlVorerfassung";
            // 
            // checkEditFilterSalaryItems
            // 
            resources.ApplyResources(checkEditFilterSalaryItems, "checkEditFilterSalaryItems");
            checkEditFilterSalaryItems.Name = "checkEditFilterSalaryItems";
            checkEditFilterSalaryItems.Properties.AutoWidth = true;
            checkEditFilterSalaryItems.Properties.Caption = resources.GetString("checkEditFilterSalaryItems.Properties.Caption");
            // 
            // checkEditActivateDistribution
            // 
            resources.ApplyResources(checkEditActivateDistribution, "checkEditActivateDistribution");
            checkEditActivateDistribution.Name = "checkEditActivateDistribution";
            checkEditActivateDistribution.Properties.AutoWidth = true;
            checkEditActivateDistribution.Properties.Caption = resources.GetString("checkEditActivateDistribution.Properties.Caption");
            // 
            // checkEditShowActiveInsurancesOnly
            // 
            resources.ApplyResources(checkEditShowActiveInsurancesOnly, "checkEditShowActiveInsurancesOnly");
            checkEditShowActiveInsurancesOnly.Name = "checkEditShowActiveInsurancesOnly";
            checkEditShowActiveInsurancesOnly.Properties.AutoWidth = true;
            checkEditShowActiveInsurancesOnly.Properties.Caption = resources.GetString("checkEditShowActiveInsurancesOnly.Properties.Caption");
            // 
            // OptionenViewForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(checkEditShowActiveInsurancesOnly);
            Controls.Add(checkEditActivateDistribution);
            Controls.Add(checkEditFilterSalaryItems);
            Controls.Add(labelControlVorerfassung);
            Controls.Add(checkEditMOnthlyValueInYearlyProcessActive);
            Controls.Add(labelControlELM);
            Controls.Add(checkEditShowDeleted);
            Controls.Add(labelControlInsurances);
            Controls.Add(checkEditJahresabschlussAktiv);
            Controls.Add(labelControlJahresabschluss);
            Name = "OptionenViewForm";
            ((System.ComponentModel.ISupportInitialize)checkEditJahresabschlussAktiv.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditShowDeleted.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditMOnthlyValueInYearlyProcessActive.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditFilterSalaryItems.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditActivateDistribution.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditShowActiveInsurancesOnly.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
