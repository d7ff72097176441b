/*
 * Step with Id 4 of the JahresAbschlussModel stepper, covering the Verbuchung of the Lohnlauf
 * against a Kontenplan. LoadModel finds the Kontenplan for the run, failing with a
 * ManagedException when there is none, and builds VerbuchungsModel with three checks, each asking
 * RWManager.IsKontierungPossible about one RWWizardPruefung. DeleteModel and ModelStored both key
 * on that Kontenplan's key_config, so they depend on LoadModel having run. The constructor calls
 * DisableLock and PersistentDataChanged does not change Locked.
 */
using System.Collections.Generic;
using Commons;
using Commons.API.Common;
using Commons.API.i18n;
using Commons.Exceptions;
using DevExpress.Xpo;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms.Jahresabschluss.Controls;
using SM2.Properties;
using SM2.UIModel;
using SM2.UIModel.Jahresabschluss;
using CommonsUI.Stepper;
using OptionenStru = SM2.BIZ.Optionen.OptionenStru;

namespace SM2.Forms.Jahresabschluss.Pages {
    using Optionen = SM2.BIZ.Optionen;
    internal class VerbuchungStepperPage : StepperItem<JahresAbschlussModel> {
        /// <summary>
        /// Options are read once in the constructor, so ObbenixAktiv in DeleteModel reflects the
        /// state when the page was created.
        /// </summary>
        private readonly OptionenStru _optionen;
        private readonly JahrFibu _jahrFibu = Bootstrapper.GetInstance<JahrFibu>();
        private readonly FibuConfigBasis _fibuConfigBasisDao = Bootstrapper.GetInstance<FibuConfigBasis>();
        private readonly RWManager _rwManager = Bootstrapper.GetInstance<RWManager>();
        private readonly Optionen _optionenDao = Bootstrapper.GetInstance<Optionen>();
        /// <summary>
        /// Computed per page instance; it only feeds the text of AuszahlungslohnartKontiertCheck,
        /// not its result.
        /// </summary>
        private readonly int AUSZAHLUNGSLOHNART = BrirelioDef.GetLohnart(LohnartenDef.Nettolohn, BrirelioDef.LohnartTyp.MitForderungstext);

        internal VerbuchungStepperPage(JahresAbschlussModel model) {
            _optionen = _optionenDao.DataStru();
            Id = 4; Title = Resources.JahresAbschlussForm_JahresAbschlussForm_Verbuchung;
            UserControls = new VerbuchungControls();
            Model = model;
            DisableLock();
        }

        protected override void DeleteModel() {
            // Needs VerbuchungsModel from LoadModel, because the Kontenplan key comes from it; the
            // Obbenix Beleg is deleted only when that option is active.
            _rwManager.DeleteKontierungslauf(null, Model.VerbuchungsModel.Kontenplan.key_config);
            if (_optionen.ObbenixAktiv) _rwManager.DeleteBelegObbenix(Model.Lohnlauf.key_Lohnlauf);
        }

        protected override void LoadModel() {
            var kontenplan = _fibuConfigBasisDao.GetByLL(Model.Lohnlauf);
            if (kontenplan == null) {
                // The message is formatted with the run's Bezeichnung, abrechnungsdatum and
                // key_Lohnlauf, in that order.
                throw new ManagedException(string.Format(Resources.VerbuchungStepperPage_LoadModel_Kein_Kontenplan_für_das_Lohnlauf, Model.Lohnlauf.GetBezeichnung(), Model.Lohnlauf.abrechnungsdatum, Model.Lohnlauf.key_Lohnlauf));
            }
            // Only AuszahlungslohnartKontiertCheck is created with optional set to true; the other
            // two checks pass false.
            Model.VerbuchungsModel = new VerbuchungsModel(kontenplan) { Checks = new List<ICheckItem>() {
                new BerechnetePersonenVorhandenCheck(kontenplan.key_config, Model.Lohnlauf.key_Lohnlauf),
                new LohnartenInKontoplanVorhandenCheck(kontenplan.key_config, Model.Lohnlauf.key_Lohnlauf),
                new AuszahlungslohnartKontiertCheck(kontenplan.key_config, Model.Lohnlauf.key_Lohnlauf, AUSZAHLUNGSLOHNART)
            } };
        }

        protected override void SaveModel() { }
        public override void PersistentDataChanged(List<IStepperItem<JahresAbschlussModel>> items) { }

        protected override bool ModelStored() {
            // Before LoadModel has built VerbuchungsModel the step reports not stored instead of
            // querying.
            if (Model.VerbuchungsModel == null) return false;
            return _jahrFibu.HatFibuDaten(Model.VerbuchungsModel.Kontenplan.key_config);
        }

        #region Verbuchung Checks

        private class BerechnetePersonenVorhandenCheck : VerbuchungCheckItem {
            public BerechnetePersonenVorhandenCheck(int configKey, int llKey) : base(configKey, llKey, Resources.VerbuchungsModel_DatPrüfungen_Sind_berechnete_Personen_vorhanden_, false) { }
            /// <summary>
            /// Error when IsKontierungPossible rejects the PersBerechnet test, otherwise Success;
            /// the two sibling checks follow the same pattern with LohnartenVorhanden and
            /// Auszahlung.
            /// </summary>
            protected override CheckStatus ProcessCheck(int configKey, int llKey, RWManager manager) {
                if (!manager.IsKontierungPossible(configKey, llKey, RWWizardPruefung.PersBerechnet)) return CheckStatus.Error;
                return CheckStatus.Success;
            }
        }

        private class LohnartenInKontoplanVorhandenCheck : VerbuchungCheckItem {
            public LohnartenInKontoplanVorhandenCheck(int configKey, int llKey) : base(configKey, llKey, Resources.XtraFormRWManager_DataPruef_Sind_für_den_gewählten_Lohnlauf_Lohnarten_in_der_Kontierungstabelle_vorhanden_, false) { }
            protected override CheckStatus ProcessCheck(int configKey, int llKey, RWManager manager) {
                if (!manager.IsKontierungPossible(configKey, llKey, RWWizardPruefung.LohnartenVorhanden)) return CheckStatus.Error;
                return CheckStatus.Success;
            }
        }

        private class AuszahlungslohnartKontiertCheck : VerbuchungCheckItem {
            public AuszahlungslohnartKontiertCheck(int configKey, int llKey, int auszahlungslohnart) : 
                base(configKey, llKey, string.Format(Resources.XtraFormRWManager_DataPruef_Ist_die_Auszahlungslohnart___0___im_Haben_kontiert_, auszahlungslohnart), true) { }
            protected override CheckStatus ProcessCheck(int configKey, int llKey, RWManager manager) {
                if (!manager.IsKontierungPossible(configKey, llKey, RWWizardPruefung.Auszahlung)) return CheckStatus.Error;
                return CheckStatus.Success;
            }
        }

        /// <summary>
        /// Base for the three checks: keeps the Kontenplan and Lohnlauf keys given at construction
        /// plus its own RWManager from the Bootstrapper, and Check hands all three to the
        /// subclass's ProcessCheck.
        /// </summary>
        private abstract class VerbuchungCheckItem : CheckItem {
            private readonly int _configKey;
            private readonly int _llKey;
            protected abstract CheckStatus ProcessCheck(int configKey, int llKey, RWManager manager);
            private readonly RWManager _rwManager = Bootstrapper.GetInstance<RWManager>();

            protected VerbuchungCheckItem(int configKey, int llKey, string text, bool optional) : base(text, optional) {
                _configKey = configKey;
                _llKey = llKey;
            }

            public override CheckStatus Check() {
                return ProcessCheck(_configKey, _llKey, _rwManager);
            }
        }

        #endregion
    }
}
