/*
 * Drives the password change dialog the way a user would. Type shows the form, fills its two
 * private text editors through reflection and clicks OK, and the tests then read the editors'
 * error text and the form's dialog result.
 */
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace CommonsUI.Tests
{
    public class PasswordChangeFormTests
    {
        /// <summary>
        /// Reads a private instance field by name. If a designer field is renamed, GetField returns
        /// null and the GetValue call throws.
        /// </summary>
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        private static (TextEdit pwd1, TextEdit pwd2) Type(PasswordChangeForm form, string first, string second)
        {
            // The form is shown first because WinForms PerformClick raises Click only when the
            // button can be selected, and that needs a visible form.
            form.Show();
            var pwd1 = Field<TextEdit>(form, "textEditPWD1");
            var pwd2 = Field<TextEdit>(form, "textEditPWD2");
            pwd1.Text = first;
            pwd2.Text = second;
            Field<SimpleButton>(form, "simpleButtonOK").PerformClick();
            return (pwd1, pwd2);
        }

        [Fact]
        public void DifferentRepetition_IsRefused_AndTheDialogStaysOpen()
        {
            using (var form = new PasswordChangeForm())
            {
                var (pwd1, pwd2) = Type(form, "Sommer2026!X", "Sommer2026!Y");

                // Compares both with the resource and with the literal text, so a changed resource
                // string also fails the test.
                Assert.Equal(Properties.Resources.Passwörter_stimmen_nicht_überein, pwd2.ErrorText);
                Assert.Equal("Passwörter stimmen nicht überein", pwd2.ErrorText);
                // DialogResult None means the OK click left the dialog open.
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
        }

        [Fact]
        public void PasswordAgainstThePolicy_IsRefusedWithTheReason()
        {
            using (var form = new PasswordChangeForm())
            {
                var (pwd1, pwd2) = Type(form, "abc", "abc");

                // Checks only that some reason appears on the first field, not its wording.
                Assert.False(string.IsNullOrEmpty(pwd1.ErrorText));
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
        }
    }
}
