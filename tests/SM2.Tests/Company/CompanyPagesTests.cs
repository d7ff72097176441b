/*
 * UI tests that drive the main window's company, insurance and lookup-table pages and check what
 * they save. Each test either seeds rows straight into the shared client database or uses business
 * classes, then opens a page by invoking the main window's accordion click handler. It fills edit
 * dialogs through WhileDialog and confirms them, and finally reads the result back with SQL. The
 * private helpers reach the designer fields of forms and dialogs by reflection: Field walks base
 * classes, Element searches nested accordion elements, and Beside finds the control to the right
 * of a label. Tests in the "main" collection share one program instance. Several tests therefore
 * restore the rows they change, and they locate their own rows by keys they inserted rather than
 * by position.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Tests;
using SM2.Dialogs;
using SM2.Dialogs.Hilfstabellen;
using SM2.Forms.Firma;
using SM2.Forms.HilfsTabellen;
using SM2.Forms.Versicherungen;
using Xunit;
using Action = System.Action;

namespace SM2.Tests.Company
{
    /// <summary>
    /// The company, insurance and lookup-table pages of the main window, used as the user uses them: the page opened from
    /// the main menu, its entry chosen in the page's accordion, the edit dialog filled and confirmed; what was saved is read
    /// back from the client database.
    /// </summary>
    [Collection("main")]
    public class CompanyPagesTests
    {
        /// <summary>
        /// The program fixture injected by xUnit for the "main" collection. Every test in that
        /// collection shares it, so the main window and client database persist between tests.
        /// </summary>
        private readonly MainProgram _program;

        /// <summary>
        /// xUnit passes in the shared fixture of the "main" collection; the class stores it and
        /// keeps no other state.
        /// </summary>
        public CompanyPagesTests(MainProgram program)
        {
            _program = program;
        }

        [Fact]
        public void CompanyAccountAddedWithTheBankOfItsIban()
        {
            // A bank with clearing number 97531 is seeded first. In the Swiss IBAN typed below,
            // the five digits after the country code and check digits are 97531, so the account
            // can be matched to this bank.
            var bank = AddBank("97531", "UBSWCHZH80A");
            // Opening the company page and then its payout entry makes CurrentControl the accounts
            // page; the cast fails if another page is shown.
            var company = Open<MainFirmaForm>("accordionControlElementCompany_Click");
            MainProgram.Click(company, "accordionControlElementAuszahlung_Click");
            var accounts = (FirmaAuszahlungForm)company.CurrentControl;

            // The add button is clicked inside WhileDialog. Its modal dialog is filled from the UI
            // timer while PerformClick is still blocked in ShowDialog.
            WhileDialog<FirmaKontoEditDialog>(() => Field<DevExpress.XtraBars.BarButtonItem>(accounts, "barButtonItemAdd").PerformClick(), dialog =>
            {
                var number = Field<TextEdit>(dialog, "textEditKontoNr");
                number.Text = "CH32 9753 1000 0123 4567 8";
                // The Leave handler is invoked as the user leaving the number field would, before
                // the currency is set and Apply is pressed.
                MainProgram.Click(dialog, "textEditKontoNr_Leave");
                Field<SM2.UserControls.XtraUserControlWaehrung>(dialog, "xtraUserControlWaehrung1").Selected = Currency("CHF");
                MainProgram.Click(dialog, "simpleButtonApply_Click");
            });

            // Spaces are stripped in SQL because the number is entered in groups of four, so the
            // lookup works whether or not the spaces were stored.
            Assert.Equal(bank, Scalar("SELECT fk_clearing FROM sal_firmakonto WHERE REPLACE(kontonr, ' ', '') = 'CH3297531000012345678'"));
            // The same link is checked through the business layer's read of the company accounts,
            // not only in the raw table.
            Assert.Contains(new FirmaKonto().Data(), x => x.fk_clearing?.key_bank == bank);
            company.Close();
        }

        [Fact]
        public void CompanyAccountChangedIsNoDuplicateOfItself()
        {
            var bank = AddBank("97532", "CRESCHZZ80A");
            var euro = Currency("EUR");
            // The account is inserted directly with CHF and a fixed payout type, so the edit below
            // starts from a known row.
            _program.Master.Client.Execute("INSERT INTO sal_firmakonto (fk_clearing, kontonr, auszahlungstyp, fk_waehrung) VALUES (@b, 'CH7997532000087654321', 5, @w)",
                new SqlParameter("@b", bank), new SqlParameter("@w", Currency("CHF")));
            // The key is read back by the unspaced number so the grid row can be matched to it
            // exactly.
            var konto = (int)Scalar("SELECT kontoid FROM sal_firmakonto WHERE kontonr = 'CH7997532000087654321'");
            var company = Open<MainFirmaForm>("accordionControlElementCompany_Click");
            MainProgram.Click(company, "accordionControlElementAuszahlung_Click");
            var accounts = (FirmaAuszahlungForm)company.CurrentControl;
            var view = Field<DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView>(accounts, "winExplorerView1");
            // The account card is focused by kontoid, read by reflection from each row's
            // Firmakonto property. First throws if the grid does not list the account.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => Property<SM2.BIZ.Model.FirmakontoStruct>(view.GetRow(i), "Firmakonto").kontoid == konto);

            WhileDialog<FirmaKontoEditDialog>(() => Field<DevExpress.XtraBars.BarButtonItem>(accounts, "barButtonItemEdit").PerformClick(), dialog =>
            {
                // Only the currency changes, from CHF to EUR; all other fields keep the values the
                // dialog loaded.
                Field<SM2.UserControls.XtraUserControlWaehrung>(dialog, "xtraUserControlWaehrung1").Selected = euro;
                MainProgram.Click(dialog, "simpleButtonApply_Click");
            });

            // The edited row itself must now carry EUR.
            Assert.Equal(euro, Scalar("SELECT fk_waehrung FROM sal_firmakonto WHERE kontoid = @k", new SqlParameter("@k", konto)));
            // Exactly one row with that number may remain; a count of 2 would mean the edit was
            // saved as a new account beside the old one.
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM sal_firmakonto WHERE REPLACE(kontonr, ' ', '') = 'CH7997532000087654321'"));
            company.Close();
        }

        [Fact]
        public void BurEditedFromTheMoreMenuOfItsCard()
        {
            // OUTPUT INSERTED returns the new locality key from the INSERT itself; Convert handles
            // whatever numeric type Execute returns.
            var thun = Convert.ToInt32(Scalar("INSERT INTO sal_ortschaften (plz, ort, kt, land) OUTPUT INSERTED.key_plzortnr VALUES ('3600', 'Thun', 'BE', 'CH')"));
            // The BUR row is saved through the business class and its returned id identifies the
            // card in the grid.
            var id = new BUR().Save(new SM2.BIZ.Model.Burstruct { Nr = "77", Name = "Filiale Thun", Strasse = "Hauptgasse 5", PLZOrt_ID = thun, Stunden = 42 });
            var company = Open<MainFirmaForm>("accordionControlElementCompany_Click");
            MainProgram.Click(company, "accordionControlElementBUR_Click");
            var page = (FirmaBurForm)company.CurrentControl;
            var view = Field<DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView>(page, "winExplorerView1");
            // Row is the grid index of the card whose Bur.BUR_ID equals the saved id. It is used
            // below to find the card's screen rectangle.
            var row = Enumerable.Range(0, view.RowCount).First(i => Property<SM2.BIZ.Model.Burstruct>(view.GetRow(i), "Bur").BUR_ID == id);

            // the card's More image clicked, then Bearbeiten in its menu
            var list = Field<DevExpress.XtraGrid.GridControl>(page, "gridControlBur").Controls.OfType<DataGridView>().Single();
            // Empty until the card's More image has been laid out; the pump below overwrites it.
            var more = System.Drawing.Rectangle.Empty;
            // The card's HTML template is only built once painted. Each pump step therefore
            // refreshes the list, hit-tests a point one pixel inside the card's left edge at half
            // its height, and looks up the element with id MoreImageId. The step ends once that
            // element has a non-empty rectangle.
            MainProgram.Pump(() =>
            {
                list.Refresh();
                var card = list.GetRowDisplayRectangle(row, true);
                var root = (DevExpress.Utils.Html.DxHtmlElement)view.CalcHitInfo(new System.Drawing.Point(card.X + 1, card.Y + card.Height / 2)).ItemInfo.TemplateElement.RootElement;
                more = root?.FindElementById("MoreImageId")?.ViewInfo.ClientRectangle ?? System.Drawing.Rectangle.Empty;
                return !more.IsEmpty;
            });
            // Pump's outcome is not trusted on its own; this assertion turns a card without the
            // image into a readable failure.
            Assert.False(more.IsEmpty, "no More image on the card");
            // The click lands on the image centre; a rectangle at X 200 and Width 16 gives X 208.
            MainProgram.Mouse(list, new System.Drawing.Point(more.X + more.Width / 2, more.Y + more.Height / 2));
            // The More menu is a ToolStripDropDown held in the page's _menuPopup field, reached
            // through two private fields.
            var menu = Field<ToolStripDropDown>(Field<HtmlContentPopup>(page, "_menuPopup"), "_drop");
            // The first menu item hosts a control whose labels include the edit entry. It is
            // picked by the localized resource text, so the test follows the UI language.
            var edit = ((ToolStripControlHost)menu.Items[0]).Control.Controls[0].Controls.OfType<Label>().Single(x => x.Text == SM2.Properties.Resources.CompanyAccountView_EditLabel_Bearbeiten);
            // A mouse click on the label's centre, not a call to a handler, is what opens the BUR
            // edit dialog here.
            WhileDialog<BurEditDialog>(() => MainProgram.Mouse(edit, new System.Drawing.Point(edit.Width / 2, edit.Height / 2)), dialog =>
            {
                Field<TextEdit>(dialog, "textEditName").Text = "Filiale Spiez";
                MainProgram.Click(dialog, "simpleButtonApply_Click");
            });

            // The stored name is trimmed before comparing, so trailing padding in the column does
            // not fail the test.
            Assert.Equal("Filiale Spiez", ((string)Scalar("SELECT Name FROM sal_bur WHERE BUR_ID = @b", new SqlParameter("@b", id))).Trim());
            // The card title joins number and name with a space, so the grid must show "77 Filiale
            // Spiez" without being reopened.
            Assert.Contains(Enumerable.Range(0, view.RowCount), i => Property<string>(view.GetRow(i), "Title") == "77 Filiale Spiez");
            company.Close();
        }

        [Fact]
        public void CompanyAddressChangedAndSaved()
        {
            var company = Open<MainFirmaForm>("accordionControlElementCompany_Click");
            MainProgram.Click(company, "accordionControlElementFirmaInfo_Click");
            var page = (FirmaInfoForm)company.CurrentControl;
            // The page fields are typed into directly; this page has no dialog and is saved by the
            // main window's Save button.
            Field<TextEdit>(page, "textEditName").Text = "Muster AG";
            Field<TextEdit>(page, "textEditStrasse").Text = "Bahnhofstrasse 1";

            // The save runs inside a Dialogs scope created with DialogResult.OK, and it is
            // triggered from the main window rather than from the page.
            using (new MainProgram.Dialogs(DialogResult.OK))
                MainProgram.Click(_program.Window, "barButtonItemSave_ItemClick");

            // Both checks read sal_firma without a WHERE clause, so they take whatever single
            // value Execute returns for the table.
            Assert.Equal("Muster AG", ((string)Scalar("SELECT bezeichnung FROM sal_firma")).Trim());
            Assert.Equal("Bahnhofstrasse 1", ((string)Scalar("SELECT strasse FROM sal_firma")).Trim());
            company.Close();
        }

        [Fact]
        public void FirstRowAddedToAnEmptyIndividualTable()
        {
            // The new table key is 900 plus the number of existing individual tables; with 3
            // tables the key is 903.
            var table = 900 + (int)Scalar("SELECT COUNT(*) FROM sal_individualtabellen");
            // The table is inserted with no rows, so the item added below is its first.
            _program.Master.Client.Execute("INSERT INTO sal_individualtabellen (key_individual, fk_firma, bezeichnung, Bezeichnung0, fromdate, todate, insertdate) VALUES (@t, 1, 'Schichtzulagen', 'Schichtzulagen', '2000-01-01', '2099-12-31', GETDATE())",
                new SqlParameter("@t", table));
            var company = Open<MainFirmaForm>("accordionControlElementCompany_Click");
            MainProgram.Click(company, "accordionControlElementIndTabellen_Click");
            var page = (SM2.Forms.MandBasisTabelle.IndTabelleListForm)company.CurrentControl;
            var tables = Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewIndTabelle");
            // The grid row whose Id property equals the seeded key is focused, so the add button
            // works on that table.
            tables.FocusedRowHandle = Enumerable.Range(0, tables.RowCount).First(i => Property<int>(tables.GetRow(i), "Id") == table);

            WhileDialog<IndTabelleItemEditDialog>(() => Field<SimpleButton>(page, "simpleButtonDetailsAdd").PerformClick(), dialog =>
            {
                Field<TextEdit>(dialog, "textEditVonWert").Text = "0";
                Field<TextEdit>(dialog, "textEditBisWert").Text = "100";
                // The value is typed as text with a dot decimal separator and must arrive in the
                // database as 12.5.
                Field<TextEdit>(dialog, "textEditWert").Text = "12.5";
                MainProgram.Click(dialog, "simpleButtonApply_Click");
            });

            Assert.Equal(12.5, Scalar("SELECT wert FROM sal_firmaindividualtabellen WHERE fk_individual = @t", new SqlParameter("@t", table)));
            company.Close();
        }

        [Fact]
        public void SalaryCertificateSettingOfTheCompanySaved()
        {
            var company = Open<MainFirmaForm>("accordionControlElementCompany_Click");
            MainProgram.Click(company, "accordionControlElementFirmaLw_Click");
            var page = (FirmaLohnausweisForm)company.CurrentControl;
            // Only the checkbox changes; saving goes through the main window's Save button as on
            // the other company pages.
            Field<CheckEdit>(page, "checkEditF").Checked = true;

            using (new MainProgram.Dialogs(DialogResult.OK))
                MainProgram.Click(_program.Window, "barButtonItemSave_ItemClick");

            // The setting lands in sal_NLA2 on the row whose FK_Stelle is -1, and the test expects
            // exactly that row to hold it.
            Assert.Equal(true, Scalar("SELECT F_UnentBefoerderung FROM sal_NLA2 WHERE FK_Stelle = -1"));
            company.Close();
        }

        [Fact]
        public void AhvTimeLineAddedCopiesTheRatesOfTheLastOne()
        {
            // The AHV insurance key comes from the DAO through the bootstrapper's container, not
            // from a fixed number.
            var ahv = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Dao.IVersicherungDao>().GetAhvVersicherung().key_versicherung;
            var insurances = OpenInsurancesShowingAll();
            var rates = OpenRates<SM2.UserControls.MandBasisTabelle.AhvForm>(insurances, ahv);
            // The new time line starts on 1 January of the year after the payroll date, so a
            // payroll date in year Y gives 1 January of Y+1.
            var from = new DateTime(Lohnlauf.Abrechnungsdatum.Year + 1, 1, 1);

            // Two dialogs are nested: the history list opens from the rates page, and its New
            // button opens the entry dialog. The list is closed only after the entry dialog has
            // been confirmed and has returned.
            WhileDialog<VersHistoryListEditDialog>(() => MainProgram.Click(rates, "simpleButtonEdit_Click"), list =>
            {
                WhileDialog<VersHistEditDialog>(() => MainProgram.Click(list, "simpleButtonNew_Click"), entry =>
                {
                    Field<DateEdit>(entry, "dateEditVon").EditValue = from;
                    MainProgram.Click(entry, "simpleButtonOK_Click");
                });
                MainProgram.Click(list, "simpleButtonClose_Click");
            });

            // The added time line is found by insurance and start date; the cast fails if the save
            // created no row.
            var added = (int)Scalar("SELECT key_versicherungshist FROM sal_versicherungenHist WHERE fk_versicherung = @v AND Von = @von",
                new SqlParameter("@v", ahv), new SqlParameter("@von", from));
            // The lowest history key of the insurance is taken as the time line whose rates the
            // new one must copy.
            var first = (int)Scalar("SELECT MIN(key_versicherungshist) FROM sal_versicherungenHist WHERE fk_versicherung = @v", new SqlParameter("@v", ahv));
            // Rates returns the rows ordered by code as "code:rate:limit" strings, so the lists
            // match only if every row was copied with equal values.
            Assert.Equal(Rates(first), Rates(added));
            // The copied rates must include at least one row whose code starts with ALV, so an
            // empty copy of an empty list cannot pass.
            Assert.Contains(Rates(added), r => r.StartsWith("ALV:"));
            insurances.Close();
        }

        [Fact]
        public void KtgRateRowAddedAfterAPlanGroupWasAdded()
        {
            // The first insurance the DAO lists for the KTG1 person code is used.
            var ktg = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Dao.IVersicherungDao>().GetVersicherungen(Commons.LohncodePerson.KTG1).First().key_versicherung;
            var insurances = OpenInsurancesShowingAll();
            var rates = OpenRates<SM2.UserControls.MandBasisTabelle.UVGZKTGForm>(insurances, ktg);

            // a plan group added, then a rate row of the plan group shown selected (the new one in a new client)
            WhileDialog<SM2.Dialogs.MandBasisTabelle.VersDataKtgUvgzEditDialog>(() => Field<DevExpress.XtraBars.BarButtonItem>(rates, "barButtonItemAddVersData").PerformClick(), dialog =>
            {
                // The description is set as a MultiLanguageItem holding only a German text.
                Field<CommonsUI.UserControls.MultiLanguageInputControl>(dialog, "multiLanguageInputControlBez").MultiLanguageItem =
                    new CommonsUI.UIModel.MultiLanguageItem("Description").Add(Commons.Language.German, "Kader");
                Field<TextEdit>(dialog, "textEditPG").Text = "K";
                MainProgram.Click(dialog, "simpleButtonOK_Click");
            });
            // The rate row is added after the plan group so that it belongs to the group just
            // created.
            WhileDialog<SM2.Dialogs.MandBasisTabelle.DynKtgUvgzEditDialog>(() => Field<DevExpress.XtraBars.BarButtonItem>(rates, "barButtonItemAddDynData").PerformClick(), dialog =>
            {
                Field<CommonsUI.UserControls.MultiLanguageInputControl>(dialog, "multiLanguageInputControlBezeichnung").MultiLanguageItem =
                    new CommonsUI.UIModel.MultiLanguageItem("Description").Add(Commons.Language.German, "Kader 720 Tage");
                Field<TextEdit>(dialog, "textEditPG").Text = "9";
                // A spin editor takes a decimal; the database column is compared below as a
                // double, 0.75.
                Field<SpinEdit>(dialog, "spinEditAnM").Value = 0.75m;
                MainProgram.Click(dialog, "simpleButtonOK_Click");
            });

            // LIKE '_9' matches any two-character code ending in 9 across all time lines of this
            // insurance, joined from sal_dynahv to its history rows.
            Assert.Equal(0.75, Scalar("SELECT d.AN_m FROM sal_dynahv d JOIN sal_versicherungenHist h ON h.key_versicherungshist = d.fk_versichhist WHERE h.fk_versicherung = @v AND d.Code LIKE '_9'",
                new SqlParameter("@v", ktg)));
            insurances.Close();
        }

        [Fact]
        public void TimeLineInAMonthThatHasOneOrBeforeTheLatestIsRefused()
        {
            var ahv = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Dao.IVersicherungDao>().GetAhvVersicherung().key_versicherung;
            // The earliest start date of the AHV time lines anchors both refused dates below.
            var first = (DateTime)Scalar("SELECT MIN(Von) FROM sal_versicherungenHist WHERE fk_versicherung = @v", new SqlParameter("@v", ahv));
            // The count is kept to prove afterwards that neither refused attempt saved a row.
            var count = Scalar("SELECT COUNT(*) FROM sal_versicherungenHist WHERE fk_versicherung = @v", new SqlParameter("@v", ahv));
            var insurances = OpenInsurancesShowingAll();
            var rates = OpenRates<SM2.UserControls.MandBasisTabelle.AhvForm>(insurances, ahv);
            var errors = new List<string>();

            WhileDialog<VersHistoryListEditDialog>(() => MainProgram.Click(rates, "simpleButtonEdit_Click"), list =>
            {
                WhileDialog<VersHistEditDialog>(() => MainProgram.Click(list, "simpleButtonNew_Click"), entry =>
                {
                    var von = Field<DateEdit>(entry, "dateEditVon");
                    // Two dates are tried in one dialog. The first is 14 days after the first time
                    // line, in a month that already has one. The second is one month before it,
                    // earlier than the latest.
                    foreach (var date in new[] { first.AddDays(14), first.AddMonths(-1) })
                    {
                        von.EditValue = date;
                        MainProgram.Click(entry, "simpleButtonOK_Click");
                        // The validation message is read from the date editor's ErrorText after
                        // each OK, in the same order as the expected list.
                        errors.Add(von.ErrorText);
                    }
                    // Because both attempts are refused the dialog stays open; setting Cancel
                    // closes it, as WhileDialog requires of its fill.
                    entry.DialogResult = DialogResult.Cancel;
                });
                MainProgram.Click(list, "simpleButtonClose_Click");
            });

            // The expected texts are the localized resources, in the order the two dates were
            // tried.
            Assert.Equal(new[] { SM2.Properties.Resources.VersHistEditDialog_ValidateUI_Datum__Abrechnungsperiode__existiert_bereits,
                SM2.Properties.Resources.VersHistEditDialog_ValidateUI_Bitte_grösseres_Datum_wählen }, errors);
            // The number of time lines must be unchanged after both refusals.
            Assert.Equal(count, Scalar("SELECT COUNT(*) FROM sal_versicherungenHist WHERE fk_versicherung = @v", new SqlParameter("@v", ahv)));
            insurances.Close();
        }

        [Fact]
        public void InsuranceDataRowAddedThroughItsDialog()
        {
            var ahv = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Dao.IVersicherungDao>().GetAhvVersicherung().key_versicherung;
            var insurances = OpenInsurancesShowingAll();
            var rates = OpenRates<SM2.UserControls.MandBasisTabelle.AhvForm>(insurances, ahv);
            // The row is added to the latest time line; ChooseLatestTimeLine fails if there is not
            // exactly one.
            ChooseLatestTimeLine(rates);

            WhileDialog<SM2.Dialogs.MandBasisTabelle.VersDataEditDialog>(() => Field<DevExpress.XtraBars.BarButtonItem>(rates, "barButtonItemAddVersData").PerformClick(), dialog =>
            {
                // typed into the box the user finds beside the description's label
                var description = Beside(Field<LabelControl>(dialog, "labelControlBez"));
                description.Controls.OfType<ButtonEdit>().Single().Text = "Verwaltungskosten";
                Field<SpinEdit>(dialog, "spinEditValue").Value = 2.5m;
                MainProgram.Click(dialog, "simpleButtonOK_Click");
            });

            // The stored value is converted to double so that it compares whatever numeric type
            // the column returns.
            Assert.Equal(2.5, Convert.ToDouble(Scalar("SELECT wert FROM sal_firmaversicherungen WHERE fk_versicherung = @v AND Bezeichnung0 = N'Verwaltungskosten'",
                new SqlParameter("@v", ahv))));
            insurances.Close();
        }

        [Fact]
        public void AhvValueAddedAfterThePresetOnes_IsNumberedApartAndCanBeDeleted()
        {
            var ahv = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Dao.IVersicherungDao>().GetAhvVersicherung().key_versicherung;
            var insurances = OpenInsurancesShowingAll();
            var rates = OpenRates<SM2.UserControls.MandBasisTabelle.AhvForm>(insurances, ahv);
            ChooseLatestTimeLine(rates);
            WhileDialog<SM2.Dialogs.MandBasisTabelle.VersDataEditDialog>(() => Field<DevExpress.XtraBars.BarButtonItem>(rates, "barButtonItemAddVersData").PerformClick(), dialog =>
            {
                // Only the description is set; the value stays at the dialog's default.
                Beside(Field<LabelControl>(dialog, "labelControlBez")).Controls.OfType<ButtonEdit>().Single().Text = "Eigener Wert";
                MainProgram.Click(dialog, "simpleButtonOK_Click");
            });

            // the user's row follows the pre-set ones (the pension ages among them); chosen in the list, it can be deleted
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(rates, "gridViewVersData");
            // Single requires exactly one row with this description in the grid of the chosen time
            // line.
            var own = Enumerable.Range(0, view.RowCount).Single(i => ((SM2.BIZ.Model.FirmaVersicherungData)view.GetRow(i)).Bezeichnung0 == "Eigener Wert");
            // The code number of the user's row must be above 103, the value the assertion uses
            // for the pre-set rows.
            Assert.True(((SM2.BIZ.Model.FirmaVersicherungData)view.GetRow(own)).CodeNr > 103);
            view.FocusedRowHandle = own;
            var delete = Field<DevExpress.XtraBars.BarButtonItem>(rates, "barButtonItemDeleteVersData");
            // The delete button must be enabled once the user's row is focused.
            Assert.True(delete.Enabled);
            // Delete runs inside a Dialogs scope created with DialogResult.OK; afterwards the row
            // must be gone from the table.
            using (new MainProgram.Dialogs(DialogResult.OK))
                delete.PerformClick();
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_firmaversicherungen WHERE fk_versicherung = @v AND Bezeichnung0 = N'Eigener Wert'", new SqlParameter("@v", ahv))));
            insurances.Close();
        }

        [Fact]
        public void FunctionAddedOnTheLookupPage()
        {
            var tables = Open<MainHilfstabellenForm>("accordionControlElementHelpTables_Click");
            MainProgram.Click(tables, "accordionControlElementFunktionen_Click");
            // The lookup page is used only as a Control, because its fields are reached by name
            // through reflection.
            var page = (Control)tables.CurrentControl;

            WhileDialog<FunktionEditDialog>(() => Field<SimpleButton>(page, "simpleButtonAdd").PerformClick(), dialog =>
            {
                // The field name contains an umlaut, as declared in the dialog.
                Field<TextEdit>(dialog, "textEditKürzel").Text = "MON";
                MainProgram.Click(dialog, "simpleButtonApply_Click");
            });

            // Exactly one function with the short name MON must exist; a second save of the same
            // dialog would make it 2.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_funktionen WHERE kuerzel = N'MON'")));
            tables.Close();
        }

        [Fact]
        public void OrgCodeListedWithItsNameInTheUsersLanguage()
        {
            // The name of the same code in each of the four languages is kept, so the expected
            // text follows the current UI language.
            var names = new Dictionary<Commons.Language, string>
            {
                [Commons.Language.DE] = "Aussendienst", [Commons.Language.FR] = "Service externe", [Commons.Language.IT] = "Servizio esterno", [Commons.Language.EN] = "Field service"
            };
            // The code is inserted directly; the Bezeichnung0 to Bezeichnung3 columns hold the DE,
            // FR, IT and EN names in that order.
            Scalar("INSERT INTO sal_orgcodes (kuerzel, Bezeichnung0, Bezeichnung1, Bezeichnung2, Bezeichnung3) VALUES (N'AD', @de, @fr, @it, @en)", new SqlParameter("@de", names[Commons.Language.DE]),
                new SqlParameter("@fr", names[Commons.Language.FR]), new SqlParameter("@it", names[Commons.Language.IT]), new SqlParameter("@en", names[Commons.Language.EN]));
            var tables = Open<MainHilfstabellenForm>("accordionControlElementHelpTables_Click");
            MainProgram.Click(tables, "accordionControlElementOrgCodes_Click");
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(tables.CurrentControl, "gridView");
            // The row is found by the displayed short name, so a hidden or differently formatted
            // code fails Single.
            var row = Enumerable.Range(0, view.RowCount).Single(i => view.GetRowCellDisplayText(i, "Kürzel") == "AD");

            // The description column must show the name of the current culture's language. A
            // language outside the four keys throws KeyNotFoundException.
            Assert.Equal(names[Commons.CultureInfoProvider.GetCurrent().Language], view.GetRowCellDisplayText(row, "Bezeichnung"));
            tables.Close();
        }

        [Fact]
        public void DegreeOfKinshipAddedInFourLanguagesIsReadBackInEach()
        {
            // Each tuple links a language to the text editor in the language dialog and to the
            // name typed there; both loops below use it.
            var names = new[] { (Commons.Language.DE, "textEditDE", "Ehepartner"), (Commons.Language.FR, "textEditFR", "Conjoint"), (Commons.Language.IT, "textEditIT", "Coniuge"), (Commons.Language.EN, "textEditEN", "Spouse") };
            var tables = Open<MainHilfstabellenForm>("accordionControlElementHelpTables_Click");
            MainProgram.Click(tables, "accordionControlElementVerwGrad_Click");
            var page = (Control)tables.CurrentControl;

            WhileDialog<VerwandschaftsGradEditDialog>(() => Field<SimpleButton>(page, "simpleButtonAdd").PerformClick(), dialog =>
            {
                Field<TextEdit>(dialog, "textEditKürzel").Text = "EP";
                var bezeichnung = Field<CommonsUI.UserControls.MultiLanguageInputControl>(dialog, "multiLanguageInputControlBezeichnung");
                // the language button opens the input of the four languages
                WhileDialog<CommonsUI.UserControls.MultiLanguageInputFormSingle>(() => MainProgram.Click(bezeichnung, "buttonEdit1_ButtonClick", null), input =>
                {
                    // Deconstruction ignores the language; each name goes into its editor field.
                    foreach (var (_, editor, name) in names)
                        Field<TextEdit>(input, editor).Text = name;
                    MainProgram.Click(input, "simpleButtonOK_Click");
                });
                MainProgram.Click(dialog, "simpleButtonApply_Click");
            });

            var key = Convert.ToInt32(Scalar("SELECT key_verwandtschaftsgrad FROM sal_verwandtschaftsgrad WHERE kuerzel = N'EP'"));
            // GetObjectByKey with alwaysReload true reads the row from the database instead of the
            // session cache, so the check sees what was saved.
            var stored = new SM2.UserControls.XtraUserControlVerwandtschaftsGrad.VerwandschaftsGradModelWrapper(DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<sal_verwandtschaftsgrad>(key, true));
            // Every one of the four languages must read back the name typed for it.
            foreach (var (language, _, name) in names)
                Assert.Equal(name, Commons.API.i18n.I18nUtils.GetBezeichnung(stored, language));
            tables.Close();
        }

        [Fact]
        public void FirstEducationOfTheTreeEdited()
        {
            // An education is seeded with key 1 only if the table is empty, so the tree has a
            // first node in a fresh client.
            if (Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_ausbildung")) == 0)
                Scalar("INSERT INTO sal_ausbildung (Key_Ausbildung, FK_Firma, AusbildungsNr, Bezeichnung0) VALUES (1, 1, N'100', N'Berufslehre')");
            var tables = Open<MainHilfstabellenForm>("accordionControlElementHelpTables_Click");
            MainProgram.Click(tables, "accordionControlElementAusbildungen_Click");
            var page = (Control)tables.CurrentControl;
            var tree = Field<DevExpress.XtraTreeList.TreeList>(page, "treeListAusb");
            // The first root node is focused so that the edit button acts on it; Nodes[0] fails if
            // the tree is empty.
            tree.FocusedNode = tree.Nodes[0];
            // The model of that node is kept so that its Id identifies the row checked after
            // saving.
            var first = (SM2.UIModel.AusbildungModel)tree.GetRow(tree.Nodes[0].Id);

            // The edit button must be enabled once a node is focused.
            Assert.True(Field<DevExpress.XtraBars.BarButtonItem>(page, "barButtonItemEdit").Enabled);
            WhileDialog<AusbildungEditDialog>(() => Field<DevExpress.XtraBars.BarButtonItem>(page, "barButtonItemEdit").PerformClick(), dialog =>
            {
                Field<TextEdit>(dialog, "textEditZusatz").Text = "erste Ausbildung";
                MainProgram.Click(dialog, "simpleButtonApply_Click");
            });
            // The saved addition is trimmed before comparing.
            Assert.Equal("erste Ausbildung", ((string)Scalar("SELECT Zusatzinfo FROM sal_ausbildung WHERE Key_Ausbildung = @k", new SqlParameter("@k", first.Id))).Trim());
            tables.Close();
        }

        [Fact]
        public void BankAddedOnTheLookupPage()
        {
            var tables = Open<MainHilfstabellenForm>("accordionControlElementHelpTables_Click");
            MainProgram.Click(tables, "accordionControlElementBankenstamm_Click");
            var page = (Control)tables.CurrentControl;

            WhileDialog<BankenstammEditDialog>(() => Field<SimpleButton>(page, "simpleButtonAdd").PerformClick(), dialog =>
            {
                Field<TextEdit>(dialog, "textEditInstitut").Text = "Testbank Seeland";
                // The clearing number 97534 is what the business lookup below uses to find the
                // bank.
                Field<TextEdit>(dialog, "textEditBCNr").Text = "97534";
                Field<TextEdit>(dialog, "textEditOrt").Text = "Biel";
                MainProgram.Click(dialog, "simpleButtonApply_Click");
            });

            // FindByClearing returning null makes the compared value null, so a missing bank fails
            // the assertion instead of throwing.
            Assert.Equal("Testbank Seeland", new Clearing().FindByClearing("97534")?.Bank_Institut.Trim());
            tables.Close();
        }

        [Fact]
        public void BankOfACompanyAccountStaysOnTheLookupPage()
        {
            var bank = AddBank("97533", "RAIFCH22XXX");
            // An account referring to the bank is inserted, so the bank is in use when deletion is
            // tried.
            _program.Master.Client.Execute("INSERT INTO sal_firmakonto (fk_clearing, kontonr, auszahlungstyp, fk_waehrung) VALUES (@b, 'CH5997533000011112222', 5, @w)",
                new SqlParameter("@b", bank), new SqlParameter("@w", Currency("CHF")));
            var tables = Open<MainHilfstabellenForm>("accordionControlElementHelpTables_Click");
            MainProgram.Click(tables, "accordionControlElementBankenstamm_Click");
            var page = (Control)tables.CurrentControl;
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView");
            // The bank's grid row is found by the model Id equal to the inserted key.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => ((SM2.BIZ.Model.BankenstammModel)view.GetRow(i)).Id == bank);

            // The Dialogs scope is created with DialogResult.OK and also records the dialogs it
            // saw, which the test inspects below.
            using (var dialogs = new MainProgram.Dialogs(DialogResult.OK))
            {
                Field<SimpleButton>(page, "simpleButtonDelete").PerformClick();
                // The refusal message may appear after the click returns, so messages are pumped
                // until one with the error caption has been seen.
                MainProgram.Pump(() => dialogs.Seen.Any(x => x.Caption == SM2.Properties.Resources.Fehler));
                Assert.Contains(dialogs.Seen, x => x.Caption == SM2.Properties.Resources.Fehler);
            }

            // The bank must still be marked not deleted; a soft delete would set isdeleted.
            Assert.Equal(false, Scalar("SELECT isdeleted FROM sal_bankenstamm WHERE key_bank = @b", new SqlParameter("@b", bank)));
            tables.Close();
        }

        [Fact]
        public void VatCodeEditedOnTheLookupPage_ShowsAtOnceAndStays()
        {
            // A VAT code with rate 2.6 is seeded, and the edit below changes it to 3.8.
            Scalar("INSERT INTO sal_mwst (Code, Beschreibung, Satz) VALUES (N'S26', N'Sondersatz', 2.6)");
            var tables = Open<MainHilfstabellenForm>("accordionControlElementHelpTables_Click");
            MainProgram.Click(tables, "accordionControlElementMwSt_Click");
            var page = (Control)tables.CurrentControl;
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView");
            // Row recomputes the index on each call, because the grid may reorder or reload after
            // a save. Single requires exactly one S26 row.
            int Row() => Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, "Code") == "S26");

            view.FocusedRowHandle = Row();
            WhileDialog<MwStEditDialog>(() => Field<SimpleButton>(page, "simpleButtonEdit").PerformClick(), dialog =>
            {
                // The rate is set as a decimal EditValue on the spin editor.
                Field<SpinEdit>(dialog, "spinEditSatz").EditValue = 3.8m;
                MainProgram.Click(dialog, "simpleButtonApply_Click");
            });

            // the list shows the new rate, the next edit opens with it and saving keeps it
            Assert.Equal(3.8, Convert.ToDouble(view.GetRowCellValue(Row(), "Satz")));
            // The row is found and focused again before the second edit, in case the reload moved
            // it.
            view.FocusedRowHandle = Row();
            WhileDialog<MwStEditDialog>(() => Field<SimpleButton>(page, "simpleButtonEdit").PerformClick(), dialog =>
            {
                // The second dialog must open with 3.8, not the seeded 2.6; the assertion runs
                // inside fill, so a failure is reported through WhileDialog's error.
                Assert.Equal(3.8m, Convert.ToDecimal(Field<SpinEdit>(dialog, "spinEditSatz").EditValue));
                MainProgram.Click(dialog, "simpleButtonApply_Click");
            });
            // After the second save the table must still hold 3.8.
            Assert.Equal(3.8, Convert.ToDouble(Scalar("SELECT Satz FROM sal_mwst WHERE Code = N'S26'")));
            tables.Close();
        }

        /// <summary>
        /// The insurance page with its "active only" filter turned off (a new client's default shows only the insurances
        /// its employees use, and the client of these tests has none).
        /// </summary>
        [Fact]
        public void InsurancePageOpens_WithTheFakAssociationDeactivated()
        {
            // a company that is no FAK association member unticks "activate FAK association" (Enabled of the VersTyp 5020 row)
            Scalar("UPDATE sal_versicherungen SET Enabled = 0 WHERE VersTyp = 5020");
            // DropIdentityMap clears the XPO session's cached objects, so the next reads see the
            // changed Enabled flag.
            DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
            // The finally block restores the flag even when an assertion fails, because the
            // database is shared with later tests.
            try
            {
                // Insurance forms already open are closed, so the form opened next builds its
                // accordion from the changed data.
                foreach (var open in Application.OpenForms.OfType<InsuranceTabelleForm>().ToList())
                    open.Close();
                var insurances = OpenInsurancesShowingAll();
                var accordion = Field<AccordionControl>(insurances, "accordionControl");
                // The accordion fills in after the form opens; the pump waits for the FAKVERB
                // element, and the assertion reports a failure if it never appears.
                MainProgram.Pump(() => Element(accordion.Elements, "FAKVERB") != null);
                Assert.NotNull(Element(accordion.Elements, "FAKVERB"));
                insurances.Close();
            }
            finally
            {
                // as a new client has it (seeded not activated): later classes of the shared client expect no association
                Scalar("UPDATE sal_versicherungen SET Enabled = 0 WHERE VersTyp = 5020");
                // The cache is dropped again so later tests read the restored flag.
                DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
            }
        }

        [Fact]
        public void FakAssociationCantonChosen_ItsTimeLineShownAndARateEntered()
        {
            // The association row is the 5020 insurance with fk_kanton 0; the row with fk_kanton 4
            // is the one expected after choosing BE.
            var verband = (int)Scalar("SELECT key_versicherung FROM sal_versicherungen WHERE VersTyp = 5020 AND fk_kanton = 0");
            var bern = (int)Scalar("SELECT key_versicherung FROM sal_versicherungen WHERE VersTyp = 5020 AND fk_kanton = 4");
            // the association activated (Enabled of its row without canton)
            Scalar("UPDATE sal_versicherungen SET Enabled = 1 WHERE key_versicherung = @v", new SqlParameter("@v", verband));
            // Cached XPO objects are dropped so the page builds from the activated association.
            DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
            try
            {
                var insurances = OpenInsurancesShowingAll();
                var accordion = Field<AccordionControl>(insurances, "accordionControl");
                // The element named with the association key plus _FakVerbandKoordinaten exists
                // only while the association is enabled, so the pump waits for it.
                MainProgram.Pump(() => Element(accordion.Elements, $"{verband}_FakVerbandKoordinaten") != null);
                accordion.PerformClick(Assert.IsType<AccordionControlElement>(Element(accordion.Elements, $"{verband}_FakVerbandKoordinaten")));
                var page = Assert.IsType<FakVerbandForm>(insurances.CurrentControl);

                // Choosing the canton in the combo box must switch the history editor to that
                // canton's insurance.
                Field<ComboBoxEdit>(page, "comboBoxEditFakKanton").SelectedItem = "BE";

                // The history editor's value must be a VersHistory whose FkVersicherung equals the
                // canton row read as bern.
                Assert.Equal(bern, Assert.IsType<SM2.BIZ.Model.VersHistory>(Field<LookUpEdit>(page, "lookUpEditHistory").EditValue).FkVersicherung);
                // and a rate of the canton entered there
                WhileDialog<VersDataEditDialog>(() => Field<DevExpress.XtraBars.BarButtonItem>(page, "barButtonItemAdd").PerformClick(), dialog =>
                {
                    Field<TextEdit>(dialog, "textEditBezeichnung").Text = "FAK-Beitrag";
                    Field<SpinEdit>(dialog, "spinEditValue").Value = 1.6m;
                    MainProgram.Click(dialog, "simpleButtonOK_Click");
                });
                // The rate is stored under the canton's insurance key, not the association's.
                Assert.Equal(1.6, Scalar("SELECT wert FROM sal_firmaversicherungen WHERE fk_versicherung = @v AND Bezeichnung0 = N'FAK-Beitrag'", new SqlParameter("@v", bern)));
                insurances.Close();
            }
            finally
            {
                // Every 5020 row is disabled again and the cache dropped, as a new client has it.
                Scalar("UPDATE sal_versicherungen SET Enabled = 0 WHERE VersTyp = 5020");
                DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
            }
        }

        /// <summary>The rate tables (Berechnungskoordinaten) of an insurance, chosen in the insurances' side menu.</summary>
        private static T OpenRates<T>(InsuranceTabelleForm insurances, int insurance) where T : Control
        {
            // The accordion of the insurance form is reached through its private field.
            var accordion = Field<AccordionControl>(insurances, "accordionControl");
            // The element name is the insurance key followed by _Berechnungskoordinaten, for
            // example "12_Berechnungskoordinaten" for key 12; the pump waits until the accordion
            // has built it.
            MainProgram.Pump(() => Element(accordion.Elements, $"{insurance}_Berechnungskoordinaten") != null);
            accordion.PerformClick(Assert.IsType<AccordionControlElement>(Element(accordion.Elements, $"{insurance}_Berechnungskoordinaten")));
            // The rates page hosts its content in a _control field, which is cast to the page type
            // the caller expects.
            return (T)Field<Control>(insurances.CurrentControl, "_control");
        }

        private InsuranceTabelleForm OpenInsurancesShowingAll()
        {
            // The config value is set before the form opens, so the form lists every insurance and
            // not only those in use.
            SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Dao.IConfigDao>().SetValue(ConfigKeys.InsurancesShowActiveOnly, false.ToString());
            return Open<InsuranceTabelleForm>("accordionControlElementInsurances_Click");
        }

        private T Open<T>(string handler) where T : Form
        {
            // The main window's accordion handler is invoked by name. The pump waits until a form
            // of type T is open, and the first open one is returned.
            MainProgram.Click(_program.Window, handler);
            MainProgram.Pump(() => Application.OpenForms.OfType<T>().Any());
            return Application.OpenForms.OfType<T>().First();
        }

        /// <summary>
        /// Runs the action that opens a modal dialog of type TDialog and fills it (from a timer of the UI thread) while it is
        /// shown; the fill must close it. A dialog that throws or stays open is cancelled and fails the test.
        /// </summary>
        private static void WhileDialog<TDialog>(Action open, System.Action<TDialog> fill) where TDialog : Form
        {
            // Dialogs already filled, so each one is filled once and can be found again if it
            // stays open.
            var done = new List<TDialog>();
            // Time since the last fill, used to detect a dialog that did not close.
            var filled = System.Diagnostics.Stopwatch.StartNew();
            string error = null;
            // A Windows Forms timer ticks on the UI thread inside the modal dialog's message loop
            // while open() is blocked in ShowDialog.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The timer is stopped during the tick so that it does not fire again while
                    // fill runs. A nested WhileDialog call is handled by its own timer only.
                    timer.Stop();
                    // The confirmation may close the dialog a little later (an action run by the main window).
                    var stuck = filled.Elapsed > TimeSpan.FromSeconds(10) ? done.FirstOrDefault(f => f.Visible) : null;
                    // Only visible modal dialogs of type TDialog that have not been filled yet
                    // qualify.
                    var dialog = Application.OpenForms.OfType<TDialog>().FirstOrDefault(f => f.Visible && f.Modal && !done.Contains(f));
                    if (stuck != null)
                    {
                        // The first error is kept and joined with the field error texts of the
                        // stuck dialog. The dialog is then cancelled so that open() can return.
                        error = error ?? typeof(TDialog).Name + " stayed open: " + string.Join("; ", ErrorTexts(stuck));
                        stuck.DialogResult = DialogResult.Cancel;
                    }
                    else if (dialog != null)
                    {
                        done.Add(dialog);
                        // The clock restarts with each fill, so a later dialog is not judged stuck
                        // because of an earlier one.
                        filled.Restart();
                        try
                        {
                            fill(dialog);
                        }
                        catch (Exception ex)
                        {
                            // An exception that wraps another reports the inner one, whose text
                            // names the actual failure.
                            error = (ex.InnerException ?? ex).ToString();
                        }
                    }
                    timer.Start();
                };
                timer.Start();
                open();
            }
            // The error is checked only after the timer has been disposed and open() has returned,
            // so a failed fill never leaves a dialog open.
            Assert.True(error == null, error);
            // At least one dialog must have appeared; a click that opened nothing fails here.
            Assert.NotEmpty(done);
        }

        /// <summary>The rates page shows the latest time line, the one rows are added to (another test adds one of the next year).</summary>
        private static void ChooseLatestTimeLine(Control rates)
        {
            var history = Field<LookUpEdit>(rates, "lookUpEditHistory");
            // The history editor's data source is cast to VersHistory items, and the single one
            // with IsLatestTimeLine set becomes the value; zero or several throw.
            history.EditValue = ((System.Collections.IEnumerable)history.Properties.DataSource).Cast<SM2.BIZ.Model.VersHistory>().Single(x => x.IsLatestTimeLine());
        }

        /// <summary>The field that lies to the right of a label in the label's row, as the user sees it (none: the test fails).</summary>
        private static Control Beside(Control label)
        {
            // The scan follows the label's vertical middle; a label with Top 40 and Height 20 is
            // scanned at y 50.
            var y = label.Top + label.Height / 2;
            // The scan moves one pixel at a time from just right of the label to the parent's
            // width. The first child other than the label at that point is returned.
            for (var x = label.Right + 1; x < label.Parent.ClientSize.Width; x++)
            {
                var found = label.Parent.GetChildAtPoint(new System.Drawing.Point(x, y));
                if (found != null && found != label)
                    return found;
            }
            // Nothing found across the row throws, and the test fails with the label's text.
            throw new InvalidOperationException("nothing beside " + label.Text);
        }

        /// <summary>The error texts the dialog's fields show (what its check refused).</summary>
        private static IEnumerable<string> ErrorTexts(Control control)
        {
            // Any control type with an ErrorText property is read by reflection; controls without
            // one give null and are skipped.
            var text = control.GetType().GetProperty("ErrorText")?.GetValue(control) as string;
            if (!string.IsNullOrEmpty(text))
                yield return control.Name + ": " + text;
            // Children are walked depth-first, so errors of nested editors are reported as "name:
            // text".
            foreach (Control child in control.Controls)
                foreach (var inner in ErrorTexts(child))
                    yield return inner;
        }

        private int AddBank(string clearing, string swift)
        {
            // The bank is inserted as not deleted under the given clearing number and SWIFT code.
            _program.Master.Client.Execute("INSERT INTO sal_bankenstamm (bcnummer, Bank_Institut, swift, isdeleted, insertdate) VALUES (@bc, 'Testbank', @swift, 0, GETDATE())",
                new SqlParameter("@bc", clearing), new SqlParameter("@swift", swift));
            // The key is read back by clearing number; the callers use different numbers for each
            // bank.
            return (int)Scalar("SELECT key_bank FROM sal_bankenstamm WHERE bcnummer = @bc", new SqlParameter("@bc", clearing));
        }

        /// <summary>The rate rows of a time line (code, employee rate, salary limit), by code.</summary>
        private List<string> Rates(int history)
        {
            // A separate connection to the client catalog on the test server is built here instead
            // of using Execute, so all rows can be read.
            var builder = new SqlConnectionStringBuilder { DataSource = ClientDatabase.Server, UserID = "sa", Password = "Payroll.Sa1", InitialCatalog = _program.Master.Client.Catalog };
            using (var connection = new SqlConnection(builder.ConnectionString))
            {
                connection.Open();
                // Rows are ordered by code, so two time lines compare element by element
                // regardless of insert order.
                var command = new SqlCommand("SELECT Code, AN_m, Lohn_bis FROM sal_dynahv WHERE fk_versichhist = @h ORDER BY Code", connection);
                command.Parameters.AddWithValue("@h", history);
                var rows = new List<string>();
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        rows.Add($"{reader.GetString(0)}:{reader.GetDouble(1)}:{reader.GetDouble(2)}");
                return rows;
            }
        }

        /// <summary>
        /// Currency key by ISO code; the cast fails if the code does not exist.
        /// </summary>
        private int Currency(string iso) => (int)Scalar("SELECT key_waehrung FROM sal_waehrung WHERE isocode = @iso", new SqlParameter("@iso", iso));

        /// <summary>
        /// SQL helper for the client database; callers cast its result to the type they expect.
        /// </summary>
        private object Scalar(string sql, params SqlParameter[] parameters) => _program.Master.Client.Execute(sql, parameters);

        /// <summary>
        /// Depth-first search through nested accordion elements; the first element with the name is
        /// returned, or null if none has it.
        /// </summary>
        private static AccordionControlElement Element(IEnumerable<AccordionControlElement> elements, string name)
        {
            foreach (var element in elements)
            {
                if (element.Name == name)
                    return element;
                var inner = Element(element.Elements, name);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        /// <summary>
        /// Public instance property read by reflection; the cast must match the property's type.
        /// </summary>
        private static T Property<T>(object owner, string name) => (T)owner.GetType().GetProperty(name).GetValue(owner);

        /// <summary>
        /// Reads a field of the object by name, public or not, cast to T.
        /// </summary>
        private static T Field<T>(object owner, string name) where T : class
        {
            // GetField with NonPublic does not return private fields declared in base classes, so
            // each type in the hierarchy is searched in turn.
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            // A field that exists in no type of the hierarchy throws MissingFieldException naming
            // the type and the field.
            throw new MissingFieldException(owner.GetType().Name, name);
        }
    }
}
