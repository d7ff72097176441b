/*
 * Records, reads and removes the errors of a salary run's calculation in sal_lohnlauferrors
 * through the default XPO session. Add saves one timestamped row per failed position. DataAll
 * selects a run's rows, and GetErrors turns them into pairs of position key and text. The two
 * delete methods run SQL directly, then drop the session's identity map so objects already loaded
 * for the deleted rows are forgotten.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ.Dao
{
    /// <summary>Die Fehler der Berechnungen eines Lohnlaufs (sal_lohnlauferrors).</summary>
    public class LohnLaufErrorDao
    {
        /// <summary>Ein Fehler (oder eine fehlerfreie Person/Stelle) für die Listen der Berechnung.</summary>
        public class LohnlaufError
        {
            public LohnlaufError()
            {
            }

            /// <summary>
            /// Datum is not carried over into the list item.
            /// </summary>
            public LohnlaufError(sal_lohnlauferrors x)
            {
                FkLohnlauf = x.FkLohnlauf;
                FkPers = x.FkPers;
                FkPersStelle = x.FkPersStelle;
                ErrorTyp = x.ErrorTyp;
                Details = x.Details;
            }

            public sal_firmaLohnlaeufe FkLohnlauf { get; set; }
            public sal_mitarbeiter FkPers { get; set; }
            public sal_xxmitarbeiterstelle FkPersStelle { get; set; }
            public int ErrorTyp { get; set; }
            public string Details { get; set; }
        }

        private static Session Session => XpoDefault.Session;

        public IEnumerable<sal_lohnlauferrors> DataAll(int lohnlauf)
        {
            // The whole table is loaded and filtered in memory; rows without a run never match,
            // since a null key differs from any int.
            return Session.Query<sal_lohnlauferrors>().ToList().Where(x => x.FkLohnlauf?.key_Lohnlauf == lohnlauf).ToList();
        }

        /// <summary>Fehler des Lohnlaufs mit Stelle und Text (für die Prüfung vor dem Fixieren).</summary>
        internal List<(int fk_stelle, string Fehler)> GetErrors(int lohnlauf)
        {
            // A row without a position yields key 0. Its text is the enum name when ErrorTyp is
            // defined, else the number, plus ": Details" when details are present; e.g. type 999
            // with details "x" gives "999: x".
            return DataAll(lohnlauf).Select(x => (x.FkPersStelle?.Key_MaStelle ?? 0,
                (Enum.IsDefined(typeof(Commons.BerechnungErrors), x.ErrorTyp) ? ((Commons.BerechnungErrors)x.ErrorTyp).ToString() : x.ErrorTyp.ToString())
                + (string.IsNullOrEmpty(x.Details) ? string.Empty : ": " + x.Details))).ToList();
        }

        public void Add(int lohnlauf, sal_xxmitarbeiterstelle stelle, Commons.BerechnungErrors typ, string details)
        {
            new sal_lohnlauferrors(Session)
            {
                // If the run key does not exist, GetObjectByKey returns null and the row is saved
                // without a run; a null stelle leaves person and position empty.
                FkLohnlauf = Session.GetObjectByKey<sal_firmaLohnlaeufe>(lohnlauf),
                FkPers = stelle?.fk_mitarbeiter,
                FkPersStelle = stelle,
                ErrorTyp = (int)typ,
                Details = details,
                Datum = DateTime.Now
            }.Save();
        }

        public void DeleteAll(int lohnlauf)
        {
            Session.ExecuteNonQuery("DELETE FROM sal_lohnlauferrors WHERE fk_lohnlauf = @p0", new[] { "p0" }, new object[] { lohnlauf });
            Session.DropIdentityMap();
        }

        public void DeleteAllByPerson(int lohnlauf, int person)
        {
            Session.ExecuteNonQuery("DELETE FROM sal_lohnlauferrors WHERE fk_lohnlauf = @p0 AND fk_pers = @p1",
                new[] { "p0", "p1" }, new object[] { lohnlauf, person });
            Session.DropIdentityMap();
        }
    }
}
