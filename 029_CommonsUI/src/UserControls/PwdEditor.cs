/*
 * Password input with its strength shown beneath (TextEditPasswordStrength), for passwords the
 * program stores itself (e.g. the password of generated PDF files).
 */
using System.Drawing;
using System.Windows.Forms;

namespace CommonsUI.UserControls
{
    public class PwdEditor : UserControlBase
    {
        private TextEditPasswordStrength textEditPasswordStrength;

        public PwdEditor()
        {
            InitializeComponent();
            textEditPasswordStrength.OnModify += OnModified;
        }

        public string GetPassword() => textEditPasswordStrength.Text;

        public void SetPassword(string password) => textEditPasswordStrength.GetTextBox().EditValue = password;

        private void InitializeComponent()
        {
            textEditPasswordStrength = new TextEditPasswordStrength();
            SuspendLayout();
            textEditPasswordStrength.Dock = DockStyle.Fill;
            textEditPasswordStrength.Name = "textEditPasswordStrength";
            Controls.Add(textEditPasswordStrength);
            Name = "PwdEditor";
            Size = new Size(250, 48);
            ResumeLayout(false);
        }
    }
}
