/*
 * Checks that the client's options, config values and version numbers survive a save followed by a
 * fresh read, and that a failing separate transaction writes no rows. xUnit creates one
 * ClientDatabase per test class, so all tests here share its rows. Each read-back first sets
 * XpoDefault.Session to null, so the next read goes through a new default session rather than
 * objects cached by the one that saved.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using SM2.BIZ.Dao;
using Xunit;

namespace SM2.BIZ.Tests.Core
{
    // The client's options, configuration values and versions as the main program reads them after loading a client,
    // and the transaction helper the pages save with.
    public class ClientSettingsTests : IClassFixture<ClientDatabase>
    {
        private readonly ClientDatabase _db;

        public ClientSettingsTests(ClientDatabase db)
        {
            _db = db;
            // xUnit creates a new instance for each test, so clearing the default session here
            // keeps one test's cached objects out of the next.
            XpoDefault.Session = null;
        }

        [Fact]
        public void OptionsAreStoredAndReadBack()
        {
            var dao = new Optionen();
            var options = dao.DataStru();
            options.pfad1 = "/daten/zahlungen";
            options.pfad1aktiv = 1;
            options.LALinks = true;
            options.ObbenixAktiv = true;
            // The connection type is stored as an int, so the read-back compares the cast value.
            options.ObbenixConnType = (int)Optionen.FibuVerbindungTyp.Onlineservice;
            options.ObbenixNumKreisID = 7;
            options.PelriDorD = Guid.NewGuid();
            dao.Save(options);

            XpoDefault.Session = null;
            var read = dao.DataStru();
            Assert.Equal("/daten/zahlungen", read.pfad1);
            Assert.Equal(1, read.pfad1aktiv);
            Assert.True(read.LALinks);
            // Optionen.Data(-1) is a second way of reading; the test expects it to see the same
            // ObbenixAktiv flag as DataStru.
            Assert.True(Optionen.Data(-1).ObbenixAktiv);
            Assert.Equal((int)Optionen.FibuVerbindungTyp.Onlineservice, read.ObbenixConnType);
            Assert.Equal(7, read.ObbenixNumKreisID);
            Assert.Equal(options.PelriDorD, read.PelriDorD);
            // NotifInfoDelay is never set above, so this checks the value that saved options come
            // back with when it is left unset.
            Assert.Equal(3000, read.NotifInfoDelay);
        }

        [Fact]
        public void ConfigValueIsAddedThenChanged()
        {
            var dao = new ConfigDao();
            Assert.Null(dao.GetModel(ConfigKeys.StructuredAddressesMigrationResultsShown));

            // Two SetValue calls on one key. The second must change the row rather than add one,
            // which the COUNT(*) check below confirms.
            dao.SetValue(ConfigKeys.StructuredAddressesMigrationResultsShown, bool.FalseString);
            dao.SetValue(ConfigKeys.StructuredAddressesMigrationResultsShown, bool.TrueString);

            XpoDefault.Session = null;
            Assert.Equal(bool.TrueString, dao.GetModel(ConfigKeys.StructuredAddressesMigrationResultsShown).Value);
            Assert.Equal(1, Convert.ToInt32(_db.Execute("SELECT COUNT(*) FROM sal_config WHERE [Key] = 'StructuredAddressesMigrationResultsShown'")));
        }

        [Fact]
        public void VersionsOfTheClient()
        {
            var version = new Version();
            Assert.Equal(8.776, version.DatabaseVersion);
            Assert.Null(version.ReportVersion);

            // The value must be stored by the setter alone, because the assertion below reads it
            // through a new instance.
            version.ReportVersion = 2.1;
            // SaveDatabaseVersion takes the session explicitly and also stores the application
            // version as a System.Version; both are read back through new instances.
            new Version().SaveDatabaseVersion(XpoDefault.Session, 8.776, new System.Version(4, 2, 2, 1002));

            Assert.Equal(2.1, new Version().ReportVersion);
            Assert.Equal(new System.Version(4, 2, 2, 1002), new Version().ApplicationVersion);
        }

        [Fact]
        public void FailedSeparateTransactionWritesNothing()
        {
            Exception reported = null;
            // The handler receives the exception, and with the third argument true it is expected
            // to reach the caller as well.
            Assert.Throws<InvalidOperationException>(() => BizHelper.ExecuteInOneSeparateTransaction(uow =>
            {
                new sal_filter(uow) { filternr = "1", filtername = "halb" }.Save();
                throw new InvalidOperationException("abgebrochen");
            }, e => reported = e, true));

            Assert.Equal("abgebrochen", reported.Message);
            // Zero rows shows that the save inside the failed unit of work was not committed.
            Assert.Equal(0, Convert.ToInt32(_db.Execute("SELECT COUNT(*) FROM sal_filter")));

            // The same helper without a handler commits, so exactly one filter exists afterwards,
            // which Single() checks.
            BizHelper.ExecuteInOneSeparateTransaction(uow => new sal_filter(uow) { filternr = "2", filtername = "ganz" }.Save());
            Assert.Equal("ganz", new Filter().OnlyFilterList().Single().filtername);
        }
    }
}
