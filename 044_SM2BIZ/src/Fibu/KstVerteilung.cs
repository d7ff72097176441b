using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Kostenverteilung der Stellen je Lohnlauf (sal_kstverteilung): Anteile in Prozent auf Kostenstelle und
    /// Kostenträger; Schlüssel Lohnlauf, Stelle, Kostenstelle, Kostenträger.
    /// </summary>
    public class KstVerteilung
    {
        private static List<sal_kstverteilung> Rows(Session s, int lohnlauf, int stelle)
        {
            return s.GetObjects<sal_kstverteilung>(CriteriaOperator.Parse("[key.fk_lohnlauf] = ? And [key.fk_stelle] = ?", lohnlauf, stelle)).ToList();
        }

        private static KostenVerteilungModel ToModel(sal_kstverteilung x) => new KostenVerteilungModel
        {
            LohnlaufId = x.key.fk_lohnlauf, StelleId = x.key.fk_stelle, KostenstelleId = x.key.fk_kst,
            KostenträgerId = x.key.fk_kostentraeger, Prozent = x.prozent, IsStammkst = x.stammkst
        };

        private static sal_kstverteilung.VerteilungKey Key(KostenVerteilungModel m) => new sal_kstverteilung.VerteilungKey
        {
            fk_lohnlauf = m.LohnlaufId, fk_stelle = m.StelleId, fk_kst = m.KostenstelleId, fk_kostentraeger = m.KostenträgerId
        };

        // Gelesen wird in einer eigenen Session: Save/Delete schreiben in eigenen UnitOfWorks, die Standard-Session hielte alte Werte.
        private static Session Lesen() => new Session(XpoDefault.DataLayer);

        /// <summary>Die Anteile der Stelle im Lohnlauf, die Stamm-Kostenstelle zuerst.</summary>
        public List<KostenVerteilungModel> DataModel(int lohnlauf, int stelle)
        {
            return Rows(Lesen(), lohnlauf, stelle).Select(ToModel)
                .OrderByDescending(x => x.IsStammkst).ThenBy(x => x.KostenstelleId).ToList();
        }

        /// <summary>Die Anteile aller Stellen im Lohnlauf.</summary>
        public List<KostenVerteilungModel> DataModel(int lohnlauf)
        {
            return Lesen().GetObjects<sal_kstverteilung>(CriteriaOperator.Parse("[key.fk_lohnlauf] = ?", lohnlauf))
                .Select(ToModel).OrderBy(x => x.StelleId).ThenByDescending(x => x.IsStammkst).ThenBy(x => x.KostenstelleId).ToList();
        }

        /// <summary>Ob die Stelle im Lohnlauf die Kombination Kostenstelle/Kostenträger schon hat.</summary>
        public bool Exists(int lohnlauf, int stelle, int kostenstelle, int kostentraeger)
        {
            return Rows(Lesen(), lohnlauf, stelle).Any(x => x.key.fk_kst == kostenstelle && x.key.fk_kostentraeger == kostentraeger);
        }

        /// <summary>
        /// Speichert den Anteil; hat sich die Kombination Kostenstelle/Kostenträger gegenüber <paramref name="original"/>
        /// geändert, ersetzt er die alte Zeile. Ist er die Stamm-Kostenstelle, sind es die übrigen Anteile der Stelle nicht mehr.
        /// </summary>
        public void Save(KostenVerteilungModel original, KostenVerteilungModel model)
        {
            using (var uow = new UnitOfWork())
            {
                if (original != null && !original.isNew)
                {
                    var alt = uow.GetObjectByKey<sal_kstverteilung>(Key(original));
                    if (alt != null && !Key(original).Equals(Key(model)))
                        uow.Delete(alt);
                }
                var row = uow.GetObjectByKey<sal_kstverteilung>(Key(model)) ?? new sal_kstverteilung(uow) { key = Key(model) };
                row.prozent = model.Prozent;
                row.stammkst = model.IsStammkst;
                row.Save();
                if (model.IsStammkst)
                    foreach (var other in Rows(uow, model.LohnlaufId, model.StelleId).Where(x => !x.key.Equals(row.key) && x.stammkst))
                    {
                        other.stammkst = false;
                        other.Save();
                    }
                uow.CommitChanges();
            }
            model.isNew = false;
            if (original != null)
            {
                original.KostenstelleId = model.KostenstelleId;
                original.KostenträgerId = model.KostenträgerId;
                original.isNew = false;
            }
        }

        public void Delete(KostenVerteilungModel model)
        {
            using (var uow = new UnitOfWork())
            {
                var row = uow.GetObjectByKey<sal_kstverteilung>(Key(model));
                if (row == null)
                    return;
                uow.Delete(row);
                uow.CommitChanges();
            }
        }
    }
}
