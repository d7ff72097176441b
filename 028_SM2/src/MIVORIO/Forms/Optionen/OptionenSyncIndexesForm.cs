/*
 * Options page whose single button runs the counter service's counter synchronization as a
 * UIAction tied to the main form, with a localized progress caption. The button is disabled in
 * PreProcess before the work starts and re-enabled in PostProcess. The same step switches its icon
 * from the play image set in the constructor to the completed image.
 */
using CommonsUI;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using SM2.BIZ.ioc;
using SM2.BIZ.Service;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.Forms.Optionen
{
    internal class OptionenSyncIndexesForm : ModelControlBase<OptionConfigModel>
    {
        private System.ComponentModel.IContainer components;
        private LabelControl labelControlTitle;
        private SimpleButton simpleButtonStartSync;
        private LabelControl labelControlText;

        private readonly CounterService _counterService = Bootstrapper.GetInstance<CounterService>();
        public OptionenSyncIndexesForm()
        {
            InitializeComponent();
            // Overrides the SVG the designer loaded from resources, so the button always starts
            // with the play icon; only a finished run replaces it.
            simpleButtonStartSync.ImageOptions.SvgImage = Resources.Play;
        }


        public override void ClearFocus()
        {
            labelControlTitle.Focus();
        }

        private void simpleButtonStartSync_Click(object sender, EventArgs e)
        {
            // NoWaitForm means no wait dialog is shown, so the disabled button is the only busy
            // sign on this page, and PostProcess must keep re-enabling it or the page stays
            // locked.
            new UIAction(
                    (Form)FormUtils.MainForm,
                    Resources.OptionenSyncIndexesForm_simpleButtonStartSync_Click_Indexes_werden_synchronisiert, args =>
                    {
                        _counterService.SynchronizeCounters();
                    })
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
            labelControlTitle = new LabelControl();
            simpleButtonStartSync = new SimpleButton();
            labelControlText = new LabelControl();
            SuspendLayout();
            // 
            // labelControlTitle
            // 
            labelControlTitle.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlTitle.Appearance.Font");
            labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlTitle, "labelControlTitle");
            labelControlTitle.Name = "labelControlTitle";
            // 
            // simpleButtonStartSync
            // 
            simpleButtonStartSync.ImageOptions.Location = ImageLocation.MiddleRight;
            simpleButtonStartSync.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonStartSync.ImageOptions.SvgImage");
            simpleButtonStartSync.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(simpleButtonStartSync, "simpleButtonStartSync");
            simpleButtonStartSync.Name = "simpleButtonStartSync";
            simpleButtonStartSync.Click += simpleButtonStartSync_Click;
            // 
            // labelControlText
            // 
            resources.ApplyResources(labelControlText, "labelControlText");
            labelControlText.Name = "labelControlText";
            // 
            // OptionenSyncIndexesForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(labelControlText);
            Controls.Add(simpleButtonStartSync);
            Controls.Add(labelControlTitle);
            Name = "OptionenSyncIndexesForm";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
