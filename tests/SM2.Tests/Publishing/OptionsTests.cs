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
    }
}
