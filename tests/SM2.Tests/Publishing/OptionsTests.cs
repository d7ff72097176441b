/*
 * Tests the options window over the main window of the shared "main" fixture. Each test first
 * reads the fixture's Window, which starts and logs in the program the first time. It then opens
 * the options form on one page, changes that page's controls, saves, and closes the form with any
 * confirmation answered No. The results are checked in three ways: by reopening the page, by
 * reading what the program itself reads (the stored options, the publishing page's channels), and
 * by checking the NLog setup and the log archive.
 */
using System;
using System.IO;
using System.IO.Compression;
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
        /// <summary>
        /// Shared by every test of the "main" collection; its Window is created only on first
        /// access.
        /// </summary>
        private readonly MainProgram _program;

        public OptionsTests(MainProgram program)
        {
            _program = program;
        }

        /// <summary>
        /// Pending messages are processed once after Show so the form can finish loading before
        /// OpenPage switches to the page, and once more afterwards for the page itself.
        /// </summary>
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
            // Any modal window raised while closing, such as a save confirmation, is answered No;
            // the pump waits up to a minute, so the next Open never finds this form still open.
            using (new MainProgram.Dialogs(DialogResult.No))
            {
                form.Close();
                MainProgram.Pump(() => form.IsDisposed);
            }
        }

        [Fact]
        public void GeneralOption_SavedOnItsPage_IsReadBackAfterReopening()
        {
            // Reading Window starts the program if needed, so the client connection through which
            // the options are saved and read exists.
            Assert.NotNull(_program.Window);
            var form = Open(OptionPages.Allgemein);
            // typed as the user types it
            var spin = MainProgram.Find<SpinEdit>(form, "spinEditWarn");
            ((Control)typeof(BaseEdit).GetProperty("Inner", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(spin)).Text = "4500";
            // SaveData is called directly, with the text that was typed into the spin edit's inner
            // box and not set through Value.
            form.SaveData();
            Close(form);

            form = Open(OptionPages.Allgemein);
            Assert.Equal(4500m, MainProgram.Find<SpinEdit>(form, "spinEditWarn").Value);
            Close(form);
            // A new Optionen object reads the stored value, proving the save reached storage and
            // not just the form.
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
            // Fails if the server box lies outside any of its containers up to the form's current
            // control.
            Assert.True(PublishingData.Reachable(MainProgram.Find<TextEdit>(form, "textEditServer"), (Control)form.CurrentControl));
            MainProgram.Find<SpinEdit>(form, "spinEditPort").Value = 25;
            MainProgram.Find<SpinEdit>(form, "spinEditTimeout").Value = 30;
            form.SaveData();
            Close(form);

            // Invokes the main window's private handler as a click would; then waits up to a
            // minute for the publishing form to become visible.
            MainProgram.Click(_program.Window, "accordionControlElementEndOfMonth_Click");
            MainProgram.Pump(() => Application.OpenForms.OfType<SM2.Forms.Publish.SalarySheet.SalarySheetPublishForm>().Any(f => f.Visible));
            var page = Application.OpenForms.OfType<SM2.Forms.Publish.SalarySheet.SalarySheetPublishForm>().First();
            var channels = page.ServiceTypeSelector.Properties.Items.Cast<object>().ToList();
            page.Close();
            // The channel list must contain the display text that Utils gives for
            // LinkServiceType.Mail.
            Assert.Contains(Commons.Utils.GetDisplayValues(typeof(Commons.LinkServiceType))[Commons.LinkServiceType.Mail], channels);
        }

        /// <summary>
        /// Extras - Options - Logging with the main program's own NLog.config (next to the program): the page shows its
        /// level, a level chosen there applies at once, Download zips the log files into the file chosen in the save dialog.
        /// </summary>
        [Fact]
        public void LoggingPage_SetsTheLevel_AndZipsTheLog()
        {
            Assert.NotNull(_program.Window);
            // Kept so the finally block can restore the logging that the other tests run with.
            var before = NLog.LogManager.Configuration;
            NLog.LogManager.Configuration = new NLog.Config.XmlLoggingConfiguration(Path.Combine(Path.GetDirectoryName(typeof(OptionsTests).Assembly.Location), "NLog.config"));
            // A new GUID in the name keeps each run's archive apart in the temp folder.
            var zip = Path.Combine(Path.GetTempPath(), "sm2logs-" + Guid.NewGuid().ToString("N") + ".zip");
            var form = Open(OptionPages.Logging);
            try
            {
                var level = MainProgram.Find<ComboBoxEdit>(form, "comboBoxEditLogLevel");
                // The page shows the configured level; choosing Debug must enable it for a logger
                // right away, without saving.
                Assert.Equal("Info", level.SelectedItem);
                var logger = NLog.LogManager.GetLogger("OptionsTests");
                Assert.False(logger.IsDebugEnabled);
                level.SelectedItem = "Debug";
                Assert.True(logger.IsDebugEnabled);
                logger.Debug("logging page test");
                // Flushed so the debug line is in the log file before it is zipped.
                NLog.LogManager.Flush();

                // the save dialog gets the archive's name and is confirmed
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // Ticks every 200 ms until a visible modal form appears, taken to be the save
                    // dialog; the timer then stops itself, puts the archive path into the
                    // file-name box and presses Save.
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    Descendants(dialog).OfType<ComboBox>().First(c => c.Text.EndsWith(".zip")).Text = zip;
                    Descendants(dialog).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                };
                timer.Start();
                // This call blocks while the save dialog is modal; the timer still fires because
                // the dialog keeps running the UI thread's messages.
                MainProgram.Click(level.Parent, "barButtonItemDownload_ItemClick", null);
                timer.Dispose();
                using (var archive = ZipFile.OpenRead(zip))
                {
                    // Exactly one entry must carry today's date in its name.
                    var entry = archive.Entries.Single(x => x.Name == $"Payroll_{DateTime.Now:yyyy-MM-dd}.log");
                    using (var reader = new StreamReader(entry.Open()))
                        Assert.Contains("DEBUG OptionsTests logging page test", reader.ReadToEnd());
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the form is closed and the earlier NLog
                // configuration is back for the next test.
                Close(form);
                NLog.LogManager.Configuration = before;
            }
        }

        /// <summary>
        /// Each control comes first, followed by all of its nested controls, depth-first.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
}
}
