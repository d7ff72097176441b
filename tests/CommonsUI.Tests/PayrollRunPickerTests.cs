/*
 * Checks the payroll run picker against a new SQL Server database made for each test. The
 * constructor creates the database, points XPO's default data layer at it and fills one year with
 * four runs. Only one of these runs is active, and one has a non-regular type. The picker then
 * loads from that default data layer. Dispose clears the XPO defaults so the next test's
 * constructor starts from its own database.
 */
using System;
using System.Data.SqlClient;
using CommonsUI.UserControls;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using SM2.BIZ;
using Xunit;

namespace CommonsUI.Tests
{
    // Needs the SQL Server stand-in (.ci/run starts it; PAYROLL_SQL_SERVER names another instance).
    public class PayrollRunPickerTests : IDisposable
    {
        private static readonly string Server = Environment.GetEnvironmentVariable("PAYROLL_SQL_SERVER") ?? "127.0.0.1,14330";

        private static string ConnectionString(string db) =>
            new SqlConnectionStringBuilder { DataSource = Server, InitialCatalog = db, UserID = "sa", Password = "Payroll.Sa1" }.ConnectionString;

        public PayrollRunPickerTests()
        {
            // A random eight-character suffix gives each test instance its own database name.
            var db = "ll_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = new SqlConnection(ConnectionString("master")))
            {
                c.Open();
                new SqlCommand($"CREATE DATABASE [{db}]", c).ExecuteNonQuery();
            }
            // The default session is reset before the data layer is replaced, so a session bound
            // to an earlier test's layer is not reused.
            XpoDefault.Session = null;
            // DatabaseAndSchema lets XPO create the tables of the persistent classes in the empty
            // database on first use.
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(ConnectionString(db), AutoCreateOption.DatabaseAndSchema);

            using (var uow = new UnitOfWork())
            {
                var year = new sal_firmaLohnlaufjahr(uow) { jahr = "2026" };
                // The year is committed first so that its key exists before each run copies
                // year.key_jahr into fk_jahr.
                uow.CommitChanges();
                Run(uow, year, new DateTime(2026, 1, 31), 0, 0);
                Run(uow, year, new DateTime(2026, 1, 31), 0, 1);   // year-end run, not a regular one
                // Only this run has aktiv = 1. Its key is what the picker must end up selecting.
                var current = Run(uow, year, new DateTime(2026, 2, 28), 1, 0);
                // A later but inactive run. The TILL_CURRENT_INCLUSIVE filter is expected to leave
                // it out, so it must not become the latest one.
                Run(uow, year, new DateTime(2026, 3, 31), 0, 0);
                uow.CommitChanges();
                _currentKey = current.key_Lohnlauf;
            }
        }

        private readonly int _currentKey;

        /// <summary>
        /// Sets every date field to the billing date and names the run after its month. The active
        /// and type arguments go unchanged into aktiv and lohnlauftyp: the tests pass 1 for the
        /// current run and type 1 for the year-end run.
        /// </summary>
        private static sal_firmaLohnlaeufe Run(Session session, sal_firmaLohnlaufjahr year, DateTime billing, int active, int type) =>
            new sal_firmaLohnlaeufe(session)
            {
                abrechnungsdatum = billing, betrifftdatum = billing, unterschriftsdatum = billing, valutadatum = billing, fibudatum = billing,
                fixdatum = billing, berechnet_am = billing, erfasstAm = billing,
                aktiv = active, lohnlauftyp = type, fk_jahr = year.key_jahr, Bezeichnung0 = $"Lohn {billing:MMMM}"
            };

        public void Dispose()
        {
            XpoDefault.Session = null;
            XpoDefault.DataLayer = null;
        }

        [Fact]
        public void Picker_OffersTheRegularRunsUpToTheCurrentOne()
        {
            // UseDefaultLLOnly together with the filter mode is expected to leave only the regular
            // runs up to the active one. SelectLatestLL then picks the last of them, which is the
            // active run, not the later inactive run or the year-end run.
            var picker = new XtraUserControlLL { FilterMode = XtraUserControlLL.ShowMode.TILL_CURRENT_INCLUSIVE }.UseDefaultLLOnly();
            picker.RefreshData();

            picker.SelectLatestLL();

            Assert.Equal(_currentKey, picker.GetValue());
            Assert.Equal(new DateTime(2026, 2, 28), picker.GetLL().abrechnungsdatum);
            // The current payroll year is read through the same default data layer as the picker.
            Assert.Equal("2026", SM2.BIZ.LohnLaufJahr.AktuelleLLJahr().jahr);
        }
    }
}
