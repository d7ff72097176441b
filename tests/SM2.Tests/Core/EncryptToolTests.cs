/*
 * Opens the encrypt/decrypt tool from the main window and drives its header buttons, checking that
 * Encrypt turns the text into something non-empty and different, and that Decrypt of that result
 * gives the input back.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SM2.Tests.Core
{
    /// <summary>Extras > Encrypt/Decrypt: the header buttons encrypt the left text and decrypt it again.</summary>
    [Collection("main")]
    public class EncryptToolTests
    {
        private readonly MainProgram _program;

        public EncryptToolTests(MainProgram program)
        {
            _program = program;
        }

        [Fact]
        public void TextEncryptedAndDecryptedAgain()
        {
            MainProgram.Click(_program.Window, "barButtonItemDeEncrypt_ItemClick");
            // Found by type name among the open forms; First throws if the handler opened no such
            // form.
            var form = Application.OpenForms.Cast<Form>().First(f => f.GetType().Name == "DeEncryptForm");
            try
            {
                var source = MainProgram.Find<Control>(form, "memoEditSource");
                var result = MainProgram.Find<Control>(form, "memoEditResult");
                // The buttons are ToolStrip items inside splitContainerControl1, matched by exact
                // text; Single fails when none or several match.
                ToolStripButton Button(string text) => form.Controls.Find("splitContainerControl1", true).Single()
                    .Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripButton>()).Single(b => b.Text == text);

                source.Text = "Lohn 2026";
                Button("Encrypt").PerformClick();
                Assert.NotEqual(string.Empty, result.Text);
                Assert.NotEqual("Lohn 2026", result.Text);

                // Feeding the encrypted text back as source makes Decrypt a round trip.
                source.Text = result.Text;
                Button("Decrypt").PerformClick();
                Assert.Equal("Lohn 2026", result.Text);
            }
            finally
            {
                // Closed in finally so a failed assertion leaves no tool window open for the later
                // tests on the shared window.
                form.Close();
            }
        }
    }
}
