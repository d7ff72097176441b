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
        /// <summary>
        /// The row that holds in the payroll run: the row of that run, else the row of the latest earlier
        /// run (by accounting date). Null when the employee has none.
        /// </summary>
        public MitQstCodeHistoryModel GetCurrent(int mitarbeiter, int lohnlauf)
        {
            var session = XpoDefault.Session;
            var runDates = session.Query<sal_firmaLohnlaeufe>().ToList().ToDictionary(x => x.key_Lohnlauf, x => x.abrechnungsdatum);
            if (!runDates.TryGetValue(lohnlauf, out var runDate))
            {
                return null;
            }

            var row = session.Query<sal_mitarbQstCodeHist>().Where(x => x.FK_Mitarbeiter == mitarbeiter).ToList()
                .Where(x => x.fk_lohnlauf == lohnlauf || (runDates.TryGetValue(x.fk_lohnlauf, out var date) && date <= runDate))
                .OrderByDescending(x => runDates.TryGetValue(x.fk_lohnlauf, out var date) ? date : runDate)
                .ThenByDescending(x => x.Key_mitarbQst)
                .FirstOrDefault();
            return row == null ? null : ToModel(row);
        }

        /// <summary>The employee's rows, newest first, at most count.</summary>
        public List<sal_mitarbQstCodeHist> ByEmployee(int mitarbeiter, int count)
        {
            return XpoDefault.Session.Query<sal_mitarbQstCodeHist>().Where(x => x.FK_Mitarbeiter == mitarbeiter).ToList()
                .OrderByDescending(x => x.Key_mitarbQst)
                .Take(count)
                .ToList();
        }

        public MitQstCodeHistoryModel ToModel(sal_mitarbQstCodeHist row)
        {
            return new MitQstCodeHistoryModel
            {
                Id = row.Key_mitarbQst,
                Fklohnlauf = row.fk_lohnlauf,
                FkMitarbeiter = row.FK_Mitarbeiter,
                FkQstort = row.fk_qstort,
                QstCode = row.QstCode,
                Kinder = row.Kinder,
                Sonderfall = row.Sonderfall,
                Canton = row.fk_kanton,
                CHTage = row.CHTage,
                NachzahlungAlsKorr = row.NachzahlungAlsKorr,
                Nebenerwerb = row.Nebenerwerb,
                FK_qst = row.FK_qst,
                FkFiliale = row.FK_Filiale,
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
            if (row == null || row.fk_lohnlauf != model.Fklohnlauf)
            {
                row = session.Query<sal_mitarbQstCodeHist>()
                          .FirstOrDefault(x => x.FK_Mitarbeiter == model.FkMitarbeiter && x.fk_lohnlauf == model.Fklohnlauf)
                      ?? new sal_mitarbQstCodeHist(session) { FK_Mitarbeiter = model.FkMitarbeiter, fk_lohnlauf = model.Fklohnlauf };
            }

            row.fk_qstort = model.FkQstort;
            row.QstCode = model.QstCode;
            row.Kinder = model.Kinder;
            row.Sonderfall = model.Sonderfall;
            row.fk_kanton = model.Canton;
            row.CHTage = model.CHTage;
            row.NachzahlungAlsKorr = model.NachzahlungAlsKorr;
            row.Nebenerwerb = model.Nebenerwerb;
            row.FK_qst = model.FK_qst;
            row.FK_Filiale = model.FkFiliale;
            row.PlaceOfBirth = model.PlaceOfBirth;
            row.TaxID = model.TaxID;
            row.CrossborderValidAsOf = model.CrossborderValidAsOf;
            row.Save();
            model.Id = row.Key_mitarbQst;
        }
    }
}
