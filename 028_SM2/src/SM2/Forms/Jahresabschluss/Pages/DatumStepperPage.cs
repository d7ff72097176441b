/*
 * Date step of the year-end wizard. LoadModel fills the shared JahresAbschlussModel's DatumsModel
 * with proposed dates. SaveModel either writes the edited dates and labels onto the existing
 * Lohnlauf or builds a new Jahresabschluss Lohnlauf with its period, optional Vorerfassung copy
 * and Fibu setup. LoadModel leaves an existing DatumsModel untouched, and SaveModel reads it back,
 * so its four dates must have values by then. ModelStored checks that the model's Lohnlauf can be
 * found by key, and PersistentDataChanged locks this page once the BERECHNUNG page reports stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NLog;
using SM2.BIZ;
using Commons;
using Commons.API.i18n;
using SM2.Forms.Jahresabschluss.Controls;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using Commons.Exceptions;
using CommonsUI.Stepper;
using SM2.Properties;
using SM2.UIModel.Jahresabschluss;
using DevExpress.Xpo;

namespace SM2.Forms.Jahresabschluss.Pages
{
    using Vorerfassung = SM2.BIZ.Vorerfassung;
    internal class DatumStepperPage : StepperItem<JahresAbschlussModel>
    {
        /// <summary>
        /// Lohnlauf DAO from the container, used to find the previous year's run, check storage by
        /// key and save runs.
        /// </summary>
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public DatumStepperPage(JahresAbschlussModel model)
        {
            // Id identifies the page among the stepper items, the same way PersistentDataChanged
            // finds the BERECHNUNG page by Id.
            Id = 0;
            Title = Resources.JahresAbschlussForm_JahresAbschlussForm_Datum;
            UserControls = new DatumControls();
            Model = model;
        }

        protected override void DeleteModel()
        {
        }
        
        protected override void LoadModel()
        {
            if (Model.DatumsModel != null) // model doesn't have to be loaded at start if the page is set back to editing
            {
                return;
            }

            // Edit proposes the dates of the run being edited. New proposes dates by type. Any
            // other combination of choices leaves DatumsModel null.
            switch (Model.LohnlaufOptions.LohnlaufChoice)
            {
                case JahresabschlussLLChooser.LohnlaufChoice.Edit:
                    Model.DatumsModel = new DatumsModel(Model.Lohnlauf);
                    break;
                case JahresabschlussLLChooser.LohnlaufChoice.New:
                    switch (Model.LohnlaufOptions.TypChoice)
                    {
                        case JahresabschlussLLChooser.TypChoice.Empty:
                            // An empty run puts all three accounting dates on the last day of the
                            // year before Lohnlauf.Abrechnungsdatum. Only ValutaDatum takes the
                            // current time.
                            var startDate =
                                Lohnlauf.Abrechnungsdatum.LastDayOfPrevYear();
                            Model.DatumsModel = new DatumsModel
                            {
                                AbrechnungsDatum = startDate,
                                FibuDatum = startDate,
                                UnterschriftsDatum = startDate,
                                ValutaDatum = DateTime.Now,
                            };
                            break;
                        case JahresabschlussLLChooser.TypChoice.PrevYear:
                            var prevPrevYearDate =
                                Lohnlauf.AktuellerLL.abrechnungsdatum.LastDayOfPrevPrevYear(); // Shift zweimal um ein Jahr zurück, sonst Beginn misst eigenes Datum. Somit wird das letzte Lohnlauf gefunden
                            // The latest Jahresabschluss run found for that year supplies the base
                            // date. Each of the three dates is its abrechnungsdatum one year
                            // later, so a base on the last day of a year gives the last day of the
                            // next year.
                            var lastLLDatum =
                                _lohnlaufDao.GetLastLLImJahr(prevPrevYearDate, Lohnlauf.LohnlaufTyp.Jahresabschluss);
                            Model.DatumsModel = new DatumsModel
                            {
                                AbrechnungsDatum = lastLLDatum.abrechnungsdatum.AddYears(1),
                                FibuDatum = lastLLDatum.abrechnungsdatum.AddYears(1),
                                UnterschriftsDatum = lastLLDatum.abrechnungsdatum.AddYears(1),
                                ValutaDatum = DateTime.Now
                            };
                            break;
                    }
                    break;
            }
        }
        
        protected override bool ModelStored()
        {
            // Stored means the model holds a run and the DAO still finds a record with its key. A
            // run built in memory but not yet saved doesn't count.
            return Model.Lohnlauf != null && _lohnlaufDao.ByPk(Model.Lohnlauf.key_Lohnlauf) != null;
        }
        
        /// <summary>
        /// Locked follows the calculation page: once that page is stored, the dates can no longer
        /// be changed. First throws if no item has the BERECHNUNG id, so that page must be in the
        /// list.
        /// </summary>
        public override void PersistentDataChanged(List<IStepperItem<JahresAbschlussModel>> items)
        {
            // Wenn disabled, kann Änderung nicht gemacht werden.
            Locked = items.First(x => x.Id == (int) JahresAbschlusPageType.BERECHNUNG).Stored();
        }
        
        protected override void SaveModel()
        {
            Logger.Debug("Saving data for " + Title);

            // An existing run is updated in place rather than rebuilt, which keeps its key. This
            // covers edit mode and also a new run already saved on an earlier pass, since that
            // pass assigned Model.Lohnlauf.
            if (Model.Lohnlauf != null)
            {
                // Value throws InvalidOperationException on an empty date, so all four dates must
                // be set before saving.
                Model.Lohnlauf.abrechnungsdatum = Model.DatumsModel.AbrechnungsDatum.Value;
                Model.Lohnlauf.fibudatum        = Model.DatumsModel.FibuDatum.Value;
                Model.Lohnlauf.valutadatum      = Model.DatumsModel.ValutaDatum.Value;
                Model.Lohnlauf.unterschriftsdatum = Model.DatumsModel.UnterschriftsDatum.Value;
                Model.Lohnlauf.Bezeichnung0     = Model.DatumsModel.Bezeichnung0;
                Model.Lohnlauf.Bezeichnung1     = Model.DatumsModel.Bezeichnung1;
                Model.Lohnlauf.Bezeichnung2     = Model.DatumsModel.Bezeichnung2;
                Model.Lohnlauf.Bezeichnung3     = Model.DatumsModel.Bezeichnung3;
                Model.Lohnlauf.Kürzel0          = Model.DatumsModel.Kürzel0;
                Model.Lohnlauf.Kürzel1          = Model.DatumsModel.Kürzel1;
                Model.Lohnlauf.Kürzel2          = Model.DatumsModel.Kürzel2;
                Model.Lohnlauf.Kürzel3          = Model.DatumsModel.Kürzel3;

                _lohnlaufDao.Save(Model.Lohnlauf);
                return;
            }
            
            // With no run yet, a new one is built in memory together with its period, then both
            // are saved below.
            var result = new LohnlaufBuilder().Build(Model);
            
            if (result.HasError)
            {
                throw new ManagedException(result.Error);
            }

            // Wird die Periode gespeichert, steht das Lohnlauf auch in Session, also muss das nicht wiederholt werden.
            XpoDefault.Session.Save(result.LohnlaufPeriode);
            _lohnlaufDao.Save(result.Lohnlauf);
            // This is assigned only after both saves succeed. If one throws, Model.Lohnlauf stays
            // null, ModelStored stays false and the next save takes the build path again.
            Model.Lohnlauf = result.Lohnlauf;
        }
        
        /// <summary>
        /// Assembles a new Jahresabschluss run and its month period. Build does not save either
        /// record itself; SaveModel saves them from the returned result.
        /// </summary>
        private class LohnlaufBuilder
        {
            private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
            private readonly LohnLaufJahr _lohnlaufJahrDao = Bootstrapper.GetInstance<LohnLaufJahr>();
            private readonly LohnPeriode _lohnPeriodeDao = Bootstrapper.GetInstance<LohnPeriode>();
            private readonly Vorerfassung _vorerfassungDao = Bootstrapper.GetInstance<Vorerfassung>();
            private readonly FibuConfigBasis _fibuConfigBasisDao = Bootstrapper.GetInstance<FibuConfigBasis>();
            private readonly FibuDataCopyHelper _fibuDataCopyHelper = Bootstrapper.GetInstance<FibuDataCopyHelper>();
            
            public LohnlaufResult Build(JahresAbschlussModel model)
            {
                sal_firmaLohnlaeufe ll = null;
                string error           = string.Empty;
                
                // The run is created first because the Vorerfassung copy, the period and the Fibu
                // data all attach to it.
                ll = CreateNewLL(model.DatumsModel);
                // Ganze Vorerfassung kopieren bringt, dass es viel zu langsam ist - es wird nur manchmal kopiert.
                // Ist das letzte Lohnlauf Vorjahr und Häckchen gesetzt, wird Vorerfassung kopiert
                // Check that last Vorerfassung is Vorjahr and checkbox is checked
                if (model.LohnlaufOptions.TypChoice == JahresabschlussLLChooser.TypChoice.PrevYear &&
                    model.LohnlaufOptions.InklVorJahrVorerfassung)
                {
                    var prevPrevYearDate =
                        Lohnlauf.AktuellerLL.abrechnungsdatum.LastDayOfPrevPrevYear(); // Shift zweimal um ein Jahr zurück, sonst Beginn misst eigenes Datum. Somit wird das letzte Lohnlauf gefunden
                    var lastLLVorjahr =
                        _lohnlaufDao.GetLastLLImJahr(prevPrevYearDate, Lohnlauf.LohnlaufTyp.Jahresabschluss);
                    _vorerfassungDao.CopyFrom(lastLLVorjahr, ll);
                }

                // The period is derived from the run's abrechnungsdatum, so it must follow
                // CreateNewLL.
                var period = CreateNewPeriod(ll);
                
                // Drag along old masters, journals and transaction tax semantics
                var oldFibuConfig = _fibuConfigBasisDao.GetLatestData(model.DatumsModel.AbrechnungsDatum.Value.Year);
                _fibuDataCopyHelper.NewKontenplanFrom(oldFibuConfig, ll, period);
                
                return new LohnlaufResult
                {
                    Lohnlauf = ll,
                    LohnlaufPeriode = period,
                    Error = error
                };
            }
            
            private sal_firmaLohnlaeufe CreateNewLL(DatumsModel model)
            {
                var item = new sal_firmaLohnlaeufe();
                
                // sortkey is one above the highest existing value, which places the new run last.
                // For example, a highest sortkey of 41 gives 42.
                item.key_Lohnlauf   = _lohnlaufDao.GetNextKey();
                item.sortkey        = new XPQuery<sal_firmaLohnlaeufe>(XpoDefault.Session).Max(t => t.sortkey) + 1;
                // The year record is looked up, or created, for the year of AbrechnungsDatum.
                item.fk_jahr        = _lohnlaufJahrDao.GetOrCreate(XpoDefault.Session, model.AbrechnungsDatum.Value);
                item.lohnlauftyp    = (int) Lohnlauf.LohnlaufTyp.Jahresabschluss;
                item.abrechnungsdatum =
                    model.AbrechnungsDatum.Value; // eigentlich Stichtagsdatum, aber Klassen, DB etc sind auf Abrechungsdatum ausgelegt
                item.fibudatum      = model.FibuDatum.Value; // ~ 31.12.YYYY
                item.valutadatum      = model.ValutaDatum.Value;
                item.unterschriftsdatum = model.UnterschriftsDatum.Value;
                // The labels go through SecureTrim, while the Kürzel values below are copied as
                // given.
                item.Bezeichnung0     = model.Bezeichnung0.SecureTrim();
                item.Bezeichnung1     = model.Bezeichnung1.SecureTrim();
                item.Bezeichnung2     = model.Bezeichnung2.SecureTrim();
                item.Bezeichnung3     = model.Bezeichnung3.SecureTrim();
                item.aktiv          = 0;
                item.gesperrt       = 0;
                item.erfasstAm = DateTime.Now;
                item.erfasstVon     = SessionManager.Current.LoggedInUser.Loginname;
                item.Kürzel0        = model.Kürzel0;
                item.Kürzel1        = model.Kürzel1;
                item.Kürzel2        = model.Kürzel2;
                item.Kürzel3        = model.Kürzel3;

                return item;
            }
            
            /// <summary>
            /// Creates one period covering the whole month of the run's abrechnungsdatum.
            /// </summary>
            private sal_firmaLohnperioden CreateNewPeriod(sal_firmaLohnlaeufe newLL)
            {
                var item       = new sal_firmaLohnperioden();
                // Bis is the last day of that month via DaysInMonth, so leap years count. A
                // February date in a leap year gives Bis on the 29th and Von on the 1st.
                item.Bis       = new DateTime(newLL.abrechnungsdatum.Year, newLL.abrechnungsdatum.Month,
                    DateTime.DaysInMonth(newLL.abrechnungsdatum.Year, newLL.abrechnungsdatum.Month));
                item.Von       = new DateTime(newLL.abrechnungsdatum.Year, newLL.abrechnungsdatum.Month, 1);
                item.erfasstAm  = DateTime.Now;
                item.erfasstVon  = SessionManager.Current.LoggedInUser.Loginname;
                item.fk_lohnlauf = newLL;
                item.key_Lohnperiode = _lohnPeriodeDao.GetUniqueKey();
                item.kuerzel       = Resources.LohnlaufBuilder_CreateNewPeriod_Alle;
                item.lohncodewert  = -1;
                item.schedulefarbe = 0;
                item.sortkey       = 0;
                item.visible       = 1;
                item.SetBezeichnung(Resources.JahresabschlussLLChooser_FromUI_JahresabschlussLohnlauf);
                return item;
            }
        }
        
        /// <summary>
        /// Carries Build's output to SaveModel. HasError is true for any non-empty Error, and
        /// SaveModel then throws a ManagedException with it.
        /// </summary>
        private class LohnlaufResult
        {
            public sal_firmaLohnlaeufe Lohnlauf { get; set; }

            public sal_firmaLohnperioden LohnlaufPeriode { get; set; }

            public string Error { get; set; }

            public bool HasError => !string.IsNullOrEmpty(Error);
        }
    }
}
