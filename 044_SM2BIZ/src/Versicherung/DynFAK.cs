/*
 * Reads and writes the family allowance rows (sal_dynfak) that belong to one insurance time axis,
 * using the default XPO session. Data and MaxZeile query the rows of a history, and GetByHistory
 * and ToModel turn them into DynFak models. Save either updates the row named by the model's Id or
 * creates a new one, and CopyValues transfers a row's values onto another row. New rows and copies
 * are stamped with the current time, user and machine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>Die Zeilen der Familienzulagen-Tabellen (sal_dynfak) einer Zeitachse einer Familienausgleichskasse.</summary>
    public class DynFAK
    {
        private static Session Session => XpoDefault.Session;

        /// <summary>
        /// Uses the history's own session when there is one; a null history filters on key -1. Rows
        /// come sorted by Zeile.
        /// </summary>
        public static XPCollection<sal_dynfak> Data(sal_versicherungenHist hist)
        {
            return new XPCollection<sal_dynfak>(hist?.Session ?? Session, new BinaryOperator("fk_versichhist", hist?.Id ?? -1),
                new SortProperty("Zeile", DevExpress.Xpo.DB.SortingDirection.Ascending));
        }

        /// <summary>
        /// Loads all rows of the history to find the largest Zeile, and returns 0 when there are
        /// none.
        /// </summary>
        public static int MaxZeile(sal_versicherungenHist hist)
        {
            var rows = Data(hist);
            return rows.Count == 0 ? 0 : rows.Max(x => x.Zeile);
        }

        public List<DynFak> GetByHistory(VersHistory history)
        {
            // An unknown history and a null history both end in Data(null).
            var hist = history == null ? null : Session.GetObjectByKey<sal_versicherungenHist>(history.Id);
            return Data(hist).Select(ToModel).ToList();
        }

        public int Save(DynFak model)
        {
            // A null Id, or an Id without a row, leads to a new row; the insert fields are set
            // only in that case.
            var row = model.Id.HasValue ? Session.GetObjectByKey<sal_dynfak>(model.Id.Value) : null;
            if (row == null)
            {
                row = new sal_dynfak(Session)
                {
                    fk_versichhist = Session.GetObjectByKey<sal_versicherungenHist>(model.FkVersHist),
                    insertdate = DateTime.Now,
                    insertuser = SessionManager.Current?.LoggedInUser?.Loginname,
                    insertmachine = Environment.MachineName
                };
            }

            // A key of 0 or less clears the fund reference.
            row.fk_familienak = model.FkFamilieAk > 0 ? Session.GetObjectByKey<sal_familienak>(model.FkFamilieAk) : null;
            // A missing row number is stored as 0.
            row.Zeile = model.Zeile ?? 0;
            row.Zulagenart = model.ZulagenArt;
            row.operatorvon = model.OperatorVon;
            row.operatorbis = model.OperatorBis;
            row.vonalter = model.VonAlter;
            row.bisalter = model.BisAlter;
            row.vonkinder = model.VonKinder;
            row.biskinder = model.BisKinder;
            row.monatsansatz = model.MonatsAnsatz;
            row.tagesansatz = model.TagesAnsatz;
            row.stundenansatz = model.StundenAnsatz;
            row.Archived = model.Archived;
            row.Save();
            // The key is written back to the model, so saving the same model again updates the row
            // instead of creating a second one.
            model.Id = row.Key_dynfak;
            return row.Key_dynfak;
        }

        /// <summary>
        /// Moves every row to the given history and saves each one separately.
        /// </summary>
        public void Save(sal_versicherungenHist hist, IEnumerable<sal_dynfak> rows)
        {
            foreach (var row in rows)
            {
                row.fk_versichhist = hist;
                row.Save();
            }
        }

        public void Delete(DynFak model)
        {
            // Nothing happens for a null model, a model without an Id, or a row that no longer
            // exists.
            if (model?.Id != null)
            {
                Session.GetObjectByKey<sal_dynfak>(model.Id.Value)?.Delete();
            }
        }

        /// <summary>
        /// Missing references become 0.
        /// </summary>
        public static DynFak ToModel(sal_dynfak row)
        {
            return new DynFak
            {
                Id = row.Key_dynfak,
                FkVersHist = row.fk_versichhist?.Id ?? 0,
                FkFamilieAk = row.fk_familienak?.key_familienak ?? 0,
                Zeile = row.Zeile,
                ZulagenArt = row.Zulagenart,
                OperatorVon = row.operatorvon,
                OperatorBis = row.operatorbis,
                VonAlter = row.vonalter,
                BisAlter = row.bisalter,
                VonKinder = row.vonkinder,
                BisKinder = row.biskinder,
                MonatsAnsatz = row.monatsansatz,
                TagesAnsatz = row.tagesansatz,
                StundenAnsatz = row.stundenansatz,
                Archived = row.Archived
            };
        }

        /// <summary>
        /// Copies every value field except the key and the history, and restamps the insert fields
        /// with the current time, user and machine. The target is not saved here.
        /// </summary>
        public static void CopyValues(sal_dynfak from, sal_dynfak to)
        {
            to.fk_familienak = from.fk_familienak;
            to.Zeile = from.Zeile;
            to.Zulagenart = from.Zulagenart;
            to.operatorvon = from.operatorvon;
            to.operatorbis = from.operatorbis;
            to.vonalter = from.vonalter;
            to.bisalter = from.bisalter;
            to.vonkinder = from.vonkinder;
            to.biskinder = from.biskinder;
            to.monatsansatz = from.monatsansatz;
            to.tagesansatz = from.tagesansatz;
            to.stundenansatz = from.stundenansatz;
            to.Archived = from.Archived;
            to.insertdate = DateTime.Now;
            to.insertuser = SessionManager.Current?.LoggedInUser?.Loginname;
            to.insertmachine = Environment.MachineName;
        }
    }
}
