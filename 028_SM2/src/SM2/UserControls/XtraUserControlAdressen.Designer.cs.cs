/*
 * Lays out the address editor: four text boxes capped at 40 characters, three field labels with
 * fixed numbers 1001 to 1003, and the postal-code/town picker with LeerEingabeErlaubt false,
 * CHOnly false and MitKanton true. It also wires the control's Validating event to
 * XtraUserControlAdressen_Validating. Dispose releases the components container.
 */
namespace SM2.UserControls
{
    partial class XtraUserControlAdressen
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof(XtraUserControlAdressen));
            labelControlStrasse = new DevExpress.XtraEditors.LabelControl();
            labelControlOrt = new DevExpress.XtraEditors.LabelControl();
            textEditStrasse = new DevExpress.XtraEditors.TextEdit();
            textEditZusatz = new DevExpress.XtraEditors.TextEdit();
            textEditTelefon1 = new DevExpress.XtraEditors.TextEdit();
            textEditTelefon2 = new DevExpress.XtraEditors.TextEdit();
            xtraUserControlFeldBez3 = new XtraUserControlFeldBez();
            xtraUserControlFeldBez2 = new XtraUserControlFeldBez();
            xtraUserControlFeldBez1 = new XtraUserControlFeldBez();
            xtraUserControlPLZOrt1 = new XtraUserControlPLZOrt2();
            ((System.ComponentModel.ISupportInitialize) (textEditStrasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (textEditZusatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (textEditTelefon1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (textEditTelefon2.Properties)).BeginInit();
            SuspendLayout();
            // 
            // labelControlStrasse
            // 
            resources.ApplyResources(labelControlStrasse, "labelControlStrasse");
            labelControlStrasse.Name = "labelControlStrasse";
            // 
            // labelControlOrt
            // 
            resources.ApplyResources(labelControlOrt, "labelControlOrt");
            labelControlOrt.Name = "labelControlOrt";
            // 
            // textEditStrasse
            // 
            resources.ApplyResources(textEditStrasse, "textEditStrasse");
            textEditStrasse.Name = "textEditStrasse";
            textEditStrasse.Properties.MaxLength = 40;
            // 
            // textEditZusatz
            // 
            resources.ApplyResources(textEditZusatz, "textEditZusatz");
            textEditZusatz.Name = "textEditZusatz";
            textEditZusatz.Properties.MaxLength = 40;
            // 
            // textEditTelefon1
            // 
            resources.ApplyResources(textEditTelefon1, "textEditTelefon1");
            textEditTelefon1.Name = "textEditTelefon1";
            textEditTelefon1.Properties.MaxLength = 40;
            // 
            // textEditTelefon2
            // 
            resources.ApplyResources(textEditTelefon2, "textEditTelefon2");
            textEditTelefon2.Name = "textEditTelefon2";
            textEditTelefon2.Properties.MaxLength = 40;
            // 
            // xtraUserControlFeldBez3
            // 
            xtraUserControlFeldBez3.FeldbezNummer = 1003;
            resources.ApplyResources(xtraUserControlFeldBez3, "xtraUserControlFeldBez3");
            xtraUserControlFeldBez3.Name = "xtraUserControlFeldBez3";
            xtraUserControlFeldBez3.NotifyEnabled = true;
            xtraUserControlFeldBez3.TabStop = false;
            // 
            // xtraUserControlFeldBez2
            // 
            xtraUserControlFeldBez2.FeldbezNummer = 1002;
            resources.ApplyResources(xtraUserControlFeldBez2, "xtraUserControlFeldBez2");
            xtraUserControlFeldBez2.Name = "xtraUserControlFeldBez2";
            xtraUserControlFeldBez2.NotifyEnabled = true;
            xtraUserControlFeldBez2.TabStop = false;
            // 
            // xtraUserControlFeldBez1
            // 
            xtraUserControlFeldBez1.FeldbezNummer = 1001;
            resources.ApplyResources(xtraUserControlFeldBez1, "xtraUserControlFeldBez1");
            xtraUserControlFeldBez1.Name = "xtraUserControlFeldBez1";
            xtraUserControlFeldBez1.NotifyEnabled = true;
            xtraUserControlFeldBez1.TabStop = false;
            // 
            // xtraUserControlPLZOrt1
            // 
            xtraUserControlPLZOrt1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            xtraUserControlPLZOrt1.CHOnly = false;
            xtraUserControlPLZOrt1.LeerEingabeErlaubt = false;
            resources.ApplyResources(xtraUserControlPLZOrt1, "xtraUserControlPLZOrt1");
            xtraUserControlPLZOrt1.MitKanton = true;
            xtraUserControlPLZOrt1.Name = "xtraUserControlPLZOrt1";
            xtraUserControlPLZOrt1.NotifyEnabled = true;
            // 
            // XtraUserControlAdressen
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(xtraUserControlFeldBez3);
            Controls.Add(xtraUserControlFeldBez2);
            Controls.Add(xtraUserControlFeldBez1);
            Controls.Add(xtraUserControlPLZOrt1);
            Controls.Add(textEditTelefon2);
            Controls.Add(textEditTelefon1);
            Controls.Add(textEditZusatz);
            Controls.Add(textEditStrasse);
            Controls.Add(labelControlOrt);
            Controls.Add(labelControlStrasse);
            Name = "XtraUserControlAdressen";
            Validating += new System.ComponentModel.CancelEventHandler(XtraUserControlAdressen_Validating);
            ((System.ComponentModel.ISupportInitialize) (textEditStrasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (textEditZusatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (textEditTelefon1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (textEditTelefon2.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.LabelControl labelControlStrasse;
        private DevExpress.XtraEditors.LabelControl labelControlOrt;
        private DevExpress.XtraEditors.TextEdit textEditStrasse;
        private DevExpress.XtraEditors.TextEdit textEditZusatz;
        private DevExpress.XtraEditors.TextEdit textEditTelefon1;
        private DevExpress.XtraEditors.TextEdit textEditTelefon2;
        /// <summary>
        /// This is the only field that DoValidate checks, and GetData returns its value as
        /// fk_plzort.
        /// </summary>
        private XtraUserControlPLZOrt2 xtraUserControlPLZOrt1;
        private XtraUserControlFeldBez xtraUserControlFeldBez1;
        private XtraUserControlFeldBez xtraUserControlFeldBez2;
        private XtraUserControlFeldBez xtraUserControlFeldBez3;
    }
}
