using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SM2.Forms.Optionen;
using Xunit;

namespace SM2.Tests.Publishing
{
    /// <summary>
    /// The options window (Extras - Options) on the connected client: an option changed on its page and saved is shown
    /// again when the window is opened anew, and it is what the program reads.
    /// </summary>
    [Collection("main")]
    public class OptionsTests
    {
        private readonly MainProgram _program;

        public OptionsTests(MainProgram program)
        {
            _program = program;
        }

        private static MainOptionForm Open(OptionPages page)
        {
            var form = new MainOptionForm();
            form.Show();
            Application.DoEvents();
            form.OpenPage(page, null);
            Application.DoEvents();
            return form;
        }

        private static void Close(Form form)
        {
            using (new MainProgram.Dialogs(DialogResult.No))
            {
                form.Close();
                MainProgram.Pump(() => form.IsDisposed);
            }
        }

        [Fact]
        public void GeneralOption_SavedOnItsPage_IsReadBackAfterReopening()
        {
            Assert.NotNull(_program.Window);
            var form = Open(OptionPages.Allgemein);
            MainProgram.Find<SpinEdit>(form, "spinEditWarn").Value = 4500m;
            form.SaveData();
            Close(form);

            form = Open(OptionPages.Allgemein);
            Assert.Equal(4500m, MainProgram.Find<SpinEdit>(form, "spinEditWarn").Value);
            Close(form);
            Assert.Equal(4500, new SM2.BIZ.Optionen().DataStru().NotifWarnDelay);
        }
    
        [Fact]
        public void MailOptions_SavedOnTheirPage_OfferTheMailChannelOnThePublishingPage()
        {
            Assert.NotNull(_program.Window);
            var form = Open(OptionPages.EmailServer);
            MainProgram.Find<CheckEdit>(form, "checkEditSMTPAktivieren").Checked = true;
            MainProgram.Find<TextEdit>(form, "textEditSender").Text = "Lohnbuero";
            MainProgram.Find<TextEdit>(form, "textEditEmail").Text = "lohn@example.org";
            MainProgram.Find<TextEdit>(form, "textEditServer").Text = "127.0.0.1";
            MainProgram.Find<SpinEdit>(form, "spinEditPort").Value = 25;
            MainProgram.Find<SpinEdit>(form, "spinEditTimeout").Value = 30;
            form.SaveData();
            Close(form);

            MainProgram.Click(_program.Window, "accordionControlElementEndOfMonth_Click");
            MainProgram.Pump(() => Application.OpenForms.OfType<SM2.Forms.Publish.SalarySheet.SalarySheetPublishForm>().Any(f => f.Visible));
            var page = Application.OpenForms.OfType<SM2.Forms.Publish.SalarySheet.SalarySheetPublishForm>().First();
            var channels = page.ServiceTypeSelector.Properties.Items.Cast<object>().ToList();
            page.Close();
            Assert.Contains(Commons.Utils.GetDisplayValues(typeof(Commons.LinkServiceType))[Commons.LinkServiceType.Mail], channels);
        }
}
}
