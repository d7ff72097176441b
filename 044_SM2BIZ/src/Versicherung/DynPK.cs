/*
 * Reads and writes the pension-fund table rows of one insurance history, and the BVG plans those
 * rows may point to. DynPK selects a history's rows through Data, turns them into DynPk models
 * with ToModel and writes models back with Save. Whenever a row is linked to a plan, Save stores
 * the plan's code from BvgTabelleDao.CodeOf in place of the row's own Code. Lookups and new rows
 * use XpoDefault.Session. Data queries in the history's own session, and the bulk Save and
 * SetArchived save each row in the session that owns it. BvgTabelleDao lists all plans by key and
 * derives each plan's code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Zeilen der Pensionskassen-Tabellen (sal_dynpk) einer Zeitachse: je BVG-Plan (Code) Zeilen ab einem Alter.
    /// </summary>
    public class DynPK
    {
        /// <summary>
        /// Resolved on every access, so a replaced XpoDefault.Session is picked up without
        /// recreating this object.
        /// </summary>
        private static Session Session => XpoDefault.Session;

        /// <summary>
        /// Returns the rows sorted by Zeile ascending. A null history does not throw: it falls back
        /// to the default session and filters on key -1. Otherwise the query runs in the history's
        /// own session.
        /// </summary>
        public static XPCollection<sal_dynpk> Data(sal_versicherungenHist hist)
        {
            return new XPCollection<sal_dynpk>(hist?.Session ?? Session, new BinaryOperator("fk_versichhist", hist?.Id ?? -1),
                new SortProperty("Zeile", DevExpress.Xpo.DB.SortingDirection.Ascending));
        }

        public static int MaxZeile(sal_versicherungenHist hist)
        {
            var rows = Data(hist);
            // Returns 0 when the history has no rows, because Max on an empty sequence would
            // throw. Rows with Zeile 1, 3 and 7 give 7.
            return rows.Count == 0 ? 0 : rows.Max(x => x.Zeile);
        }

        /// <summary>
        /// Takes the maximum over the whole table, not per history. An empty table yields NULL or
        /// DBNull and so 1, and a maximum of 41 gives 42.
        /// </summary>
        public int GetNextKey()
        {
            var max = Session.ExecuteScalar("SELECT MAX(Key_dynpk) FROM sal_dynpk");
            return max == null || max is DBNull ? 1 : Convert.ToInt32(max) + 1;
        }

        public List<DynPk> GetByHistory(VersHistory history)
        {
            // A null history and an Id with no stored history both leave hist null, so both end in
            // the -1 filter of Data. Each row is then mapped through ToModel.
            var hist = history == null ? null : Session.GetObjectByKey<sal_versicherungenHist>(history.Id);
            return Data(hist).Select(ToModel).ToList();
        }

        /// <summary>Speichert das Modell; der Code der Zeile ist der ihres BVG-Plans.</summary>
        public int Save(DynPk model)
        {
            // A model without an Id, or with an Id that no longer exists, gets a new row. Only a
            // new row has its history assigned; an existing row keeps the history it already has.
            var row = model.Id.HasValue ? Session.GetObjectByKey<sal_dynpk>(model.Id.Value) : null;
            if (row == null)
            {
                row = new sal_dynpk(Session)
                {
                    fk_versichhist = Session.GetObjectByKey<sal_versicherungenHist>(model.VersicherungHistory)
                };
            }

            // The plan is resolved first because the Code depends on it. With a plan, the model's
            // Code is ignored and the plan's code is stored, so a plan with a blank code and key
            // 12 stores "12". Without a plan, the model's Code is kept.
            row.fk_bvgtabellen = model.FkBvgTabelle.HasValue ? Session.GetObjectByKey<sal_bvgtabellen>(model.FkBvgTabelle.Value) : null;
            row.Code = row.fk_bvgtabellen != null ? BvgTabelleDao.CodeOf(row.fk_bvgtabellen) : model.Code;
            row.Zeile = model.Zeile;
            row.Alter_von_m = model.AlterVonM;
            row.Alter_von_f = model.AlterVonF;
            row.AN_m = model.AnM;
            row.AN_w = model.AnW;
            row.AG_m = model.AgM;
            row.AG_w = model.AgW;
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
            // The key and the effective Code are written back after saving, so the caller's model
            // shows the stored code even if it sent a different one.
            model.Id = row.Key_dynpk;
            model.Code = row.Code;
            return row.Key_dynpk;
        }

        /// <summary>
        /// Attaches every row to the history and, where a plan is linked, recomputes its Code the
        /// same way as Save(DynPk). Rows are saved one by one in their own session.
        /// </summary>
        public void Save(sal_versicherungenHist hist, IEnumerable<sal_dynpk> rows)
        {
            foreach (var row in rows)
            {
                row.fk_versichhist = hist;
                if (row.fk_bvgtabellen != null)
                {
                    row.Code = BvgTabelleDao.CodeOf(row.fk_bvgtabellen);
                }

                row.Save();
            }
        }

        public void Delete(DynPk model)
        {
            // Does nothing for a null model, a model without an Id, or an Id whose row is already
            // gone.
            if (model?.Id != null)
            {
                Session.GetObjectByKey<sal_dynpk>(model.Id.Value)?.Delete();
            }
        }

        /// <summary>Archiviert (oder reaktiviert) die Zeilen (z. B. alle eines Codes).</summary>
        public void SetArchived(IEnumerable<sal_dynpk> rows, bool archived)
        {
            foreach (var row in rows)
            {
                row.Archived = archived;
                row.Save();
            }
        }

        /// <summary>
        /// When a plan is linked, Bezeichnung0 to 3 all show the plan's single bezeichnung and the
        /// row's own texts are not mapped. A row without a history maps to VersicherungHistory 0.
        /// </summary>
        public static DynPk ToModel(sal_dynpk row)
        {
            return new DynPk
            {
                Id = row.Key_dynpk,
                VersicherungHistory = row.fk_versichhist?.Id ?? 0,
                Zeile = row.Zeile,
                Code = row.Code,
                FkBvgTabelle = row.fk_bvgtabellen?.key_bvg,
                AlterVonM = row.Alter_von_m,
                AlterVonF = row.Alter_von_f,
                AnM = row.AN_m,
                AnW = row.AN_w,
                AgM = row.AG_m,
                AgW = row.AG_w,
                Archived = row.Archived,
                Bezeichnung0 = row.fk_bvgtabellen?.bezeichnung ?? row.Bezeichnung0,
                Bezeichnung1 = row.fk_bvgtabellen?.bezeichnung ?? row.Bezeichnung1,
                Bezeichnung2 = row.fk_bvgtabellen?.bezeichnung ?? row.Bezeichnung2,
                Bezeichnung3 = row.fk_bvgtabellen?.bezeichnung ?? row.Bezeichnung3,
                Bemerkung0 = row.Bemerkung0,
                Bemerkung1 = row.Bemerkung1,
                Bemerkung2 = row.Bemerkung2,
                Bemerkung3 = row.Bemerkung3
            };
        }

        /// <summary>
        /// Copies every value field, including the plan link and Code, but not the key or the
        /// history. The target therefore keeps its own identity and its own attachment.
        /// </summary>
        public static void CopyValues(sal_dynpk from, sal_dynpk to)
        {
            to.fk_bvgtabellen = from.fk_bvgtabellen;
            to.Zeile = from.Zeile;
            to.Code = from.Code;
            to.Alter_von_m = from.Alter_von_m;
            to.Alter_von_f = from.Alter_von_f;
            to.AN_m = from.AN_m;
            to.AN_w = from.AN_w;
            to.AG_m = from.AG_m;
            to.AG_w = from.AG_w;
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

    /// <summary>Die BVG-Pläne (sal_bvgtabellen) für die Pensionskassen-Tabellen.</summary>
    public class BvgTabelleDao
    {
        /// <summary>Der Code eines Plans: sein eigener, sonst sein Schlüssel.</summary>
        public static string CodeOf(sal_bvgtabellen table)
        {
            // Trims a code that is set, so " A1 " becomes "A1". A null, empty or whitespace code
            // falls back to key_bvg as text.
            return string.IsNullOrWhiteSpace(table.code) ? table.key_bvg.ToString() : table.code.Trim();
        }

        public List<BvgTabelleItem> GetAll()
        {
            // Maps each plan to its key, derived code and bezeichnung, in key_bvg order.
            return GridData().Select(x => new BvgTabelleItem { Id = x.key_bvg, Code = CodeOf(x), Bezeichnung = x.bezeichnung }).ToList();
        }

        public XPCollection<sal_bvgtabellen> GridData()
        {
            // Null criteria means no filter: all plans from the default session, in ascending key
            // order.
            return new XPCollection<sal_bvgtabellen>(XpoDefault.Session, null,
                new SortProperty("key_bvg", DevExpress.Xpo.DB.SortingDirection.Ascending));
        }
    }
}
