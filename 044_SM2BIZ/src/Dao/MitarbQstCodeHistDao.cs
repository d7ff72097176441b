using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ.Dao
{
    /// <summary>
    /// Reads and writes the withholding-tax code history of the employees (sal_mitarbQstCodeHist). A row
    /// holds from its payroll run on, until a row of a later run replaces it.
    /// </summary>
    public class MitarbQstCodeHistDao
    {
        private static List<sal_mitarbQstCodeHist> Rows(int mitarbeiter, Session session = null)
        {
            return (session ?? XpoDefault.Session).Query<sal_mitarbQstCodeHist>().ToList()
                .Where(x => x.FK_Mitarbeiter?.key_mitarbeiter == mitarbeiter).ToList();
        }

        private static DateTime RunDate(sal_mitarbQstCodeHist row) => row.fk_lohnlauf?.abrechnungsdatum ?? DateTime.MinValue;

        /// <summary>
        /// The row that holds in the payroll run: the row of that run, else the row of the latest earlier
        /// run (by accounting date) or the row written before the client's first run; an empty row of the run when the
        /// employee has none.
        /// </summary>
        public MitQstCodeHistoryModel GetCurrent(int mitarbeiter, int lohnlauf)
        {
            var run = XpoDefault.Session.GetObjectByKey<sal_firmaLohnlaeufe>(lohnlauf);
            var row = Rows(mitarbeiter)
                .Where(x => x.fk_lohnlauf?.key_Lohnlauf == lohnlauf || RunDate(x) <= (run?.abrechnungsdatum ?? DateTime.MinValue))
                .OrderByDescending(x => x.fk_lohnlauf?.key_Lohnlauf == lohnlauf)
                .ThenByDescending(RunDate)
                .ThenByDescending(x => x.Key_mitarbQst)
                .FirstOrDefault();
            // without a row yet, an empty one of the run that the QST page fills and Save stores
            return row == null ? new MitQstCodeHistoryModel { Fklohnlauf = run?.key_Lohnlauf ?? 0, FkMitarbeiter = mitarbeiter } : ToModel(row);
        }

        /// <summary>The row of the current run, else the employee's latest row; null when there is none.</summary>
        public sal_mitarbQstCodeHist GetCurrentOrLastKnown(int mitarbeiter)
        {
            var rows = Rows(mitarbeiter);
            return rows.FirstOrDefault(x => x.fk_lohnlauf?.key_Lohnlauf == Lohnlauf.AktuellerKey)
                   ?? rows.OrderByDescending(RunDate).ThenByDescending(x => x.Key_mitarbQst).FirstOrDefault();
        }

        /// <summary>The employee's row of the payroll run; null when there is none.</summary>
        public sal_mitarbQstCodeHist ByLL(int mitarbeiter, int lohnlauf, Session session = null)
        {
            return Rows(mitarbeiter, session).FirstOrDefault(x => x.fk_lohnlauf?.key_Lohnlauf == lohnlauf);
        }

        /// <summary>The row that holds at the date: the one of the latest run up to that date.</summary>
        public sal_mitarbQstCodeHist ByPersonAndDate(int mitarbeiter, DateTime datum)
        {
            return Rows(mitarbeiter).Where(x => RunDate(x) <= datum).OrderByDescending(RunDate).ThenByDescending(x => x.Key_mitarbQst).FirstOrDefault();
        }

        /// <summary>The employee's rows, newest first, at most count.</summary>
        public List<sal_mitarbQstCodeHist> ByEmployee(int mitarbeiter, int count)
        {
            return Rows(mitarbeiter).OrderByDescending(RunDate).ThenByDescending(x => x.Key_mitarbQst).Take(count).ToList();
        }

        /// <summary>The employee's rows of the runs in the year.</summary>
        public static List<sal_mitarbQstCodeHist> Data(int mitarbeiter, int jahr)
        {
            return Rows(mitarbeiter).Where(x => RunDate(x).Year == jahr).OrderBy(RunDate).ToList();
        }

        /// <summary>All the employee's rows, newest first.</summary>
        public static List<sal_mitarbQstCodeHist> Data(int mitarbeiter, Session session)
        {
            return Rows(mitarbeiter, session).OrderByDescending(RunDate).ThenByDescending(x => x.Key_mitarbQst).ToList();
        }

        /// <summary>The rows of all employees whose run lies in the period.</summary>
        public List<sal_mitarbQstCodeHist> GetInRange(DateTime from, DateTime to)
        {
            return XpoDefault.Session.Query<sal_mitarbQstCodeHist>().ToList().Where(x => RunDate(x) >= from && RunDate(x) <= to).ToList();
        }

        /// <summary>
        /// Writes the employee's withholding-tax data (from the personalien) as the row of the payroll run: a new
        /// employee gets his first row (without a run before the client's first run), a later change replaces the row of that run.
        /// </summary>
        public void AddQstCodeHistory(int mitarbeiter, int lohnlauf)
        {
            var session = XpoDefault.Session;
            var m = session.GetObjectByKey<sal_mitarbeiter>(mitarbeiter);
            var run = session.GetObjectByKey<sal_firmaLohnlaeufe>(lohnlauf);
            if (m == null)
            {
                return;
            }

            var row = ByLL(mitarbeiter, lohnlauf, session) ?? new sal_mitarbQstCodeHist(session) { FK_Mitarbeiter = m, fk_lohnlauf = run };
            row.FK_qst = m.fk_qst ?? 0;
            row.QstCode = m.qstcode;
            row.fk_qstort = m.fk_qstort;
            row.fk_kanton = m.fk_qstort?.fk_kanton ?? m.fk_qstkanton;
            row.Kinder = m.qstkinder ?? 0;
            row.Nebenerwerb = m.Nebenerwerb == 1;
            row.CHTage = m.CHTage;
            row.Save();
        }

        /// <summary>The same as <see cref="AddQstCodeHistory"/>.</summary>
        public void Add(int mitarbeiter, int lohnlauf) => AddQstCodeHistory(mitarbeiter, lohnlauf);

        /// <summary>Legt für den (neuen) Mitarbeiter den QST-Stand des Lohnlaufs an.</summary>
        public static void Add(sal_mitarbeiter mitarbeiter, sal_firmaLohnlaeufe lohnlauf)
        {
            if (mitarbeiter != null)
                new MitarbQstCodeHistDao().AddQstCodeHistory(mitarbeiter.key_mitarbeiter, lohnlauf?.key_Lohnlauf ?? -1);
        }

        public MitQstCodeHistoryModel ToModel(sal_mitarbQstCodeHist row)
        {
            return new MitQstCodeHistoryModel
            {
                Id = row.Key_mitarbQst,
                Fklohnlauf = row.fk_lohnlauf?.key_Lohnlauf ?? 0,
                FkMitarbeiter = row.FK_Mitarbeiter?.key_mitarbeiter ?? 0,
                FkQstort = row.fk_qstort?.key_plzortnr,
                QstCode = row.QstCode,
                Kinder = row.Kinder,
                Sonderfall = row.Sonderfall,
                Canton = row.fk_kanton,
                CHTage = row.CHTage,
                NachzahlungAlsKorr = row.NachzahlungAlsKorr,
                Nebenerwerb = row.Nebenerwerb,
                FK_qst = row.FK_qst,
                FkFiliale = row.FK_Filiale?.Id,
                PlaceOfBirth = row.PlaceOfBirth,
                TaxID = row.TaxID,
                CrossborderValidAsOf = row.CrossborderValidAsOf
            };
        }

        /// <summary>
        /// Saves the model: the row of its id, or a new row when the model's payroll run has none for the employee.
        /// </summary>
        public void Save(MitQstCodeHistoryModel model, Session session = null)
        {
            session = session ?? XpoDefault.Session;
            var row = model.Id > 0 ? session.GetObjectByKey<sal_mitarbQstCodeHist>(model.Id) : null;
            if (row == null || (row.fk_lohnlauf?.key_Lohnlauf ?? 0) != model.Fklohnlauf)
            {
                row = ByLL(model.FkMitarbeiter, model.Fklohnlauf, session)
                      ?? new sal_mitarbQstCodeHist(session)
                      {
                          FK_Mitarbeiter = session.GetObjectByKey<sal_mitarbeiter>(model.FkMitarbeiter),
                          fk_lohnlauf = session.GetObjectByKey<sal_firmaLohnlaeufe>(model.Fklohnlauf)
                      };
            }

            row.fk_qstort = model.FkQstort > 0 ? session.GetObjectByKey<sal_ortschaften>(model.FkQstort.Value) : null;
            row.QstCode = model.QstCode;
            row.Kinder = model.Kinder;
            row.Sonderfall = model.Sonderfall;
            row.fk_kanton = model.Canton;
            row.CHTage = model.CHTage;
            row.NachzahlungAlsKorr = model.NachzahlungAlsKorr;
            row.Nebenerwerb = model.Nebenerwerb;
            row.FK_qst = model.FK_qst;
            row.FK_Filiale = model.FkFiliale > 0 ? session.GetObjectByKey<sal_qstfiliale>(model.FkFiliale.Value) : null;
            row.PlaceOfBirth = model.PlaceOfBirth;
            row.TaxID = model.TaxID;
            row.CrossborderValidAsOf = model.CrossborderValidAsOf;
            row.Save();
            model.Id = row.Key_mitarbQst;
        }
    }
}
