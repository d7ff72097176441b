using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Zeitachsen der Versicherungen (sal_versicherungenHist): eine Zeitachse gilt ab Von bis zum Beginn der
    /// nächsten. Eine neue Zeitachse übernimmt die Tabellen (Ansätze, Codes, Personengruppen) der vorhergehenden.
    /// </summary>
    public class VersicherungsHistory
    {
        private static Session Session => XpoDefault.Session;

        /// <summary>Die Zeitachsen der Versicherung, die neueste zuerst.</summary>
        public static XPCollection<sal_versicherungenHist> Data(int versicherungId)
        {
            return new XPCollection<sal_versicherungenHist>(Session, new BinaryOperator("fk_versicherung", versicherungId),
                new SortProperty("Von", SortingDirection.Descending));
        }

        /// <summary>
        /// Die am Datum gültige Zeitachse der Versicherung: die letzte, die spätestens dann beginnt; beginnen alle später,
        /// die früheste; null, wenn die Versicherung keine hat.
        /// </summary>
        public static sal_versicherungenHist GetActualData(int versicherungId, DateTime datum)
        {
            var all = Data(versicherungId).OrderBy(x => x.Von).ToList();
            return all.LastOrDefault(x => x.Von <= datum) ?? all.FirstOrDefault();
        }

        /// <summary>Der Beginn einer neuen Zeitachse: ein Jahr nach der neuesten, ohne Zeitachse der laufende Monat.</summary>
        public static DateTime NextDatum(int versicherungId)
        {
            var latest = Data(versicherungId).OrderByDescending(x => x.Von).FirstOrDefault();
            return latest == null ? DateTime.Today.FirstDayOfMonth() : latest.Von.AddYears(1).FirstDayOfMonth();
        }

        /// <summary>
        /// Übernimmt in die (neue) Zeitachse die Tabellen der Zeitachse derselben Versicherung, die ihr vorausgeht:
        /// Personengruppen (sal_firmaversicherungen) und die Zeilen von sal_dynahv, sal_dynsuva, sal_dynpk und sal_dynfak.
        /// </summary>
        public static void CopyFromVersich(int histId)
        {
            var target = Session.GetObjectByKey<sal_versicherungenHist>(histId);
            if (target?.fk_versicherung == null)
            {
                return;
            }

            var source = Data(target.fk_versicherung.key_versicherung)
                .Where(x => x.Von < target.Von && x.Id != target.Id)
                .OrderByDescending(x => x.Von)
                .FirstOrDefault();
            if (source == null)
            {
                return;
            }

            foreach (var row in new FirmaVersicherungDao().Data(source.Id, Session))
            {
                new sal_firmaversicherungen(Session)
                {
                    key = new FirmaversicherungenKey
                    {
                        fk_versicherung = row.key.fk_versicherung,
                        codenummer = new FirmaVersicherungDao().NextCodenummer(row.key.fk_versicherung)
                    },
                    fk_versicherungenHist = target,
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

            foreach (var row in source.sal_dynahv.ToList())
            {
                var copy = new sal_dynahv(Session);
                DynAHV.CopyValues(row, copy);
                copy.fk_versichhist = target;
                copy.Save();
            }

            foreach (var row in source.sal_dynsuva.ToList())
            {
                var copy = new sal_dynsuva(Session);
                DynSUVA.CopyValues(row, copy);
                copy.fk_versichhist = target;
                copy.Save();
            }

            foreach (var row in source.sal_dynpk.ToList())
            {
                var copy = new sal_dynpk(Session);
                DynPK.CopyValues(row, copy);
                copy.fk_versichhist = target;
                copy.Save();
            }

            foreach (var row in source.sal_dynfak.ToList())
            {
                var copy = new sal_dynfak(Session);
                DynFAK.CopyValues(row, copy);
                copy.fk_versichhist = target;
                copy.Save();
            }

            target.sal_dynahv.Reload();
            target.sal_dynsuva.Reload();
            target.sal_dynpk.Reload();
            target.sal_dynfak.Reload();
        }

        /// <summary>Löscht die Tabellen der Zeitachse (Personengruppen und Zeilen), nicht die Zeitachse selbst.</summary>
        public static void Delete(sal_versicherungenHist hist)
        {
            var session = hist.Session ?? Session;
            session.Delete(new FirmaVersicherungDao().Data(hist.Id, session));
            session.Delete(hist.sal_dynahv.ToList());
            session.Delete(hist.sal_dynsuva.ToList());
            session.Delete(hist.sal_dynpk.ToList());
            session.Delete(hist.sal_dynfak.ToList());
        }

        /// <summary>Löscht die Zeitachse selbst.</summary>
        public static void DeleteOwn(sal_versicherungenHist hist)
        {
            hist.Delete();
        }

        /// <summary>Der Beginn der ersten Zeitachse der Versicherung, null ohne Zeitachse.</summary>
        public DateTime? GetFirstTimeLine(int versicherungId)
        {
            return Data(versicherungId).Select(x => x.Von).OrderBy(x => x).Cast<DateTime?>().FirstOrDefault();
        }

        /// <summary>Die neueste Zeitachse der Versicherung, die spätestens am Datum beginnt (ohne Datum: die neueste).</summary>
        public sal_versicherungenHist LetztesHistoryEntry(int versicherungId, DateTime? datum)
        {
            return Data(versicherungId).Where(x => datum == null || x.Von <= datum.Value).OrderByDescending(x => x.Von).FirstOrDefault();
        }

        /// <summary>Die Zeitachsen der Versicherung als Modelle, die neueste zuerst.</summary>
        public List<VersHistory> GetData(int versicherungId)
        {
            return Data(versicherungId).Select(x => new VersHistory(x)).ToList();
        }

        /// <summary>Die am Datum gültige Zeitachse als Modell (siehe <see cref="GetActualData(int, DateTime)"/>).</summary>
        public VersHistory GetActualModel(int versicherungId, DateTime datum)
        {
            var hist = GetActualData(versicherungId, datum);
            return hist == null ? null : new VersHistory(hist);
        }

        /// <summary>Eine neue Zeitachse der Versicherung, beginnend mit <see cref="NextDatum"/> (noch nicht gespeichert).</summary>
        public VersHistory New(int versicherungId)
        {
            return new VersHistory { FkVersicherung = versicherungId, Von = NextDatum(versicherungId) };
        }

        /// <summary>
        /// Speichert Beginn (erster des Monats) und Bemerkung; eine neue Zeitachse übernimmt die Tabellen der
        /// vorhergehenden. Gibt die gespeicherte Zeitachse zurück.
        /// </summary>
        public VersHistory Save(VersHistory model)
        {
            var hist = model.Id > 0 ? Session.GetObjectByKey<sal_versicherungenHist>(model.Id) : null;
            var isNew = hist == null;
            if (isNew)
            {
                hist = new sal_versicherungenHist(Session)
                {
                    fk_versicherung = Session.GetObjectByKey<sal_versicherungen>(model.FkVersicherung)
                };
            }

            hist.Von = model.Von.FirstDayOfMonth();
            hist.Bemerkung = model.Bemerkung;
            hist.Save();
            if (isNew)
            {
                CopyFromVersich(hist.Id);
            }

            return new VersHistory(hist);
        }

        /// <summary>
        /// Ob die Zeitachse gelöscht werden darf: nicht die einzige der Versicherung und ohne Lohnberechnungen ihrer
        /// Mitarbeiter darin.
        /// </summary>
        public bool CanDelete(VersHistory model)
        {
            if (GetData(model.FkVersicherung).Count <= 1)
            {
                return false;
            }

            return !new VersicherungInfoHelper().IsTimelineInCalculation(model.FkVersicherung, model.Von);
        }

        /// <summary>Löscht die Zeitachse mit ihren Tabellen.</summary>
        public void Delete(VersHistory model)
        {
            var hist = Session.GetObjectByKey<sal_versicherungenHist>(model.Id);
            if (hist == null)
            {
                return;
            }

            Delete(hist);
            DeleteOwn(hist);
        }
    }
}
