/*
 * Step with Id 2 of the JahresAbschlussModel stepper, showing for each
 * Mitarbeiter/MitarbeiterStelle pair of the Lohnlauf whether a LohnlaufError is recorded.
 * LoadModel reads the distinct pairs from the Vorerfassung rows and the run's errors, then
 * GetBerechnungsInfo merges them into one list for BerechnungsModel. DeleteModel removes the
 * errors and the run's Berechnung. The step counts as stored once GetLLBerechnungen returns any
 * row, and it locks as soon as step 3 or step 4 is stored.
 */
using System.Collections.Generic;
using System.Linq;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.UIModel;
using SM2.UIModel.Jahresabschluss;
using CommonsUI.Stepper;
using DevExpress.Xpo;
using Commons;

namespace SM2.Forms.Jahresabschluss.Pages {
    using Vorerfassung = SM2.BIZ.Vorerfassung;
    internal class BerechnungStepperPage : StepperItem<JahresAbschlussModel> {
        private readonly LohnLaufErrorDao _lohnLaufErrorDao = Bootstrapper.GetInstance<LohnLaufErrorDao>();
        private readonly Vorerfassung _vorerfassungDao = Bootstrapper.GetInstance<Vorerfassung>();
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly Jahr _jahrDao = Bootstrapper.GetInstance<Jahr>();
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private class PersStelleComparer : IEqualityComparer<StellPersKey> {
            public bool Equals(StellPersKey x, StellPersKey y) {
                // Returns false when either key is null, so two null keys never count as equal.
                return x != null && y != null && x.PersKey == y.PersKey && x.StellKey == y.StellKey;
            }

            public int GetHashCode(StellPersKey obj) {

                // Combines both keys as (17*23 + hash(PersKey))*23 + hash(StellKey); with hashes 1
                // and 2 that gives (391+1)*23+2 = 9018, and a null key hashes to 17.
                int hashCode = 17;
                if (obj != null) hashCode = hashCode * 23 + obj.PersKey.GetHashCode();
                if (obj != null) hashCode = hashCode * 23 + obj.StellKey.GetHashCode();
                return hashCode;
            }
        }

        internal BerechnungStepperPage(JahresAbschlussModel model) {
            Id = 2; Title = Properties.Resources.JahresAbschlussForm_JahresAbschlussForm_Berechnung;
            UserControls = new Forms.Jahresabschluss.Controls.BerechnungControls();
            Model = model;
        }

        public override void PersistentDataChanged(List<IStepperItem<JahresAbschlussModel>> items) {
            Locked = items.First(x => x.Id == 4).Stored() || items.First(x => x.Id == 3).Stored();
        }

        protected override void DeleteModel() {
            // Errors of the run are removed before LoescheBerechnungLohnlauf2 runs; both calls use
            // key_Lohnlauf.
            _lohnLaufErrorDao.DeleteAll(Model.Lohnlauf.key_Lohnlauf);
            _lohnlaufDao.LoescheBerechnungLohnlauf2(Model.Lohnlauf.key_Lohnlauf);
        }

        protected override void SaveModel() { }

        protected override void LoadModel() {
            Logger.Debug("Loading data for " + Title);
            // Maps each Vorerfassung row to a StellPersKey of fk_mastelle and key_mitarbeiter and
            // drops repeated pairs using PersStelleComparer.
            var list = _vorerfassungDao.DataBList(Model.Lohnlauf.Id).ToList().ConvertAll(x => new StellPersKey(x.fk_mastelle, x.key_mitarbeiter)).Distinct(new PersStelleComparer()).ToList();
            var errors = _lohnLaufErrorDao.DataAll(Model.Lohnlauf.key_Lohnlauf).ToList().ConvertAll(x => new LohnLaufErrorDao.LohnlaufError(x));
            var berechnungen = GetBerechnungsInfo(list, errors);

            Model.BerechnungsModel = new BerechnungsModel() {
                BerechnungenInfo = berechnungen,
                PersonenStelleList = list
            };
        }

        /// <summary>
        /// Returns one new entry for each pair with no matching error (matched on key_mitarbeiter
        /// and Key_MaStelle), filled with the run, Mitarbeiter and MitarbeiterStelle, followed by
        /// all loaded errors; pairs A and B with one error for B give [new A, error B]. ByPk is
        /// called once per pair without an error.
        /// </summary>
        private List<LohnLaufErrorDao.LohnlaufError> GetBerechnungsInfo(IEnumerable<StellPersKey> persStellelist, IReadOnlyCollection<LohnLaufErrorDao.LohnlaufError> errors) {
            var tmp = new List<LohnLaufErrorDao.LohnlaufError>();
            foreach (var item in persStellelist) {
                if (!errors.Any(x => x.FkPers.key_mitarbeiter == item.PersKey && x.FkPersStelle.Key_MaStelle == item.StellKey)) {
                    tmp.Add(new LohnLaufErrorDao.LohnlaufError() {
                        FkLohnlauf = _lohnlaufDao.ByPk(Model.Lohnlauf.key_Lohnlauf),
                        FkPers = Mitarbeiter.DataClass(item.PersKey), FkPersStelle = MitarbeiterStelle.DataClass(item.StellKey)
                    });
                }
            }
            tmp.AddRange(errors);
            return tmp;
        }

        protected override bool ModelStored()
            => Model.Lohnlauf != null && _jahrDao.GetLLBerechnungen(Model.Lohnlauf.Id).ToList().Any();
    }
}
