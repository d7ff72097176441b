/*
 * Drives the salary certificate publish form through its UI. A calculated month is seeded for
 * three employees, and two of them get the extra master data a certificate needs. The test then
 * picks the year, the certificate report and the file channel. Rows are chosen through the form's
 * private multi-selection grid controller and read back through its private controller. Toolbar
 * buttons are clicked while a dialog hook answers message boxes with OK. Generation is checked per
 * employee before publishing writes PDFs named by a token pattern into a fresh temp folder. The
 * ELM transmitter list is replaced by reflection and reset, with the shared client data, in the
 * finally block.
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
using SM2.BIZ;
using SM2.BIZ.Elm;
using SM2.BIZ.Model;
using SM2.BIZ.Tests.Elm;
using SM2.Forms.Publish.SalaryCertificate;
using SM2.UIModel;
using Xunit;

namespace SM2.Tests.Publishing
{
    /// <summary>
    /// Processing - Salary certificate publish on the connected client for 2026, a year with one calculated month: the
    /// certificate is built as the ELM salary declaration (003), signed with the active ELM transmitter's certificate and
    /// rendered to PDF (viewgen), then published to a folder. An employee without the data the declaration needs gets
    /// the validation error instead.
    /// </summary>
    [Collection("main")]
    public class SalaryCertificatePublishTests
    {
        private readonly MainProgram _program;

        public SalaryCertificatePublishTests(MainProgram program)
        {
            _program = program;
        }

        /// <summary>
        /// Reads a non-public instance field by its exact name. A wrong name makes GetField return
        /// null, so the call fails with a NullReferenceException; a wrong T fails with an
        /// InvalidCastException.
        /// </summary>
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>
        /// Loads the employee rows afresh on each call, so a row shows the latest generation or
        /// publish status. Single fails when the personnel number is missing or appears twice.
        /// </summary>
        private static PublishedReportDataModel Row(SalaryCertificatePublishForm form, string persNr) =>
            Field<SalaryCertificateController>(form, "_controller").LoadEmployeeData().Single(x => x.Employee.PersNr == persNr);

        /// <summary>
        /// What a salary certificate needs besides the calculated month: the employee's birth date, social insurance number
        /// and address, the position's weekly hours and BUR workplace, the company's place and UID, and the wage type's
        /// certificate field (here 1 = salary).
        /// </summary>
        private void CertificateData(string persNr)
        {
            var db = _program.Master.Client;
            // This parameter object serves only the first statement; each later statement gets its
            // own instance.
            var p = new SqlParameter("@p", persNr);
            db.Execute("UPDATE sal_mitarbeiter SET GebDatum = '1980-05-05', Militaereinteilung = N'756.1234.5678.97' WHERE PersNr = @p", p);
            // Adds a new locality. The following statements pick it with MAX(key_plzortnr), so
            // each call points company, address and workplace at the row it has just inserted.
            db.Execute("INSERT INTO sal_ortschaften (plz, ort, kt, land, GDENr) VALUES (N'3000', N'Bern', N'BE', N'CH', 351)");
            // No WHERE clause: every company row of the client gets the UID and the new locality.
            db.Execute("UPDATE sal_firma SET UID = N'CHE-123.456.789', fk_plzortnr = (SELECT MAX(key_plzortnr) FROM sal_ortschaften)");
            // Inserts address number 1, flagged as the salary sheet address. The INSERT ... SELECT
            // adds nothing when no employee has the given number.
            db.Execute("INSERT INTO sal_mitarbeiteradressen (fk_mitarbeiter, adressnr, strasse, HouseNr, fk_plzort, lohnblattadresse) "
                + "SELECT key_mitarbeiter, 1, N'Bundesgasse', N'1', (SELECT MAX(key_plzortnr) FROM sal_ortschaften), 1 FROM sal_mitarbeiter WHERE PersNr = @p", new SqlParameter("@p", persNr));
            // A workplace with 42 hours at the new locality; the next statement finds it through
            // MAX(BUR_ID), its newest row.
            db.Execute("INSERT INTO sal_bur (Nr, Name, PLZOrt_ID, Stunden) SELECT N'1', N'Hauptsitz', MAX(key_plzortnr), 42 FROM sal_ortschaften");
            // One link row per position of the employee, each pointing at the workplace inserted
            // just before.
            db.Execute("INSERT INTO sal_burstelle (Von, fk_Stelle_Key, fk_bur) SELECT '2020-01-01', s.Key_MaStelle, (SELECT MAX(BUR_ID) FROM sal_bur) "
                + "FROM sal_xxmitarbeiterstelle s JOIN sal_mitarbeiter m ON m.key_mitarbeiter = s.fk_mitarbeiter WHERE m.PersNr = @p", new SqlParameter("@p", persNr));
            db.Execute("UPDATE sal_xxmitarbeiterstelle SET Wochenstunden = 42 WHERE fk_mitarbeiter = (SELECT key_mitarbeiter FROM sal_mitarbeiter WHERE PersNr = @p)", new SqlParameter("@p", persNr));
            // Deleting first keeps exactly one mapping row for wage type 1000, although the test
            // calls this method once per employee.
            db.Execute("DELETE FROM sal_lauweis_loa WHERE fk_loa = 1000");
            db.Execute("INSERT INTO sal_lauweis_loa (fk_loa, LA_1) VALUES (1000, 1)");
            // The raw SQL above bypasses XPO, so its cached objects are dropped and the program
            // reads the changed rows again.
            XpoDefault.Session.DropIdentityMap();
        }

        /// <summary>Chooses the employees' rows, then runs the toolbar button; the messages it shows are answered.</summary>
        private static List<(string Type, string Caption)> Run(SalaryCertificatePublishForm form, string button, Func<bool> done, params string[] persNr)
        {
            // The form's private multi-selection controller; selecting through it has the same
            // effect as ticking rows in the grid.
            var grid = Field<GridWithMultiSelectionController<PublishedReportDataModel>>(form, "_gridWithMultiSelectionController");
            grid.Refresh();
            // Selects only rows whose personnel number is among the arguments; numbers without a
            // row are ignored.
            grid.SetSelectedItems(grid.GetData().Where(x => persNr.Contains(x.Employee.PersNr)).ToList());
            Application.DoEvents();
            // While this scope is open, message boxes are answered with OK and recorded by type
            // and caption; the recorded list is returned.
            using (var dialogs = new MainProgram.Dialogs(DialogResult.OK))
            {
                MainProgram.Click(form, button);
                // The caller's condition ends the wait: generation passes one that is always true,
                // publishing one that waits for a row's status.
                MainProgram.Pump(done);
                // Result notifications are owned by the MDI parent; closing them keeps them from
                // piling up for the next run.
                foreach (var notification in form.MdiParent.OwnedForms)
                    notification.Close();
                return dialogs.Seen;
            }
        }

        [Fact]
        public void SalaryCertificates_OfACalculatedYear_GeneratedAndPublishedToAFile()
        {
            Assert.NotNull(_program.Window);
            // Gives back a way to restore the shared client data; it runs in the finally block
            // even when an assertion fails.
            var restore = new ElmClient(_program.Master.Client).SharedDataRestorer();
            var certificates = Path.Combine(Path.GetTempPath(), "sm2cert-" + Guid.NewGuid().ToString("N"));
            // Creates the certificate files in that folder that the transmitter settings below
            // point to.
            ElmDistributor.TestCertificates.Ensure(certificates);
            // the active ELM transmitter as the program's settings (appSettings Elm.Transmitter.1.*) give it: its client
            // certificate signs the certificate's declaration
            typeof(ElmTransmitterProvider).GetField("_transmitters", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, ElmTransmitterProvider.Load(new Dictionary<string, string>
            {
                ["Elm.Transmitter.1.Url"] = "http://127.0.0.1:9/", ["Elm.Transmitter.1.ClientCertificate"] = Path.Combine(certificates, "client.pfx"),
                ["Elm.Transmitter.1.ClientCertificatePassword"] = ElmDistributor.TestCertificates.Password,
                ["Elm.Transmitter.1.ServiceCertificate"] = Path.Combine(certificates, "service.cer")
            }));
            try
            {
                // Seeds the calculated month of the current run for three employees, none with a
                // mail address.
                PublishingData.CalculatedMonth(_program.Master.Client, Lohnlauf.AktuellerKey, ("C201", null), ("C202", null), ("C203", null));
                // Only C202 and C203 get the certificate data; C201 stays without it to produce
                // the validation error.
                CertificateData("C202");
                CertificateData("C203");
                var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sm2cert-" + Guid.NewGuid().ToString("N"))).FullName;

                MainProgram.Click(_program.Window, "accordionControlElementEndOfYear_Click");
                MainProgram.Pump(() => Application.OpenForms.OfType<SalaryCertificatePublishForm>().Any(f => f.Visible));
                var form = Application.OpenForms.OfType<SalaryCertificatePublishForm>().First();
                form.YearSelector.SetJahr(2026);
                // Picks the report whose data source is the NLA report type; Single fails if the
                // list holds none or several.
                form.ReportSelector.EditValue = ((List<ReportModel>)form.ReportSelector.Properties.DataSource).Single(x => x.ReportDataSource == ReportDataType.Brirelio_NLA);
                // The channel combo holds display texts, so the index is found through the text
                // shown for the File channel.
                form.ServiceTypeSelector.SelectedIndex = form.ServiceTypeSelector.Properties.Items.IndexOf(Utils.GetDisplayValues(typeof(LinkServiceType))[LinkServiceType.File]);
                Application.DoEvents();

                Run(form, "barButtonItemGenerateReports_ItemClick", () => true, "C202", "C203");
                // The assertion message carries the row's publishing errors, so a failure shows
                // why a certificate wasn't generated.
                Assert.All(new[] { Row(form, "C202"), Row(form, "C203") }, x => Assert.True(x.HasReportData, x.Status.PublishingData.Errors));
                // C201 lacks birth date, social insurance number, workplace, ...: the declaration's check lists it
                var seen = Run(form, "barButtonItemGenerateReports_ItemClick", () => true, "C201");
                var missing = Row(form, "C201");
                Assert.False(missing.HasReportData);
                Assert.False(string.IsNullOrEmpty(missing.Status.PublishingData.Errors));
                // The validation errors come up in an error log form, which the dialog hook
                // recorded.
                Assert.Contains(seen, x => x.Type == "ErrorLogForm");

                MainProgram.Find<ButtonEdit>(form, "buttonEditPath").Text = folder;
                // The token box can occur more than once in the form's control tree; every copy
                // gets the pattern.
                foreach (var token in form.Controls.Find("buttonEditToken", true).OfType<ButtonEdit>())
                    token.Text = "Lohnausweis_{$1}";
                // {$1} becomes the personnel number, so C202 is filed as Lohnausweis_C202.pdf. The
                // wait ends once C203, the last selected row, is published or has errors.
                Run(form, "barButtonItemPublish_ItemClick", () => Row(form, "C203").Status.Published || !string.IsNullOrEmpty(Row(form, "C203").Status.Errors), "C202", "C203");
                // each employee's status is shown (statuses are found by their certificate)
                var filed = new[] { Row(form, "C202"), Row(form, "C203") };
                // The rows are read before the form closes, and it closes before the assertions,
                // so a failure leaves no form open.
                form.Close();
                Assert.All(filed, x => Assert.True(x.Status.Published, x.Status.Errors));
                var files = Directory.GetFiles(folder, "*.pdf", SearchOption.AllDirectories);
                Assert.Equal(new[] { "Lohnausweis_C202.pdf", "Lohnausweis_C203.pdf" }, files.Select(Path.GetFileName).OrderBy(x => x));
                // A PDF file starts with the %PDF header; only the first file is checked.
                Assert.StartsWith("%PDF", File.ReadAllText(files[0]));
            }
            finally
            {
                // Puts the transmitter list back so other tests don't sign with this test's
                // certificates.
                ElmTransmitterProvider.Reset();
                // Removes the wage type mapping that CertificateData inserted.
                _program.Master.Client.Execute("DELETE FROM sal_lauweis_loa WHERE fk_loa = 1000");
                restore();
            }
        }
    }
}
