/*
 * Checks the report catalogue of a freshly created client through ReportDao, ReportFavoritService
 * and ReportLabelsService. Report lists are read once without and once with legacy reports, and
 * favourites are toggled per user id. A user copy of a standard report is stored, exported to JSON
 * together with all report labels, and imported again. The label deletion between export and
 * import lets the test see which labels the import re-creates and which it reports as already
 * present.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Commons;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using Xunit;

namespace SM2.BIZ.Tests.Reports
{
    // The report catalogue of a new client (the standard reports of the client schema): the list of the report search
    // page, favourites, a report exported to a file and imported again.
    public class ReportCatalogueTests : IClassFixture<ClientDatabase>
    {
        /// <summary>
        /// xUnit builds a new test class instance for each test, so every test gets its own
        /// ReportDao over the shared client database.
        /// </summary>
        private readonly ReportDao _reportDao = new ReportDao();

        /// <summary>
        /// Taking the ClientDatabase fixture makes xUnit create the client database once for all
        /// tests of this class.
        /// </summary>
        public ReportCatalogueTests(ClientDatabase db)
        {
        }

        [Fact]
        public void ReportList_EachReportOnce_OldReportsOnlyWhenDeprecatedAreShown_FavouriteToggles()
        {
            var german = CultureInfoProvider.ByLanguage(Language.DE);
            // The second argument decides whether legacy reports are listed. Without them, the
            // only legacy entry is the processing log; with them, the legacy payroll account
            // appears as well.
            var reports = _reportDao.GetReports(german, false);
            var all = _reportDao.GetReports(german, true);

            Assert.Contains(reports, x => x.ReportDataSource == ReportDataType.AdressListeV2 && x.GetReportname(Language.DE) == "Adressliste");
            // of the old reports only the processing log (it has no List & Label version)
            Assert.Equal(new[] { ReportDataType.VerarbeitungsProtokoll }, reports.Where(x => x.IsLegacyReport()).Select(x => x.ReportDataSource).ToArray());
            Assert.Contains(all, x => x.ReportDataSource == ReportDataType.LohnkontoPerson && x.IsLegacyReport());
            // No report Id may occur twice in the full list: the count of distinct Ids must equal
            // the list count.
            Assert.Equal(all.Count, all.Select(x => x.Id).Distinct().Count());

            // Favourites are kept per user id. User 8 never toggles anything, so it shows that a
            // favourite of user 7 does not leak to another user.
            var favorites = new ReportFavoritService();
            var lohnkonto = reports.Single(x => x.ReportDataSource == ReportDataType.LohnkontoPersonV2);
            favorites.ToggleFavorit(7, lohnkonto);
            Assert.True(favorites.IsFavorit(7, lohnkonto));
            Assert.False(favorites.IsFavorit(8, lohnkonto));
            Assert.Equal(new[] { lohnkonto.FavoritId }, favorites.GetByUser(7).Select(x => x.FavoritId).ToArray());
            // A second toggle for the same user and report removes the favourite again, so
            // toggling is its own inverse.
            favorites.ToggleFavorit(7, lohnkonto);
            Assert.False(favorites.IsFavorit(7, lohnkonto));
        }

        [Fact]
        public void ReportsOfTheNewGenerations_ListAndLabelAndElm_NotTheOldOnes()
        {
            // the salary sheets and the certificate the publishing pages offer
            var reports = _reportDao.GetV2Reports(new List<ReportDataType> { ReportDataType.LohnblattPerson, ReportDataType.LohnblattPersonV2, ReportDataType.Brirelio_NLA });

            Assert.Contains(reports, x => x.ReportDataSource == ReportDataType.LohnblattPersonV2);
            Assert.Contains(reports, x => x.ReportDataSource == ReportDataType.Brirelio_NLA);
            Assert.DoesNotContain(reports, x => x.ReportDataSource == ReportDataType.LohnblattPerson);
        }

        [Fact]
        public void UserReport_ExportedAndImported_IsANewReportWithItsLayoutAndLabels_StandardLabelsStay()
        {
            var labels = new ReportLabelsService();
            // "Title" is a standard label with German text only. "MyTotal" is a user label with
            // German and French text, and only its French text is checked after the round trip.
            labels.Save(new ReportLabel { Key = "Title", Bezeichnung0 = "Titel", Standard = true });
            labels.Save(new ReportLabel { Key = "MyTotal", Bezeichnung0 = "Mein Total", Bezeichnung1 = "Mon total" });
            var source = _reportDao.GetReports(CultureInfoProvider.ByLanguage(Language.DE), false).First(x => x.ReportDataSource == ReportDataType.AdressListeV2);
            // The copy starts from the standard address list and changes only its name and layout
            // bytes. ImportModel must give it an Id of its own and mark it as not an original
            // (Orginalreport 0).
            var copy = new ReportModel(source) { Reportname0 = "Meine Adressliste", ReportFileSM2 = Encoding.UTF8.GetBytes("my layout") };
            _reportDao.ImportModel(copy);
            Assert.NotEqual(source.Id, copy.Id);
            Assert.Equal(0, copy.Orginalreport);

            var service = new DataImportExportService<ReportExportModel>(Payroll.Serializers.Enums.SerializerType.Json);
            // The report is reloaded by its key before export, so the text holds what was stored,
            // together with every label currently saved.
            var text = service.Export(new ReportExportModel { Items = _reportDao.ReloadReport(copy.KeyReport).AsList(), Labels = labels.GetAll() }, out var exportErrors);
            Assert.Empty(exportErrors);
            // "MyTotal" is deleted so that only the imported text can bring it back.
            labels.Delete(labels.GetAll().Single(x => x.Key == "MyTotal"));

            var imported = service.Import(text, out var importErrors);
            Assert.Empty(importErrors);
            var report = imported.Items.Single();
            _reportDao.ImportModel(report);
            // ImportAll returns the labels that already exist as duplicates. The asserts expect
            // these to be standard labels only, "Title" among them, while "MyTotal" is stored
            // again.
            labels.ImportAll(imported.Labels, true, out var duplicates);

            var stored = _reportDao.GetReport(report.KeyReport);
            // Importing the exported report creates another report with a new key, not an
            // overwrite of the copy.
            Assert.NotEqual(copy.KeyReport, stored.KeyReport);
            Assert.Equal("Meine Adressliste", stored.Reportname0);
            Assert.Equal("my layout", Encoding.UTF8.GetString(stored.ReportFileSM2));
            // the standard texts (the delivered ones and "Title") stay; the user's own text comes back
            Assert.Contains("Title", duplicates.Select(x => x.Key));
            Assert.All(duplicates, x => Assert.True(x.Standard));
            Assert.Equal("Mon total", labels.GetAll().Single(x => x.Key == "MyTotal").Bezeichnung1);
        }
    }
}
