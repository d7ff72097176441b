/*
 * A blank DevExpress form whose caption, size and other settings come only from its resource file.
 * It has no controls and no logic beyond designer set-up and disposal.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;


namespace PayrollAdminUI.Forms
{
    public class WelcomeForm : XtraForm
    {
        #region non-public members

        private IContainer components = null;

        #endregion
        #region ctor
        public WelcomeForm()
        {
            InitializeComponent();
        }
        #endregion
       
        #region protected methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #endregion

        #region private methods

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WelcomeForm));
            this.SuspendLayout();
            // 
            // WelcomeForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "WelcomeForm";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
