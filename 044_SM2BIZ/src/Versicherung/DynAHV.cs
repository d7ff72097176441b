using System;
using System.Collections.Generic;
using System.Linq;
using Commons.API.i18n;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Zeilen der AHV-, BVG-, UVGZ- und KTG-Tabellen (sal_dynahv) einer Zeitachse. Bei der AHV hält die Zeile mit
    /// dem Code VK die Verwaltungskosten (Prozent auf dem AHV-Beitrag, Arbeitgeber).
    /// </summary>
    public class DynAHV
    {
        /// <summary>Code der Zeile mit den Verwaltungskosten.</summary>
        public const string VerwaltungskostenCode = "VK";

        private static Session Session => XpoDefault.Session;

        /// <summary>Die Zeilen der Zeitachse, nach Zeile.</summary>
        public static XPCollection<sal_dynahv> Data(sal_versicherungenHist hist)
        {
            return new XPCollection<sal_dynahv>(hist?.Session ?? Session, new BinaryOperator("fk_versichhist", hist?.Id ?? -1),
                new SortProperty("Zeile", DevExpress.Xpo.DB.SortingDirection.Ascending));
        }

        /// <summary>Die Zeilen der Zeitachse in der gegebenen Sortierung.</summary>
        public XPCollection<sal_dynahv> Data(sal_versicherungenHist hist, params SortProperty[] sorting)
        {
            return new XPCollection<sal_dynahv>(hist?.Session ?? Session, new BinaryOperator("fk_versichhist", hist?.Id ?? -1), sorting);
        }

        /// <summary>Die höchste Zeilennummer der Zeitachse, 0 ohne Zeilen.</summary>
        public static int MaxZeile(sal_versicherungenHist hist)
        {
            var rows = Data(hist);
            return rows.Count == 0 ? 0 : rows.Max(x => x.Zeile);
        }

        public sal_dynahv ByPk(int key)
        {
            return Session.GetObjectByKey<sal_dynahv>(key);
        }

        /// <summary>Ein neuer Schlüssel (die Datenbank vergibt ihn beim Speichern; dies ist der nächste freie).</summary>
        public int GetNextKey()
        {
            var max = Session.ExecuteScalar("SELECT MAX(Key_dynahv) FROM sal_dynahv");
            return max == null || max is DBNull ? 1 : Convert.ToInt32(max) + 1;
        }

        /// <summary>Die Zeilen der Zeitachse als Modelle, nach Zeile.</summary>
        public List<DynAhv> GetByHistory(VersHistory history)
        {
            var hist = history == null ? null : Session.GetObjectByKey<sal_versicherungenHist>(history.Id);
            return Data(hist).Select(ToModel).ToList();
        }

        /// <summary>Die Zeilen der Zeitachse ohne die der Verwaltungskosten.</summary>
        public List<DynAhv> GetByHistoryOhneVK(VersHistory history)
        {
            return GetByHistory(history).Where(x => x.Code != VerwaltungskostenCode).ToList();
        }

        /// <summary>Der Satz der Verwaltungskosten der Zeitachse, null ohne VK-Zeile.</summary>
        public double? GetVerwaltungskostenValue(int histId)
        {
            return FindVk(histId)?.AG_m;
        }

        /// <summary>Setzt den Satz der Verwaltungskosten; legt die VK-Zeile an, wenn sie fehlt.</summary>
        public void SetVerwaltungskostenValue(int histId, double value)
        {
            var hist = Session.GetObjectByKey<sal_versicherungenHist>(histId);
            if (hist == null)
            {
                return;
            }

            var vk = FindVk(histId) ?? new sal_dynahv(Session)
            {
                fk_versichhist = hist,
                Zeile = MaxZeile(hist) + 1,
                Code = VerwaltungskostenCode,
                Bezeichnung0 = "Verwaltungskosten",
                Bezeichnung1 = "Frais d'administration",
                Bezeichnung2 = "Spese amministrative",
                Bezeichnung3 = "Administrative costs"
            };
            vk.AG_m = value;
            vk.AG_w = value;
            vk.Save();
        }

        /// <summary>Speichert das Modell (neu: Id null) in seine Zeitachse; gibt den Schlüssel zurück.</summary>
        public int Save(DynAhv model)
        {
            var row = model.Id.HasValue ? Session.GetObjectByKey<sal_dynahv>(model.Id.Value) : null;
            if (row == null)
            {
                row = new sal_dynahv(Session)
                {
                    fk_versichhist = Session.GetObjectByKey<sal_versicherungenHist>(model.VersicherungHistory)
                };
            }

            row.Zeile = model.Zeile;
            row.Code = model.Code;
            row.Lohn_ab = model.LohnAb;
            row.Lohn_bis = model.LohnBis;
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
            model.Id = row.Key_dynahv;
            return row.Key_dynahv;
        }

        /// <summary>Speichert die Zeilen eines Tabellen-Grids in die Zeitachse.</summary>
        public void Save(sal_versicherungenHist hist, IEnumerable<sal_dynahv> rows)
        {
            foreach (var row in rows)
            {
                row.fk_versichhist = hist;
                row.Save();
            }
        }

        public void Delete(DynAhv model)
        {
            if (model?.Id != null)
            {
                Session.GetObjectByKey<sal_dynahv>(model.Id.Value)?.Delete();
            }
        }

        /// <summary>Archiviert (oder reaktiviert) die Zeile.</summary>
        public void SetArchived(sal_dynahv row, bool archived)
        {
            row.Archived = archived;
            row.Save();
        }

        /// <summary>
        /// Archiviert (oder reaktiviert) in der Zeitachse die Zeilen der Personengruppe (Code beginnt mit ihr).
        /// </summary>
        public void SetArchived(VersHistory history, string pg, bool archived)
        {
            var hist = Session.GetObjectByKey<sal_versicherungenHist>(history.Id);
            foreach (var row in Data(hist).Where(x => x.Code != null && pg != null && x.Code.StartsWith(pg)).ToList())
            {
                SetArchived(row, archived);
            }
        }

        public static DynAhv ToModel(sal_dynahv row)
        {
            return new DynAhv
            {
                Id = row.Key_dynahv,
                VersicherungHistory = row.fk_versichhist?.Id ?? 0,
                Zeile = row.Zeile,
                Code = row.Code,
                LohnAb = row.Lohn_ab,
                LohnBis = row.Lohn_bis,
                AnM = row.AN_m,
                AnW = row.AN_w,
                AgM = row.AG_m,
                AgW = row.AG_w,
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

        /// <summary>Überträgt die Werte einer Zeile (ohne Schlüssel und Zeitachse) auf eine andere.</summary>
        public static void CopyValues(sal_dynahv from, sal_dynahv to)
        {
            to.Zeile = from.Zeile;
            to.Code = from.Code;
            to.Lohn_ab = from.Lohn_ab;
            to.Lohn_bis = from.Lohn_bis;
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

        private sal_dynahv FindVk(int histId)
        {
            var hist = Session.GetObjectByKey<sal_versicherungenHist>(histId);
            return hist == null ? null : Data(hist).FirstOrDefault(x => x.Code == VerwaltungskostenCode);
        }
    }

    /// <summary>Die Zeilen der KTG-Tabellen (sal_dynahv: Code, Lohnband, Ansätze AN/AG).</summary>
    public class DynKTG : DynAHV
    {
    }

    /// <summary>Die Zeilen der BVG-Tabellen (sal_dynahv: Code, Lohnband, Ansätze AN/AG).</summary>
    public class DynBVG : DynAHV
    {
    }
}
