/*
 * Collects a new employee's personal, address and position data in a dialog, validates it, and
 * then writes the employee and all dependent records through the XPO default session. The Apply
 * handler runs ValidateUI first and stops on any failure. Otherwise it runs CreateMitarbeiter
 * inside a UIAction with a progress wait form. CreateMitarbeiter creates the employee first, then
 * the address, position, tax-code and wage-code history, because each of these references the new
 * employee. The radio group chooses between an empty record, which only gets a default payout, and
 * copying selected data from an existing person through MitarbeiterCopyHelper.
 */
using System;
using System.Data.SqlTypes;
using System.Drawing;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using CommonsUI.Tooltip;
using Commons;
using Commons.Exceptions;
using DevExpress.Data.Mask;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Manager;
using PayrollAdminBIZ.API.Model;
using SM2.Properties;
using SinKien.IBAN4Net;
using Payroll.Model;
using Payroll.Serializers;
using SM2.BIZ.Dao;
using SM2.UserControls;

namespace SM2.Forms.Personal
{
    public partial class NewEmployeeForm : XtraForm
    {
        #region Private Members

        private readonly MouseScrollController _mouseController;

        /// <summary>
        /// Data-access helpers resolved from the Bootstrapper container when the form is
        /// constructed; the creation methods below share them.
        /// </summary>
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();

        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();

        private readonly LohncodeHistory _lohncodeHistoryDao = Bootstrapper.GetInstance<LohncodeHistory>();

        private readonly MitarbeiterEinAustritt _mitarbeiterEinAustrittDao = Bootstrapper.GetInstance<MitarbeiterEinAustritt>();

        private readonly MitarbQstCodeHistDao _mitarbQstCodeHistDao = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();

        private readonly Salaer _salaerDao = Bootstrapper.GetInstance<Salaer>();

        private readonly PLZOrt _plzOrtDao = Bootstrapper.GetInstance<PLZOrt>();

        private readonly FamilienAK _familieAK = Bootstrapper.GetInstance<FamilienAK>();

        private readonly LicenseCache _licenseCache = Bootstrapper.GetInstance<LicenseCache>();

        #endregion Private Members

        #region CTOR

        public NewEmployeeForm()
        {
            // InitializeComponent must run first, because every following line works on the
            // controls it creates.
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            simpleButtonApply.ImageOptions.SvgImage = null;
            // The template picker lists inactive persons as well, and the only-templates filter
            // follows the checkbox's initial state.
            xtraUserControlPersonal1.ShowOnlyActive(false);
            xtraUserControlPersonal1.ShowOnlyTemplates(checkEditOnlyTemplate.Checked);

            // Subscribed here rather than in the designer file; it keeps the civil-status date in
            // step with the selected civil status.
            xtraUserControlZivilstand1.EditValueChanged += xtraUserControlZivilstand1_EditValueChanged;
            xtraUserControlPLZOrt1.NoAutomaticValidation();

            // Preselects copying from an existing person. Calling the handler directly applies the
            // matching enabled states even if setting the index raised no change event.
            radioGroupDatensatzwahl.SelectedIndex = 1;
            radioGroupDatensatzwahl_SelectedIndexChanged(null, null);
            // Proposes the next personnel number; ValidateUI still rejects it if it is empty or
            // already taken when Apply is pressed.
            textEditPNR.Text = _mitarbeiterDao.GetNeuePersnr();

            // Decorate labels
            new LabelMandatoryDecorator().Decorate(labelControlAnrede);
            // These labels get the mandatory marker; they match the fields that ValidateUI treats
            // as errors.
            new LabelMandatoryDecorator().Decorate(labelControlName);
            new LabelMandatoryDecorator().Decorate(labelControlGeburtsdatum);
            new LabelMandatoryDecorator().Decorate(labelControlVorname);
            new LabelMandatoryDecorator().Decorate(labelControlZivilstand);
            new LabelMandatoryDecorator().Decorate(labelControlZivstandAb);
            new LabelMandatoryDecorator().Decorate(labelControlEintritt);
            new LabelMandatoryDecorator().Decorate(labelControlPerNr);
            new LabelMandatoryDecorator().Decorate(labelControlKorrSprache);
            new LabelMandatoryDecorator().Decorate(labelControlLohnstatus);
            new LabelMandatoryDecorator().Decorate(labelControlOrt);
            new LabelMandatoryDecorator().Decorate(labelControlBur);
            new LabelMandatoryDecorator().Decorate(labelControlBezeichnung);

            // Defaults the correspondence language to the current UI culture and the position
            // percentage to a full 100, which is also the spin editor's maximum.
            languageSelectorKorrespondenz.SetSelected(CultureInfoProvider.GetCurrent());
            spinEditStellenPensum.EditValue = 100;

            // Choosing a template person ticks all four copy options and presets the wage status
            // from that person. Clearing the selection unticks them and passes null to the wage
            // status control.
            xtraUserControlPersonal1.SelectionChangedAction(x =>
            {
                checkEditLohnausweis.Checked = x != null;
                checkEditLohncodes.Checked = x != null;
                checkEditRWVerteilung.Checked = x != null;
                checkEditStelleLc.Checked = x != null;
                xtraUserControlLohncodeLohnstatus.SetValue(x?.Lohnstatus);
            });
            // The field-label controls only show captions in this dialog, so their edit buttons
            // are hidden.
            xtraUserControlFeldBez1.ShowEditButton(false);
            xtraUserControlFeldBez2.ShowEditButton(false);
        }

        #endregion CTOR

        /// <summary>
        /// Der neue Persönliche Key zu dem Mitarbeiter.
        /// </summary>
        public Int32 NeuerPersKey { get; set; }

        #region Validieren

        /// <summary>
        /// Prüft alle Controls die Ihre Eingabe validieren.
        /// </summary>
        /// <returns></returns>
        private Boolean ValidateUI()
        {
            // Runs every check instead of stopping at the first failure, so all invalid fields
            // show their error text at once. Each block clears its control's error before testing,
            // so fixed fields lose stale messages. The result is true only if no blocking check
            // failed.
            var result = true;

            xtraUserControlAnreden1.ErrorText = null;
            if (xtraUserControlAnreden1.ValueAsInt == null || xtraUserControlAnreden1.ValueAsInt < 0)
            {
                xtraUserControlAnreden1.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                result = false;
            }

            xtraUserControlPersonal1.ErrorText = null;
            // A person has to be picked only when the copy-from-person option is chosen.
            if ((VorgabeType)radioGroupDatensatzwahl.EditValue == VorgabeType.VorgabePerson && xtraUserControlPersonal1.Selected == null)
            {
                xtraUserControlPersonal1.ErrorText = Resources.Allgemein_BitteAuswählen;
                result = false;
            }

            spinEditStellenPensum.ErrorText = null;
            // A zero position percentage only shows a warning icon and message; result stays true,
            // so saving goes ahead.
            if (spinEditStellenPensum.Value == 0)
            {
                spinEditStellenPensum.ErrorImageOptions.SvgImage = Resources.Warning;
                spinEditStellenPensum.ErrorImageOptions.SvgImageSize = new Size(20, 20);
                spinEditStellenPensum.ErrorText = Resources.NewEmployeeForm_ValidateUI_Kein_Stellenpensum_erfasst;
            }

            xtraUserControlLohncodeLohnstatus.ErrorText = null;
            if (xtraUserControlLohncodeLohnstatus.GetValue() == null || xtraUserControlLohncodeLohnstatus.GetValue() < 0)
            {
                xtraUserControlLohncodeLohnstatus.ErrorText = Resources.Allgemein_BitteAuswählen;
                result = false;
            }

            burSelector1.ErrorText = null;
            // The BUR selector supplies its own error text through the out parameter.
            if (!burSelector1.IsValid(out var error))
            {
                burSelector1.ErrorText = error;
                result = false;
            }

            textEditName.ErrorText = null;
            if (String.IsNullOrWhiteSpace(textEditName.Text))
            {
                textEditName.ErrorText = Resources.XtraFormWizardPerson_BitteNameerfassen;
                result = false;
            }

            textEditPNR.ErrorText = null;
            if (String.IsNullOrWhiteSpace(textEditPNR.Text))
            {
                textEditPNR.ErrorText = Resources.XtraFormWizardPerson_textEditPNR_Validating_Bitte_Personalnummer_erfassen;
                result = false;
            }

            // Runs even when the number is blank and, if it matches, replaces the empty-number
            // message with the duplicate message.
            if (SM2.BIZ.Mitarbeiter.FindPersNr(textEditPNR.Text))
            {
                textEditPNR.ErrorText = Resources.XtraFormWizardPerson_textEditPNR_Validating_Personal_Nr__bereits_vorhanden;
                result = false;
            }

            dateEditGebDat.ErrorText = null;
            // Rejects an unset date and any date earlier than SQL Server's datetime minimum, so
            // the value can be stored.
            if (dateEditGebDat.DateTime <= DateTime.MinValue || dateEditGebDat.DateTime <= SqlDateTime.MinValue)
            {
                dateEditGebDat.ErrorText = Resources.XtraFormWizardPerson_BitteGeburtsdatumerfassen;
                result = false;
            }
            // A future birth date replaces any earlier message with the invalid-date text.
            if (dateEditGebDat.DateTime > DateTime.Today)
            {
                dateEditGebDat.ErrorText = Resources.XtraFormWizardPerson_UngltigesDatum;
                result = false;
            }

            textEditVorname.ErrorText = null;
            if (String.IsNullOrWhiteSpace(textEditVorname.Text))
            {
                textEditVorname.ErrorText = Resources.XtraFormWizardPerson_textEditVorname_Validating_Bitte_Vorname_erfassen_;
                result = false;
            }

            dateEditZivilStandGueltigAb.ErrorText = null;
            // The date is flagged only when the editor is enabled or not read-only. For single or
            // stateless, the civil-status handler fills it from the birth date.
            if (dateEditZivilStandGueltigAb.EditValue == null || dateEditZivilStandGueltigAb.DateTime <= DateTime.MinValue || dateEditZivilStandGueltigAb.DateTime <= SqlDateTime.MinValue)
            {
                // Datum nur bei Gültig ab prüfen
                if (dateEditZivilStandGueltigAb.Enabled || !dateEditZivilStandGueltigAb.ReadOnly)
                {
                    dateEditZivilStandGueltigAb.ErrorText = Resources.XtraFormWizardPerson_BitteDatumerfassen;
                    result = false;
                }
            }

            dateEditEintritt.ErrorText = null;
            // An empty entry date first gets the please-select message; the range check below can
            // then overwrite it with the invalid-date text.
            if (dateEditEintritt.EditValue == null)
            {
                dateEditEintritt.ErrorText = Resources.Allgemein_BitteAuswählen;
                result = false;
            }
            if (dateEditEintritt.DateTime <= DateTime.MinValue || dateEditEintritt.DateTime <= SqlDateTime.MinValue)
            {
                dateEditEintritt.ErrorText = Resources.XtraFormWizardPerson_UngltigesDatum;
                result = false;
            }

            xtraUserControlZivilstand1.ErrorText = null;
            if (xtraUserControlZivilstand1.Selected == null)
            {
                xtraUserControlZivilstand1.ErrorText = Resources.XtraFormWizardPerson_xtraUserControlZivilstand1_Validating_Bitte_Zivilstand_erfassen_;
                result = false;
            }

            textEditSozVersNr.ErrorText = null;
            textEditSozVersNr.ErrorIcon = null;
            // Trims the text and turns the mask placeholder into spaces. Stripping the dots then
            // shows whether any digit was typed.
            var ahvno = textEditSozVersNr.Text.SecureTrim().Replace(textEditSozVersNr.Properties.Mask.PlaceHolder, ' ');
            // A missing social insurance number is only a warning with an icon and does not block
            // saving.
            if (String.IsNullOrWhiteSpace(ahvno.Replace(".", string.Empty)))
            {
                textEditSozVersNr.ErrorImageOptions.SvgImage = Resources.Warning;
                textEditSozVersNr.ErrorImageOptions.SvgImageSize = new Size(20, 20);
                textEditSozVersNr.ErrorText = Resources.KinderEditDialog_ValidateUI_Keine_Sozialversicherungsnummer_erfasst;
            }
            else if (!Helper.PruefeSozVersNr(ahvno.SecureTrim()))
            {
                textEditSozVersNr.ErrorIcon = null;
                textEditSozVersNr.ErrorText = Resources.XtraFormWizardPerson_BitteSozialversicherungsNrprfen;
                result = false;
            }

            xtraUserControlPLZOrt1.ErrorText = null;
            // A location key below 1 counts as no selection.
            if (xtraUserControlPLZOrt1.GetValue() == null || xtraUserControlPLZOrt1.GetValue() < 1)
            {
                xtraUserControlPLZOrt1.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                result = false;
            }

            xtraUserControlStelle1.ErrorText = null;
            if (xtraUserControlStelle1.Value == null)
            {
                xtraUserControlStelle1.ErrorText = Resources.StelleInfoForm_ValidateUI_Bitte_Stellebezeichnung_auswählen;
                result = false;
            }

            return result;
        }

        #endregion Validieren

        /// <summary>
        /// Enables the template picker and the four copy options only for copying from a person;
        /// the empty option disables them all. Their checked states stay as they are.
        /// </summary>
        private void radioGroupDatensatzwahl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // EditValue can be null before an item is selected, and the cast below would then
            // fail.
            if (radioGroupDatensatzwahl.EditValue == null)
                return;

            var type = (VorgabeType)radioGroupDatensatzwahl.EditValue;

            switch (type)
            {
                case VorgabeType.Leer:
                    xtraUserControlPersonal1.Enabled = false;
                    checkEditOnlyTemplate.Enabled = false;
                    checkEditLohnausweis.Enabled = false;
                    checkEditLohncodes.Enabled = false;
                    checkEditStelleLc.Enabled = false;
                    checkEditRWVerteilung.Enabled = false;
                    break;
                case VorgabeType.VorgabePerson:
                    xtraUserControlPersonal1.Enabled = true;
                    checkEditOnlyTemplate.Enabled = true;
                    checkEditLohnausweis.Enabled = true;
                    checkEditLohncodes.Enabled = true;
                    checkEditStelleLc.Enabled = true;
                    checkEditRWVerteilung.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Wenn der Zivilstand geändert wird wird das Datum vom Geburtsdatum übernommen.
        /// Wenn der Zivilstand ein anderer ist wird der Control auf Leer gesetzt.
        /// </summary>
        private void xtraUserControlZivilstand1_EditValueChanged(System.Object sender, Commons.GenericEventArgs<Zivilstand?> e)
        {
            // Sets the civil-status date for the new civil status and clears any old error on it.
            dateEditZivilStandGueltigAb.ErrorText = null;

            // A cleared selection leaves the date and its read-only state as they are.
            if (!e.Data.HasValue)
                return;

            // For single or stateless the status holds from birth, so the birth date is copied and
            // locked. The copy is taken only now; later birth-date edits are not carried over by
            // this handler.
            if (e.Data.Value == Zivilstand.Ledig || e.Data.Value == Zivilstand.Heimatlos)
            {
                dateEditZivilStandGueltigAb.EditValue = dateEditGebDat.EditValue;
                dateEditZivilStandGueltigAb.Properties.ReadOnly = true;
            }
            else
            {
                // Any other status needs an explicit date, so the field is emptied and made
                // editable.
                dateEditZivilStandGueltigAb.EditValue = null;
                dateEditZivilStandGueltigAb.Properties.ReadOnly = false;
            }
        }

        private void NewEmployeeForm_Load(object sender, EventArgs e)
        {
            // Skips the license lookup in the designer, where no license cache is set up.
            if (DesignMode)
                return;
            // M A X I M A L E   A N Z A H L   P E R S O N E N
            if (_licenseCache.License.CurrentActiveEmployees >= _licenseCache.License.LicensePersonNumber)
            {
                // When the active employee count has already reached the licensed number, another
                // employee would exceed it. The form shows the limit and closes without allowing
                // input.
                String msg = Resources.XtraFormWizardPerson_XtraFormWizardPerson_Load_Maximale_Anzahl_Personen_würde_überschritten__Lizenz__ +
                    _licenseCache.License?.LicensePersonNumber;
                XtraMessageBox.Show(msg, Resources.XtraFormWizardPerson_Lizenz, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }

        private void checkEditOnlyTemplate_CheckedChanged(object sender, EventArgs e)
        {
            // Refilters the template picker each time the checkbox changes.
            xtraUserControlPersonal1.ShowOnlyTemplates(checkEditOnlyTemplate.Checked);
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            // Clears the error icon and tooltip from any earlier failed attempt before validating
            // again.
            simpleButtonApply.ImageOptions.SvgImage = null;
            simpleButtonApply.SuperTip = null;

            if (!ValidateUI())
            {
                simpleButtonApply.ImageOptions.SvgImage = Resources.Error;
                // On failure the button shows an error icon and a tooltip, and nothing is written.
                simpleButtonApply.SuperTip = TooltipBuilder.GetSuperToolTip(Resources.NewEmployeeForm_simpleButtonApply_Click_Validierung_fehlgeschlagen, 200);
                return;
            }

            new UIAction(FormUtils.MainForm, Resources.XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Mitarbeiter_erzeugen, args =>
            {
                // Sets the wait form's progress maximum; CreateMitarbeiter reports step 1 itself.
                NotifyMaxCount(3);
                try
                {
                    CreateMitarbeiter();
                }
                catch (Exception ex)
                {
                    // Any failure during creation is rethrown as a ManagedException that carries
                    // the original message.
                    throw new ManagedException(string.Format(Resources.XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Fehler_beim_Mitarbeiter_erzeugen___0_, ex.Message));
                }
            }).WaitForm(typeof(WaitFormWithProgBar)).Execute();

            // Abschluss
            //act finished
            Close();
        }

        #region Flowcontrol for UIAction/WaitForm

        /// <summary>
        /// Sends a progress value and a status text to the active wait form. CreateMitarbeiter
        /// calls it, and it is also passed to the copy helper so copying can report its own steps.
        /// </summary>
        private void NotifyStep(String text, Int32 progress)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Progress, progress);
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Notification, text);
        }

        /// <summary>
        /// Sets the maximum that later progress values are measured against.
        /// </summary>
        private void NotifyMaxCount(Int32 maxCount)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Max, maxCount);
        }

        #endregion Flowcontrol for UIAction/WaitForm

        #region Add Database Entries

        private void CreateMitarbeiter()
        {
            NotifyStep(Resources.XtraFormWizardPerson_CreateMitarbeiter_Grunddaten_erfassen__, 1);
            // The employee is created first; every following record takes it as its foreign key.
            var newMitarbeiter = NewMitarbeiter();
            NewAddress(newMitarbeiter);
            var firstStelle = NewStelle(newMitarbeiter);
            // Records a source-tax code history entry for the current payroll run.
            _mitarbQstCodeHistDao.AddQstCodeHistory(newMitarbeiter.key_mitarbeiter, Lohnlauf.AktuellerKey);

            // The wage-code history starts on the first of the entry month. If the entry date is
            // later than the current payroll date, it starts on the first of the payroll month
            // instead.
            var kontrolleZeit = dateEditEintritt.DateTime > Lohnlauf.Abrechnungsdatum ? Lohnlauf.Abrechnungsdatum.FirstDayOfMonth() : dateEditEintritt.DateTime.FirstDayOfMonth();
            var lcHistory = NewLCHistory(newMitarbeiter, kontrolleZeit);

            // Uses SelectedIndex while ValidateUI uses EditValue, so the radio items' order must
            // match the enum values: 0 for empty, 1 for copy from person.
            switch ((VorgabeType)radioGroupDatensatzwahl.SelectedIndex)
            {
                case VorgabeType.Leer:
                    // An empty record gets only a default payout entry.
                    NewAuszahlung(newMitarbeiter);
                    break;

                case VorgabeType.VorgabePerson:
                    // Selected.Value needs a chosen person; ValidateUI requires one for this
                    // option.
                    var person = _mitarbeiterDao.ByPK(xtraUserControlPersonal1.Selected.Value);
                    var pOption = new PersonOptions
                    {
                        Lohncodes = checkEditLohncodes.Checked,
                    };
                    var sOption = new StelleOptions
                    {
                        RWVerteilung = checkEditRWVerteilung.Checked,
                        Lohnausweis = checkEditLohnausweis.Checked,
                        Eintritt = dateEditEintritt.DateTime,
                        Austritt = dateEditAustritt.EditValue == null ? (DateTime?)null : dateEditAustritt.DateTime
                    };
                    // The helper gets the template person, the records just created and the chosen
                    // options, and reports progress through NotifyStep.
                    var copyHelper = new MitarbeiterCopyHelper(
                        person,
                        newMitarbeiter,
                        firstStelle,
                        lcHistory,
                        pOption, sOption).Notification(NotifyStep);
                    copyHelper.Copy();
                    break;
            }

            // Runs after all positions, including any copied ones, exist, so sorting and
            // main-position marking cover them all.
            MitarbeiterStelle.SetSortingAndHaupStelle(newMitarbeiter.key_mitarbeiter);
        }

        /// <summary>
        /// Erstell das Lohncode History für den Mitarbeiter.
        /// </summary>
        /// <param name="mitarbeiter"></param>
        /// <param name="gültigAb"></param>
        private sal_lohncodeHist NewLCHistory(sal_mitarbeiter mitarbeiter, DateTime gültigAb)
        {
            // The DAO creates the first wage-code history entry from the given start date only
            // when one is needed, and returns it for the copy helper.
            return _lohncodeHistoryDao.CreateFirstHistoryIfNeeded(mitarbeiter, gültigAb);
        }

        /// <summary>
        /// Erstell die Auszahlung für das Mitarbeiterkonto.
        /// </summary>
        /// <param name="mitarbeiter"></param>
        private void NewAuszahlung(sal_mitarbeiter mitarbeiter)
        {
            // Creates payout number 0 on the company's first account, with priority 1 and no
            // payout type.
            var auszahlung = new sal_mitarbeiterauszahlung
            {
                key = new MitarbeiterauszahlungKey { fk_mitarbeiter = mitarbeiter, auszahlungsid = 0 },
                fk_firmakontonr = FirmaKonto.FirstKontoNr,
                insertdate = DateTime.Now,
                insertmachine = Environment.MachineName,
                insertuser = SessionManager.Current.LoggedInUser.Loginname,
                prioritaet = 1,
                auszahlungstyp = null,
                dta_art = 1
            };

            // Saved right away in the shared default session, like every other record created
            // here.
            XpoDefault.Session.Save(auszahlung);
        }

        /// <summary>
        /// Speichert die Stelle als neue Stelle.
        /// </summary>
        /// <returns>
        /// Gibt die Stelle zurück die erstellt wurde.
        /// </returns>
        private sal_xxmitarbeiterstelle NewStelle(sal_mitarbeiter mitarbeiter)
        {
            // The entry/exit record is saved before the position, which references it through
            // FK_EinAustritt.
            var mitarbeiterEinAustritt = new sal_mitarbeitereinaustritt
            {
                key_eintritt = _mitarbeiterEinAustrittDao.GetUniqueKey(),
                eintritt = dateEditEintritt.EditValue == null ? (DateTime?)null : dateEditEintritt.DateTime,
                austritt = dateEditAustritt.EditValue == null ? (DateTime?)null : dateEditAustritt.DateTime
            };
            XpoDefault.Session.Save(mitarbeiterEinAustritt);

            var burstruct = burSelector1.SelectedBur;
            // With no BUR selected the hours fall back to zero, and so do the weekly hours below.
            var burStunden = burstruct?.Stunden ?? 0;

            var mStelle = new sal_xxmitarbeiterstelle
            {
                Key_MaStelle = _mitarbeiterStelleDao.GetUniqueKey(),
                fk_mitarbeiter = mitarbeiter,
                Stelle_Eintritt = dateEditEintritt.EditValue == null ? (DateTime?)null : dateEditEintritt.DateTime,
                Stelle_Austritt = dateEditAustritt.EditValue == null ? (DateTime?)null : dateEditAustritt.DateTime,
                FK_EinAustritt = mitarbeiterEinAustritt,
                Stelle_Pensum = Convert.ToDouble(spinEditStellenPensum.Value),
                Stelle_Aktiv = 1,
                AnzahlLektionen = 0,
                Wochenstunden = burStunden / 100 * Convert.ToDouble(spinEditStellenPensum.Value),
                insertdate = DateTime.Now,
                ErfasstAm = DateTime.Now,
                insertuser = SessionManager.Current.LoggedInUser.Loginname,
                insertmachine = Environment.MachineName,
                ErfasstVon = SessionManager.Current.LoggedInUser.Loginname,
                FK_Stelle = XpoDefault.Session.GetObjectByKey<sal_Stellen>(xtraUserControlStelle1.Value.Value),
                FK_AnzLohnzahlungen = 11,
                FK_Lohnstatus = xtraUserControlLohncodeLohnstatus.GetValue()
            };

            // The BUR link references the position, so it is created from the same object before
            // the position is saved.
            CreateBurStelle(burSelector1.SelectedBur, mStelle);
            XpoDefault.Session.Save(mStelle);

            // Salary data is written after the position is saved, because it is attached to that
            // position.
            CreateSalärInfo(mStelle);

            return mStelle;
        }

        /// <summary>
        /// Writes the holiday balance and the wage from the two salary controls onto the given
        /// position.
        /// </summary>
        private void CreateSalärInfo(sal_xxmitarbeiterstelle stelle)
        {
            _salaerDao.InsertFerienSaldo(stelle, xtraUserControlSalaerFerien.Value);
            _salaerDao.InsertLohn(stelle, xtraUserControlSalaerLohn.Value);
        }

        private void CreateBurStelle(SM2.BIZ.Model.Burstruct bur, sal_xxmitarbeiterstelle stelle)
        {
            // The BUR assignment starts on the first of the position's entry month, or on the
            // first of the current payroll month when no entry date is set.
            var sd = stelle.Stelle_Eintritt?.FirstDayOfMonth() ?? Lohnlauf.Abrechnungsdatum.FirstDayOfMonth();

            var burstelle = new sal_burstelle
            {
                fk_bur = XpoDefault.Session.GetObjectByKey<sal_bur>(bur.BUR_ID),
                fk_Stelle_Key = stelle,
                Von = sd
            };
            // bur.BUR_ID requires a selected BUR; ValidateUI checks this through
            // burSelector1.IsValid.
            burstelle.Save();
        }

        /// <summary>
        /// Speichert die Adresse.
        /// </summary>
        /// <param name="newMitarbeiter"></param>
        private void NewAddress(sal_mitarbeiter newMitarbeiter)
        {
            // Writes the employee's only address as number 1 at sort position 0, marks it as the
            // pay-slip address and makes it valid from now.
            var mitarbeiterAdressen = new sal_mitarbeiteradressen
            {
                key = new MitarbeiteradressenKey { fk_mitarbeiter = newMitarbeiter, adressnr = 1 },
                fk_adresstyp = 1, //Wohnadresse
                fk_plzort = PLZOrt.Data(xtraUserControlPLZOrt1.GetValue()),
                fromdate = DateTime.Now,
                insertdate = DateTime.Now,
                insertuser = SessionManager.Current.LoggedInUser.Loginname,
                lohnblattadresse = 1,
                strasse = textEditStrasse.Text,
                HouseNr = textEditHausNr.Text,
                sortorder = 0
            };

            XpoDefault.Session.Save(mitarbeiterAdressen);
        }

        /// <summary>
        /// Erstellt einen Mitarbeiter und gibt zurück.
        /// </summary>
        /// <returns></returns>
        private sal_mitarbeiter NewMitarbeiter()
        {
            // The new key is stored in NeuerPersKey, so the caller can read it once the form has
            // closed.
            NeuerPersKey = _mitarbeiterDao.GetUniqueKey();

            //Selected Bur
            var burstruct = burSelector1.SelectedBur;
            //Burort
            var plzOrtStruct = _plzOrtDao.GetData(burstruct.PLZOrt_ID);
            //Burkanton
            var kantonId = _familieAK.GetId(plzOrtStruct.kt.SecureTrim());

            var mitarbeiter = new sal_mitarbeiter
            {
                key_mitarbeiter = NeuerPersKey,
                Name = textEditName.Text,
                Vorname = textEditVorname.Text,
                FK_Anrede = XpoDefault.Session.GetObjectByKey<sal_anreden>(xtraUserControlAnreden1.ValueAsInt),
                FK_Titel = Titel.Data(xtraUserControlTitel1.Selected),
                PersNr = textEditPNR.Text,
                GebDatum = dateEditGebDat.DateTime,
                Militaereinteilung = textEditSozVersNr.Text,
                FK_Zivilstand = (Int32)xtraUserControlZivilstand1.Selected,
                ZivilStandGueltigAb = dateEditZivilStandGueltigAb.DateTime,
                FK_Nationalitaet = Nationalitaet.Data(xtraUserControlNationalitaet1.Value),
                FK_Firma = BIZ.Firma.StandardFirmaData(),
                ErfasstAm = DateTime.Now,
                ErfasstVon = SessionManager.Current.LoggedInUser.Loginname,
                FK_Sprache = XpoDefault.Session.GetObjectByKey<sal_Sprachen>((Int32)languageSelectorKorrespondenz.GetSelected().Language),
                KonkubinatsArt = 1,
                fk_qst = 0,
                FK_FAK = XpoDefault.Session.GetObjectByKey<sal_familienak>(kantonId)
            };

            XpoDefault.Session.Save(mitarbeiter);
            return mitarbeiter;
        }

        /// <summary>
        /// The values match the index order of the radio group items, which both ValidateUI and
        /// CreateMitarbeiter depend on.
        /// </summary>
        private enum VorgabeType
        {
            Leer = 0,
            VorgabePerson = 1
        }

        #endregion Add Database Entries
    }
}
