/*
 * Step with Id 1 of the JahresAbschlussModel stepper, holding the Vorerfassung rows of the
 * Lohnlauf together with the Lohnarten flagged for Jahresabschluss. It counts as stored when the
 * run has a positive Id and at least one Vorerfassung row, and it locks once step 2 is stored.
 * SaveModel does nothing; DeleteModel removes the loaded rows one by one.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.Exceptions;
using NLog;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.UIModel;
using SM2.UIModel.Jahresabschluss;
using CommonsUI.Stepper;

namespace SM2.Forms.Jahresabschluss.Pages {
    using Vorerfassung = SM2.BIZ.Vorerfassung;
    internal class VorerfassungStepperPage : StepperItem<JahresAbschlussModel> {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly Vorerfassung _vorerfassungDao = Bootstrapper.GetInstance<Vorerfassung>();
        private readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();

        internal VorerfassungStepperPage(JahresAbschlussModel model) {
            Id = 1; Title = Properties.Resources.JahresAbschlussForm_JahresAbschlussForm_Vorerfassung;
            UserControls = new Forms.Jahresabschluss.Controls.VorerfassungControls();
            Model = model;
        }

        public override void PersistentDataChanged(List<IStepperItem<JahresAbschlussModel>> items) {
            Locked = items.First(x => x.Id == 2).Stored();
        }

        protected override void SaveModel() { }

        protected override void DeleteModel() {
            // Nothing is deleted when no rows were loaded; rows with a negative key_vorerfassung
            // are skipped rather than deleted.
            if (Model.VorerfassungsModel.Vorerfassung.IsNullOrEmpty()) return;
            foreach (var value in Model.VorerfassungsModel.Vorerfassung) {
                if (value.key_vorerfassung >= 0) _vorerfassungDao.Delete(value.key_vorerfassung);
            }
        }

        protected override bool ModelStored() {
            return Model.Lohnlauf != null && Model.Lohnlauf.Id > 0 &&
                   _vorerfassungDao.DataBList(Model.Lohnlauf.Id).Any();
        }

        protected override void LoadModel() {
            Logger.Debug("Loading data for " + Title);
            // Lohnarten keeps only entries with Jahresabschluss set and then fetches a DataStru
            // for each by Key_Lohnart, one DAO call per Lohnart.
            Model.VorerfassungsModel = new VorerfassungsModel() {
                Vorerfassung = _vorerfassungDao.DataBList(Model.Lohnlauf.Id),
                Lohnarten = _lohnartDao.Data(true).ToList().Where(x => x.Jahresabschluss).ToList().ConvertAll(x => _lohnartDao.DataStru(x.key.Key_Lohnart))
            };
        }
    }
}
