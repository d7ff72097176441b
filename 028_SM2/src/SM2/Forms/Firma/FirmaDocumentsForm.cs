/*
 * Hosts a DocumentControl for the company's documents. On Load it hands the control a new
 * CompanyOwner as the document owner.
 */
using DocumentService.BIZ.Model;
using Payroll.Model;
using SM2.UserControls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonsUI.UserControls;

namespace SM2.Forms.Firma
{
    internal class FirmaDocumentsForm : ModelControlBase<FirmaStruct>
    {
        private IContainer components;
        private DocumentControl documentControl1;

        public FirmaDocumentsForm()
        {
            InitializeComponent();
        }

        private void FirmaDocumentsForm_Load(object sender, EventArgs e)
        {
            // The designer also raises Load, so the owner is set only at run time.
            if (DesignMode)
            {
                return;
            }
            documentControl1?.DocOwner(new CompanyOwner());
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
            var resources = new ComponentResourceManager(typeof(FirmaDocumentsForm));
            documentControl1 = new DocumentControl();
            SuspendLayout();
            // 
            // documentControl1
            // 
            resources.ApplyResources(documentControl1, "documentControl1");
            documentControl1.Name = "documentControl1";
            documentControl1.Tag = "";
            // 
            // FirmaDocumentsForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(documentControl1);
            Name = "FirmaDocumentsForm";
            Load += FirmaDocumentsForm_Load;
            ResumeLayout(false);
        }
    }
}
