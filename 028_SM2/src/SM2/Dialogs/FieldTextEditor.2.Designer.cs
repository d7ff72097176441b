using System;
using System.Windows.Forms;
using CommonsUI.Controllers;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using CommonsUI.UIModel;

namespace SM2.Dialogs
{
    partial class FieldTextEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldTextEditor));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.multiLanguageInputControl1 = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.SuspendLayout();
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
            // multiLanguageInputControl1
            // 
            this.multiLanguageInputControl1.ErrorText = "";
            resources.ApplyResources(this.multiLanguageInputControl1, "multiLanguageInputControl1");
            this.multiLanguageInputControl1.MultiLanguageItem = null;
            this.multiLanguageInputControl1.Name = "multiLanguageInputControl1";
            this.multiLanguageInputControl1.NotifyEnabled = true;
            this.multiLanguageInputControl1.Readonly = false;
            // 
            // FieldTextEditor
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.multiLanguageInputControl1);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.IconOptions.ShowIcon = false;
            this.Name = "FieldTextEditor";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControl1;
    }
}
