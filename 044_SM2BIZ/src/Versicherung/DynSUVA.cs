/*
 * Reads and writes the accident-insurance table rows of one insurance history, in the same pattern
 * as the pension-fund rows but without a plan link. Data selects a history's rows by Zeile,
 * ToModel turns them into DynUvg models, and Save(DynUvg) maps a model onto a new or existing row.
 * The Code is stored exactly as the model gives it and is never derived. Archiving works on a
 * single row at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>Die Zeilen der UVG-Tabellen (sal_dynsuva: Betriebsteile mit den BU-/NBU-Ansätzen) einer Zeitachse.</summary>
    public class DynSUVA
    {
        /// <summary>
        /// Resolved on every access, so it always follows the current XpoDefault.Session.
        /// </summary>
        private static Session Session => XpoDefault.Session;

        /// <summary>Die Zeilen der Zeitachse, nach Zeile.</summary>
        public static XPCollection<sal_dynsuva> Data(sal_versicherungenHist hist)
        {
            // A null history queries key -1 in the default session instead of throwing. Otherwise
            // the history's own session is used, so the returned rows belong to it.
            return new XPCollection<sal_dynsuva>(hist?.Session ?? Session, new BinaryOperator("fk_versichhist", hist?.Id ?? -1),
                new SortProperty("Zeile", DevExpress.Xpo.DB.SortingDirection.Ascending));
        }

        public static int MaxZeile(sal_versicherungenHist hist)
        {
            var rows = Data(hist);
            // Returns 0 when there are no rows, otherwise the highest Zeile, so rows 2 and 5 give
            // 5.
            return rows.Count == 0 ? 0 : rows.Max(x => x.Zeile);
        }

        public int GetNextKey()
        {
            // Scans the whole table, not one history: an empty table gives 1, and a maximum of 9
            // gives 10.
            var max = Session.ExecuteScalar("SELECT MAX(Key_dynsuva) FROM sal_dynsuva");
            return max == null || max is DBNull ? 1 : Convert.ToInt32(max) + 1;
        }

        public List<DynUvg> GetByHistory(VersHistory history)
        {
            // A null history and an unknown history Id both lead to the -1 filter and so to the
            // same result.
            var hist = history == null ? null : Session.GetObjectByKey<sal_versicherungenHist>(history.Id);
            return Data(hist).Select(ToModel).ToList();
        }

        public int Save(DynUvg model)
        {
            // A missing or vanished Id creates a new row. Only then is the history set from
            // model.VersicherungHistory.
            var row = model.Id.HasValue ? Session.GetObjectByKey<sal_dynsuva>(model.Id.Value) : null;
            if (row == null)
            {
                row = new sal_dynsuva(Session)
                {
                    fk_versichhist = Session.GetObjectByKey<sal_versicherungenHist>(model.VersicherungHistory)
                };
            }

            row.Zeile = model.Zeile;
            row.Code = model.Code;
            row.BUAG_m = model.BUAG_m;
            row.BUAG_w = model.BUAG_w;
            row.NBUAN_m = model.NBUAN_m;
            row.NBUAN_w = model.NBUAN_w;
            row.NBUAG_m = model.NBUAG_m;
            row.NBUAG_w = model.NBUAG_w;
            row.Archived = model.Archived;
            row.Bezeichnung0 = model.Bezeichnung0;
            row.Bezeichnung1 = model.Bezeichnung1;
            row.Bezeichnung2 = model.Bezeichnung2;
            row.Bezeichnung3 = model.Bezeichnung3;
            row.Bemerkung0 = model.Bemerkung0;
            row.Bemerkung1 = model.Bemerkung1;
            row.Bemerkung2 = model.Bemerkung2;
            row.Bemerkung3 = model.Bemerkung3;
            row.Save();
            // Only the key is written back; the Code stays exactly as the caller sent it.
            model.Id = row.Key_dynsuva;
            return row.Key_dynsuva;
        }

        /// <summary>
        /// Attaches each row to the history and saves it in its own session, one row after another,
        /// leaving Code unchanged.
        /// </summary>
        public void Save(sal_versicherungenHist hist, IEnumerable<sal_dynsuva> rows)
        {
            foreach (var row in rows)
            {
                row.fk_versichhist = hist;
                row.Save();
            }
        }

        /// <summary>
        /// Does nothing for a null model, a model without an Id, or a row that is already deleted.
        /// </summary>
        public void Delete(DynUvg model)
        {
            if (model?.Id != null)
            {
                Session.GetObjectByKey<sal_dynsuva>(model.Id.Value)?.Delete();
            }
        }

        /// <summary>
        /// Sets the flag and saves the single row at once, in the session that owns it.
        /// </summary>
        public void SetArchived(sal_dynsuva row, bool archived)
        {
            row.Archived = archived;
            row.Save();
        }

        /// <summary>
        /// Maps field by field. A row without a history gives VersicherungHistory 0.
        /// </summary>
        public static DynUvg ToModel(sal_dynsuva row)
        {
            return new DynUvg
            {
                Id = row.Key_dynsuva,
                VersicherungHistory = row.fk_versichhist?.Id ?? 0,
                Zeile = row.Zeile,
                Code = row.Code,
                BUAG_m = row.BUAG_m,
                BUAG_w = row.BUAG_w,
                NBUAN_m = row.NBUAN_m,
                NBUAN_w = row.NBUAN_w,
                NBUAG_m = row.NBUAG_m,
                NBUAG_w = row.NBUAG_w,
                Archived = row.Archived,
                Bezeichnung0 = row.Bezeichnung0,
                Bezeichnung1 = row.Bezeichnung1,
                Bezeichnung2 = row.Bezeichnung2,
                Bezeichnung3 = row.Bezeichnung3,
                Bemerkung0 = row.Bemerkung0,
                Bemerkung1 = row.Bemerkung1,
                Bemerkung2 = row.Bemerkung2,
                Bemerkung3 = row.Bemerkung3
            };
        }

        /// <summary>
        /// Copies all values except the key and the history, so the target keeps its own identity
        /// and attachment.
        /// </summary>
        public static void CopyValues(sal_dynsuva from, sal_dynsuva to)
        {
            to.Zeile = from.Zeile;
            to.Code = from.Code;
            to.BUAG_m = from.BUAG_m;
            to.BUAG_w = from.BUAG_w;
            to.NBUAN_m = from.NBUAN_m;
            to.NBUAN_w = from.NBUAN_w;
            to.NBUAG_m = from.NBUAG_m;
            to.NBUAG_w = from.NBUAG_w;
            to.Archived = from.Archived;
            to.Bezeichnung0 = from.Bezeichnung0;
            to.Bezeichnung1 = from.Bezeichnung1;
            to.Bezeichnung2 = from.Bezeichnung2;
            to.Bezeichnung3 = from.Bezeichnung3;
            to.Bemerkung0 = from.Bemerkung0;
            to.Bemerkung1 = from.Bemerkung1;
            to.Bemerkung2 = from.Bemerkung2;
            to.Bemerkung3 = from.Bemerkung3;
        }
    }
}
