using System;
using System.Windows.Forms;
using CommonsUI.Controllers;
using Payroll.Model.Impl;

namespace SM2.Dialogs
{
    partial class BvgValueEditDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BvgValueEditDlg));
            this.labelControlDatum = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditNewValue = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditOldValue = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNewValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOldValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlDatum
            // 
            resources.ApplyResources(this.labelControlDatum, "labelControlDatum");
            this.labelControlDatum.Name = "labelControlDatum";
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
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // spinEditNewValue
            // 
            resources.ApplyResources(this.spinEditNewValue, "spinEditNewValue");
            this.spinEditNewValue.Name = "spinEditNewValue";
            this.spinEditNewValue.Properties.DisplayFormat.FormatString = "N2";
            this.spinEditNewValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditNewValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditNewValue.Properties.MaskSettings.Set("mask", "N2");
            // 
            // spinEditOldValue
            // 
            resources.ApplyResources(this.spinEditOldValue, "spinEditOldValue");
            this.spinEditOldValue.Name = "spinEditOldValue";
            this.spinEditOldValue.Properties.DisplayFormat.FormatString = "N2";
            this.spinEditOldValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditOldValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditOldValue.Properties.MaskSettings.Set("mask", "N2");
            this.spinEditOldValue.Properties.ReadOnly = true;
            // 
            // BvgValueEditDlg
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.spinEditOldValue);
            this.Controls.Add(this.spinEditNewValue);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControlDatum);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "BvgValueEditDlg";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNewValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOldValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlDatum;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spinEditNewValue;
        private DevExpress.XtraEditors.SpinEdit spinEditOldValue;
    }
}
