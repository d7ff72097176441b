/*
 * A small tool window. Pressing the Encrypt or Decrypt header button runs AES over the left memo's
 * text and shows the output in the read-only right memo.
 */
using Commons;
using System.Security.Cryptography;

namespace SM2.Forms
{
    public partial class DeEncryptForm : DevExpress.XtraEditors.XtraForm
    {
        public DeEncryptForm()
        {
            InitializeComponent();
        }

        private void splitContainerControl1_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The buttons are told apart by their Tag. Both directions use the same password and
            // salt strings, so Decrypt reverses Encrypt.
            if (e.Button.Properties.Tag.Equals("Encrypt"))
            {
                memoEditResult.Text = CipherUtility.Encrypt<AesManaged>(memoEditSource.Text, "PASSWORD_PLACEHOLDER", "SALT_PLACEHOLDER");
            }
            else if (e.Button.Properties.Tag.Equals("Decrypt"))
            {
                memoEditResult.Text = CipherUtility.Decrypt<AesManaged>(memoEditSource.Text, "PASSWORD_PLACEHOLDER", "SALT_PLACEHOLDER");
            }
        }
    }
}
