using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ.Dao
{
    /// <summary>
    /// Reads and writes the rows of the company insurance tables (sal_firmaversicherungen) of an
    /// insurance time line.
    /// </summary>
    public class FirmaVersicherungDao
    {
        /// <summary>The rows of the time line, by row number.</summary>
        public List<sal_firmaversicherungen> Data(int versicherungHistId, Session session = null)
        {
            return (session ?? XpoDefault.Session).Query<sal_firmaversicherungen>()
                .Where(x => x.fk_versicherungenHist != null && x.fk_versicherungenHist.key_versicherungshist == versicherungHistId)
                .ToList()
                .OrderBy(x => x.key.codenummer)
                .ToList();
        }

        /// <summary>The rows of the time line as edit models.</summary>
        public List<FirmaVersicherungData> GetData(int versicherungHistId)
        {
            return Data(versicherungHistId).ConvertAll(ToModel);
        }

        /// <summary>The rows of the time line for a grid, in the time line's session.</summary>
        public XPCollection<sal_firmaversicherungen> GridData(sal_versicherungenHist hist)
        {
            return new XPCollection<sal_firmaversicherungen>(hist.Session,
                new BinaryOperator("fk_versicherungenHist", hist.key_versicherungshist));
        }

        /// <summary>The key of a new row of the insurance of the time line: the next free row number.</summary>
        public FirmaversicherungenKey GetNextKey(VersHistory hist)
        {
            return new FirmaversicherungenKey
            {
                fk_versicherung = hist.FkVersicherung,
                codenummer = NextCodenummer(hist.FkVersicherung)
            };
        }

        /// <summary>The next free row number of the insurance (over all its time lines).</summary>
        public int NextCodenummer(int versicherungId)
        {
            var max = XpoDefault.Session.ExecuteScalar("SELECT MAX(codenummer) FROM sal_firmaversicherungen WHERE fk_versicherung = @vers",
                new[] { "vers" }, new object[] { versicherungId });
            return max == null || max is DBNull ? 1 : Convert.ToInt32(max) + 1;
        }

        /// <summary>The row of the time line with the row number (a KTG/UVGZ code ends with it), null if none.</summary>
        public sal_firmaversicherungen GetPGItem(int versicherungHistId, int codenummer)
        {
            return Data(versicherungHistId).FirstOrDefault(x => x.key.codenummer == codenummer);
        }

        /// <summary>Inserts or updates the row of the model's key.</summary>
        public void Save(FirmaVersicherungData data)
        {
            var session = XpoDefault.Session;
            var row = session.GetObjectByKey<sal_firmaversicherungen>(data.Id);
            if (row == null)
            {
                row = new sal_firmaversicherungen(session)
                {
                    key = data.Id,
                    insertdate = DateTime.Now,
                    insertuser = SessionManager.Current?.LoggedInUser?.Loginname,
                    insertmachine = Environment.MachineName
                };
            }

            row.fk_versicherungenHist = session.GetObjectByKey<sal_versicherungenHist>(data.FkVersicherungenHist);
            row.PG = data.PG;
            row.wert = data.Wert;
            row.Archived = data.Archived;
            row.Bezeichnung0 = data.Bezeichnung0;
            row.Bezeichnung1 = data.Bezeichnung1;
            row.Bezeichnung2 = data.Bezeichnung2;
            row.Bezeichnung3 = data.Bezeichnung3;
            row.Kommentar0 = data.Kommentar0;
            row.Kommentar1 = data.Kommentar1;
            row.Kommentar2 = data.Kommentar2;
            row.Kommentar3 = data.Kommentar3;
            row.Save();
        }

        public void Delete(FirmaversicherungenKey key)
        {
            XpoDefault.Session.GetObjectByKey<sal_firmaversicherungen>(key)?.Delete();
        }

        public void Delete(FirmaVersicherungData data)
        {
            Delete(data.Id);
        }

        /// <summary>Archives (or restores) the row: archived rows stay for the history but are not offered any more.</summary>
        public void SetArchived(FirmaversicherungenKey key, bool archived)
        {
            var row = XpoDefault.Session.GetObjectByKey<sal_firmaversicherungen>(key);
            if (row == null)
            {
                return;
            }

            row.Archived = archived;
            row.Save();
        }

        private static FirmaVersicherungData ToModel(sal_firmaversicherungen row)
        {
            return new FirmaVersicherungData
            {
                Id = row.key,
                CodeNr = row.key.codenummer,
                FkVersicherungenHist = row.fk_versicherungenHist?.key_versicherungshist ?? 0,
                PG = row.PG,
                Wert = row.wert,
                Archived = row.Archived,
                Bezeichnung0 = row.Bezeichnung0,
                Bezeichnung1 = row.Bezeichnung1,
                Bezeichnung2 = row.Bezeichnung2,
                Bezeichnung3 = row.Bezeichnung3,
                Kommentar0 = row.Kommentar0,
                Kommentar1 = row.Kommentar1,
                Kommentar2 = row.Kommentar2,
                Kommentar3 = row.Kommentar3
            };
        }
    }
}
