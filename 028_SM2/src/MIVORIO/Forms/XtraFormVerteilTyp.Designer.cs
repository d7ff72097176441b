using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace SM2.Forms
{
    partial class XtraFormVerteilTyp
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(XtraFormVerteilTyp));
            labelControlFrage = new LabelControl();
            checkEditEinheit = new CheckEdit();
            checkEditAnsatz = new CheckEdit();
            simpleButtonOK = new SimpleButton();
            simpleButtonCancel = new SimpleButton();
            ((ISupportInitialize)checkEditEinheit.Properties).BeginInit();
            ((ISupportInitialize)checkEditAnsatz.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControlFrage
            // 
            labelControlFrage.Appearance.Font = (Font)resources.GetObject("labelControlFrage.Appearance.Font");
            labelControlFrage.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlFrage, "labelControlFrage");
            labelControlFrage.Name = "labelControlFrage";
            // 
            // checkEditEinheit
            // 
            resources.ApplyResources(checkEditEinheit, "checkEditEinheit");
            checkEditEinheit.Name = "checkEditEinheit";
            checkEditEinheit.Properties.Caption = resources.GetString("checkEditEinheit.Properties.Caption");
            checkEditEinheit.Properties.CheckStyle = CheckStyles.Radio;
            checkEditEinheit.Properties.RadioGroupIndex = 1;
            // 
            // checkEditAnsatz
            // 
            resources.ApplyResources(checkEditAnsatz, "checkEditAnsatz");
            checkEditAnsatz.Name = "checkEditAnsatz";
            checkEditAnsatz.Properties.Caption = resources.GetString("checkEditAnsatz.Properties.Caption");
            checkEditAnsatz.Properties.CheckStyle = CheckStyles.Radio;
            checkEditAnsatz.Properties.RadioGroupIndex = 1;
            checkEditAnsatz.TabStop = false;
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(simpleButtonOK, "simpleButtonOK");
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Click += simpleButtonOK_Click;
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.DialogResult = DialogResult.Cancel;
            simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // XtraFormVerteilTyp
            // 
            AcceptButton = simpleButtonOK;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            Controls.Add(simpleButtonCancel);
            Controls.Add(simpleButtonOK);
            Controls.Add(checkEditAnsatz);
            Controls.Add(checkEditEinheit);
            Controls.Add(labelControlFrage);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            IconOptions.Icon = (Icon)resources.GetObject("XtraFormVerteilTyp.IconOptions.Icon");
            Name = "XtraFormVerteilTyp";
            ((ISupportInitialize)checkEditEinheit.Properties).EndInit();
            ((ISupportInitialize)checkEditAnsatz.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private LabelControl labelControlFrage;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonCancel;
        public CheckEdit checkEditEinheit;
        public CheckEdit checkEditAnsatz;
    }
}
