/*
 * Options page that reads general switches and list limits from the config store into check and
 * spin editors, and writes them back as strings. ToUI fills the editors from stored values, and
 * AfterLoading disables the cost-distribution switch when no cost centres exist. SaveModel writes
 * every editor back under its key and then refreshes the main form's accordion. The model argument
 * of ToUI and SaveModel is never read, so the config store and the editors hold all the state. The
 * Setup helpers replace repeated designer code for labels, check edits and spin edits, each keyed
 * by its control name in the resources.
 */
using System;
using Commons;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.BIZ.ioc;

namespace SM2.Forms.Optionen;

internal class OptionenViewForm : ModelControlBase<OptionConfigModel> {
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl labelControlJahresabschluss;
    private DevExpress.XtraEditors.CheckEdit checkEditJahresabschlussAktiv;
    private DevExpress.XtraEditors.LabelControl labelControlInsurances;
    private DevExpress.XtraEditors.CheckEdit checkEditShowDeleted;
    private DevExpress.XtraEditors.LabelControl labelControlELM;
    private DevExpress.XtraEditors.CheckEdit checkEditMOnthlyValueInYearlyProcessActive;
    private DevExpress.XtraEditors.LabelControl labelControlVorerfassung;
    private DevExpress.XtraEditors.CheckEdit checkEditFilterSalaryItems;
    private DevExpress.XtraEditors.CheckEdit checkEditActivateDistribution;
    private DevExpress.XtraEditors.CheckEdit checkEditShowActiveInsurancesOnly;
    private DevExpress.XtraEditors.LabelControl labelControlReWe;
    private DevExpress.XtraEditors.LabelControl labelControlMaxVisItemsReWe;
    private DevExpress.XtraEditors.SpinEdit spinEditRwMaxVisibleItems;
    private DevExpress.XtraEditors.LabelControl labelControlLL;
    private DevExpress.XtraEditors.SpinEdit spinEditLlMaxVisibleItems;
    private DevExpress.XtraEditors.LabelControl labelControl1;

    private readonly IConfigDao _configDao = Bootstrapper.GetInstance<IConfigDao>();
    private readonly Kostenstelle _kostenstelleDao = Bootstrapper.GetInstance<Kostenstelle>();

    public OptionenViewForm()
    {
        InitializeComponent();
    }

    public override void ClearFocus()
    {
        labelControlJahresabschluss.Focus();
    }

    protected override void AfterLoading(bool readOnly)
    {
        // Without cost centres the distribution box is disabled and cleared, so the user cannot
        // switch it on and the cleared state is what SaveModel writes.
        var hasCostCenters = _kostenstelleDao.HasCostCenters();
        checkEditActivateDistribution.Enabled = hasCostCenters;

        if (!hasCostCenters)
        {
            checkEditActivateDistribution.Checked = false;
        }
    }

    public override void ToUI(OptionConfigModel model)
    {
        checkEditJahresabschlussAktiv.Checked = ToBool(_configDao.GetModel(ConfigKeys.KeyJahresabschlussVisibleKey)?.Value);
        checkEditShowDeleted.Checked = ToBool(_configDao.GetModel(ConfigKeys.InsurancesShowDeletedKey)?.Value);
        checkEditMOnthlyValueInYearlyProcessActive.Checked = ToBool(_configDao.GetModel(ConfigKeys.ElmEnableMonthInYearlyProcess)?.Value);
        checkEditFilterSalaryItems.Checked = ToBool(_configDao.GetModel(ConfigKeys.ActivateVorerfassungSalaryItemFilter)?.Value);
        checkEditActivateDistribution.Checked = ToBool(_configDao.GetModel(ConfigKeys.ActivateVorerfassungDistribution)?.Value);
        checkEditShowActiveInsurancesOnly.Checked = ToBool(_configDao.GetModel(ConfigKeys.InsurancesShowActiveOnly)?.Value);
        // A missing entry gives a null string, which Convert.ToInt32 turns into 0, so an absent
        // limit shows as 0. Unlike the flags, a stored string that is not a number is not caught
        // here.
        spinEditLlMaxVisibleItems.EditValue = Convert.ToInt32(_configDao.GetModel(ConfigKeys.SalaryCycleMaxVisibleItems)?.Value);
        spinEditRwMaxVisibleItems.EditValue = Convert.ToInt32(_configDao.GetModel(ConfigKeys.ReWeMaxVisibleItems)?.Value);
    }

    /// <summary>
    /// Parses a stored flag leniently: values caught by the empty check and any string
    /// Convert.ToBoolean rejects both give false. For example "True" or " false " parse
    /// case-insensitively, while "1" or "yes" end in the catch and give false.
    /// </summary>
    private static bool ToBool(string value)
    {
        if (value.IsNullOrEmpty())
        {
            return false;
        }

        try
        {
            return Convert.ToBoolean(value);
        }
        catch (System.Exception)
        {
            return false;
        }
    }

    public override void SaveModel(OptionConfigModel model)
    {
        // Flags are stored with bool.ToString, i.e. "True" or "False", which is exactly what
        // ToBool reads back.
        _configDao.SetValue(ConfigKeys.KeyJahresabschlussVisibleKey, checkEditJahresabschlussAktiv.Checked.ToString());
        _configDao.SetValue(ConfigKeys.InsurancesShowDeletedKey, checkEditShowDeleted.Checked.ToString());
        _configDao.SetValue(ConfigKeys.ElmEnableMonthInYearlyProcess, checkEditMOnthlyValueInYearlyProcessActive.Checked.ToString());
        _configDao.SetValue(ConfigKeys.ActivateVorerfassungSalaryItemFilter, checkEditFilterSalaryItems.Checked.ToString());
        _configDao.SetValue(ConfigKeys.ActivateVorerfassungDistribution, checkEditActivateDistribution.Checked.ToString());
        _configDao.SetValue(ConfigKeys.InsurancesShowActiveOnly, checkEditShowActiveInsurancesOnly.Checked.ToString());
        // The spin values are stored as text from EditValue.ToString; ToUI turns them back into
        // numbers with Convert.ToInt32.
        _configDao.SetValue(ConfigKeys.SalaryCycleMaxVisibleItems, spinEditLlMaxVisibleItems.EditValue.ToString());
        _configDao.SetValue(ConfigKeys.ReWeMaxVisibleItems, spinEditRwMaxVisibleItems.EditValue.ToString());

        // Called only after every key has been written, so anything the accordion refresh reads
        // from the config store already sees the new values.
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

    /// <summary>
    /// Section headings take their font from the "&lt;name&gt;.Appearance.Font" resource, then the
    /// remaining resources and the control name.
    /// </summary>
    private static void SetupSectionLabel(ComponentResourceManager resources, LabelControl label, string name)
    {
        label.Appearance.Font = (System.Drawing.Font)resources.GetObject(name + ".Appearance.Font");
        label.Appearance.Options.UseFont = true;
        resources.ApplyResources(label, name);
        label.Name = name;
    }

    /// <summary>
    /// Check edits size themselves to their caption, which is read from the
    /// "&lt;name&gt;.Properties.Caption" resource.
    /// </summary>
    private static void SetupCheckEdit(ComponentResourceManager resources, CheckEdit checkEdit, string name)
    {
        resources.ApplyResources(checkEdit, name);
        checkEdit.Name = name;
        checkEdit.Properties.AutoWidth = true;
        checkEdit.Properties.Caption = resources.GetString(name + ".Properties.Caption");
    }

    /// <summary>
    /// Adds exactly one editor button, whose predefined kind is read from the
    /// "&lt;name&gt;.Properties.Buttons" resource.
    /// </summary>
    private static void SetupSpinEdit(ComponentResourceManager resources, SpinEdit spinEdit, string name)
    {
        resources.ApplyResources(spinEdit, name);
        spinEdit.Name = name;
        spinEdit.Properties.Buttons.AddRange(new[]
        {
            new EditorButton((ButtonPredefines)resources.GetObject(name + ".Properties.Buttons"))
        });
    }

    /// <summary>
    /// BeginInit is called on every editor's Properties before any setup, and EndInit is called
    /// only after all controls are added, so property changes during setup are batched. A new
    /// editor must also go into the initializables array to keep this pairing.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new ComponentResourceManager(typeof(OptionenViewForm));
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
        labelControlReWe = new LabelControl();
        labelControlMaxVisItemsReWe = new LabelControl();
        spinEditRwMaxVisibleItems = new SpinEdit();
        labelControlLL = new LabelControl();
        spinEditLlMaxVisibleItems = new SpinEdit();
        labelControl1 = new LabelControl();

        ISupportInitialize[] initializables =
        {
            checkEditJahresabschlussAktiv.Properties,
            checkEditShowDeleted.Properties,
            checkEditMOnthlyValueInYearlyProcessActive.Properties,
            checkEditFilterSalaryItems.Properties,
            checkEditActivateDistribution.Properties,
            checkEditShowActiveInsurancesOnly.Properties,
            spinEditRwMaxVisibleItems.Properties,
            spinEditLlMaxVisibleItems.Properties
        };

        foreach (var item in initializables)
        {
            item.BeginInit();
        }

        SuspendLayout();

        SetupSectionLabel(resources, labelControlJahresabschluss, "labelControlJahresabschluss");
        SetupCheckEdit(resources, checkEditJahresabschlussAktiv, "checkEditJahresabschlussAktiv");
        SetupSectionLabel(resources, labelControlInsurances, "labelControlInsurances");
        SetupCheckEdit(resources, checkEditShowDeleted, "checkEditShowDeleted");
        SetupSectionLabel(resources, labelControlELM, "labelControlELM");
        SetupCheckEdit(resources, checkEditMOnthlyValueInYearlyProcessActive, "checkEditMOnthlyValueInYearlyProcessActive");
        SetupSectionLabel(resources, labelControlVorerfassung, "labelControlVorerfassung");
        SetupCheckEdit(resources, checkEditFilterSalaryItems, "checkEditFilterSalaryItems");
        SetupCheckEdit(resources, checkEditActivateDistribution, "checkEditActivateDistribution");
        SetupCheckEdit(resources, checkEditShowActiveInsurancesOnly, "checkEditShowActiveInsurancesOnly");
        SetupSectionLabel(resources, labelControlReWe, "labelControlReWe");

        resources.ApplyResources(labelControlMaxVisItemsReWe, "labelControlMaxVisItemsReWe");
        labelControlMaxVisItemsReWe.Name = "labelControlMaxVisItemsReWe";

        SetupSpinEdit(resources, spinEditRwMaxVisibleItems, "spinEditRwMaxVisibleItems");
        SetupSectionLabel(resources, labelControlLL, "labelControlLL");
        SetupSpinEdit(resources, spinEditLlMaxVisibleItems, "spinEditLlMaxVisibleItems");

        resources.ApplyResources(labelControl1, "labelControl1");
        labelControl1.Name = "labelControl1";

        resources.ApplyResources(this, "$this");
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(spinEditLlMaxVisibleItems);
        Controls.Add(labelControl1);
        Controls.Add(labelControlLL);
        Controls.Add(spinEditRwMaxVisibleItems);
        Controls.Add(labelControlMaxVisItemsReWe);
        Controls.Add(labelControlReWe);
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
        LookAndFeel.SkinName = "WXI";
        LookAndFeel.UseDefaultLookAndFeel = true;
        Name = "OptionenViewForm";

        foreach (var item in initializables)
        {
            item.EndInit();
        }

        ResumeLayout(false);
        PerformLayout();
    }
}
