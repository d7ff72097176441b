/*
 * Copies an insurance record together with its history entries and each entry's dependent tables,
 * all within XpoDefault.Session. Copy loads the source entity by the model's Id and builds a new
 * model from it with the key cleared and Enabled set. It appends a language suffix to each of the
 * four names and saves the model through the DAO, then reloads the saved entity as the target.
 * Each source history entry, in order of Von, gets a new entry under the target, and its company
 * rows and four dynamic tables are copied onto that new entry. The result is the model read back
 * through the DAO.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;

namespace SM2.BIZ.Service
{
    /// <summary>Kopiert Versicherungen samt ihren Zeitachsen und Tabellen.</summary>
    public class VersicherungsService
    {
        private readonly VersicherungDao _versicherungDao = new VersicherungDao();

        /// <summary>
        /// Legt eine Kopie der Versicherung an (Bezeichnung mit " (Kopie)", unter derselben übergeordneten Versicherung)
        /// mit je einer Kopie jeder Zeitachse und ihrer Tabellen; gibt die Kopie zurück.
        /// </summary>
        public VersicherungModel Copy(VersicherungModel toCopy)
        {
            var session = XpoDefault.Session;
            var source = session.GetObjectByKey<sal_versicherungen>(toCopy.Id);
            // The key is reset to 0 so the copy does not carry the source's key, and Enabled is
            // forced to true whatever the source had.
            var copy = new VersicherungModel(source)
            {
                key_versicherung = 0,
                Enabled = true
            };
            copy.Bezeichnung0 = Suffix(copy.Bezeichnung0, " (Kopie)");
            copy.Bezeichnung1 = Suffix(copy.Bezeichnung1, " (copie)");
            copy.Bezeichnung2 = Suffix(copy.Bezeichnung2, " (copia)");
            copy.Bezeichnung3 = Suffix(copy.Bezeichnung3, " (copy)");
            _versicherungDao.Save(session, copy);
            // Relies on Save having set copy.Id to the key of the newly saved record; the target
            // entity is what the copied histories and company rows point to.
            var target = session.GetObjectByKey<sal_versicherungen>(copy.Id);

            // Histories are processed oldest first by Von, and ToList takes a snapshot before new
            // history objects are created in the same session.
            foreach (var hist in VersicherungsHistory.Data(source.key_versicherung).OrderBy(x => x.Von).ToList())
            {
                var newHist = new sal_versicherungenHist(session) { fk_versicherung = target, Von = hist.Von, Bemerkung = hist.Bemerkung };
                newHist.Save();
                foreach (var row in new FirmaVersicherungDao().Data(hist.Id, session))
                {
                    new sal_firmaversicherungen(session)
                    {
                        // The composite key keeps the row's codenummer but uses the target's key,
                        // so every code of the source history reappears under the new insurance.
                        key = new FirmaversicherungenKey { fk_versicherung = target.key_versicherung, codenummer = row.key.codenummer },
                        fk_versicherungenHist = newHist,
                        PG = row.PG,
                        wert = row.wert,
                        Archived = row.Archived,
                        Bezeichnung0 = row.Bezeichnung0,
                        Bezeichnung1 = row.Bezeichnung1,
                        Bezeichnung2 = row.Bezeichnung2,
                        Bezeichnung3 = row.Bezeichnung3,
                        Kommentar0 = row.Kommentar0,
                        Kommentar1 = row.Kommentar1,
                        Kommentar2 = row.Kommentar2,
                        Kommentar3 = row.Kommentar3,
                        insertdate = DateTime.Now,
                        insertuser = SessionManager.Current?.LoggedInUser?.Loginname,
                        insertmachine = Environment.MachineName
                    }.Save();
                }

                // ToList snapshots the source collection before new rows are saved; the foreign
                // key is set after CopyValues so the copy points to the new history whatever
                // CopyValues transferred.
                foreach (var row in hist.sal_dynahv.ToList())
                {
                    var r = new sal_dynahv(session);
                    DynAHV.CopyValues(row, r);
                    r.fk_versichhist = newHist;
                    r.Save();
                }

                foreach (var row in hist.sal_dynsuva.ToList())
                {
                    var r = new sal_dynsuva(session);
                    DynSUVA.CopyValues(row, r);
                    r.fk_versichhist = newHist;
                    r.Save();
                }

                foreach (var row in hist.sal_dynpk.ToList())
                {
                    var r = new sal_dynpk(session);
                    DynPK.CopyValues(row, r);
                    r.fk_versichhist = newHist;
                    r.Save();
                }

                foreach (var row in hist.sal_dynfak.ToList())
                {
                    var r = new sal_dynfak(session);
                    DynFAK.CopyValues(row, r);
                    r.fk_versichhist = newHist;
                    r.Save();
                }
            }

            // Returns a model read back through the DAO rather than the in-memory copy.
            return _versicherungDao.GetModel(copy.Id);
        }

        private static string Suffix(string text, string suffix)
        {
            // Null or empty text is returned unchanged; otherwise it is trimmed before the suffix
            // is added, e.g. " Unfall " becomes "Unfall (Kopie)", and whitespace-only "  " becomes
            // " (Kopie)".
            return string.IsNullOrEmpty(text) ? text : text.Trim() + suffix;
        }
    }
}
