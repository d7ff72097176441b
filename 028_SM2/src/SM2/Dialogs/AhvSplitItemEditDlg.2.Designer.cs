using System;
using System.Drawing;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers;
using SM2.Forms;
using SM2.Properties;

namespace SM2.Dialogs
{
    partial class AhvSplitItemEditDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AhvSplitItemEditDlg));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlValue = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditValue = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditJahr = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)this.spinEditValue.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.spinEditJahr.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControlValue
            // 
            resources.ApplyResources(this.labelControlValue, "labelControlValue");
            this.labelControlValue.Name = "labelControlValue";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonApply
            // 
            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
            // 
            // spinEditValue
            // 
            resources.ApplyResources(this.spinEditValue, "spinEditValue");
            this.spinEditValue.Name = "spinEditValue";
            this.spinEditValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditValue.Properties.MaskSettings.Set("mask", "n");
            this.spinEditValue.Properties.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditValue.Properties.UseMaskAsDisplayFormat")));
            // 
            // spinEditJahr
            // 
            resources.ApplyResources(this.spinEditJahr, "spinEditJahr");
            this.spinEditJahr.Name = "spinEditJahr";
            this.spinEditJahr.Properties.EditFormat.FormatString = "yyyy";
            this.spinEditJahr.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spinEditJahr.Properties.IsFloatValue = false;
            this.spinEditJahr.Properties.MaskSettings.Set("mask", "f0");
            this.spinEditJahr.Properties.MaxLength = 4;
            this.spinEditJahr.Properties.MaxValue = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.spinEditJahr.Properties.MinValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.spinEditJahr.Properties.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditJahr.Properties.UseMaskAsDisplayFormat")));
            // 
            // AhvSplitItemEditDlg
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.spinEditJahr);
            this.Controls.Add(this.spinEditValue);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControlValue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "AhvSplitItemEditDlg";
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditJahr.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlValue;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.SpinEdit spinEditValue;
        private DevExpress.XtraEditors.SpinEdit spinEditJahr;
    }
}
