/*
 * Encrypts or decrypts the text of the source memo with AES through CipherUtility, using a fixed
 * password and salt, and shows the outcome in the read-only result memo.
 */
using System.Security.Cryptography;
using DevExpress.XtraEditors;
using Commons;

namespace SM2.Forms
{
    public partial class DeEncryptForm : XtraForm
    {
        #region Public Methods

        public DeEncryptForm()
        {
            InitializeComponent();
        }

        private void splitContainerControl1_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The header button's Tag selects the direction; any other Tag leaves the result
            // unchanged.
            if (e.Button.Properties.Tag.Equals("Encrypt"))
            {
                memoEditResult.Text = CipherUtility.Encrypt<AesManaged>(memoEditSource.Text, "<PASSWORD>", "<SALT>");
            }
            else if (e.Button.Properties.Tag.Equals("Decrypt"))
            {
                memoEditResult.Text = CipherUtility.Decrypt<AesManaged>(memoEditSource.Text, "<PASSWORD>", "<SALT>");
            }
        }
        #endregion
    }
}
