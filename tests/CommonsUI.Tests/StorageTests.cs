/*
 * Checks that report inputs and export options round-trip through their store controllers. Report
 * inputs are keyed by user and client, and export options by client only. Each controller saves
 * beneath the test's temporary application data folder, and a controller built with another name
 * must not see those entries. Dispose removes the folder after each test.
 */
using System;
using System.IO;
using Commons;
using Commons.API;
using CommonsUI.Dialogs;
using CommonsUI.ExportOptionsOptionsStore;
using CommonsUI.ReportInputStore;
using Xunit;

namespace CommonsUI.Tests
{
    /// <summary>
    /// Minimal IReportParams with two properties whose values a load must bring back unchanged.
    /// </summary>
    public class ReportInput : IReportParams
    {
        public Language Language { get; set; }
        public int Lohnlauf { get; set; }
    }

    // Stored settings land under the user's application data folder, here a fresh temporary one.
    public class StorageTests : IDisposable
    {
        private readonly AppDataFolder _appData = new AppDataFolder();

        public void Dispose()
        {
            _appData.Dispose();
        }

        [Fact]
        public void ReportInput_IsStoredPerUserClientAndReport_ListedLoadedAndDeleted()
        {
            var store = new ReportInputStoreController<ReportInput>("anna", "Muster AG");
            // Saved under a name and a report type. Listing, loading and deleting need both again.
            store.Save(new ReportInput { Language = Language.FR, Lohnlauf = 17 }, "Monat", ReportDataType.LohnblattPerson);

            Assert.Equal(new[] { "Monat" }, store.GetStoredInputNames(ReportDataType.LohnblattPerson));
            // Same client, different user: the list is empty, so inputs are kept per user.
            Assert.Empty(new ReportInputStoreController<ReportInput>("beat", "Muster AG").GetStoredInputNames(ReportDataType.LohnblattPerson));
            var loaded = store.Load("Monat", ReportDataType.LohnblattPerson);
            Assert.Equal(Language.FR, loaded.Language);
            Assert.Equal(17, loaded.Lohnlauf);

            store.Delete("Monat", ReportDataType.LohnblattPerson);
            // After Delete the list for that report type is empty again, so deleting also removes
            // the entry from the listing.
            Assert.Empty(store.GetStoredInputNames(ReportDataType.LohnblattPerson));
        }

        [Fact]
        public void ExportOptions_AreStoredPerClient()
        {
            new ExportOptionsStoreController<CsvOptions>("Muster AG").Save(new CsvOptions { CsvFile = "/tmp/a.csv", Separator = ";", OpenFile = true });

            var loaded = new ExportOptionsStoreController<CsvOptions>("Muster AG").Load();
            Assert.Equal("/tmp/a.csv", loaded.CsvFile);
            Assert.Equal(";", loaded.Separator);
            Assert.True(loaded.OpenFile);
            // Load returns null, not default options, for a client that has nothing stored.
            Assert.Null(new ExportOptionsStoreController<CsvOptions>("Andere AG").Load());
        }
    }
}
