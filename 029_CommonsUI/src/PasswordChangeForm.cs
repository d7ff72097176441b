/*
 * Lets a user type a new password twice and saves it for UserLogin. The OK handler runs local
 * checks and the password service's rules first, then calls the service to save. Any failure puts
 * a message on the field at fault and leaves the dialog open to retry. UserLogin must be set
 * before OK is pressed, because it is passed straight to the save call.
 */
using System;
using System.Windows.Forms;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;


namespace CommonsUI
{
    using Commons.API.Model;

    /// <summary>
	/// Form for password change.
	/// </summary>
	public partial class PasswordChangeForm : DevExpress.XtraEditors.XtraForm
	{
		public PasswordChangeForm()
		{
			InitializeComponent();
        }

		public IUser UserLogin { get; set; }

        /// <summary>
        /// ok button click event
        /// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void simpleButtonOK_Click(object sender, EventArgs e)
		{
			try
			{
				if (!ValidatePassword())
				{
					// When a check fails, both fields are emptied so the password is typed again
					// in each.
					textEditPWD1.Text = null;
					textEditPWD2.Text = null;
                    return;
                }

				string errorMessage;
                // The service can still reject the password here. Its message goes on the first
                // field and the dialog stays open.
                if (!_passwordService.SavePassword(UserLogin, textEditPWD1.Text, true, out errorMessage))
                {
                    textEditPWD1.ErrorText = errorMessage;
                    return;
                }

                // OK is set only after both validation and the save succeed.
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception exp)
            {
                base.DialogResult = DialogResult.Cancel;
                textEditPWD1.ErrorText = exp.Message;
                return;
            }

            Close();
        }

        /// <summary>
        /// cancel button click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Validates the password
		/// </summary>
		private bool ValidatePassword()
		{
			// Messages from an earlier attempt are cleared first, so only the first failing check
			// below shows a message.
			textEditPWD1.ErrorText = null;
			textEditPWD2.ErrorText = null;

			if (string.IsNullOrWhiteSpace(textEditPWD1.Text))
			{
				textEditPWD1.ErrorText = Properties.Resources.Bitte_ausfüllen;
				return false;
			}

			if (string.IsNullOrWhiteSpace(textEditPWD2.Text))
			{
				textEditPWD2.ErrorText = Properties.Resources.Bitte_ausfüllen;
				return false;
			}

            // Comparison is ordinal and case-sensitive: "Abc1" and "abc1" do not match.
            if (!textEditPWD1.Text.Equals(textEditPWD2.Text))
			{
				textEditPWD2.ErrorText = Properties.Resources.Passwörter_stimmen_nicht_überein;
				return false;
			}

            string errorMessage;
            if (!_passwordService.CheckPasswordCompliance(textEditPWD1.Text, out errorMessage))
            {
                textEditPWD1.ErrorText = errorMessage;
                return false;
            }

            return true;
		}

        /// <summary>
        /// Resolved when the form is constructed, before the constructor body runs
        /// InitializeComponent.
        /// </summary>
        private readonly IPasswordService _passwordService = Bootstrapper.GetInstance<IPasswordService>();


        private void PasswordChangeForm_Shown(object sender, EventArgs e)
        {
            // An editor can only take focus once the form is visible, so focus is set here.
            textEditPWD1.Focus();
        }
	}
}
