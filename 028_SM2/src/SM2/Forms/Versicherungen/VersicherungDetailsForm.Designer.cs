using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SM2.Forms.Versicherungen
{
    partial class VersicherungDetailsForm : ModelControlBase<UIModel.MandBasisTabelleModel>
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;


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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VersicherungDetailsForm));
            this.panelControlDetails = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlDetails
            // 
            resources.ApplyResources(this.panelControlDetails, "panelControlDetails");
            this.panelControlDetails.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlDetails.Name = "panelControlDetails";
            // 
            // VersicherungDetailsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlDetails);
            this.Name = "VersicherungDetailsForm";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDetails)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PanelControl panelControlDetails;
    }
}
