/*
 * Stores, for each employee and payroll run, how secondary employment is recorded for withholding
 * tax. A header row holds the recording type together with a total Pensum or total wage. Item
 * rows, linked to the header by its key, hold the individual jobs. QstNebenbeschDao and
 * QstNebenbeschItemDao convert between these rows and plain models and write generated keys back
 * into the models. This lets a header be saved before its items refer to it. NebenbeschService
 * removes one run's headers together with their items, all through the default XPO session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>Wie die Nebenbeschäftigungen eines quellensteuerpflichtigen Mitarbeiters erfasst sind.</summary>
    public enum NebenbeschType
    {
        /// <summary>Gesamtes Pensum aller Beschäftigungen.</summary>
        Pensum = 0,
        /// <summary>Gesamtes Bruttoeinkommen aller Beschäftigungen.</summary>
        QstLohn = 1,
        /// <summary>Jede Nebenbeschäftigung einzeln (mit Pensum oder Lohn).</summary>
        Nebenbeschäftigung = 2,

        // Other names callers use for the same values.
        Lohn = QstLohn, Details = Nebenbeschäftigung, Sonstige = Nebenbeschäftigung
    }

    /// <summary>Die Nebenbeschäftigungen eines Mitarbeiters in einem Lohnlauf (Tabelle sal_qstnebenbeschaeftigung).</summary>
    [Persistent("sal_qstnebenbeschaeftigung")]
    public class sal_qstnebenbeschaeftigung : XPLiteObject
    {
        public sal_qstnebenbeschaeftigung() : base() { }
        public sal_qstnebenbeschaeftigung(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public int fk_mitarbeiter { get; set; }
        public int fk_lohnlauf { get; set; }
        /// <summary>
        /// The NebenbeschType value is stored as an int. The aliases Lohn, Details and Sonstige
        /// share the values of QstLohn and Nebenbeschäftigung, so they are stored identically.
        /// </summary>
        public int Typ { get; set; }
        public double? Pensum { get; set; }
        public double? QstLohn { get; set; }
    }

    /// <summary>Eine einzeln erfasste Nebenbeschäftigung (Tabelle sal_qstnebenbeschaeftigungitem).</summary>
    [Persistent("sal_qstnebenbeschaeftigungitem")]
    public class sal_qstnebenbeschaeftigungitem : XPLiteObject
    {
        public sal_qstnebenbeschaeftigungitem() : base() { }
        public sal_qstnebenbeschaeftigungitem(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        /// <summary>
        /// This holds the Id of the sal_qstnebenbeschaeftigung header the item belongs to.
        /// </summary>
        public int fk_nebenbeschaeftigung { get; set; }
        public int fk_mitarbeiter { get; set; }
        public string Bezeichnung { get; set; }
        public double? Pensum { get; set; }
        public double? QstLohn { get; set; }
    }

    /// <summary>Die Nebenbeschäftigungen eines Mitarbeiters in einem Lohnlauf: Gesamtpensum, Gesamtlohn oder Einzelangaben.</summary>
    public class QstNebenbeschäftigung
    {
        public int Id { get; set; }
        public int MitarbeiterId { get; set; }
        public int LohnlaufId { get; set; }
        public NebenbeschType Typ { get; set; }
        public double? Pensum { get; set; }
        public double? QstLohn { get; set; }
    }

    /// <summary>Liest und schreibt die Nebenbeschäftigungen je Lohnlauf (sal_qstnebenbeschaeftigung).</summary>
    public class QstNebenbeschDao
    {
        private static Session Session => XpoDefault.Session;

        /// <summary>
        /// The stored Typ is cast to the enum unchecked, so an int outside 0–2 passes through as an
        /// unnamed value.
        /// </summary>
        private static QstNebenbeschäftigung ToModel(sal_qstnebenbeschaeftigung x) => new QstNebenbeschäftigung
        {
            Id = x.Id, MitarbeiterId = x.fk_mitarbeiter, LohnlaufId = x.fk_lohnlauf, Typ = (NebenbeschType)x.Typ, Pensum = x.Pensum, QstLohn = x.QstLohn
        };

        /// <summary>Die Angaben des Lohnlaufs; null, wenn es keine gibt.</summary>
        public QstNebenbeschäftigung GetByLohnlauf(int mitarbeiter, int lohnlauf)
        {
            // If several headers exist for the same employee and run, the first one the query
            // returns is used.
            var row = Session.Query<sal_qstnebenbeschaeftigung>().FirstOrDefault(x => x.fk_mitarbeiter == mitarbeiter && x.fk_lohnlauf == lohnlauf);
            return row == null ? null : ToModel(row);
        }

        /// <summary>Die Angaben des Lohnlaufs; neue (noch nicht gespeicherte), wenn es keine gibt.</summary>
        public QstNebenbeschäftigung Get(int mitarbeiter, int lohnlauf)
        {
            // The new model has Id 0, so passing it to Save inserts a row instead of updating one.
            return GetByLohnlauf(mitarbeiter, lohnlauf) ?? new QstNebenbeschäftigung { MitarbeiterId = mitarbeiter, LohnlaufId = lohnlauf };
        }

        /// <summary>Die Angaben der Lohnläufe des Jahres, nach dem Monatsersten des Abrechnungsdatums.</summary>
        public Dictionary<DateTime, QstNebenbeschäftigung> GetByYear(int mitarbeiter, int jahr)
        {
            var result = new Dictionary<DateTime, QstNebenbeschäftigung>();
            // All of the employee's headers are loaded, and each payroll run is then fetched by
            // key one at a time.
            foreach (var row in Session.Query<sal_qstnebenbeschaeftigung>().Where(x => x.fk_mitarbeiter == mitarbeiter).ToList())
            {
                var ll = Session.GetObjectByKey<sal_firmaLohnlaeufe>(row.fk_lohnlauf);
                // Rows whose run is missing or falls in another year are skipped.
                if (ll == null || ll.abrechnungsdatum.Year != jahr)
                    continue;
                // The key is the first day of the billing month, so a run billed on the 25th is
                // keyed under the 1st of that month. If two runs share a month, the row processed
                // later overwrites the earlier one.
                result[new DateTime(ll.abrechnungsdatum.Year, ll.abrechnungsdatum.Month, 1)] = ToModel(row);
            }
            return result;
        }

        public void Save(QstNebenbeschäftigung model)
        {
            // The employee and run are set only on a newly created row. Changing MitarbeiterId or
            // LohnlaufId on a model that is already saved does not move its row.
            var row = (model.Id > 0 ? Session.GetObjectByKey<sal_qstnebenbeschaeftigung>(model.Id) : null)
                      ?? new sal_qstnebenbeschaeftigung(Session) { fk_mitarbeiter = model.MitarbeiterId, fk_lohnlauf = model.LohnlaufId };
            row.Typ = (int)model.Typ;
            row.Pensum = model.Pensum;
            row.QstLohn = model.QstLohn;
            row.Save();
            // The generated key is copied back, so a second Save of the same model updates that
            // row. Items can then reference model.Id.
            model.Id = row.Id;
        }
    }

    /// <summary>Liest und schreibt die einzeln erfassten Nebenbeschäftigungen (sal_qstnebenbeschaeftigungitem).</summary>
    public class QstNebenbeschItemDao
    {
        private static Session Session => XpoDefault.Session;

        public List<QstNebenbeschäftigungsItem> Get(int nebenbeschäftigungId)
        {
            // Items are filtered in the query and sorted by key in memory.
            return Session.Query<sal_qstnebenbeschaeftigungitem>().Where(x => x.fk_nebenbeschaeftigung == nebenbeschäftigungId).ToList()
                .OrderBy(x => x.Id)
                .Select(x => new QstNebenbeschäftigungsItem
                {
                    Id = x.Id, FKQstNebenBeschäftigungId = x.fk_nebenbeschaeftigung, MitarbeiterId = x.fk_mitarbeiter, Bezeichnung = x.Bezeichnung, Pensum = x.Pensum, QstLohn = x.QstLohn
                }).ToList();
        }

        public void Save(QstNebenbeschäftigungsItem item)
        {
            // Unlike the header Save, every field, including both foreign keys, is overwritten on
            // existing rows too.
            var row = (item.Id > 0 ? Session.GetObjectByKey<sal_qstnebenbeschaeftigungitem>(item.Id) : null) ?? new sal_qstnebenbeschaeftigungitem(Session);
            row.fk_nebenbeschaeftigung = item.FKQstNebenBeschäftigungId;
            row.fk_mitarbeiter = item.MitarbeiterId;
            row.Bezeichnung = item.Bezeichnung;
            row.Pensum = item.Pensum;
            row.QstLohn = item.QstLohn;
            row.Save();
            item.Id = row.Id;
        }

        public void Delete(QstNebenbeschäftigungsItem item)
        {
            // An item that was never saved, or is no longer found, is ignored.
            var row = item.Id > 0 ? Session.GetObjectByKey<sal_qstnebenbeschaeftigungitem>(item.Id) : null;
            if (row != null)
                Session.Delete(row);
        }
    }

    /// <summary>Entfernt die Nebenbeschäftigungen eines Lohnlaufs (wenn der Mitarbeiter keinen Nebenerwerb mehr hat).</summary>
    public class NebenbeschService
    {
        public void DeleteByMitarbeiterAndLohnlauf(int mitarbeiter, int lohnlauf)
        {
            var session = XpoDefault.Session;
            foreach (var row in session.Query<sal_qstnebenbeschaeftigung>().Where(x => x.fk_mitarbeiter == mitarbeiter && x.fk_lohnlauf == lohnlauf).ToList())
            {
                // The items are deleted before their header, so no item is left pointing at a
                // removed header Id.
                session.Delete(session.Query<sal_qstnebenbeschaeftigungitem>().Where(x => x.fk_nebenbeschaeftigung == row.Id).ToList());
                session.Delete(row);
            }
        }
    }
}

namespace SM2.BIZ.Model
{
    /// <summary>Eine einzeln erfasste Nebenbeschäftigung: Bezeichnung und Pensum oder Quellensteuer-Lohn.</summary>
    public class QstNebenbeschäftigungsItem
    {
        public int Id { get; set; }
        public int FKQstNebenBeschäftigungId { get; set; }
        public int MitarbeiterId { get; set; }
        public string Bezeichnung { get; set; }
        public double? Pensum { get; set; }
        public double? QstLohn { get; set; }
    }
}
