/*
 * Step with Id 3 of the JahresAbschlussModel stepper, holding the Auszahlung data of the model's
 * Lohnlauf. LoadModel fills Model.AuszahlungsModel from the Jahrauszahlung DAO and from the
 * Mitarbeiter of the run's Vorerfassung rows. DeleteModel removes every Jahrauszahlung of the run,
 * and SaveModel does nothing. The step counts as stored once HasAufbereiteteAuszahlungen reports
 * true for the run.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.UIModel;
using SM2.UIModel.Jahresabschluss;
using CommonsUI.Stepper;

namespace SM2.Forms.Jahresabschluss.Pages {
    using Vorerfassung = SM2.BIZ.Vorerfassung;
    internal class AuszahlungStepperPage : StepperItem<JahresAbschlussModel> {
        private readonly Jahrauszahlung _jahrauszahlungDao = Bootstrapper.GetInstance<Jahrauszahlung>();
        private readonly Vorerfassung _vorerfassungDao = Bootstrapper.GetInstance<Vorerfassung>();

        internal AuszahlungStepperPage(JahresAbschlussModel model) {
            Id = 3; Title = Properties.Resources.JahresAbschlussForm_JahresAbschlussForm_Auszahlung;
            UserControls = new Forms.Jahresabschluss.Controls.AuszahlungControls();
            Model = model;
        }

        public override void PersistentDataChanged(List<IStepperItem<JahresAbschlussModel>> items) {
            // The page looks itself up by Id 3, so it stays locked until its own Auszahlungen are
            // stored.
            Locked = !items.First(x => x.Id == 3).Stored();
        }

        protected override bool ModelStored()
            => Model.Lohnlauf != null && _jahrauszahlungDao.HasAufbereiteteAuszahlungen(Model.Lohnlauf.key_Lohnlauf);

        protected override void LoadModel() {
            // Vorerfassung rows are looked up by Lohnlauf.Id while Auszahlungen use key_Lohnlauf;
            // the Mitarbeiter list is passed through FilterDuplicates keyed on key_mitarbeiter.
            var mitarbeiter = _vorerfassungDao.DataFromLL(Model.Lohnlauf.Id)
                .Select(x => x.fk_mastelle.fk_mitarbeiter).FilterDuplicates(x => x.key_mitarbeiter);
            Model.AuszahlungsModel = new AuszahlungsModel() {
                Auszahlungen = _jahrauszahlungDao.GetAuszahlungen(Model.Lohnlauf.key_Lohnlauf),
                Mitarbeiter = mitarbeiter
            };
        }

        protected override void DeleteModel()
            => _jahrauszahlungDao.DeleteAll(Model.Lohnlauf.key_Lohnlauf);

        protected override void SaveModel() { }
    }
}
