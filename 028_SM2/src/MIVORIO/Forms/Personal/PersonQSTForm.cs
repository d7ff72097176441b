/*
 * Edits the withholding-tax (QST) data of one employee, held in a PersonStelleModel, inside a
 * DevExpress user control. ToUI copies the person, its QstCodeHistory and the stored foreign
 * address into the editors, FromUI copies them back, ValidateUI checks them, and SaveModel writes
 * addresses, the QST wage-code mapping, the code history and the person in that order.
 * BeforeAcceptingChanges compares the original and current model and sets five flags, and
 * AfterSavingModel reads them to open one QstMutationDlg per detected change. ToUI loads the
 * _adressen list that FromUI, SaveAdresses and IsCrossboarderItaly all read, so ToUI has to run
 * before any of them. The _llInMonat list read on Load decides whether EnableControls lets editing
 * start, and ToUI makes the form read-only when the month already has calculations or the run is
 * archived or released.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Mdo;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.BIZ.Util;
using SM2.BIZ.ioc;
using SM2.Dialogs;
using SM2.Forms.Personal.QST;
using SM2.UIModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Commons;
using SM2.Properties;

namespace SM2.Forms.Personal
{
    internal class PersonQSTForm : ModelControlBase<PersonStelleModel>
    {
        /// <summary>
        /// Each collaborator is resolved once per form instance through Bootstrapper.GetInstance
        /// and is then used by the load, validation and save paths below.
        /// </summary>
        private readonly MitarbeiterAdressen _mitarbeiterAdressenDao = Bootstrapper.GetInstance<MitarbeiterAdressen>();
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly LohncodeMAHistMappingDao _lohncodeMaHistMappingDao = Bootstrapper.GetInstance<LohncodeMAHistMappingDao>();
        private readonly IVersicherungDao _versicherungDao = Bootstrapper.GetInstance<VersicherungDao>();
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly QstTabelle _qstTabelleDao = Bootstrapper.GetInstance<QstTabelle>();
        private readonly NebenbeschService _nebenbeschService = Bootstrapper.GetInstance<NebenbeschService>();
        private readonly QstNebenbeschDao _nebenbeschDao = Bootstrapper.GetInstance<QstNebenbeschDao>();
        private readonly QstNebenbeschItemDao _nebenbeschItemDao = Bootstrapper.GetInstance<QstNebenbeschItemDao>();
        private readonly LohncodesDao _lohncodesDao = Bootstrapper.GetInstance<LohncodesDao>();
        private readonly ModelConverter _modelConverter = Bootstrapper.GetInstance<ModelConverter>();
        private readonly Commons.Service.CantonService _cantonService = Bootstrapper.GetInstance<Commons.Service.CantonService>();
        private readonly PLZOrt _plzOrtDao = Bootstrapper.GetInstance<PLZOrt>();
        private readonly MitarbQstCodeHistDao _mitarbQstCodeHistDao = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();
        private readonly QstFilialeDao _qstFilialeDao = Bootstrapper.GetInstance<QstFilialeDao>();
        private readonly Jahr _jahrDao = Bootstrapper.GetInstance<Jahr>();
        /// <summary>
        /// This service is created directly in the constructor rather than through Bootstrapper.
        /// ToUI uses it only to get the calculation status of the loaded employee.
        /// </summary>
        private readonly BerechnungsDatenService _berechnungsDatenService;
        /// <summary>
        /// Set to true for the whole of ToUI's value copying. The change callbacks wired in the
        /// constructor return early while it is set, so loading stored values does not enable,
        /// disable or hide controls as if the user had changed them.
        /// </summary>
        private bool _isLoading;
        /// <summary>
        /// The numeric values 0 and 1 are what the code writes to and reads from
        /// radioGroupWohnsitz.EditValue. ToUI maps the person's two Wohnsitz booleans onto them,
        /// and FromUI maps them back.
        /// </summary>
        private enum Land : int
        {
            Schweiz,
            Ausland,
        }
        /// <summary>
        /// Holds the payroll runs of the current accounting month and is filled in
        /// QstPersonForm_Load. If there is more than one run, EnableControls refuses to enable
        /// editing. ToUI also passes the list to GetBerechnungsStatus.
        /// </summary>
        private List<sal_firmaLohnlaeufe> _llInMonat;
        /// <summary>
        /// Shown in spinEditCHTage when the loaded history has no CHTage value.
        /// </summary>
        private static int CH_TAGE_DEFAULT = 20;
        /// <summary>
        /// The five flags below are reset and set in BeforeAcceptingChanges and read in
        /// AfterSavingModel. Each flag that is true opens one mutation dialog after the save.
        /// </summary>
        private bool _wohnsitzChanged;
        private bool _eintritt;
        private bool _ktOrtChanged;
        private bool _austritt;
        private bool _kirchenSteuerChanged;
        /// <summary>
        /// Certificates for which the certificate selection handler shows checkEditXBorder. ToUI
        /// uses the narrower rule of N only when it sets the same visibility.
        /// </summary>
        private readonly List<Certificate> _xborderEligible = new List<Certificate> { Certificate.B, Certificate.G, Certificate.N };
        /// <summary>
        /// Certificates that IsCrossboarderItaly accepts. The list also includes L, which is absent
        /// from the XBorder list above.
        /// </summary>
        private readonly List<Certificate> _crossBorderRelevantCertificates = new List<Certificate> { Certificate.L, Certificate.N, Certificate.B, Certificate.G };
        /// <summary>
        /// All addresses of the loaded employee, reloaded in each ToUI call. FromUI may append or
        /// update the FM_AUSLAND entry, and SaveAdresses then saves the whole list or deletes that
        /// entry.
        /// </summary>
        private List<MitarbeiterAdressenStruct> _adressen;

        /// <summary>
        /// Compared with the nationality control's isocode and with the country of the employee's
        /// FM address to decide whether the Italy panel is shown.
        /// </summary>
        private const string IsocodeItaly = "IT";

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Wires the navigation items and the editor callbacks once. The callbacks read Current
        /// when they fire, so they always act on the model that is loaded at that moment.
        /// </summary>
        public PersonQSTForm()
        {
            InitializeComponent();
            // The warning stays hidden until ToUI finds calculations in the current month.
            labelControlWarn.Text = Resources.PersonQSTForm_PersonQSTForm_Es_ist_nicht_möglich_QST_Änderungen_vorzunehmen_wenn_Berechnungen_im_gleichen_Monat_vorhanden_sind_;
            labelControlWarn.Visible = false;
            _berechnungsDatenService = new BerechnungsDatenService();
            // Each navigation item opens a modal dialog bound to Current at click time, so the
            // dialog reflects whatever model is loaded then.
            this.navBarControllerLight1.Use(new List<CommonsUI.Controllers.API.INavBarItem>
            {
                new CommonsUI.Controllers.NavBarControllerLight.NavBarItem
                {
                    Id = "corrections",
                    Title = Resources.PersonQSTForm_PersonQSTForm_Korrekturen,
                    OnClick = _ =>
                    {
                        new EmplQSTCorrForm { Model = Current }.ShowDialog();
                    }
                },
                new CommonsUI.Controllers.NavBarControllerLight.NavBarItem
                {
                    Id = "mutations",
                    Title =
                        Resources.PersonQSTForm_PersonQSTForm_Mutationen,
                    OnClick = _ =>
                    {
                        new EmplQSTMutationForm { Model = Current }.ShowDialog();
                    }
                },
                new CommonsUI.Controllers.NavBarControllerLight.NavBarItem
                {
                    Id = "history",
                    Title = Resources.PersonQSTForm_PersonQSTForm_Historie,
                    OnClick = _ =>
                    {
                        new EmplQSTHistForm { Model = Current }.ShowDialog();
                    }
                },
            });

            // A wage code with a positive lohncodenr makes the employee QST-liable and enables the
            // dependent editors. A null selection gives t?.lohncodenr == null, and null > 0 is
            // false, so the editors are disabled and cleared.
            xtraUserControlLohncodeQST.EditValueChangedAction(t =>
            {
                if (_isLoading) return;

                var qstPflichtig = t?.lohncodenr > 0;
                UpdateWohnsitzControls(qstPflichtig);
            });

            // Direct nationality change. This shows the Italy panel for the isocode "IT" only,
            // while the other handlers decide through IsCrossboarderItaly.
            xtraUserControlNationalitaetQST2.ValueChangedAction((id, isocode) =>
            {
                if (_isLoading) return;

                panelControlIT.Visible = IsocodeItaly == isocode;
            });

            // This overrides the false value that InitializeComponent assigns to the tax-place
            // editor.
            xtraUserControlPLZOrtSteuerOrt.CHOnly = true;
            // This handler is not guarded by _isLoading, so it also runs when ToUI sets the tax
            // place. A null place is ignored, which is why the SetValue(null) calls in
            // UpdateWohnsitzControls do not reach the canton logic.
            xtraUserControlPLZOrtSteuerOrt.EditValueChangedAction(ortschaft =>
            {
                if (ortschaft == null) return;

                var canton = _cantonService.GetCanton(ortschaft.kt);

                // The comparison is with the canton stored in the loaded history, not with the
                // previous UI value. Choosing a place in the stored canton therefore keeps the
                // current code and branch unchanged.
                if (Current.QstCodeHistory.Canton == (int?)canton) return;

                // The QST code is kept only if it begins with the new place's canton abbreviation.
                // For example, a code "BE..." survives a switch to another BE place but is cleared
                // when kt is "ZH". A null EditValue is treated as empty text.
                if (!(null == comboBoxEditQstCode.EditValue ? string.Empty : comboBoxEditQstCode.EditValue.ToString()).ToUpperInvariant().StartsWith(ortschaft.kt))
                {

                    comboBoxEditQstCode.EditValue = null;
                }

                // A null branch model is treated as having no canton. When the canton differs, the
                // model is replaced by one without a branch, so ValidateUI reports the branch as
                // missing until a new one is picked.
                if (ortschaft.kt != (mitarbeiterQstFilialeUserControl1.Model == null ? null : mitarbeiterQstFilialeUserControl1.Model.Canton))
                    mitarbeiterQstFilialeUserControl1.Model = new SM2.UserControls.BranchModel(ortschaft.kt, null);
            });

            // Certificate change. The date range editors only make sense when a certificate is
            // selected.
            xtraUserControlAusweise1.SelectionChanged(sel =>
            {
                if (_isLoading) return;

                var enabled = null != sel;
                dateEditQSTVon.Enabled = enabled;
                dateEditQSTBis.Enabled = enabled;
                // The && stops at enabled == false, so the cast to Certificate is never applied to
                // a null selection.
                checkEditXBorder.Visible = enabled && _xborderEligible.Contains((Certificate)sel);
                panelControlIT.Visible = IsCrossboarderItaly();
            });

            // The residence-type selector shares OnAusweisUpdated, so changing it also re-enables
            // the date editors and re-checks the Italy panel.
            aufenthaltstyp1.SelectionChanged(OnAusweisUpdated);
        }

        /// <summary>
        /// Enables the certificate date range only for a non-null selection. ToUI calls this method
        /// with null after loading, so the date editors start out disabled until a selection event
        /// arrives.
        /// </summary>
        private void OnAusweisUpdated(Enum sel)
        {
            if (_isLoading) return;

            var enabled = null != sel;
            dateEditQSTVon.Enabled = enabled;
            dateEditQSTBis.Enabled = enabled;

            panelControlIT.Visible = IsCrossboarderItaly();
        }

        /// <summary>
        /// The save order is addresses, wage-code mapping, code history, then person. If any step
        /// throws, the error is shown and UndoData is called. Steps that finished before the
        /// exception are not repeated.
        /// </summary>
        public override void SaveModel(PersonStelleModel model)
        {
            try
            {
                SaveAdresses(model);
                SaveQstCode(model);

                _mitarbQstCodeHistDao.Save(model.QstCodeHistory, null);

                _mitarbeiterDao.Save(model.Person, null);
            }
            catch (Exception e)
            {
                CommonsUI.NotificationHandler.ShowError(this, e);
                UndoData();
            }
        }

        /// <summary>
        /// Keeps the QST entry of the wage-code history valid for the payroll accounting date in
        /// line with the form. A QST-relevant employee gets the entry created or updated with the
        /// insurance for the canton of the QST place and the QST code. Otherwise an existing entry
        /// is deleted.
        /// </summary>
        private void SaveQstCode(PersonStelleModel model)
        {
            var lohncodeHist = LohncodeHistory.GetActualData(model.Person.Key_mitarbeiter, Lohnlauf.Abrechnungsdatum);
            // The ?. leaves model1 null when no mapping exists for the history, and that leads to
            // the create branch below.
            var model1 = _lohncodeMaHistMappingDao.Load(DevExpress.Xpo.XpoDefault.Session, lohncodeHist.Id)?.FindQSTEntry();
            // Relevance is judged on Current, not on the model that was passed in.
            if (IsQstRelevant(Current))
            {
                var ort = PLZOrt.Data(model.Person.FK_qstort);
                // This needs a QST place with a canton. ValidateUI requires a tax place whenever a
                // positive wage code is selected.
                var versi = _versicherungDao.GetQstVersicherungByKanton(ort.fk_kanton.Value);

                if (model1 == null)
                    model1 = new LohncodeHistMappingModelEntry(null, lohncodeHist, versi, null, LohncodePerson.QSTCode, versi.VersTyp, model.Person.Qstcode, null);
                else
                {
                    model1.FkVersicherung = versi;
                    model1.VersCode = Current.Person.Qstcode;
                }

                _lohncodeMaHistMappingDao.Save(model1, null);
            }
            else
            {
                if (model1 != null)
                    _lohncodeMaHistMappingDao.Delete(model1, null);
            }
        }

        /// <summary>
        /// Persists or removes the employee's foreign (FM_AUSLAND) address according to the
        /// residence choice.
        /// </summary>
        private void SaveAdresses(PersonStelleModel model)
        {
            var adresse = _adressen.FirstOrDefault(x =>
                x.fk_adresstyp.GetValueOrDefault() == (int)AdressTyp.FM_AUSLAND);

            // A null radio value becomes 0 through GetValueOrDefault, which equals Land.Schweiz.
            // With no selection, any existing foreign address is therefore deleted.
            if ((int)Land.Ausland == ((int?)radioGroupWohnsitz.EditValue).GetValueOrDefault())
            {
                _mitarbeiterAdressenDao.Save(_adressen, model.Person.Key_mitarbeiter);
            }
            else
            {
                if (adresse != null)
                    _mitarbeiterAdressenDao.Delete(adresse);
            }
        }

        /// <summary>
        /// A null Fk_qst converts to 0, so an employee without a wage code counts as not relevant.
        /// </summary>
        private bool IsQstRelevant(PersonStelleModel ps) => Convert.ToInt32(ps.Person.Fk_qst) > 0;

        /// <summary>
        /// Enables the QST editors for a liable employee. For a non-liable one it also clears them,
        /// so FromUI writes nulls and false values back.
        /// </summary>
        private void UpdateWohnsitzControls(bool qstPflichtig)
        {
            xtraUserControlPLZOrtSteuerOrt.Enabled = qstPflichtig;
            comboBoxEditQstCode.Enabled = qstPflichtig;
            checkEditNebenerwerb.Enabled = qstPflichtig;
            // The side-job editors need both QST liability and the side-job checkbox.
            qstAndereAktivitaeten1.Enabled = qstPflichtig && checkEditNebenerwerb.Checked;
            buttonEditNebenBeschDetails.Enabled = qstPflichtig && checkEditNebenerwerb.Checked;
            checkEditRente.Enabled = qstPflichtig;
            xtraUserControlQSTAustritt1.Enabled = qstPflichtig;
            aufenthaltstyp1.Enabled = qstPflichtig;
            xtraUserControlNationalitaetQST2.Enabled = qstPflichtig;
            radioGroupWohnsitz.Enabled = qstPflichtig;

            if (!qstPflichtig)
            {
                // panelControlAusland is only disabled here. It is enabled again through the radio
                // group handler, not in the liable branch.
                panelControlAusland.Enabled = false;
                xtraUserControlPLZOrtSteuerOrt.SetValue(null);
                comboBoxEditQstCode.EditValue = null;
                // If the box was checked, this change raises checkEditNebenerwerb_CheckedChanged,
                // which deletes the side-job records of the current payroll run immediately.
                checkEditNebenerwerb.Checked = false;
                qstAndereAktivitaeten1.Value = null;
                checkEditRente.Checked = false;
                radioGroupWohnsitz.EditValue = null;
                aufenthaltstyp1.Value = null;
                xtraUserControlNationalitaetQST2.Value = null;
                textEditStrasse.Text = null;
                textEditHausNr.Text = null;
                xtraUserControlPLZOrt1.SetValue(null);
            }
        }

        /// <summary>
        /// Moves focus onto a label so that no editor keeps focus.
        /// </summary>
        public override void ClearFocus()
        {
            labelControlQstAbzugStatus.Focus();
        }

        /// <summary>
        /// Derives which mutation dialogs AfterSavingModel should open. All flags are cleared
        /// first, so flags from an earlier save never carry over.
        /// </summary>
        public override void BeforeAcceptingChanges(PersonStelleModel original, PersonStelleModel current)
        {
            _wohnsitzChanged = false;
            _eintritt = false;
            _ktOrtChanged = false;
            _austritt = false;
            _kirchenSteuerChanged = false;

            var qstRelevant = Convert.ToInt32(current.Person.Fk_qst) > 0;
            // True only for a change from no wage code (null or 0) to a positive one, for example
            // original 0 and current 5.
            var firstTimeSet = Convert.ToInt32(original.Person.Fk_qst) == 0 && qstRelevant;

            // Counts only as a change between two non-null reasons. A change from null to a reason
            // is false, so no exit dialog opens for a first exit reason.
            var qstAustrittChanged = (current.Person.FK_QSTAustrittGrund != null
                                      && original.Person.FK_QSTAustrittGrund != null) &&
                                     (original.Person.FK_QSTAustrittGrund !=
                                      current.Person.FK_QSTAustrittGrund);

            var newOrt = PLZOrt.Data(current.Person.FK_qstort);
            var oldOrt = PLZOrt.Data(original.Person.FK_qstort);

            // A change of the place key while liability continues, with no first-time set and no
            // exit change, counts as a municipality change.
            var qstGemeindeChanged = !firstTimeSet && !qstAustrittChanged && qstRelevant && original.Person.FK_qstort != current.Person.FK_qstort;

            // This needs the same place key but a different trimmed canton abbreviation between
            // the two lookups. It is mutually exclusive with the municipality change above.
            var qstKantonChanged = !firstTimeSet
                                   && !qstAustrittChanged
                                   && qstRelevant
                                   && original.Person.FK_qstort == current.Person.FK_qstort
                                   && oldOrt.kt.SecureTrim() != newOrt.kt.SecureTrim();

            // Set to -1 when the new place cannot be resolved.
            var qstKanton = newOrt?.fk_kanton ?? -1;

            // The canton part compares the original stored canton with the canton of the new
            // place, not with current.Person.QSTWohnsitzKanton. Moving from a place in canton 1 to
            // one in canton 2 therefore sets this as well.
            var qstKriterienChanged = original.Person.QSTWohnsitzSchweiz != current.Person.QSTWohnsitzSchweiz
                                      || original.Person.QSTWohnsitzAusland != current.Person.QSTWohnsitzAusland
                                      || original.Person.QSTWohnsitzKanton != qstKanton
                                      || original.Person.QSTAufenthaltsTyp != current.Person.QSTAufenthaltsTyp
                                      || original.Person.QSTLand != current.Person.QSTLand;

            // The church-tax flag is set only when the last letter of the code flips between Y and
            // N in either direction. A null code on either side, or any other ending, leaves it
            // false.
            var qstKircheChanged = current.Person.Qstcode != null && original.Person.Qstcode != null && ((current.Person.Qstcode.EndsWith("Y") && original.Person.Qstcode.EndsWith("N")) || (current.Person.Qstcode.EndsWith("N") && original.Person.Qstcode.EndsWith("Y")));

            // An entry also needs a resolvable new place, because AfterSavingModel reads its
            // canton.
            if (qstRelevant && firstTimeSet && newOrt != null)
            {
                _eintritt = true;
            }

            // The change and exit flags are only considered for an employee who was already liable
            // before.
            if (!firstTimeSet)
            {
                if (qstRelevant)
                {
                    if (qstKantonChanged || qstGemeindeChanged)
                    {
                        _ktOrtChanged = true;
                    }

                    if (qstKriterienChanged)
                    {
                        _wohnsitzChanged = true;
                    }
                }

                if (qstAustrittChanged && current.Person.FK_QSTAustrittGrund != null)
                {
                    _austritt = true;
                }
            }

            // Unlike the other flags, this one is also set on a first-time set.
            _kirchenSteuerChanged = qstKircheChanged;
        }

        /// <summary>
        /// Clears every error text first, then returns true at once when no positive wage code is
        /// selected. Otherwise it runs every check without stopping, so each faulty editor shows
        /// its own message in a single pass.
        /// </summary>
        public override bool ValidateUI()
        {
            var ok = true;

            comboBoxEditQstCode.ErrorText = null;
            xtraUserControlPLZOrtSteuerOrt.ErrorText = null;
            comboBoxEditQstCode.ErrorText = null;
            radioGroupWohnsitz.ErrorText = null;

            aufenthaltstyp1.ErrorText = null;
            xtraUserControlNationalitaetQST2.ErrorText = null;
            dateEditQSTVon.ErrorText = dateEditQSTBis.ErrorText = null;
            xtraUserControlPLZOrt1.ErrorText = null;

            qstAndereAktivitaeten1.ErrorText = null;
            buttonEditNebenBeschDetails.ErrorText = null;
            mitarbeiterQstFilialeUserControl1.ErrorText = null;

            if (xtraUserControlLohncodeQST.GetValue() == null || xtraUserControlLohncodeQST.GetValue() <= 0) return true;

            // For empty text both this check and the whitespace check below fire, and the later
            // message is the one left on the editor.
            if (string.IsNullOrEmpty(comboBoxEditQstCode.Text))
            {
                comboBoxEditQstCode.ErrorText = Resources.XtraFormPersonal_QstToModel_Bitte_zuerst_gültigen_Steuerort_wählen;
                ok = false;
            }

            // A value of -1 from the place editor is treated the same as no selection.
            if (xtraUserControlPLZOrtSteuerOrt.GetValue() == null || xtraUserControlPLZOrtSteuerOrt.GetValue() == -1)
            {
                xtraUserControlPLZOrtSteuerOrt.ErrorText = Resources.XtraFormPersonal_QstToModel_Bitte_Steuerort_auswählen;
                ok = false;
            }

            if (string.IsNullOrWhiteSpace(comboBoxEditQstCode.Text))
            {
                comboBoxEditQstCode.ErrorText = Resources.XtraFormPersonal_QstToModel_Bitte_Code_auswählen;
                ok = false;
            }

            if (radioGroupWohnsitz.EditValue == null)
            {
                radioGroupWohnsitz.ErrorText = Resources.XtraFormPersonal_Bitteauswhlen;
                ok = false;
            }

            // The residence details are required only for a foreign residence. A null radio value
            // gives a null comparison, which is false.
            if ((int)Land.Ausland == (int?)radioGroupWohnsitz.EditValue)
            {
                if (aufenthaltstyp1.Value == null)
                {
                    aufenthaltstyp1.ErrorText = Resources.XtraFormPersonal_Bitteauswhlen;
                    ok = false;
                }

                if (xtraUserControlNationalitaetQST2.Value == null || xtraUserControlNationalitaetQST2.Value == -1)
                {
                    xtraUserControlNationalitaetQST2.ErrorText = Resources.XtraFormPersonal_Bitteauswhlen;
                    ok = false;
                }

                // The residence place is checked only while its editor is visible. Zero or less
                // counts as missing.
                if (xtraUserControlPLZOrt1.Visible && (xtraUserControlPLZOrt1.GetValue() == null || xtraUserControlPLZOrt1.GetValue() <= 0))
                {
                    xtraUserControlPLZOrt1.ErrorText = Resources.XtraFormPersonal_Bitteauswhlen;
                    ok = false;
                }
            }

            // This applies only when a certificate and an end date are both set. Equal dates pass,
            // and only a start date after the end date fails.
            if (xtraUserControlAusweise1.Value != null && dateEditQSTBis.EditValue != null && dateEditQSTVon.DateTime > dateEditQSTBis.DateTime)
            {
                dateEditQSTVon.ErrorText = dateEditQSTBis.ErrorText = Resources.XtraFormPersonal_MainForm_SaveClicked_Bis_Datum_ist_kleiner_von_Datum;
                ok = false;
            }

            // A side job needs both an activity type and the rendered details text from the
            // details dialog.
            if (checkEditNebenerwerb.Checked)
            {
                if (qstAndereAktivitaeten1.Value == null)
                {
                    qstAndereAktivitaeten1.ErrorText = Resources.Allgemein_BitteAuswählen;
                    ok = false;
                }

                if (buttonEditNebenBeschDetails.Text.IsNullOrEmpty())
                {
                    buttonEditNebenBeschDetails.ErrorText = Resources.PersonQSTForm_ValidateUI_Bitte_Nebenbeschäftigungsdetails_füllen;
                    ok = false;
                }
            }

            // This reads Model.Branch without a null check. Model is set by ToUI and replaced by
            // the tax-place handler.
            if (mitarbeiterQstFilialeUserControl1.Model.Branch == null)
            {
                mitarbeiterQstFilialeUserControl1.ErrorText = Resources.Allgemein_BitteAuswählen;
                ok = false;
            }

            // The residence place and the tax place must have the same GDENr. Both are looked up
            // by key, and a missing record gives null on that side.
            if (xtraUserControlPLZOrt1.Visible)
            {
                if (xtraUserControlPLZOrt1.GetValue() != null && xtraUserControlPLZOrtSteuerOrt.GetValue() != null)
                {
                    var wohnsitzOrt = _plzOrtDao.ByPk(xtraUserControlPLZOrt1.GetValue().Value, false);
                    var steuerOrt = _plzOrtDao.ByPk(xtraUserControlPLZOrtSteuerOrt.GetValue().Value, false);
                    if (wohnsitzOrt?.GDENr != steuerOrt?.GDENr)
                    {
                        xtraUserControlPLZOrt1.ErrorText = Resources.PersonQSTForm_ValidateUI_Steuerort_und_Wohnsitz_haben_unterschiedliche_Gemeindenummer;
                        ok = false;
                    }
                }
            }

            // The Italy-specific fields below report as visible only while panelControlIT is
            // shown, because a WinForms child is not Visible while its parent is hidden. They are
            // therefore required only for that case.
            if (textEditGeburtsort.Visible && textEditGeburtsort.Text.IsNullOrEmpty())
            {
                textEditGeburtsort.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                ok = false;
            }

            if (textEditSID.Visible && textEditSID.Text.IsNullOrEmpty())
            {
                textEditSID.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                ok = false;
            }

            if (dateEditGFrom.Visible && dateEditGFrom.EditValue == null)
            {
                dateEditGFrom.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                ok = false;
            }

            return ok;
        }

        /// <summary>
        /// The child count is always read-only whatever readOnly is, because FromUI and ToUI
        /// compute it from stored data.
        /// </summary>
        protected override void AfterLoading(bool readOnly)
        {
            spinEditAnzahlKinder.ReadOnly = true;
        }

        /// <summary>
        /// Writes the editor values into both the QstCodeHistory and the Person of the model. The
        /// canton comes from the chosen tax place, or -1 when no place is resolved.
        /// </summary>
        public override void FromUI(PersonStelleModel ps)
        {
            var kanton = PLZOrt.Data(xtraUserControlPLZOrtSteuerOrt.GetValue())?.fk_kanton ?? -1;

            // The history gets 0 when no wage code is selected, while Person.Fk_qst below keeps
            // the null.
            ps.QstCodeHistory.FK_qst = xtraUserControlLohncodeQST.GetValue() ?? 0;
            
            ps.QstCodeHistory.QstCode = comboBoxEditQstCode.Text;
            ps.QstCodeHistory.FkQstort = xtraUserControlPLZOrtSteuerOrt.GetValue();
            ps.QstCodeHistory.NachzahlungAlsKorr = checkEditNachzahlungAlsKorr.Checked;
            ps.QstCodeHistory.CHTage = Convert.ToInt32(spinEditCHTage.Value);
            ps.QstCodeHistory.Canton = kanton;
            ps.QstCodeHistory.FkFiliale = mitarbeiterQstFilialeUserControl1.Model.Branch?.Id;
            // The child count comes from Qst.GetAnzahlQSTPflichtigeKinder for the employee key,
            // not from the read-only spin editor.
            ps.QstCodeHistory.Kinder = Qst.GetAnzahlQSTPflichtigeKinder(ps.Person.Key_mitarbeiter);
            ps.QstCodeHistory.Nebenerwerb = checkEditNebenerwerb.Checked;
            ps.QstCodeHistory.CrossborderValidAsOf = (DateTime?)dateEditGFrom.EditValue;
            ps.QstCodeHistory.PlaceOfBirth = textEditGeburtsort.Text;
            ps.QstCodeHistory.TaxID = textEditSID.Text;
            
            ps.Person.Fk_qst = xtraUserControlLohncodeQST.GetValue();
            ps.Person.Qstcode = comboBoxEditQstCode.Text;
            ps.Person.FK_qstort = xtraUserControlPLZOrtSteuerOrt.GetValue();
            ps.Person.CHTage = Convert.ToInt32(spinEditCHTage.Value);
            ps.Person.QSTWohnsitzKanton = kanton;
            ps.Person.Qstkinder = Qst.GetAnzahlQSTPflichtigeKinder(ps.Person.Key_mitarbeiter);
            // The checkbox is stored as 1 or 0. ToUI turns it back into a bool with
            // Convert.ToBoolean.
            ps.Person.Nebenerwerb = checkEditNebenerwerb.Checked ? 1 : 0;
            ps.Person.QSTSpezBewillCode = checkEditSpezBewilligteCode.Checked;
            ps.Person.XBorder = checkEditXBorder.Checked;

            ps.Person.FK_Ausweis = xtraUserControlAusweise1.ValueAsInt;
            ps.Person.Ausweis_von = (DateTime?)dateEditQSTVon.EditValue;
            ps.Person.Ausweis_bis = (DateTime?)dateEditQSTBis.EditValue;
            ps.Person.QSTRente = checkEditRente.Checked ? 1 : 0;
            // With no radio selection both Wohnsitz flags become false. ToUI then loads the radio
            // as empty, and ValidateUI asks for a choice.
            ps.Person.QSTWohnsitzSchweiz = (int?)radioGroupWohnsitz.EditValue == (int)Land.Schweiz;
            ps.Person.QSTAufenthaltsTyp = aufenthaltstyp1.ValueAsInt;
            ps.Person.QSTLand = xtraUserControlNationalitaetQST2.Value;
            ps.Person.QSTWohnsitzAusland = (int?)radioGroupWohnsitz.EditValue == (int)Land.Ausland;
            ps.Person.QSTandere = qstAndereAktivitaeten1.ValueAsInt;
            ps.Person.FK_QSTAustrittGrund = xtraUserControlQSTAustritt1.Value == null ? (int?)null : Convert.ToInt32(xtraUserControlQSTAustritt1.Value);

            // Only a foreign residence updates the address list. For Switzerland the list is left
            // alone, and SaveAdresses deletes the existing foreign entry.
            var adresse = _adressen.FirstOrDefault(x => x.fk_adresstyp == (int)AdressTyp.FM_AUSLAND);

            if ((int?)Land.Ausland == (int?)radioGroupWohnsitz.EditValue)
            {
                if (adresse == null)
                {
                    // A new entry is appended to _adressen so that SaveAdresses persists it
                    // together with the existing addresses.
                    adresse = new MitarbeiterAdressenStruct
                    {
                        fk_adresstyp = (int)AdressTyp.FM_AUSLAND,
                        fk_mitarbeiter = ps.Person.Key_mitarbeiter
                    };
                    _adressen.Add(adresse);
                }

                adresse.fk_plzort = xtraUserControlPLZOrt1.GetValue();
                adresse.strasse = textEditStrasse.Text;
                adresse.houseNr = textEditHausNr.Text;
            }
        }

        /// <summary>
        /// Loads the model into the editors with _isLoading set, then applies the dependent
        /// enabling and visibility with the flag cleared, and finally decides on read-only mode.
        /// </summary>
        public override void ToUI(PersonStelleModel ps)
        {
            _isLoading = true;
            // Reloading here discards any FM_AUSLAND entry that an earlier FromUI appended but
            // that was never saved.
            _adressen = _mitarbeiterAdressenDao.Data(ps.Person.Key_mitarbeiter);

            // The branch is looked up only when the history has a FkFiliale. Otherwise the branch
            // model carries just the canton short name.
            var branch = ps.QstCodeHistory.FkFiliale != null ?
                _modelConverter.Convert(_qstFilialeDao.ByPk(ps.QstCodeHistory.FkFiliale.Value)) : null;

            mitarbeiterQstFilialeUserControl1.Model = new SM2.UserControls.BranchModel(_cantonService.GetCantonShortName(ps.QstCodeHistory.Canton), branch);

            checkEditNachzahlungAlsKorr.Checked = ps.QstCodeHistory?.NachzahlungAlsKorr ?? false;
            // ReSharper disable once PossibleInvalidOperationException
            xtraUserControlLohncodeQST.SetValue(ps.QstCodeHistory.FK_qst);
            xtraUserControlPLZOrtSteuerOrt.SetValue(ps.QstCodeHistory.FkQstort);
            comboBoxEditQstCode.Text = ps.QstCodeHistory.QstCode;
            // The default of 20 applies only to a null CHTage. A stored 0 is shown as 0.
            spinEditCHTage.Value = ps.QstCodeHistory.CHTage ?? CH_TAGE_DEFAULT;
            checkEditNebenerwerb.Checked = Convert.ToBoolean(ps.QstCodeHistory.Nebenerwerb);
            dateEditGFrom.EditValue = ps.QstCodeHistory.CrossborderValidAsOf;
            textEditGeburtsort.Text = ps.QstCodeHistory.PlaceOfBirth;
            textEditSID.Text = ps.QstCodeHistory.TaxID;

            xtraUserControlAusweise1.Value = ps.Person.FK_Ausweis != null ? (Certificate)(ps.Person.FK_Ausweis) : (Certificate?)null;
            checkEditXBorder.Checked = ps.Person.XBorder;
            dateEditQSTVon.EditValue = ps.Person.Ausweis_von;
            dateEditQSTBis.EditValue = ps.Person.Ausweis_bis;
            checkEditRente.Checked = Convert.ToBoolean(ps.Person.QSTRente);
            checkEditSpezBewilligteCode.Checked = ps.Person.QSTSpezBewillCode;

            // The foreign flag is only checked when the Swiss flag is false. If both are false,
            // the radio group is left empty.
            xtraUserControlQSTAustritt1.Value = ps.Person.FK_QSTAustrittGrund != null ? (QSTMutationsGrund?)ps.Person.FK_QSTAustrittGrund.Value : (QSTMutationsGrund?)null;
            if (ps.Person.QSTWohnsitzSchweiz) radioGroupWohnsitz.EditValue = (int)Land.Schweiz;
            else if (ps.Person.QSTWohnsitzAusland) radioGroupWohnsitz.EditValue = (int)Land.Ausland;
            else radioGroupWohnsitz.EditValue = null;

            // Enum.IsDefined makes a stored number outside the enum show as an empty selection
            // instead of an undefined enum value.
            if (ps.Person.QSTAufenthaltsTyp != null && Enum.IsDefined(typeof(Aufenthaltstyp), ps.Person.QSTAufenthaltsTyp))
                aufenthaltstyp1.Value = (Aufenthaltstyp)ps.Person.QSTAufenthaltsTyp.Value;
            else aufenthaltstyp1.Value = null;

            xtraUserControlNationalitaetQST2.Value = ps.Person.QSTLand;

            if (ps.Person.QSTandere != null && Enum.IsDefined(typeof(QSTOtherActivities), ps.Person.QSTandere))
                qstAndereAktivitaeten1.Value = (QSTOtherActivities)ps.Person.QSTandere.Value;
            else qstAndereAktivitaeten1.Value = null;
            spinEditAnzahlKinder.EditValue = Qst.GetAnzahlQSTPflichtigeKinder(ps.Person.Key_mitarbeiter);

            // The foreign address is read through a separate DAO call, not from the _adressen list
            // loaded above.
            if (ps.Person.QSTWohnsitzAusland)
            {
                var auslandAdresse = _mitarbeiterAdressenDao.Adresse(ps.Person.Key_mitarbeiter, AdressTyp.FM_AUSLAND);
                if (auslandAdresse != null)
                {
                    xtraUserControlPLZOrt1.SetValue(auslandAdresse.fk_plzort);
                    textEditStrasse.Text = auslandAdresse.strasse.SecureTrim();
                    textEditHausNr.Text = auslandAdresse.houseNr.SecureTrim();
                }
            }
            _isLoading = false;

            // ReSharper disable once PossibleInvalidOperationException
            var enabled = ps.Person.Fk_qst != null && ps.Person.Fk_qst.Value > 0;
            // For a non-liable employee this clears the editors just filled, so the form shows
            // empty QST fields.
            UpdateWohnsitzControls(enabled);

            // Syncs the side-job editors with the checkbox. If the box is unchecked, this call
            // also deletes the side-job records of the current payroll run, even on a plain load.
            checkEditNebenerwerb_CheckedChanged(null, null);
            if (checkEditNebenerwerb.Checked)
            {
                var llDatum = Lohnlauf.GetAbrechnungsDatum();
                // Picks the year's entry whose key falls in the payroll month. If nothing matches,
                // FirstOrDefault returns a default pair whose Value is null, and the field shows
                // an empty string.
                var nebenbesch = _nebenbeschDao.GetByYear(Current.Person.Key_mitarbeiter, llDatum.Year).FirstOrDefault(x => (x.Key.Month == llDatum.Month && x.Key.Year == llDatum.Year)).Value;
                buttonEditNebenBeschDetails.EditValue = nebenbesch != null ? RenderNebenBeschTyp(nebenbesch) : string.Empty;
            }

            // Passing null disables the certificate date editors after the load.
            OnAusweisUpdated(null);
            panelControlIT.Visible = IsCrossboarderItaly();
            
            // At load time only certificate N shows the XBorder box, while a later selection uses
            // the B, G, N list.
            checkEditXBorder.Visible = Certificate.N == (Certificate?)xtraUserControlAusweise1.Value;

            var status = _berechnungsDatenService.GetBerechnungsStatus(ps.Person.Key_mitarbeiter, _llInMonat);

            var hasCalculationsInMonth = HasCalculationsInMonth();
            labelControlWarn.Visible = hasCalculationsInMonth;
            // Archived or released status and calculations in the month all make the form
            // read-only. Only calculations also show the warning label.
            Readonly = (BarStatus.Archived == status ||
                               BarStatus.Released == status) ||
                        hasCalculationsInMonth;
        }

        /// <summary>
        /// True when a certificate is selected, that certificate is in the cross-border list, and
        /// the employee's FM address has a place whose country is "IT". For example, certificate G
        /// with a place country of " it " gives "IT" after trim and upper-casing, so the result is
        /// true.
        /// </summary>
        private bool IsCrossboarderItaly()
        {
            if (xtraUserControlAusweise1.Value == null)
            {
                return false;
            }

            // The main FM address is used here, not the foreign FM_AUSLAND address edited on this
            // form.
            var adresse = _adressen.FirstOrDefault(x => (int)AdressTyp.FM == x.fk_adresstyp);
            if (adresse?.fk_plzort is null)
            {
                return false;
            }

            var ort = _plzOrtDao.ByPk(adresse.fk_plzort.Value, false);

            return _crossBorderRelevantCertificates.Contains((Certificate)xtraUserControlAusweise1.Value)
                   && IsocodeItaly == ort.land.SecureTrim().ToUpperInvariant();
        }

        /// <summary>
        /// Passes a null employee key when no model is loaded.
        /// </summary>
        private bool HasCalculationsInMonth()
        {
            return _jahrDao.HatBerechnungsdatenInMonth(Lohnlauf.Abrechnungsdatum, Current?.Person?.Key_mitarbeiter);
        }

        /// <summary>
        /// Opens one modal dialog per flag in a fixed order: residence, entry, canton or
        /// municipality, church tax, exit. Several dialogs can follow one another after a single
        /// save. The flags are not reset here.
        /// </summary>
        public override void AfterSavingModel(PersonStelleModel ps)
        {
            if (_wohnsitzChanged)
            {
                var f = new QstMutationDlg
                {
                    QstMutation = new QstMutationModel
                    {
                        FK_Mitarbeiter = Mitarbeiter.DataClass(ps.Person.Key_mitarbeiter),
                        Typ = QSTMutationTyp.Aenderung,
                        Grund = QSTMutationsGrund.Wohnsitzwechsel,
                        Gueltig_ab = null
                    }
                };

                f.ShowDialog();
            }
            if (_eintritt)
            {
                // The place and canton are read from the tax-place editor, not from the saved
                // model.
                var ort = PLZOrt.Data(xtraUserControlPLZOrtSteuerOrt.GetValue());
                var f = new QstMutationDlg
                {
                    QstMutation = new QstMutationModel
                    {
                        FK_Mitarbeiter = Mitarbeiter.DataClass(ps.Person.Key_mitarbeiter),
                        Typ = QSTMutationTyp.Eintritt,
                        Grund = QSTMutationsGrund.Eintritt_Eintrittsmeldung,
                        Gueltig_ab = Current.Stelle.Stelle_Eintritt,
                        fk_qstort = xtraUserControlPLZOrtSteuerOrt.GetValue(),
                        Kanton = ort.kt.SecureTrim()
                    }
                };

                f.ShowDialog();
            }
            if (_ktOrtChanged)
            {
                var ort = PLZOrt.Data(xtraUserControlPLZOrtSteuerOrt.GetValue());
                var f = new QstMutationDlg
                {
                    QstMutation = new QstMutationModel
                    {
                        FK_Mitarbeiter = Mitarbeiter.DataClass(ps.Person.Key_mitarbeiter),
                        Typ = QSTMutationTyp.Aenderung,
                        Grund = QSTMutationsGrund.Aenderung_Wechsel_KTGD,
                        Gueltig_ab = null,
                        fk_qstort = xtraUserControlPLZOrtSteuerOrt.GetValue(),
                        Kanton = ort.kt.SecureTrim()
                    }
                };

                f.ShowDialog();
            }
            if (_kirchenSteuerChanged)
            {
                var f = new QstMutationDlg
                {
                    QstMutation = new QstMutationModel
                    {
                        FK_Mitarbeiter = Mitarbeiter.DataClass(ps.Person.Key_mitarbeiter),
                        Typ = QSTMutationTyp.Aenderung,
                        Grund = QSTMutationsGrund.Aenderung_Kirchensteuerpflicht,
                        Gueltig_ab = null,
                        fk_qstort = xtraUserControlPLZOrtSteuerOrt.GetValue()
                    }
                };

                f.ShowDialog();
            }
            if (_austritt)
            {
                // The cast is safe because _austritt is only set when FK_QSTAustrittGrund is
                // non-null, and FromUI takes that value from this editor.
                var grund = (QSTMutationsGrund)xtraUserControlQSTAustritt1.Value;
                var f = new QstMutationDlg
                {
                    QstMutation = new QstMutationModel
                    {
                        FK_Mitarbeiter = Mitarbeiter.DataClass(ps.Person.Key_mitarbeiter),
                        Typ = QSTMutationTyp.Austritt,
                        // ReSharper disable once PossibleInvalidOperationException
                        Grund = grund,
                        Gueltig_ab = Current.Stelle.Stelle_Austritt
                    }
                };
                f.ShowDialog();
            }

        }

        /// <summary>
        /// Skipped in the designer, where no data access should run. EnableControls relies on this
        /// list being filled.
        /// </summary>
        private void QstPersonForm_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

            _llInMonat = _lohnlaufDao.GetLLInMonat(Lohnlauf.Abrechnungsdatum);
        }

        /// <summary>
        /// With two or more payroll runs in the month, an information box is shown and
        /// base.EnableControls is skipped, so the base enabling does not happen.
        /// </summary>
        public override void EnableControls()
        {
            if (_llInMonat.Count > 1)
            {
                XtraMessageBox.Show(Resources.PersonQSTForm_EnableControls_Es_ist_nicht_möglich_QST_Änderungen_vorzunehmen__wenn_mehrere_Lohnläufe_im_gleichen_Monat_vorhanden_sind, Resources.General__Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            base.EnableControls();
        }

        /// <summary>
        /// Not guarded by _isLoading. Unchecking clears the side-job editors and immediately
        /// deletes the stored side-job records for the employee and the current payroll run, before
        /// any save.
        /// </summary>
        private void checkEditNebenerwerb_CheckedChanged(object sender, EventArgs e)
        {
            qstAndereAktivitaeten1.Enabled = checkEditNebenerwerb.Checked;
            buttonEditNebenBeschDetails.Enabled = checkEditNebenerwerb.Checked;
            if (!checkEditNebenerwerb.Checked)
            {
                qstAndereAktivitaeten1.Value = null;
                buttonEditNebenBeschDetails.EditValue = null;
                _nebenbeschService.DeleteByMitarbeiterAndLohnlauf(Current.Person.Key_mitarbeiter, Lohnlauf.AktuellerKey);
            }
        }

        /// <summary>
        /// Formats a side job for the read-only details field according to its type. For Details,
        /// each item is appended with a leading comma. For example, items A with Pensum 50 and B
        /// with QstLohn 1200 give "Details:,A: 50%,B: 1200.00.-", with the decimal separator taken
        /// from the current culture. An unknown type throws.
        /// </summary>
        private string RenderNebenBeschTyp(QstNebenbeschäftigung item)
        {
            if (item == null)
            {
                return string.Empty;
            }

            switch (item.Typ)
            {
                case NebenbeschType.Pensum:
                    return string.Format(Resources.PersonQSTForm_RenderNebenBeschTyp_Pensum___0___, item.Pensum);
                case NebenbeschType.Lohn:
                    return string.Format(Resources.PersonQSTForm_RenderNebenBeschTyp_Lohn___0_0_00___, item.QstLohn);
                case NebenbeschType.Details:
                    var details = _nebenbeschItemDao.Get(item.Id);
                    var detailsString = string.Empty;
                    foreach (var detail in details)
                    {
                        var text = string.Empty;
                        if (detail.Pensum != null)
                        {
                            text = text + string.Format(",{0}: {1}%", detail.Bezeichnung, detail.Pensum.Value);
                        }
                        else if (detail.QstLohn != null)
                        {
                            text = text + string.Format(",{0}: {1:0.00}.-", detail.Bezeichnung, detail.QstLohn.Value);
                        }
                        else
                        {
                            text = text + "," + detail.Bezeichnung;
                        }

                        detailsString += text;
                    }

                    return "Details:" + detailsString;
                default:
                    throw new ArgumentOutOfRangeException("Typ", item.Typ, null);
            }
        }

        /// <summary>
        /// The code list depends on the tax place. Without a place that has a canton, the popup is
        /// closed and focus moves to the place editor. Otherwise the list is rebuilt from the QST
        /// table for that place on every opening, so it always matches the current place.
        /// </summary>
        private void comboBoxEditQstCode_QueryPopUp(object sender, CancelEventArgs e)
        {
            var ort = PLZOrt.Data(xtraUserControlPLZOrtSteuerOrt.GetValue());
            if (ort?.fk_kanton == null)
            {
                XtraMessageBox.Show(Resources.XtraFormPersonal_buttonEditQSTCode_ButtonClick_Bitte_wählen_Sie_einen_Steuerort_aus_
                    , Resources.XtraFormPersonal_QST, MessageBoxButtons.OK, MessageBoxIcon.Error);
                comboBoxEditQstCode.ClosePopup();
                xtraUserControlPLZOrtSteuerOrt.Focus();
                return;
            }
            comboBoxEditQstCode.Properties.Items.Clear();
            comboBoxEditQstCode.Properties.Items.AddRange(
                (ICollection)_qstTabelleDao.DataList(ort.key_plzortnr));
            comboBoxEditQstCode.Properties.Sorted = true;
        }

        /// <summary>
        /// Ausland enables the foreign-address panel and Schweiz disables it. A null or non-int
        /// value leaves the panel as it is.
        /// </summary>
        private void radioGroupWohnsitz_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroupWohnsitz.EditValue is int)
                switch ((int)radioGroupWohnsitz.EditValue)
                {
                    case (int)Land.Schweiz:
                        panelControlAusland.Enabled = false;
                        break;
                    case (int)Land.Ausland:
                        panelControlAusland.Enabled = true;
                        break;
                }
        }

        /// <summary>
        /// Editing happens in the modal dialog. After it closes, the record for the current payroll
        /// run is re-read and rendered, giving empty text when there is none.
        /// </summary>
        private void buttonEditNebenBeschDetails_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var form = new QstNebenBeschäftigungenForm
            {
                MitarbeiterId = Current.Person.Key_mitarbeiter,
            };
            form.ShowDialog(this);

            var nebenbeschaeftigung = _nebenbeschDao.GetByLohnlauf(Current.Person.Key_mitarbeiter, Lohnlauf.AktuellerKey);
            buttonEditNebenBeschDetails.EditValue = nebenbeschaeftigung != null ? RenderNebenBeschTyp(nebenbeschaeftigung) : string.Empty;
        }

        /// <summary>
        /// Releases the designer container before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        ///        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonQSTForm));
            this.repositoryItemCheckEditAbgerechnet = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControlAusland = new DevExpress.XtraEditors.PanelControl();
            this.textEditHausNr = new DevExpress.XtraEditors.TextEdit();
            this.labelControlHausNr = new DevExpress.XtraEditors.LabelControl();
            this.aufenthaltstyp1 = new SM2.UserControls.Aufenthaltstyp();
            this.labelControlAufenthalttyp = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlNationalitaetQST2 = new SM2.UserControls.XtraUserControlNationalitaet();
            this.labelControlLand = new DevExpress.XtraEditors.LabelControl();
            this.textEditStrasse = new DevExpress.XtraEditors.TextEdit();
            this.labelControlStrasse = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlPLZOrt1 = new SM2.UserControls.XtraUserControlPLZOrt2();
            this.labelControlOrt = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupWohnsitz = new DevExpress.XtraEditors.RadioGroup();
            this.xtraUserControlQSTAustritt1 = new SM2.UserControls.XtraUserControlQSTAustritt();
            this.xtraUserControlAusweise1 = new SM2.UserControls.XtraUserControlAusweise();
            this.dateEditQSTBis = new DevExpress.XtraEditors.DateEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditRente = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditQSTVon = new DevExpress.XtraEditors.DateEdit();
            this.spinEditAnzahlKinder = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEditQstCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditNebenerwerb = new DevExpress.XtraEditors.CheckEdit();
            this.xtraUserControlPLZOrtSteuerOrt = new SM2.UserControls.XtraUserControlPLZOrt2();
            this.xtraUserControlLohncodeQST = new SM2.UserControls.XtraUserControlLohncode();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSteuerort = new DevExpress.XtraEditors.LabelControl();
            this.labelControlQstAbzugStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWohnsitz = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAnzahlCHTage = new DevExpress.XtraEditors.LabelControl();
            this.spinEditCHTage = new DevExpress.XtraEditors.SpinEdit();
            this.buttonEditNebenBeschDetails = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEditNachzahlungAlsKorr = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlWarn = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFiliale = new DevExpress.XtraEditors.LabelControl();
            this.qstAndereAktivitaeten1 = new SM2.UserControls.QSTAndereAktivitaeten();
            this.textEditGeburtsort = new DevExpress.XtraEditors.TextEdit();
            this.labelControlGeburtsort = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSID = new DevExpress.XtraEditors.LabelControl();
            this.textEditSID = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFrom = new DevExpress.XtraEditors.LabelControl();
            this.panelControlIT = new DevExpress.XtraEditors.PanelControl();
            this.dateEditGFrom = new DevExpress.XtraEditors.DateEdit();
            this.checkEditSpezBewilligteCode = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditXBorder = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlAustritt = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAusw = new DevExpress.XtraEditors.LabelControl();
            this.mitarbeiterQstFilialeUserControl1 = new SM2.UserControls.MitarbeiterQstFilialeUserControl();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.labelControlQSTData = new DevExpress.XtraEditors.LabelControl();
            this.navBarControllerLight1 = new CommonsUI.Controllers.NavBarControllerLight.NavBarControllerLight();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditAbgerechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAusland)).BeginInit();
            this.panelControlAusland.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHausNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStrasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupWohnsitz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditQSTBis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditQSTBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditQSTVon.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditQSTVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnzahlKinder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditQstCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNebenerwerb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCHTage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditNebenBeschDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNachzahlungAlsKorr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGeburtsort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIT)).BeginInit();
            this.panelControlIT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSpezBewilligteCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditXBorder.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEditAbgerechnet
            // 
            resources.ApplyResources(this.repositoryItemCheckEditAbgerechnet, "repositoryItemCheckEditAbgerechnet");
            this.repositoryItemCheckEditAbgerechnet.Name = "repositoryItemCheckEditAbgerechnet";
            // 
            // panelControlAusland
            // 
            this.panelControlAusland.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlAusland.Controls.Add(this.textEditHausNr);
            this.panelControlAusland.Controls.Add(this.labelControlHausNr);
            this.panelControlAusland.Controls.Add(this.aufenthaltstyp1);
            this.panelControlAusland.Controls.Add(this.labelControlAufenthalttyp);
            this.panelControlAusland.Controls.Add(this.xtraUserControlNationalitaetQST2);
            this.panelControlAusland.Controls.Add(this.labelControlLand);
            this.panelControlAusland.Controls.Add(this.textEditStrasse);
            this.panelControlAusland.Controls.Add(this.labelControlStrasse);
            this.panelControlAusland.Controls.Add(this.xtraUserControlPLZOrt1);
            this.panelControlAusland.Controls.Add(this.labelControlOrt);
            resources.ApplyResources(this.panelControlAusland, "panelControlAusland");
            this.panelControlAusland.Name = "panelControlAusland";
            // 
            // textEditHausNr
            // 
            resources.ApplyResources(this.textEditHausNr, "textEditHausNr");
            this.textEditHausNr.Name = "textEditHausNr";
            this.textEditHausNr.Properties.MaxLength = 10;
            // 
            // labelControlHausNr
            // 
            resources.ApplyResources(this.labelControlHausNr, "labelControlHausNr");
            this.labelControlHausNr.Name = "labelControlHausNr";
            // 
            // aufenthaltstyp1
            // 
            this.aufenthaltstyp1.ErrorText = "";
            resources.ApplyResources(this.aufenthaltstyp1, "aufenthaltstyp1");
            this.aufenthaltstyp1.Name = "aufenthaltstyp1";
            this.aufenthaltstyp1.NotifyEnabled = true;
            this.aufenthaltstyp1.Selected = null;
            this.aufenthaltstyp1.Value = null;
            // 
            // labelControlAufenthalttyp
            // 
            resources.ApplyResources(this.labelControlAufenthalttyp, "labelControlAufenthalttyp");
            this.labelControlAufenthalttyp.Name = "labelControlAufenthalttyp";
            // 
            // xtraUserControlNationalitaetQST2
            // 
            this.xtraUserControlNationalitaetQST2.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlNationalitaetQST2, "xtraUserControlNationalitaetQST2");
            this.xtraUserControlNationalitaetQST2.Name = "xtraUserControlNationalitaetQST2";
            this.xtraUserControlNationalitaetQST2.NotifyEnabled = true;
            this.xtraUserControlNationalitaetQST2.Value = null;
            // 
            // labelControlLand
            // 
            resources.ApplyResources(this.labelControlLand, "labelControlLand");
            this.labelControlLand.Name = "labelControlLand";
            // 
            // textEditStrasse
            // 
            resources.ApplyResources(this.textEditStrasse, "textEditStrasse");
            this.textEditStrasse.Name = "textEditStrasse";
            this.textEditStrasse.Properties.MaxLength = 40;
            // 
            // labelControlStrasse
            // 
            resources.ApplyResources(this.labelControlStrasse, "labelControlStrasse");
            this.labelControlStrasse.Name = "labelControlStrasse";
            // 
            // xtraUserControlPLZOrt1
            // 
            this.xtraUserControlPLZOrt1.AutoLoad = false;
            this.xtraUserControlPLZOrt1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.xtraUserControlPLZOrt1.CHOnly = false;
            this.xtraUserControlPLZOrt1.ErrorText = "";
            this.xtraUserControlPLZOrt1.LeerEingabeErlaubt = false;
            resources.ApplyResources(this.xtraUserControlPLZOrt1, "xtraUserControlPLZOrt1");
            this.xtraUserControlPLZOrt1.Name = "xtraUserControlPLZOrt1";
            this.xtraUserControlPLZOrt1.NotifyEnabled = true;
            // 
            // labelControlOrt
            // 
            resources.ApplyResources(this.labelControlOrt, "labelControlOrt");
            this.labelControlOrt.Name = "labelControlOrt";
            // 
            // radioGroupWohnsitz
            // 
            resources.ApplyResources(this.radioGroupWohnsitz, "radioGroupWohnsitz");
            this.radioGroupWohnsitz.Name = "radioGroupWohnsitz";
            this.radioGroupWohnsitz.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupWohnsitz.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupWohnsitz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupWohnsitz.Properties.Columns = 1;
            this.radioGroupWohnsitz.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupWohnsitz.Properties.Items"), resources.GetString("radioGroupWohnsitz.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupWohnsitz.Properties.Items2"), resources.GetString("radioGroupWohnsitz.Properties.Items3"))});
            this.radioGroupWohnsitz.SelectedIndexChanged += new System.EventHandler(this.radioGroupWohnsitz_SelectedIndexChanged);
            // 
            // xtraUserControlQSTAustritt1
            // 
            this.xtraUserControlQSTAustritt1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlQSTAustritt1, "xtraUserControlQSTAustritt1");
            this.xtraUserControlQSTAustritt1.Name = "xtraUserControlQSTAustritt1";
            this.xtraUserControlQSTAustritt1.NotifyEnabled = true;
            this.xtraUserControlQSTAustritt1.Selected = null;
            this.xtraUserControlQSTAustritt1.Value = null;
            // 
            // xtraUserControlAusweise1
            // 
            this.xtraUserControlAusweise1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlAusweise1, "xtraUserControlAusweise1");
            this.xtraUserControlAusweise1.Name = "xtraUserControlAusweise1";
            this.xtraUserControlAusweise1.NotifyEnabled = true;
            this.xtraUserControlAusweise1.Selected = null;
            this.xtraUserControlAusweise1.Value = null;
            // 
            // dateEditQSTBis
            // 
            resources.ApplyResources(this.dateEditQSTBis, "dateEditQSTBis");
            this.dateEditQSTBis.Name = "dateEditQSTBis";
            this.dateEditQSTBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditQSTBis.Properties.Buttons"))))});
            this.dateEditQSTBis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControl24
            // 
            resources.ApplyResources(this.labelControl24, "labelControl24");
            this.labelControl24.Name = "labelControl24";
            // 
            // checkEditRente
            // 
            resources.ApplyResources(this.checkEditRente, "checkEditRente");
            this.checkEditRente.Name = "checkEditRente";
            this.checkEditRente.Properties.AutoWidth = true;
            this.checkEditRente.Properties.Caption = resources.GetString("checkEditRente.Properties.Caption");
            // 
            // labelControl25
            // 
            resources.ApplyResources(this.labelControl25, "labelControl25");
            this.labelControl25.Name = "labelControl25";
            // 
            // dateEditQSTVon
            // 
            resources.ApplyResources(this.dateEditQSTVon, "dateEditQSTVon");
            this.dateEditQSTVon.Name = "dateEditQSTVon";
            this.dateEditQSTVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditQSTVon.Properties.Buttons"))))});
            this.dateEditQSTVon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // spinEditAnzahlKinder
            // 
            resources.ApplyResources(this.spinEditAnzahlKinder, "spinEditAnzahlKinder");
            this.spinEditAnzahlKinder.Name = "spinEditAnzahlKinder";
            this.spinEditAnzahlKinder.Properties.IsFloatValue = false;
            this.spinEditAnzahlKinder.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditAnzahlKinder.Properties.ReadOnly = true;
            this.spinEditAnzahlKinder.TabStop = false;
            // 
            // comboBoxEditQstCode
            // 
            resources.ApplyResources(this.comboBoxEditQstCode, "comboBoxEditQstCode");
            this.comboBoxEditQstCode.Name = "comboBoxEditQstCode";
            this.comboBoxEditQstCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditQstCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditQstCode.Properties.Buttons"))))});
            this.comboBoxEditQstCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.comboBoxEditQstCode.Properties.MaxLength = 20;
            this.comboBoxEditQstCode.Properties.Sorted = true;
            this.comboBoxEditQstCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditQstCode.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditQstCode_QueryPopUp);
            // 
            // checkEditNebenerwerb
            // 
            resources.ApplyResources(this.checkEditNebenerwerb, "checkEditNebenerwerb");
            this.checkEditNebenerwerb.Name = "checkEditNebenerwerb";
            this.checkEditNebenerwerb.Properties.AutoWidth = true;
            this.checkEditNebenerwerb.Properties.Caption = resources.GetString("checkEditNebenerwerb.Properties.Caption");
            this.checkEditNebenerwerb.CheckedChanged += new System.EventHandler(this.checkEditNebenerwerb_CheckedChanged);
            // 
            // xtraUserControlPLZOrtSteuerOrt
            // 
            this.xtraUserControlPLZOrtSteuerOrt.AutoLoad = false;
            this.xtraUserControlPLZOrtSteuerOrt.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.xtraUserControlPLZOrtSteuerOrt.CHOnly = false;
            this.xtraUserControlPLZOrtSteuerOrt.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlPLZOrtSteuerOrt, "xtraUserControlPLZOrtSteuerOrt");
            this.xtraUserControlPLZOrtSteuerOrt.Name = "xtraUserControlPLZOrtSteuerOrt";
            this.xtraUserControlPLZOrtSteuerOrt.NotifyEnabled = true;
            // 
            // xtraUserControlLohncodeQST
            // 
            this.xtraUserControlLohncodeQST.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlLohncodeQST, "xtraUserControlLohncodeQST");
            this.xtraUserControlLohncodeQST.Lohncode = Commons.LohncodePerson.QSTCode;
            this.xtraUserControlLohncodeQST.Name = "xtraUserControlLohncodeQST";
            this.xtraUserControlLohncodeQST.NotifyEnabled = true;
            // 
            // labelControl60
            // 
            resources.ApplyResources(this.labelControl60, "labelControl60");
            this.labelControl60.Name = "labelControl60";
            // 
            // labelControlCode
            // 
            resources.ApplyResources(this.labelControlCode, "labelControlCode");
            this.labelControlCode.Name = "labelControlCode";
            // 
            // labelControlSteuerort
            // 
            resources.ApplyResources(this.labelControlSteuerort, "labelControlSteuerort");
            this.labelControlSteuerort.Name = "labelControlSteuerort";
            // 
            // labelControlQstAbzugStatus
            // 
            resources.ApplyResources(this.labelControlQstAbzugStatus, "labelControlQstAbzugStatus");
            this.labelControlQstAbzugStatus.Name = "labelControlQstAbzugStatus";
            // 
            // labelControlWohnsitz
            // 
            this.labelControlWohnsitz.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlWohnsitz.Appearance.Font")));
            this.labelControlWohnsitz.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlWohnsitz, "labelControlWohnsitz");
            this.labelControlWohnsitz.Name = "labelControlWohnsitz";
            // 
            // labelControlAnzahlCHTage
            // 
            resources.ApplyResources(this.labelControlAnzahlCHTage, "labelControlAnzahlCHTage");
            this.labelControlAnzahlCHTage.Name = "labelControlAnzahlCHTage";
            // 
            // spinEditCHTage
            // 
            resources.ApplyResources(this.spinEditCHTage, "spinEditCHTage");
            this.spinEditCHTage.Name = "spinEditCHTage";
            this.spinEditCHTage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCHTage.Properties.IsFloatValue = false;
            this.spinEditCHTage.Properties.MaskSettings.Set("mask", "N00");
            // 
            // buttonEditNebenBeschDetails
            // 
            resources.ApplyResources(this.buttonEditNebenBeschDetails, "buttonEditNebenBeschDetails");
            this.buttonEditNebenBeschDetails.Name = "buttonEditNebenBeschDetails";
            this.buttonEditNebenBeschDetails.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditNebenBeschDetails.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditNebenBeschDetails.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditNebenBeschDetails_ButtonClick);
            // 
            // checkEditNachzahlungAlsKorr
            // 
            resources.ApplyResources(this.checkEditNachzahlungAlsKorr, "checkEditNachzahlungAlsKorr");
            this.checkEditNachzahlungAlsKorr.Name = "checkEditNachzahlungAlsKorr";
            this.checkEditNachzahlungAlsKorr.Properties.AutoWidth = true;
            this.checkEditNachzahlungAlsKorr.Properties.Caption = resources.GetString("checkEditNachzahlungAlsKorr.Properties.Caption");
            // 
            // labelControlWarn
            // 
            this.labelControlWarn.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControlWarn.Appearance.BorderColor = System.Drawing.Color.Red;
            this.labelControlWarn.Appearance.Options.UseBackColor = true;
            this.labelControlWarn.Appearance.Options.UseBorderColor = true;
            this.labelControlWarn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControlWarn.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlWarn.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlWarn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlWarn.ImageOptions.SvgImage")));
            this.labelControlWarn.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.labelControlWarn, "labelControlWarn");
            this.labelControlWarn.Name = "labelControlWarn";
            // 
            // labelControlFiliale
            // 
            resources.ApplyResources(this.labelControlFiliale, "labelControlFiliale");
            this.labelControlFiliale.Name = "labelControlFiliale";
            // 
            // qstAndereAktivitaeten1
            // 
            this.qstAndereAktivitaeten1.ErrorText = "";
            resources.ApplyResources(this.qstAndereAktivitaeten1, "qstAndereAktivitaeten1");
            this.qstAndereAktivitaeten1.Name = "qstAndereAktivitaeten1";
            this.qstAndereAktivitaeten1.NotifyEnabled = true;
            this.qstAndereAktivitaeten1.Selected = null;
            this.qstAndereAktivitaeten1.Value = null;
            // 
            // textEditGeburtsort
            // 
            resources.ApplyResources(this.textEditGeburtsort, "textEditGeburtsort");
            this.textEditGeburtsort.Name = "textEditGeburtsort";
            // 
            // labelControlGeburtsort
            // 
            resources.ApplyResources(this.labelControlGeburtsort, "labelControlGeburtsort");
            this.labelControlGeburtsort.Name = "labelControlGeburtsort";
            // 
            // labelControlSID
            // 
            resources.ApplyResources(this.labelControlSID, "labelControlSID");
            this.labelControlSID.Name = "labelControlSID";
            // 
            // textEditSID
            // 
            resources.ApplyResources(this.textEditSID, "textEditSID");
            this.textEditSID.Name = "textEditSID";
            // 
            // labelControlFrom
            // 
            resources.ApplyResources(this.labelControlFrom, "labelControlFrom");
            this.labelControlFrom.Name = "labelControlFrom";
            // 
            // panelControlIT
            // 
            this.panelControlIT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlIT.Controls.Add(this.dateEditGFrom);
            this.panelControlIT.Controls.Add(this.labelControlGeburtsort);
            this.panelControlIT.Controls.Add(this.labelControlFrom);
            this.panelControlIT.Controls.Add(this.textEditGeburtsort);
            this.panelControlIT.Controls.Add(this.textEditSID);
            this.panelControlIT.Controls.Add(this.labelControlSID);
            resources.ApplyResources(this.panelControlIT, "panelControlIT");
            this.panelControlIT.Name = "panelControlIT";
            // 
            // dateEditGFrom
            // 
            resources.ApplyResources(this.dateEditGFrom, "dateEditGFrom");
            this.dateEditGFrom.Name = "dateEditGFrom";
            this.dateEditGFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditGFrom.Properties.Buttons"))))});
            this.dateEditGFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // checkEditSpezBewilligteCode
            // 
            resources.ApplyResources(this.checkEditSpezBewilligteCode, "checkEditSpezBewilligteCode");
            this.checkEditSpezBewilligteCode.Name = "checkEditSpezBewilligteCode";
            this.checkEditSpezBewilligteCode.Properties.AutoWidth = true;
            this.checkEditSpezBewilligteCode.Properties.Caption = resources.GetString("checkEditSpezBewilligteCode.Properties.Caption");
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // checkEditXBorder
            // 
            resources.ApplyResources(this.checkEditXBorder, "checkEditXBorder");
            this.checkEditXBorder.Name = "checkEditXBorder";
            this.checkEditXBorder.Properties.AutoWidth = true;
            this.checkEditXBorder.Properties.Caption = resources.GetString("checkEditXBorder.Properties.Caption");
            // 
            // labelControlAustritt
            // 
            this.labelControlAustritt.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAustritt.Appearance.Font")));
            this.labelControlAustritt.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlAustritt, "labelControlAustritt");
            this.labelControlAustritt.Name = "labelControlAustritt";
            // 
            // labelControlAusw
            // 
            resources.ApplyResources(this.labelControlAusw, "labelControlAusw");
            this.labelControlAusw.Name = "labelControlAusw";
            // 
            // mitarbeiterQstFilialeUserControl1
            // 
            this.mitarbeiterQstFilialeUserControl1.ErrorText = "";
            resources.ApplyResources(this.mitarbeiterQstFilialeUserControl1, "mitarbeiterQstFilialeUserControl1");
            this.mitarbeiterQstFilialeUserControl1.Model = null;
            this.mitarbeiterQstFilialeUserControl1.Name = "mitarbeiterQstFilialeUserControl1";
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 3";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar3.FloatLocation = new System.Drawing.Point(660, 962);
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableClose = true;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.DrawBorder = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // bar4
            // 
            this.bar4.BarName = "Custom 3";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar4.FloatLocation = new System.Drawing.Point(660, 962);
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DisableClose = true;
            this.bar4.OptionsBar.DisableCustomization = true;
            this.bar4.OptionsBar.DrawBorder = false;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar4, "bar4");
            // 
            // labelControlQSTData
            // 
            this.labelControlQSTData.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlQSTData.Appearance.Font")));
            this.labelControlQSTData.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlQSTData, "labelControlQSTData");
            this.labelControlQSTData.Name = "labelControlQSTData";
            // 
            // navBarControllerLight1
            // 
            this.navBarControllerLight1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.navBarControllerLight1.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.navBarControllerLight1, "navBarControllerLight1");
            this.navBarControllerLight1.Name = "navBarControllerLight1";
            // 
            // PersonQSTForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.navBarControllerLight1);
            this.Controls.Add(this.labelControlQSTData);
            this.Controls.Add(this.mitarbeiterQstFilialeUserControl1);
            this.Controls.Add(this.labelControlAusw);
            this.Controls.Add(this.labelControlAustritt);
            this.Controls.Add(this.checkEditXBorder);
            this.Controls.Add(this.xtraUserControlAusweise1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.checkEditSpezBewilligteCode);
            this.Controls.Add(this.panelControlIT);
            this.Controls.Add(this.qstAndereAktivitaeten1);
            this.Controls.Add(this.labelControlFiliale);
            this.Controls.Add(this.labelControlWarn);
            this.Controls.Add(this.checkEditNachzahlungAlsKorr);
            this.Controls.Add(this.buttonEditNebenBeschDetails);
            this.Controls.Add(this.spinEditCHTage);
            this.Controls.Add(this.labelControlAnzahlCHTage);
            this.Controls.Add(this.labelControlWohnsitz);
            this.Controls.Add(this.panelControlAusland);
            this.Controls.Add(this.radioGroupWohnsitz);
            this.Controls.Add(this.xtraUserControlQSTAustritt1);
            this.Controls.Add(this.dateEditQSTBis);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.checkEditRente);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.dateEditQSTVon);
            this.Controls.Add(this.spinEditAnzahlKinder);
            this.Controls.Add(this.comboBoxEditQstCode);
            this.Controls.Add(this.checkEditNebenerwerb);
            this.Controls.Add(this.xtraUserControlPLZOrtSteuerOrt);
            this.Controls.Add(this.xtraUserControlLohncodeQST);
            this.Controls.Add(this.labelControl60);
            this.Controls.Add(this.labelControlCode);
            this.Controls.Add(this.labelControlSteuerort);
            this.Controls.Add(this.labelControlQstAbzugStatus);
            this.Name = "PersonQSTForm";
            this.Load += new System.EventHandler(this.QstPersonForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditAbgerechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAusland)).EndInit();
            this.panelControlAusland.ResumeLayout(false);
            this.panelControlAusland.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHausNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStrasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupWohnsitz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditQSTBis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditQSTBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditQSTVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditQSTVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnzahlKinder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditQstCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNebenerwerb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCHTage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditNebenBeschDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNachzahlungAlsKorr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGeburtsort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIT)).EndInit();
            this.panelControlIT.ResumeLayout(false);
            this.panelControlIT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSpezBewilligteCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditXBorder.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// The certificate selector drives the date editors, the XBorder box and the Italy panel
        /// through its selection callback.
        /// </summary>
        private SM2.UserControls.XtraUserControlAusweise xtraUserControlAusweise1;
        #region Vom Designer benötigt

        /// <summary>
        /// Holds the foreign-address editors. It is enabled through the residence radio group and
        /// disabled when the employee is not liable.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlAusland;
        private DevExpress.XtraEditors.LabelControl labelControlAufenthalttyp;
        private SM2.UserControls.Aufenthaltstyp aufenthaltstyp1;
        private SM2.UserControls.XtraUserControlNationalitaet xtraUserControlNationalitaetQST2;
        private DevExpress.XtraEditors.TextEdit textEditStrasse;
        private SM2.UserControls.XtraUserControlPLZOrt2 xtraUserControlPLZOrt1;
        private DevExpress.XtraEditors.LabelControl labelControlOrt;
        private DevExpress.XtraEditors.LabelControl labelControlStrasse;
        private DevExpress.XtraEditors.LabelControl labelControlLand;
        /// <summary>
        /// The EditValue is an int matching Land, or null when nothing is chosen.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupWohnsitz;
        private SM2.UserControls.XtraUserControlQSTAustritt xtraUserControlQSTAustritt1;

        private DevExpress.XtraEditors.DateEdit dateEditQSTBis;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.CheckEdit checkEditRente;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.DateEdit dateEditQSTVon;
        /// <summary>
        /// Read-only, and filled from the computed count of children rather than from user input.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditAnzahlKinder;
        /// <summary>
        /// Typing is disabled and text is upper-case, so codes come only from the list that the
        /// popup handler loads.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditQstCode;
        private DevExpress.XtraEditors.CheckEdit checkEditNebenerwerb;
        private SM2.UserControls.XtraUserControlPLZOrt2 xtraUserControlPLZOrtSteuerOrt;
        private SM2.UserControls.XtraUserControlLohncode xtraUserControlLohncodeQST;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.LabelControl labelControlCode;
        private DevExpress.XtraEditors.LabelControl labelControlSteuerort;
        private DevExpress.XtraEditors.LabelControl labelControlQstAbzugStatus;
        private DevExpress.XtraEditors.LabelControl labelControlWohnsitz;
        private DevExpress.XtraEditors.LabelControl labelControlAnzahlCHTage;
        /// <summary>
        /// An integer-masked editor whose value is converted with Convert.ToInt32 into CHTage.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditCHTage;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditAbgerechnet;

        /// <summary>
        /// The text editor is disabled, so the field only shows what RenderNebenBeschTyp produced.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit buttonEditNebenBeschDetails;
        private DevExpress.XtraEditors.CheckEdit checkEditNachzahlungAlsKorr;
        private DevExpress.XtraEditors.LabelControl labelControlWarn;

        private DevExpress.XtraEditors.LabelControl labelControlFiliale;
        private SM2.UserControls.QSTAndereAktivitaeten qstAndereAktivitaeten1;

        private DevExpress.XtraEditors.TextEdit textEditGeburtsort;
        private DevExpress.XtraEditors.LabelControl labelControlGeburtsort;
        private DevExpress.XtraEditors.LabelControl labelControlSID;
        private DevExpress.XtraEditors.TextEdit textEditSID;
        private DevExpress.XtraEditors.LabelControl labelControlFrom;

        /// <summary>
        /// Its visibility decides whether the place of birth, tax ID and valid-from date are
        /// required by ValidateUI.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlIT;

        private DevExpress.XtraEditors.DateEdit dateEditGFrom;

        private DevExpress.XtraEditors.CheckEdit checkEditSpezBewilligteCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit checkEditXBorder;

        private DevExpress.XtraEditors.LabelControl labelControlAustritt;

        private DevExpress.XtraEditors.LabelControl labelControlAusw;
        /// <summary>
        /// Its Model must be non-null when ValidateUI and FromUI run, because both read
        /// Model.Branch.
        /// </summary>
        private SM2.UserControls.MitarbeiterQstFilialeUserControl mitarbeiterQstFilialeUserControl1;

        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Bar bar4;

        private DevExpress.XtraEditors.LabelControl labelControlQSTData;

        /// <summary>
        /// Shows the corrections, mutations and history entries that the constructor registers.
        /// </summary>
        private CommonsUI.Controllers.NavBarControllerLight.NavBarControllerLight navBarControllerLight1;

        private DevExpress.XtraEditors.LabelControl labelControlHausNr;
        private DevExpress.XtraEditors.TextEdit textEditHausNr;
#endregion
    }
}
