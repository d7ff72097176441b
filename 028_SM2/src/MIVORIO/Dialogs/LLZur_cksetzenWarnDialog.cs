/*
 * Shows a fixed modal warning whose text, fonts and layout come from resources; clicking OK or
 * pressing Enter returns DialogResult.OK to the caller of ShowDialog.
 */
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SM2.Dialogs
{
    public class LLZurücksetzenWarnDlg : XtraForm
    {
        private readonly MouseScrollController _mouseController;
        private IContainer components;
        private SimpleButton simpleButtonOK;
        private LabelControl labelControlWarning;
        private LabelControl labelControlMessage;

        public LLZurücksetzenWarnDlg()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // This is the value ShowDialog returns to the caller.
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check keeps disposal from
            // throwing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LLZurücksetzenWarnDlg));
            simpleButtonOK = new SimpleButton();
            labelControlWarning = new LabelControl();
            labelControlMessage = new LabelControl();
            SuspendLayout();
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(simpleButtonOK, "simpleButtonOK");
            simpleButtonOK.ImageOptions.ImageKey = resources.GetString("simpleButtonOK.ImageOptions.ImageKey");
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Click += new EventHandler(simpleButtonOK_Click);
            // 
            // labelControlWarning
            // 
            resources.ApplyResources(labelControlWarning, "labelControlWarning");
            labelControlWarning.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlWarning.Appearance.Font");
            labelControlWarning.Appearance.Options.UseFont = true;
            labelControlWarning.Appearance.Options.UseTextOptions = true;
            labelControlWarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControlWarning.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            labelControlWarning.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlWarning.ImageOptions.SvgImage");
            labelControlWarning.ImageOptions.SvgImageSize = new System.Drawing.Size(50, 50);
            labelControlWarning.Name = "labelControlWarning";
            // 
            // labelControlMessage
            // 
            resources.ApplyResources(labelControlMessage, "labelControlMessage");
            labelControlMessage.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlMessage.Appearance.Font");
            labelControlMessage.Appearance.Options.UseFont = true;
            labelControlMessage.Appearance.Options.UseTextOptions = true;
            labelControlMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelControlMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControlMessage.Name = "labelControlMessage";
            // 
            // LLZurücksetzenWarnDlg
            // 
            AcceptButton = simpleButtonOK;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(labelControlMessage);
            Controls.Add(labelControlWarning);
            Controls.Add(simpleButtonOK);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            IconOptions.ShowIcon = false;
            Name = "LLZurücksetzenWarnDlg";
            ResumeLayout(false);
        }
    }
}
