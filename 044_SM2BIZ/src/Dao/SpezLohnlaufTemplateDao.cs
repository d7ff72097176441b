/*
 * Maps special payroll run templates and their wage-type assignments between XPO persistent
 * classes and plain models, and loads and stores both. A template holds a name and a description
 * in four numbered slots, plus a Deleted flag that is saved like any other field; the template DAO
 * has no delete. An assignment links a template key to a wage-type key. Assignments are only
 * inserted or deleted one at a time, never updated, and reading filters them by template in
 * memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons.API.i18n;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using SM2.BIZ.Mdo;
using SM2.BIZ.Model;

namespace SM2.BIZ.Mdo
{
    /// <summary>Eine Vorlage für Speziallohnläufe (Tabelle sal_spezlohnlauftemplate): Name und Bezeichnung in vier Sprachen.</summary>
    [Persistent("sal_spezlohnlauftemplate")]
    public class sal_spezlohnlauftemplate : XPLiteObject
    {
        public sal_spezlohnlauftemplate(Session session) : base(session) { }

        /// <summary>
        /// Key(true) lets XPO generate the key on the first save, so a new row has Id 0 until Save
        /// runs.
        /// </summary>
        [Key(true)]
        public int Id { get; set; }
        public string Name0 { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Name3 { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        /// <summary>
        /// Marks a template as removed while its row stays; GetModels can leave such rows out
        /// through its criteria.
        /// </summary>
        public bool Deleted { get; set; }
    }

    /// <summary>Eine Lohnart, die ein Speziallohnlauf einer Vorlage rechnet (Tabelle sal_spezlohnlauflohnartmapping).</summary>
    [Persistent("sal_spezlohnlauflohnartmapping")]
    public class sal_spezlohnlauflohnartmapping : XPLiteObject
    {
        public sal_spezlohnlauflohnartmapping(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        /// <summary>
        /// Key of the template that the wage type belongs to; GetMappings filters on it.
        /// </summary>
        public int FKLohnlaufTemplate { get; set; }
        public int FKLohnart { get; set; }
        /// <summary>
        /// Copied from the model as given; the DAO sets neither the time nor the user itself.
        /// </summary>
        public DateTime Insertdate { get; set; }
        public string Insertuser { get; set; }
    }
}

namespace SM2.BIZ.Model
{
    /// <summary>Eine Vorlage für Speziallohnläufe.</summary>
    public class SpezLohnlaufTemplate : I18nBezeichnung
    {
        public int Id { get; set; }
        public string Name0 { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Name3 { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public bool Deleted { get; set; }

        /// <summary>
        /// Shows the first name slot only, whatever the current language is.
        /// </summary>
        public override string ToString() => Name0;
    }

    /// <summary>Eine Lohnart einer Vorlage für Speziallohnläufe.</summary>
    public class SpezLohnlaufLohnartMapping
    {
        public int Id { get; set; }
        public int FKLohnlaufTemplate { get; set; }
        public int FKLohnart { get; set; }
        public DateTime Insertdate { get; set; }
        public string Insertuser { get; set; }
    }
}

namespace SM2.BIZ.Dao
{
    /// <summary>Die Vorlagen für Speziallohnläufe (sal_spezlohnlauftemplate).</summary>
    public class SpezLohnlaufTemplateDao
    {
        private static SpezLohnlaufTemplate ToModel(sal_spezlohnlauftemplate x) => new SpezLohnlaufTemplate
        {
            Id = x.Id, Name0 = x.Name0, Name1 = x.Name1, Name2 = x.Name2, Name3 = x.Name3, Bezeichnung0 = x.Bezeichnung0,
            Bezeichnung1 = x.Bezeichnung1, Bezeichnung2 = x.Bezeichnung2, Bezeichnung3 = x.Bezeichnung3, Deleted = x.Deleted
        };

        /// <summary>Die Vorlagen (optional nach Kriterium, z.B. "Deleted = 0").</summary>
        public List<SpezLohnlaufTemplate> GetModels(CriteriaOperator criteria = null)
        {
            // A null criteria returns every row, deleted ones included; the sort by Id happens in
            // memory after mapping.
            return XpoDefault.Session.GetObjects<sal_spezlohnlauftemplate>(criteria).Select(ToModel).OrderBy(x => x.Id).ToList();
        }

        public SpezLohnlaufTemplate GetModel(int id)
        {
            var x = XpoDefault.Session.GetObjectByKey<sal_spezlohnlauftemplate>(id);
            return x == null ? null : ToModel(x);
        }

        /// <summary>Speichert die Vorlage (neu bei Id 0).</summary>
        public int Save(Session session, SpezLohnlaufTemplate model)
        {
            // An Id of 0 and a key that is no longer stored both lead to a new row, so a stale Id
            // creates a new template instead of failing.
            var x = (model.Id > 0 ? session.GetObjectByKey<sal_spezlohnlauftemplate>(model.Id) : null) ?? new sal_spezlohnlauftemplate(session);
            x.Name0 = model.Name0; x.Name1 = model.Name1; x.Name2 = model.Name2; x.Name3 = model.Name3;
            x.Bezeichnung0 = model.Bezeichnung0; x.Bezeichnung1 = model.Bezeichnung1; x.Bezeichnung2 = model.Bezeichnung2; x.Bezeichnung3 = model.Bezeichnung3;
            x.Deleted = model.Deleted;
            x.Save();
            // The generated key goes back into the model and is returned, so that callers can link
            // mappings to a template that has just been created.
            return model.Id = x.Id;
        }
    }

    /// <summary>Die Lohnarten der Vorlagen für Speziallohnläufe (sal_spezlohnlauflohnartmapping).</summary>
    public class SpezLohnlaufLohnartMappingDao
    {
        public List<SpezLohnlaufLohnartMapping> GetMappings(Session session, int template)
        {
            // All mapping rows are loaded and then filtered in memory; an unknown template gives
            // an empty list.
            return session.Query<sal_spezlohnlauflohnartmapping>().ToList().Where(x => x.FKLohnlaufTemplate == template)
                .Select(x => new SpezLohnlaufLohnartMapping { Id = x.Id, FKLohnart = x.FKLohnart, FKLohnlaufTemplate = x.FKLohnlaufTemplate, Insertdate = x.Insertdate, Insertuser = x.Insertuser })
                .ToList();
        }

        public void Save(Session session, IEnumerable<SpezLohnlaufLohnartMapping> mappings)
        {
            foreach (var m in mappings)
            {
                // Every call inserts new rows and ignores the incoming Id, so passing an already
                // stored mapping again adds a second row for it.
                var x = new sal_spezlohnlauflohnartmapping(session)
                {
                    FKLohnart = m.FKLohnart, FKLohnlaufTemplate = m.FKLohnlaufTemplate, Insertdate = m.Insertdate, Insertuser = m.Insertuser
                };
                x.Save();
                // The generated key is copied back so that the caller can later delete this
                // mapping by Id.
                m.Id = x.Id;
            }
        }

        public void Delete(Session session, int id)
        {
            // An unknown id is ignored.
            session.GetObjectByKey<sal_spezlohnlauflohnartmapping>(id)?.Delete();
        }
    }
}
