/*
 * Saves an employee with a salutation and an 80 percent position, the way the personnel pages do,
 * then finds them through the personnel search and through Mitarbeiter.Data.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Payroll.Model;
using SM2.BIZ.Model;
using Xunit;

namespace SM2.BIZ.Tests.Employees
{
    // The employee data layer on a client database: personalien and positions saved as the personnel pages save them,
    // then found by the personnel search.
    public class EmployeeTests : IClassFixture<ClientDatabase>
    {
        private readonly ClientDatabase _db;

        public EmployeeTests(ClientDatabase db)
        {
            _db = db;
            // At least one salutation must exist. Anrede reads MIN of the keys, and on an empty
            // table that is a database NULL, which Convert.ToInt32 cannot convert.
            if (Convert.ToInt32(_db.Execute("SELECT COUNT(*) FROM sal_anreden")) == 0)
                _db.Execute("INSERT INTO sal_anreden (bezeichnung0, geschlecht) VALUES (@p0, 'M')", new SqlParameter("@p0", "Herr"));
        }

        private int Anrede => Convert.ToInt32(_db.Execute("SELECT MIN(key_anrede) FROM sal_anreden"));

        /// <summary>
        /// Creates the person first and then the position, which needs the person's key returned by
        /// Save.
        /// </summary>
        private int NeuerMitarbeiter(string persNr, string name, DateTime eintritt, DateTime? austritt = null)
        {
            var dao = new Mitarbeiter();
            var p = new PersStruct { PersNr = persNr, Name = name, Vorname = "Anna", FK_Anrede = Anrede, GebDatum = new DateTime(1980, 5, 1), FK_Heimatort = -1 };
            dao.Save(p);
            new MitarbeiterStelle().Save(new StelleStruct { fk_mitarbeiter = p.Key_mitarbeiter, Stelle_Eintritt = eintritt, Stelle_Austritt = austritt, Stelle_Aktiv = 1, Stelle_Pensum = 80 });
            return p.Key_mitarbeiter;
        }

        [Fact]
        public void SavedEmployeeIsFoundBySearch()
        {
            var key = NeuerMitarbeiter("101", "Muster", new DateTime(2020, 1, 1));
            // Single fails if the search returns the new key zero times or more than once.
            var found = new Mitarbeiter().SearchList(false).Single(x => x.key_mitarbeiter == key);
            Assert.Equal("Muster", found.Name.Trim());
            // The percentage comes from the position saved by the helper, so the search result
            // joins person and position.
            Assert.Equal(80, found.Stelle_Pensum);
            Assert.Equal("Muster", Mitarbeiter.Data(key).Name);
        }
    }
}
