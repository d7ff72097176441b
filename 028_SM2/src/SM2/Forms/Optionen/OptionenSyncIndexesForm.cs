/*
 * Options page with a single button that resynchronises record numbering counters through the
 * counter service. The click runs the synchronisation as a UI action on the main form. A
 * pre-process step disables the button so it cannot be clicked again while the action is under
 * way. A post-process step swaps its icon to the completed image and enables it again.
 */
using DevExpress.Utils.Svg;
using SM2.BIZ.Service;
using SM2.BIZ.ioc;
using SM2.Properties;

namespace SM2.Forms.Optionen;

internal class OptionenSyncIndexesForm : ModelControlBase<SM2.BIZ.Model.OptionConfigModel> {
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl labelControlTitle;
    private DevExpress.XtraEditors.SimpleButton simpleButtonStartSync;
    private DevExpress.XtraEditors.LabelControl labelControlText;

    private readonly CounterService _counterService =
        Bootstrapper.GetInstance<CounterService>();

    public OptionenSyncIndexesForm()
    {
        InitializeComponent();
        // Replaces the designer-assigned image with the play icon, so each new instance of the
        // page starts without the completed icon from an earlier run.
        simpleButtonStartSync.ImageOptions.SvgImage = Resources.Play;
    }

    public override void ClearFocus()
    {
        labelControlTitle.Focus();
    }

    private void simpleButtonStartSync_Click(object sender, System.EventArgs e)
    {
        new CommonsUI.UIAction(FormUtils.MainForm,
                Resources.OptionenSyncIndexesForm_simpleButtonStartSync_Click_Indexes_werden_synchronisiert,
                args => { _counterService.SynchronizeCounters(); })
            .PreProcess(x => simpleButtonStartSync.Enabled = false)
            .NoWaitForm()
            .PostProcess(args =>
            {
                simpleButtonStartSync.ImageOptions.SvgImage = Resources.Completed;
                simpleButtonStartSync.Enabled = true;
            })
            .Execute();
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
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionenSyncIndexesForm));
        labelControlTitle = new DevExpress.XtraEditors.LabelControl();
        simpleButtonStartSync = new DevExpress.XtraEditors.SimpleButton();
        labelControlText = new DevExpress.XtraEditors.LabelControl();
        SuspendLayout();

        labelControlTitle.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlTitle.Appearance.Font");
        labelControlTitle.Appearance.Options.UseFont = true;
        resources.ApplyResources(labelControlTitle, "labelControlTitle");
        labelControlTitle.Name = "labelControlTitle";

        simpleButtonStartSync.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
        simpleButtonStartSync.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButtonStartSync.ImageOptions.SvgImage");
        simpleButtonStartSync.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
        resources.ApplyResources(simpleButtonStartSync, "simpleButtonStartSync");
        simpleButtonStartSync.Name = "simpleButtonStartSync";
        simpleButtonStartSync.Click += simpleButtonStartSync_Click;

        resources.ApplyResources(labelControlText, "labelControlText");
        labelControlText.Name = "labelControlText";

        resources.ApplyResources(this, "$this");
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(labelControlText);
        Controls.Add(simpleButtonStartSync);
        Controls.Add(labelControlTitle);
        Name = "OptionenSyncIndexesForm";
        ResumeLayout(false);
        PerformLayout();
    }
}
