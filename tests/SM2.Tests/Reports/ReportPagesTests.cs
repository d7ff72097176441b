/*
 * Tests the main window's report pages as a user drives them. They cover favourites and the copy
 * dialog on the report search, and previews of the salary run journal, salary sheet and AHV
 * statement printed from their dialogs. Further tests check that every report opens its dialog,
 * that the print permission applies, that standard reports survive export and import, and that
 * report labels can be edited. Most tests open a MainReportSearchForm with Open, read its report
 * list from the grid and call the page's private DoView or DoCopy by reflection. Printed rows are
 * compared with the amounts the calculation wrote to sal_jahr.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Commons;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.WinExplorer;
using DevExpress.XtraPdfViewer;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Dialogs;
using SM2.Dialogs.Report;
using SM2.Dialogs.Report.V2;
using SM2.Forms;
using SM2.Forms.Reports;
using SM2.UIModel;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using Xunit;
using combit.Reporting.DataProviders;
using SM2.Reports.ListAndLabels;
using JournalEmployee = Payroll.DataAccess.Reports.DataProviders.LohnlaufJournal.Model.Employee;
using SheetEmployee = Payroll.DataAccess.Reports.DataProviders.LohnblattPerson.Model.Employee;
using AdminBootstrapper = PayrollAdminBIZ.IOC.Bootstrapper;

namespace SM2.Tests.Reports
{
    /// <summary>
    /// The reports of the main window used as the user uses them (B15-B17): the report search opened from the accordion,
    /// a favourite marked on its card, a report of a calculated month run from its dialog to the preview, and the standard
    /// reports exported and imported again (Extras).
    /// </summary>
    [Collection("main")]
    public class ReportPagesTests
    {
        private readonly MainProgram _program;

        public ReportPagesTests(MainProgram program)
        {
            _program = program;
        }

        [Fact]
        public void FavouriteMarkedOnItsCardShowsOnTheFavouritesPage()
        {
            var all = Open("accordionControlElementAll_Click");
            var reports = Reports(all);
            // Contains first, so a missing journal fails with a clear message instead of First
            // throwing.
            Assert.Contains(reports, x => x.Report.ReportDataSource == ReportDataType.LohnlaufJournalV2);
            var journal = reports.First(x => x.Report.ReportDataSource == ReportDataType.LohnlaufJournalV2);

            // the star on the report's card (scrolled into view), clicked
            var view = Field<WinExplorerView>(all, "winExplorerView1");
            // Row index of the journal's card in the explorer view; focusing that row brings the
            // card on screen.
            var row = Enumerable.Range(0, view.RowCount).First(i => view.GetRow(i) == journal);
            view.FocusedRowHandle = row;
            // The click goes to the list control the grid hosts.
            var list = Field<GridControl>(all, "gridControlReports").Controls.OfType<DataGridView>().Single();
            // Stays empty until the star's bounds are found.
            var star = Rectangle.Empty;
            // Repeated until the card's HTML template has laid out the star. Each try repaints the
            // list and hit-tests one pixel inside the card's left edge, at half its height.
            MainProgram.Pump(() =>
            {
                list.Refresh();
                var card = list.GetRowDisplayRectangle(row, true);
                var root = (DevExpress.Utils.Html.DxHtmlElement)view.CalcHitInfo(new Point(card.X + 1, card.Y + card.Height / 2)).ItemInfo.TemplateElement.RootElement;
                // The star element by its template id; any missing link gives an empty rectangle
                // and another try.
                star = root?.FindElementById("FavoriteImageId")?.ViewInfo.ClientRectangle ?? Rectangle.Empty;
                return !star.IsEmpty;
            });
            // Calls the protected OnMouseClick directly with the centre of the star, as a real
            // left click would raise it.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, star.X + star.Width / 2, star.Y + star.Height / 2, 0) });
            all.Close();

            var favourites = Open("accordionControlElementFavorit_Click");
            // The favourites page must hold exactly the journal's key and nothing else.
            Assert.Equal(new[] { journal.Report.KeyReport }, Reports(favourites).Select(x => x.Report.KeyReport));
            favourites.Close();
        }

        [Fact]
        public void CopyOfAReport_ListsTheReportKindsByTheirDescriptions()
        {
            var all = Open("accordionControlElementAll_Click");
            var journal = Reports(all).First(x => x.Report.ReportDataSource == ReportDataType.LohnlaufJournalV2);
            List<string> kinds = null;
            // DoCopy opens the edit dialog modally, so WhileDialog fills it from a timer while
            // DoCopy waits.
            WhileDialog<EditReportForm>(() => all.GetType().GetMethod("DoCopy", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(all, new object[] { journal }), dialog =>
            {
                // the kind list as the user sees it
                kinds = Field<DevExpress.XtraEditors.ImageComboBoxEdit>(dialog, "comboBoxEditArt").Controls.OfType<ComboBox>().Single().Items.Cast<string>().ToList();
                // Cancel closes the dialog without saving a copy.
                dialog.DialogResult = DialogResult.Cancel;
            });
            all.Close();
            Assert.Contains(ReportDataTypeV2.LohnlaufJournalV2.GetDescription(), kinds);
            // A kind is shown by its description, not by the enum member name.
            Assert.DoesNotContain(nameof(ReportDataTypeV2.LohnlaufJournalV2), kinds);
        }

        [Fact]
        public void SalaryRunJournalOfTheCalculatedMonthShowsItsFiguresInThePreview()
        {
            // a user whose role may view reports (the role "User" of the fixture may not: its print button stays disabled)
            Assert.NotNull(_program.Window);
            // The PowerUser role and its permissions replace those of the logged-in user.
            var role = AdminBootstrapper.GetInstance<IRoleService>().Get(RoleType.PowerUser);
            SessionManager.Current.LoggedInUser.Override(role, AdminBootstrapper.GetInstance<IRolePermissionService>().Get(role));
            // Keys of the two employees whose month the calculation wrote.
            var employees = CalculatedJanuary();
            // The run is found by its settlement date, the same run CalculatedJanuary calculated.
            var run = new Lohnlauf().GetList().First(x => x.abrechnungsdatum.Date == new DateTime(2026, 1, 31)).key_Lohnlauf;
            var page = Open("accordionControlElementReportSalary_Click");
            var journal = Reports(page).First(x => x.Report.ReportDataSource == ReportDataType.LohnlaufJournalV2);

            // DoView is private; it opens the report's container form with its input dialog.
            page.GetType().GetMethod("DoView", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { journal });
            // Last: the container just opened.
            var container = Application.OpenForms.OfType<PdfReportContainerForm>().Last();
            // The input dialog sits inside the container's scrollable area.
            var dialog = container.Controls.Find("xtraScrollableControl1", true).Single().Controls.OfType<LohnlaufJournalDialogV2>().Single();
            var selector = Field<SM2.UserControls.MitarbeiterSelectorMulti>(dialog, "mitarbeiterSelectorMulti1");
            Field<DevExpress.XtraEditors.RadioGroup>(selector, "radioGroupFilter").SelectedIndex = 0; // all employees
            // SetSelected is retried until the selector reports all employees selected.
            MainProgram.Pump(() =>
            {
                selector.SetSelected(employees);
                return selector.Selected.Count == employees.Count;
            });
            Field<DevExpress.XtraEditors.SimpleButton>(dialog, "simpleButtonDrucken").PerformClick();
            // The preview is ready once the document tab control has a page.
            MainProgram.Pump(() => container.Controls.Find("tabControlDocuments", true).Single().Controls.Count > 0);

            var viewer = container.Controls.Find("tabControlDocuments", true).Single().Controls[0].Controls.OfType<PdfViewer>().Single();
            // Reads the file the viewer shows and checks its first four bytes for the PDF header.
            Assert.Equal("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(viewer.DocumentFilePath).Take(4).ToArray()));
            // the rows the preview was printed from: each employee's positions of the run as the calculation wrote them
            var printed = ((DataProviderCollection)ListAndLabelsModule.LLInstance.DataSource).OfType<ObjectDataProvider>().Single().Rows.Cast<JournalEmployee>().ToList();
            // Only RA1 and RA2 were selected, in that order.
            Assert.Equal(new[] { "RA1", "RA2" }, printed.Select(x => x.EmplNo));
            // each printed amount is the one the calculation wrote (times the wage type's salary-sheet factor)
            for (var i = 0; i < employees.Count; i++)
            {
                foreach (var position in printed[i].SalaryPositions)
                {
                    // Sums the employee's amounts of that wage type in the run, each times the
                    // wage type's factor; a wage type booked twice adds up.
                    var written = Scalar("SELECT SUM(j.Betrag * l.loblabetragfaktor) FROM sal_jahr j JOIN sal_lohnarten l ON l.Key_Lohnart = j.FK_Lohnart WHERE j.FK_Pers = @m AND j.FK_LohnLauf = @l AND j.FK_Lohnart = @a",
                        new SqlParameter("@m", employees[i]), new SqlParameter("@l", run), new SqlParameter("@a", position.SalCodeKey));
                    // Rounded to two places, the decimals CalculatedJanuary sets for sheet
                    // amounts; the printed text is parsed in the current culture.
                    Assert.Equal(Math.Round(Convert.ToDecimal(written), 2), Amount(position.Amount));
                }
            }
            // RA1's monthly wage 1060 equals its salary of 6000; RA2's equals 4500.
            Assert.Equal(6000, Amount(printed[0].SalaryPositions.Single(x => x.SalCodeKey == 1060).Amount));
            Assert.Equal(4500, Amount(printed[1].SalaryPositions.Single(x => x.SalCodeKey == 1060).Amount));
            container.Close();
            page.Close();
            // Switches back to the fixture's User role.
            role = AdminBootstrapper.GetInstance<IRoleService>().Get(RoleType.User);
            SessionManager.Current.LoggedInUser.Override(role, AdminBootstrapper.GetInstance<IRolePermissionService>().Get(role));
        }

        [Fact]
        public void SalarySheetOfTheCalculatedMonthPrintedFromItsDialogV2()
        {
            Assert.NotNull(_program.Window);
            var role = AdminBootstrapper.GetInstance<IRoleService>().Get(RoleType.PowerUser);
            SessionManager.Current.LoggedInUser.Override(role, AdminBootstrapper.GetInstance<IRolePermissionService>().Get(role));
            var employees = CalculatedJanuary();
            var page = Open("accordionControlElementAll_Click");
            var sheet = Reports(page).First(x => x.Report.ReportDataSource == ReportDataType.LohnblattPersonV2);

            page.GetType().GetMethod("DoView", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { sheet });
            var container = Application.OpenForms.OfType<PdfReportContainerForm>().Last();
            var inputs = (ScrollableControl)container.Controls.Find("xtraScrollableControl1", true).Single();
            var dialog = inputs.Controls.OfType<LohnblattDialogV2>().Single();
            var selector = Field<SM2.UserControls.MitarbeiterSelectorMulti>(dialog, "mitarbeiterSelectorMulti1");
            Field<DevExpress.XtraEditors.RadioGroup>(selector, "radioGroupFilter").SelectedIndex = 0; // all employees
            MainProgram.Pump(() =>
            {
                selector.SetSelected(employees);
                return selector.Selected.Count == employees.Count;
            });
            // the print button where the user finds it: the inputs scrolled to their end, no other field lying over it
            var print = Field<DevExpress.XtraEditors.SimpleButton>(dialog, "simpleButtonDrucken");
            // A y as large as the whole display rectangle scrolls the inputs to their end.
            inputs.AutoScrollPosition = new System.Drawing.Point(0, inputs.DisplayRectangle.Height);
            // Lets the scroll take effect before the hit test.
            Application.DoEvents();
            // At returns the topmost visible control under the button's centre; Same fails if
            // another control covers the button.
            Assert.Same(print, At(container, print.PointToScreen(new System.Drawing.Point(print.Width / 2, print.Height / 2))));
            print.PerformClick();
            MainProgram.Pump(() => container.Controls.Find("tabControlDocuments", true).Single().Controls.Count > 0);

            var viewer = container.Controls.Find("tabControlDocuments", true).Single().Controls[0].Controls.OfType<PdfViewer>().Single();
            Assert.Equal("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(viewer.DocumentFilePath).Take(4).ToArray()));
            // one sheet per employee with the monthly salary the calculation wrote
            var printed = ((DataProviderCollection)ListAndLabelsModule.LLInstance.DataSource).OfType<ObjectDataProvider>().Single().Rows.Cast<SheetEmployee>().ToList();
            Assert.Equal(new[] { "RA1", "RA2" }, printed.Select(x => x.EmplNo));
            // The sheet amount of wage type 1060 equals the seeded salary: 6000 for RA1, 4500 for
            // RA2.
            Assert.Equal(6000, printed[0].SalaryPositions.Single(x => x.SalCodeKey == 1060).SalaryStatementAmount);
            Assert.Equal(4500, printed[1].SalaryPositions.Single(x => x.SalCodeKey == 1060).SalaryStatementAmount);
            container.Close();
            page.Close();
            role = AdminBootstrapper.GetInstance<IRoleService>().Get(RoleType.User);
            SessionManager.Current.LoggedInUser.Override(role, AdminBootstrapper.GetInstance<IRolePermissionService>().Get(role));
        }

        [Fact]
        public void AhvStatementOfTheCalculatedMonth_PrintedFromItsDialog_HoldsEachEmployeesAhvWage()
        {
            Assert.NotNull(_program.Window);
            var role = AdminBootstrapper.GetInstance<IRoleService>().Get(RoleType.PowerUser);
            SessionManager.Current.LoggedInUser.Override(role, AdminBootstrapper.GetInstance<IRolePermissionService>().Get(role));
            // ELM test helper on the same client connection; its restorer puts the shared data
            // back in the finally block.
            var client = new SM2.BIZ.Tests.Elm.ElmClient(_program.Master.Client);
            var restore = client.SharedDataRestorer();
            // the declaration is checked against the schemas beside the running program: under the runner, the runner's folder
            var schemas = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Validation");
            // True only when this test creates the folder. Only then does the finally block delete
            // it, so a folder already there is left in place.
            var ownSchemas = !Directory.Exists(schemas);
            if (ownSchemas)
            {
                Directory.CreateDirectory(schemas);
                // Copies the schema files that lie beside the test assembly.
                foreach (var file in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(typeof(ReportPagesTests).Assembly.Location), "Validation")))
                    File.Copy(file, Path.Combine(schemas, Path.GetFileName(file)));
            }
            try
            {
                // Seeds and calculates a month for employees E1 and E2.
                client.CalculatedMonth();
                // Employee keys looked up by personnel number, in the order E1, E2.
                var employees = new[] { "E1", "E2" }.Select(p => Convert.ToInt32(Scalar("SELECT key_mitarbeiter FROM sal_mitarbeiter WHERE PersNr = @p", new SqlParameter("@p", p)))).ToList();
                var page = Open("accordionControlElementAll_Click");
                var ahv = Reports(page).First(x => x.Report.ReportDataSource == ReportDataType.Brirelio_AHVLohnbescheinigung);
                page.GetType().GetMethod("DoView", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { ahv });
                // The AHV statement opens in a ReportContainerForm, not the PDF container.
                var container = Application.OpenForms.OfType<ReportContainerForm>().Last();
                var dialog = container.Controls.Find("xtraScrollableControl1", true).Single().Controls.OfType<BrirelioCommonDialog>().Single();
                // Year and month range select only the calculated month: from month 1 to month 1.
                Field<CommonsUI.UserControls.XtraUserControlJahrSelektion2>(dialog, "xtraUserControlJahrSelektion1").SetJahr(2026);
                Field<DevExpress.XtraEditors.SpinEdit>(dialog, "spinEditVonMonat").Value = 1;
                Field<DevExpress.XtraEditors.SpinEdit>(dialog, "spinEditBisMonat").Value = 1;
                var selector = Field<SM2.UserControls.MitarbeiterSelectorMulti>(dialog, "mitarbeiterSelectorMulti1");
                Field<DevExpress.XtraEditors.RadioGroup>(selector, "radioGroupFilter").SelectedIndex = 0; // all employees
                MainProgram.Pump(() =>
                {
                    selector.SetSelected(employees);
                    return selector.Selected.Count == employees.Count;
                });
                // The print writes to this fixed path; deleting an old file first makes the text
                // read below come from this print.
                var pdf = Path.Combine(Application.LocalUserAppDataPath, $"{ReportDataType.Brirelio_AHVLohnbescheinigung}.pdf");
                if (File.Exists(pdf))
                    File.Delete(pdf);
                // Forms already open, so that only the forms the print opens are closed.
                var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
                Field<DevExpress.XtraEditors.SimpleButton>(dialog, "simpleButtonDrucken").PerformClick();

                // the statement lists each employee with the AHV wage the calculation wrote (wage type 1000) and their total
                var text = PdfText(File.ReadAllBytes(pdf));
                // Each employee's AHV wage as the calculation stored it under wage type 1000.
                var wages = employees.Select(m => Convert.ToDecimal(Scalar("SELECT SUM(Betrag) FROM sal_jahr WHERE FK_Pers = @m AND FK_Lohnart = 1000", new SqlParameter("@m", m)))).ToList();
                // 6000 and 4500, the salaries of E1 and E2.
                Assert.Equal(new[] { 6000m, 4500m }, wages);
                Assert.Contains("E1 Test, AHV-Nr.: 756.1234.5678.97", text);
                // Amounts appear with two decimals: 6000.00 and 4500.00, and the total 10500.00.
                Assert.Contains($"AHV-AVS-Income: {wages[0]:0.00}", text);
                Assert.Contains($"AHV-AVS-Income: {wages[1]:0.00}", text);
                Assert.Contains($"TotalAHV-AVS-Incomes: {wages.Sum():0.00}", text);
                // (the program then opens the PDF with the desktop's PDF program, which a machine without one reports)
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToList())
                    form.Close();
                container.Close();
                page.Close();
            }
            finally
            {
                // Deletes the schema folder only when this test created it.
                if (ownSchemas)
                    Directory.Delete(schemas, true);
                // Restores the shared ELM data, then the User role.
                restore();
                role = AdminBootstrapper.GetInstance<IRoleService>().Get(RoleType.User);
                SessionManager.Current.LoggedInUser.Override(role, AdminBootstrapper.GetInstance<IRolePermissionService>().Get(role));
            }
        }

        /// <summary>The month boxes of the AHV statement dialog show the months they hold (none chosen yet: 0, which the print refuses).</summary>
        [Fact]
        public void AhvStatementDialog_MonthBoxesShowTheMonthsTheyHold()
        {
            var page = Open("accordionControlElementAll_Click");
            var ahv = Reports(page).First(x => x.Report.ReportDataSource == ReportDataType.Brirelio_AHVLohnbescheinigung);
            page.GetType().GetMethod("DoView", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { ahv });
            var container = Application.OpenForms.OfType<ReportContainerForm>().Last();
            var dialog = container.Controls.Find("xtraScrollableControl1", true).Single().Controls.OfType<BrirelioCommonDialog>().Single();
            // Lets the dialog finish loading its values before they are read.
            Application.DoEvents();
            var months = new[] { "spinEditVonMonat", "spinEditBisMonat" }.Select(x => Field<DevExpress.XtraEditors.SpinEdit>(dialog, x)).ToList();
            // Pairs each box's value with its displayed text parsed as a number.
            var shown = months.Select(x => (x.Value, decimal.Parse(x.Text))).ToList();
            // Closed before the assertion so a failure leaves no dialog open.
            container.Close();
            page.Close();
            // A box whose value is 0 must also show 0.
            Assert.All(shown, x => Assert.Equal(x.Item1, x.Item2));
        }

        /// <summary>The text lines of a PDF (the ELM report renderer writes each line with one Tj).</summary>
        private static string PdfText(byte[] pdf)
        {
            var text = new StringBuilder();
            // Opened in Import mode, which allows reading the pages' content streams.
            foreach (PdfSharp.Pdf.PdfPage page in PdfSharp.Pdf.IO.PdfReader.Open(new MemoryStream(pdf), PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).Pages)
                foreach (var op in PdfSharp.Pdf.Content.ContentReader.ReadContent(page).OfType<PdfSharp.Pdf.Content.Objects.COperator>().Where(o => o.OpCode.Name == "Tj"))
                    text.AppendLine(((PdfSharp.Pdf.Content.Objects.CString)op.Operands[0]).Value);
            return text.ToString();
        }

        [Fact]
        public void EachReportOfTheSearchOpensItsDialog()
        {
            Assert.NotNull(_program.Window);
            var page = Open("accordionControlElementAll_Click");
            // Failures are collected so every report is tried before the single assertion.
            var failed = new List<string>();
            foreach (var report in Reports(page))
            {
                // Open forms before this report, to find and close the ones it opens.
                var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
                // Message boxes are answered with Cancel and recorded.
                using (var dialogs = new MainProgram.Dialogs(DialogResult.Cancel))
                {
                    try
                    {
                        page.GetType().GetMethod("DoView", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { report });
                        // Waits for a message box or any new visible form.
                        MainProgram.Pump(() => dialogs.Seen.Count > 0 || Application.OpenForms.Cast<Form>().Any(f => !before.Contains(f) && f.Visible));
                    }
                    catch (TargetInvocationException ex)
                    {
                        // Reflection wraps the thrown exception; the inner one, or its own inner
                        // one when present, supplies the message.
                        failed.Add($"{report.Report.ReportDataSource}: {ex.InnerException?.InnerException?.Message ?? ex.InnerException?.Message}");
                    }
                    // a message instead of the dialog (an ELM report without its data source, ...) counts as a failure too
                    failed.AddRange(dialogs.Seen.Select(x => $"{report.Report.ReportDataSource}: {x.Type} {x.Caption}"));
                }
                var opened = Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToList();
                // A report counts as opened only when a report container form appeared.
                if (!opened.Any(f => f is PdfReportContainerForm || f is ReportContainerForm))
                    failed.Add($"{report.Report.ReportDataSource}: no report page");
                foreach (var form in opened)
                    form.Close();
                // Processes the closes before the next report.
                Application.DoEvents();
            }
            page.Close();
            // The message lists each failure on its own line.
            Assert.True(failed.Count == 0, string.Join(Environment.NewLine, failed));
        }

        [Fact]
        public void UserWithoutTheReportViewPermissionCannotPrint()
        {
            // the fixture's user has the role "User", which may open report dialogs but not print them
            var page = Open("accordionControlElementReportSalary_Click");
            var journal = Reports(page).First(x => x.Report.ReportDataSource == ReportDataType.LohnlaufJournalV2);
            page.GetType().GetMethod("DoView", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { journal });
            var container = Application.OpenForms.OfType<PdfReportContainerForm>().Last();
            var dialog = container.Controls.Find("xtraScrollableControl1", true).Single().Controls.OfType<LohnlaufJournalDialogV2>().Single();
            // Waits until the dialog shows, so the enabled state of the print button has been set.
            MainProgram.Pump(() => dialog.Visible);

            // The fixture's role may not print, so the print button stays disabled.
            Assert.False(Field<DevExpress.XtraEditors.SimpleButton>(dialog, "simpleButtonDrucken").Enabled);
            container.Close();
            page.Close();
        }

        [Fact]
        public void StandardReportsExportedAndImportedAgainComeBackWithTheirVersion()
        {
            var folder = Path.Combine(Path.GetTempPath(), "rep_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var journal = new SqlParameter("@t", (int)ReportDataType.LohnlaufJournalV2);
            // The standard journal project as stored before the export, compared after the import.
            var project = (byte[])Scalar("SELECT report_fileSM2 FROM sal_report WHERE reportDataSource = @t AND originalreport = 1", journal);
            {
                // Opens the standard reports dialog through the Extras menu handler.
                MainProgram.Click(_program.Window, "barButtonItemExtrasStdReports_ItemClick");
                var dialog = Application.OpenForms.OfType<ImportExportReportsDialog1>().Single();
                Field<CommonsUI.UserControls.DirectoryBrowserControl1>(dialog, "directoryBrowserControlExport").InitialPath(folder);
                // The version written with the export, checked after the import as the report
                // version.
                Field<DevExpress.XtraEditors.TextEdit>(dialog, "textEditVersion").Text = "9.1";
                MainProgram.Click(dialog, "simpleButtonExport_Click_1");
                // The export writes OrgReports.zip into the chosen folder.
                Assert.True(File.Exists(Path.Combine(folder, "OrgReports.zip")));

                // the standard report spoilt, then the package imported
                Scalar("UPDATE sal_report SET report_fileSM2 = 0x00 WHERE reportDataSource = @t AND originalreport = 1", new SqlParameter("@t", (int)ReportDataType.LohnlaufJournalV2));
                // Imports the package that was just exported.
                Field<CommonsUI.UserControls.FileBrowserControlNoLabel>(dialog, "fileBrowserControlNoLabel1").InitialPath(Path.Combine(folder, "OrgReports.zip"));
                MainProgram.Click(dialog, "simpleButtonImport_Click_1");
                dialog.Close();
            }

            // The import brings back the original project bytes over the spoilt value.
            Assert.Equal(project, (byte[])Scalar("SELECT report_fileSM2 FROM sal_report WHERE reportDataSource = @t AND originalreport = 1",
                new SqlParameter("@t", (int)ReportDataType.LohnlaufJournalV2)));
            // The version 9.1 entered at export is now the stored report version.
            Assert.Equal(9.1, new SM2.BIZ.Version().ReportVersion);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ReportLabelAddedAndEditedOnTheLookupTablesPage()
        {
            // The lookup tables form, found by its full type name.
            var tables = (Form)OpenForm("SM2.Forms.HilfsTabellen.MainHilfstabellenForm", "accordionControlElementHelpTables_Click");
            MainProgram.Click(tables, "accordionControlElementReportLabels_Click");
            // After the click, the report labels page is the form's current control.
            var page = (SM2.Forms.ReportLabels.MainReportLabelsForm)tables.GetType().GetProperty("CurrentControl").GetValue(tables);

            WhileDialog<SM2.Forms.ReportLabels.ReportLabelNewForm>(() => Field<DevExpress.XtraBars.BarButtonItem>(page, "barButtonItemAdd").PerformClick(), dialog =>
            {
                Field<DevExpress.XtraEditors.TextEdit>(dialog, "textEditKey").Text = "Unterschrift";
                Field<DevExpress.XtraEditors.TextEdit>(dialog, "textEditGerman").Text = "Visum";
                Field<DevExpress.XtraEditors.TextEdit>(dialog, "textEditFrench").Text = "Visa";
                MainProgram.Click(dialog, "simpleButtonOk_Click");
            });
            // The French text was stored in Bezeichnung1.
            Assert.Equal("Visa", Scalar("SELECT Bezeichnung1 FROM sal_report_label WHERE [Key] = 'Unterschrift'"));

            // the new row clicked in the grid
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewLabels");
            // Focuses the new label's row so Edit opens it.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => ((ReportLabel)view.GetRow(i)).Key == "Unterschrift");
            WhileDialog<SM2.Forms.ReportLabels.ReportLabelEditForm>(() => Field<DevExpress.XtraBars.BarButtonItem>(page, "barButtonItemEdit").PerformClick(), dialog =>
            {
                Field<DevExpress.XtraEditors.TextEdit>(dialog, "textEditGerman").Text = "Unterschrift";
                MainProgram.Click(dialog, "simpleButtonOk_Click");
            });
            // The German text, changed in the edit dialog, is stored in Bezeichnung0.
            Assert.Equal("Unterschrift", Scalar("SELECT Bezeichnung0 FROM sal_report_label WHERE [Key] = 'Unterschrift'"));
            tables.Close();
        }

        /// <summary>
        /// Two employees (6000 and 4500 a month in salary field 6) and their January calculated by the program's calculation,
        /// with wage types of their own numbers (the other tests of the shared client keep theirs; the net 6500 is shared).
        /// </summary>
        private List<int> CalculatedJanuary()
        {
            var lohnart = new Lohnart();
            // The wage types are created once; later calls reuse them on the shared client.
            if (Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_lohnarten WHERE Key_Lohnart = 1060")) == 0)
            {
                // 1060 feeds 5060 and is AHV and ALV liable; 5060 in turn feeds 6500.
                Loa(lohnart, 1060, "Monatslohn Bericht", "", "SALAER(6)", aufrech: 5060, pflicht: true);
                Loa(lohnart, 5060, "Bruttolohn Bericht", "", "", aufrech: 6500);
                // 6500 may already exist from other tests, so it is added only when absent.
                if (Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_lohnarten WHERE Key_Lohnart = 6500")) == 0)
                    Loa(lohnart, 6500, "Nettolohn", "", "", netto: true);
                Scalar("UPDATE sal_lohnarten SET b_hilfslohnart = 0 WHERE Key_Lohnart IN (1060, 5060, 6500)");
            }
            // amounts on the salary sheet with two decimals, as set on the wage-type form
            Scalar("UPDATE sal_lohnarten SET loblabetraganzkomma = 2");
            var run = new Lohnlauf().GetList().First(x => x.abrechnungsdatum.Date == new DateTime(2026, 1, 31)).key_Lohnlauf;
            // the salutation every employee of the program has (the employee pickers list only employees with one)
            if (Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_anreden")) == 0)
                Scalar("INSERT INTO sal_anreden (bezeichnung0, kuerzel, geschlecht) VALUES (N'Frau', N'F', N'W')");
            var employees = new List<int>();
            foreach (var (persNr, salary) in new[] { ("RA1", 6000.0), ("RA2", 4500.0) })
            {
                // Name is the personnel number, first name Test, and the salutation the one with
                // the lowest key.
                Scalar("INSERT INTO sal_mitarbeiter (FK_Firma, PersNr, Name, Vorname, FK_Anrede) SELECT 1, @p, @p, 'Test', MIN(key_anrede) FROM sal_anreden", new SqlParameter("@p", persNr));
                // The newest employee key is the one just inserted.
                var ma = Convert.ToInt32(Scalar("SELECT MAX(key_mitarbeiter) FROM sal_mitarbeiter"));
                Scalar("INSERT INTO sal_xxmitarbeiterstelle (fk_mitarbeiter, Stelle_Aktiv, Stelle_Eintritt, Stelle_Pensum) VALUES (@m, 1, '2020-01-01', 100)", new SqlParameter("@m", ma));
                var stelle = Convert.ToInt32(Scalar("SELECT MAX(Key_MaStelle) FROM sal_xxmitarbeiterstelle"));
                // The salary value on the position: 6000 for RA1, 4500 for RA2.
                Scalar("INSERT INTO sal_mitarbeitersalaer (FK_MaStelle, Sortkey, Wert) VALUES (@s, 5006, @w)", new SqlParameter("@s", stelle), new SqlParameter("@w", salary));
                // Drops XPO's cache so the calculation reads the rows inserted by SQL.
                XpoDefault.Session.DropIdentityMap();
                // The calculation must finish without errors for this position and run.
                Assert.Equal(BerechnungErrors.Ok, new Loer().Berechne(stelle, ma, run));
                employees.Add(ma);
            }
            return employees;
        }

        /// <summary>
        /// Parses a printed amount with the current culture's separators; under an English culture,
        /// for example, 6,000.00 gives 6000.00.
        /// </summary>
        private static decimal Amount(string printed) => decimal.Parse(printed, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

        /// <summary>
        /// Saves a wage type with the same name in all four languages. pflicht sets both the AHV
        /// and ALV flags; abzug marks a deduction with rounding 2, otherwise rounding stays null.
        /// </summary>
        private static void Loa(Lohnart lohnart, int key, string name, string einheit, string ansatz, int? aufrech = null, bool pflicht = false, bool abzug = false, bool netto = false) =>
            lohnart.Save(new LoaStruct
            {
                Key_Lohnart = key, Bezeichnung0 = name, Bezeichnung1 = name, Bezeichnung2 = name, Bezeichnung3 = name, einheit = einheit, ansatz = ansatz,
                fk_aufrechloa = aufrech, b_pflichtahv = pflicht ? 1 : 0, b_pflichtalv = pflicht ? 1 : 0, b_abzug = abzug ? 1 : 0, rundung = abzug ? 2 : (int?)null,
                b_netto = netto ? 1 : 0
            }, true);

        private MainReportSearchForm Open(string handler)
        {
            // Pages already open, so the new one is found even when another search page exists.
            var before = Application.OpenForms.OfType<MainReportSearchForm>().ToList();
            MainProgram.Click(_program.Window, handler);
            MainProgram.Pump(() => Application.OpenForms.OfType<MainReportSearchForm>().Except(before).Any());
            var page = Application.OpenForms.OfType<MainReportSearchForm>().Except(before).First();
            // Waits until the report list is loaded.
            MainProgram.Pump(() => Field<GridControl>(page, "gridControlReports").DataSource != null);
            return page;
        }

        private object OpenForm(string typeName, string handler)
        {
            MainProgram.Click(_program.Window, handler);
            MainProgram.Pump(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().FullName == typeName));
            return Application.OpenForms.Cast<Form>().First(f => f.GetType().FullName == typeName);
        }

        /// <summary>Runs the action that opens a modal dialog and fills it (from a timer of the UI thread) while it shows; the fill closes it.</summary>
        private static void WhileDialog<TDialog>(Action open, Action<TDialog> fill) where TDialog : Form
        {
            // Dialogs already filled, so a dialog that is still closing isn't filled twice.
            var done = new List<TDialog>();
            Exception error = null;
            // Timer ticks run on the UI thread, also while the modal dialog's message loop runs
            // inside open.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only a visible modal dialog of the given type counts.
                    var dialog = Application.OpenForms.OfType<TDialog>().FirstOrDefault(f => f.Visible && f.Modal && !done.Contains(f));
                    if (dialog == null)
                        return;
                    done.Add(dialog);
                    try
                    {
                        fill(dialog);
                    }
                    catch (Exception ex)
                    {
                        // The exception is kept and the dialog cancelled, so the modal call
                        // returns and the test can report the error.
                        error = ex;
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                // Returns only after the modal dialog has closed.
                open();
            }
            // A failed fill fails the test; NotEmpty requires that a dialog was found at all.
            Assert.Null(error);
            Assert.NotEmpty(done);
        }

        /// <summary>The control the user hits at a point of the screen (the topmost one there).</summary>
        private static Control At(Control root, System.Drawing.Point screen)
        {
            var at = root;
            // Descends through the visible children under the point until none lies deeper; with
            // no child there, the root is returned.
            for (Control child; (child = at.GetChildAtPoint(at.PointToClient(screen), GetChildAtPointSkip.Invisible)) != null;)
                at = child;
            return at;
        }

        private static List<ReportView> Reports(MainReportSearchForm page) => (List<ReportView>)Field<GridControl>(page, "gridControlReports").DataSource;

        /// <summary>
        /// Includes public fields, so designer fields of either visibility are found.
        /// </summary>
        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        /// <summary>
        /// Runs any statement on the client connection and returns what Execute returns; the
        /// inserts and updates ignore it.
        /// </summary>
        private object Scalar(string sql, params SqlParameter[] parameters) => _program.Master.Client.Execute(sql, parameters);
    }
}
