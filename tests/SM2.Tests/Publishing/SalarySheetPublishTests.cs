/*
 * Exercises the salary sheet publish form through the UI: mail and file channels, a saved default
 * channel, a rejected mail address and a sheet naming the run in the employee's language. Each
 * test seeds a calculated month, opens the form from the main window's accordion, picks a report
 * and a channel, then calls Run. Run selects grid rows through the form's private controller and
 * clicks a toolbar button while message boxes are answered with OK. Results are read back per
 * employee with Row. Mail delivery is checked in the maildir of a local SMTP server and files in a
 * fresh temp folder.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers.Grid;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Payroll.EmailService.Enums;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Mail;
using SM2.BIZ.Model;
using SM2.Forms.Publish.SalarySheet;
using SM2.Reports.ListAndLabels;
using SM2.UIModel;
using Xunit;

namespace SM2.Tests.Publishing
{
    /// <summary>
    /// Processing - Salary sheet publish on the connected client: the salary sheets of the calculated current month are
    /// generated for the chosen employees, then published on the chosen channel (mail to the local SMTP server, or
    /// files in a folder); the page shows each employee's status.
    /// </summary>
    [Collection("main")]
    public class SalarySheetPublishTests
    {
        private readonly MainProgram _program;
        /// <summary>
        /// Maildir of the local SMTP server; delivered messages are read from its new subfolder.
        /// </summary>
        private readonly string _maildir = Environment.GetEnvironmentVariable("PAYROLL_SMTP_MAILDIR") ?? "/tmp/mail0";

        public SalarySheetPublishTests(MainProgram program)
        {
            _program = program;
        }

        /// <summary>The mail options and the salary-sheet mail text as the option pages store them.</summary>
        private static void MailOptions(string subject)
        {
            var configDao = new ConfigDao();
            // Starts from an empty configuration and sets only what the classic SMTP channel uses.
            var options = SMTPConfig.EmptySMTPConfig();
            options.IsActive = true;
            options.EmailServiceType = EmailServiceType.ClassicSMTP;
            options.Host = "127.0.0.1";
            // The port comes from the environment so the test follows the SMTP server started
            // beside it; 2530 when unset.
            options.Port = int.Parse(Environment.GetEnvironmentVariable("PAYROLL_SMTP_PORT") ?? "2530");
            options.SendTimeout = 30;
            options.From = "Lohnbuero";
            options.FromAddress = "lohn@example.org";
            // Each option is stored as its own config key through the default XPO session.
            foreach (var item in options.Items)
                configDao.SetValue(item.Key, item.Value, XpoDefault.Session);
            // Reuses the stored German salary sheet text or starts a new one, so the save either
            // updates or creates it.
            var text = new MailTexteDao().Get(Language.DE, ReportDataType.LohnblattPerson) ?? new MailTextModel { Language = Language.DE, ReportDataType = ReportDataType.LohnblattPerson };
            // The unique subject prefix lets the test find its own mail among earlier ones; the
            // placeholders are filled per employee.
            text.Subject = subject + " {$4} {$3}";
            text.Body = "Guten Tag {$4} {$3}, anbei Ihr Lohnblatt.";
            new MailTexteDao().Save(text);
        }

        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        private SalarySheetPublishForm OpenPage()
        {
            MainProgram.Click(_program.Window, "accordionControlElementEndOfMonth_Click");
            MainProgram.Pump(() => Application.OpenForms.OfType<SalarySheetPublishForm>().Any(f => f.Visible));
            var form = Application.OpenForms.OfType<SalarySheetPublishForm>().First();
            // The first report of the list; the language test picks another one afterwards.
            form.ReportSelector.EditValue = ((List<ReportModel>)form.ReportSelector.Properties.DataSource).First();
            return form;
        }

        private static void Channel(SalarySheetPublishForm form, LinkServiceType channel)
        {
            // The combo holds display texts, so the index is found through the text shown for the
            // channel.
            form.ServiceTypeSelector.SelectedIndex = form.ServiceTypeSelector.Properties.Items.IndexOf(Utils.GetDisplayValues(typeof(LinkServiceType))[channel]);
            // Lets the form swap in the options panel of the chosen channel.
            Application.DoEvents();
        }

        /// <summary>Chooses the employees' rows, then runs the toolbar button (publishing runs on until each row has its status).</summary>
        private static void Run(SalarySheetPublishForm form, string button, params string[] persNr)
        {
            var grid = Field<GridWithMultiSelectionController<PublishedReportDataModel>>(form, "_gridWithMultiSelectionController");
            grid.Refresh();
            // Only rows whose personnel number was passed are selected; numbers without a row are
            // ignored.
            grid.SetSelectedItems(grid.GetData().Where(x => persNr.Contains(x.Employee.PersNr)).ToList());
            Application.DoEvents();
            using (new MainProgram.Dialogs(DialogResult.OK))
            {
                MainProgram.Click(form, button);
                // Generation returns at once. Publishing waits until every passed row is published
                // or has an error, reloading the rows on each check.
                MainProgram.Pump(() => button.Contains("Generate") || persNr.Select(x => Row(form, x).Status).All(x => x.Published || !string.IsNullOrEmpty(x.Errors)));
            }
            // the notification of the result is closed as the user closes it
            MainProgram.Pump(() => form.MdiParent.OwnedForms.Length > 0 || button.Contains("Generate"));
            foreach (var notification in form.MdiParent.OwnedForms)
                notification.Close();
        }

        /// <summary>
        /// Loads the employee rows afresh through the form's private controller; Single fails when
        /// the number is missing or appears twice.
        /// </summary>
        private static PublishedReportDataModel Row(SalarySheetPublishForm form, string persNr) =>
            Field<SalarySheetController>(form, "_controller").LoadEmployeeData().Single(x => x.Employee.PersNr == persNr);

        [Fact]
        public void SalarySheets_PublishedByMailAndToAFile_StatusesShown()
        {
            // P101 gets a mail address and goes out by mail; P102 has none and is filed to the
            // folder.
            PublishingData.CalculatedMonth(_program.Master.Client, Lohnlauf.AktuellerKey, ("P101", "eva.p101@example.org"), ("P102", null));
            // A unique subject tells this run's mail apart from mails already in the maildir.
            var subject = "Lohnblatt " + Guid.NewGuid().ToString("N");
            MailOptions(subject);
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sm2pub-" + Guid.NewGuid().ToString("N"))).FullName;
            var form = OpenPage();

            Channel(form, LinkServiceType.File);
            Run(form, "barButtonItemGenerateReports_ItemClick", "P101", "P102");
            Assert.All(new[] { Row(form, "P101"), Row(form, "P102") }, x => Assert.True(x.HasReportData, x.Status.PublishingData.Errors));

            Channel(form, LinkServiceType.Mail);
            // {$1} becomes the personnel number, so P101's attachment is named Lohnblatt_P101.pdf,
            // as asserted below.
            MainProgram.Find<ButtonEdit>(form, "buttonEditToken").Text = "Lohnblatt_{$1}";
            Run(form, "barButtonItemPublish_ItemClick", "P101");
            var mailed = Row(form, "P101");
            Assert.True(mailed.Status.Published, mailed.Status.Errors);

            Channel(form, LinkServiceType.File);
            MainProgram.Find<ButtonEdit>(form, "buttonEditPath").Text = folder;
            // The token box can occur in several channel panels; every copy gets the pattern.
            foreach (var token in form.Controls.Find("buttonEditToken", true).OfType<ButtonEdit>())
                token.Text = "Lohnblatt_{$1}";
            Run(form, "barButtonItemPublish_ItemClick", "P102");
            var filed = Row(form, "P102");
            Assert.True(filed.Status.Published, filed.Status.Errors);
            form.Close();

            // Single: exactly one delivered mail carries this run's subject.
            var mail = Directory.GetFiles(Path.Combine(_maildir, "new")).Select(File.ReadAllText).Single(x => x.Contains(subject));
            Assert.Contains("To: eva.p101@example.org", mail);
            Assert.Contains("Lohnblatt_P101.pdf", mail);
            // Single: the folder holds only P102's sheet, so P101 was not filed as well.
            var file = Directory.GetFiles(folder, "*.pdf", SearchOption.AllDirectories).Single();
            Assert.Equal("Lohnblatt_P102.pdf", Path.GetFileName(file));
            Assert.StartsWith("%PDF", File.ReadAllText(file));
        }

        /// <summary>A default channel saved in the options (Lohnblatt) is chosen when the page opens, with its options panel.</summary>
        [Fact]
        public void SavedDefaultChannel_IsChosenWithItsOptionsWhenThePageOpens()
        {
            var configDao = new ConfigDao();
            // Stores the File channel as its enum number in text form.
            configDao.SetValue(ConfigKeys.SalarySheetPublishingChannelDefault, ((int)LinkServiceType.File).ToString());
            try
            {
                var form = OpenPage();
                // The path box is visible only when the File options panel is shown.
                var shown = form.Controls.Find("buttonEditPath", true).Any(x => x.Visible);
                form.Close();
                Assert.True(shown);
            }
            finally
            {
                // Clears the default so the other tests open the page without a saved channel.
                configDao.SetValue(ConfigKeys.SalarySheetPublishingChannelDefault, null);
            }
        }

        [Fact]
        public void WrongMailAddress_IsShownAsNotPublishedWithItsError()
        {
            // The employee's mail field holds a text that is no mail address; the asserts below
            // expect the publish to end with an error.
            PublishingData.CalculatedMonth(_program.Master.Client, Lohnlauf.AktuellerKey, ("P201", "keine-adresse"));
            MailOptions("Lohnblatt falsch");
            var form = OpenPage();
            Channel(form, LinkServiceType.Mail);
            MainProgram.Find<ButtonEdit>(form, "buttonEditToken").Text = "Lohnblatt_{$1}";
            // Sheets are generated first, then published.
            Run(form, "barButtonItemGenerateReports_ItemClick", "P201");

            Run(form, "barButtonItemPublish_ItemClick", "P201");

            var row = Row(form, "P201");
            form.Close();
            Assert.False(row.Status.Published);
            Assert.False(string.IsNullOrEmpty(row.Status.Errors));
        }

        [Fact]
        public void SalarySheetOfAFrenchEmployee_NamesTheRunInFrench()
        {
            var db = _program.Master.Client;
            PublishingData.CalculatedMonth(db, Lohnlauf.AktuellerKey, ("P301", null));
            // Changes the employee's language key; the expected run name is then read from the
            // run's Bezeichnung1 column.
            db.Execute("UPDATE sal_mitarbeiter SET FK_Sprache = 2 WHERE PersNr = N'P301'");
            XpoDefault.Session.DropIdentityMap();
            // Trim removes any padding the column carries, so the comparison with the report
            // variable is exact.
            var french = Convert.ToString(db.Execute("SELECT Bezeichnung1 FROM sal_firmaLohnlaeufe WHERE key_Lohnlauf = @l", new SqlParameter("@l", Lohnlauf.AktuellerKey))).Trim();
            var form = OpenPage();
            // The V2 salary sheet, whose List & Label variables are checked afterwards.
            form.ReportSelector.EditValue = ((List<ReportModel>)form.ReportSelector.Properties.DataSource).First(x => x.ReportDataSource == ReportDataType.LohnblattPersonV2);
            Channel(form, LinkServiceType.File);

            Run(form, "barButtonItemGenerateReports_ItemClick", "P301");
            Assert.True(Row(form, "P301").HasReportData, Row(form, "P301").Status.PublishingData.Errors);
            form.Close();

            // the run as the sheet names it: in the employee's language
            Assert.Equal(french, ListAndLabelsModule.LLInstance.Variables.Single(x => x.Key == "SalaryCycle.Bezeichnung").Value);
        }
    }
}
