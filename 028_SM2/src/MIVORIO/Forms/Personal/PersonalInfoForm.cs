/*
 * Binds a PersonStelleModel, a person plus their position, to the editors built in
 * InitializeComponent. ToUI copies the model into the controls, ValidateUI checks them and sets
 * error texts, FromUI writes the values back, and SaveModel stores addresses, person and position.
 * Two flags, _zivilstandChanged and _qstKonfessionChanged, are set in FromUI and
 * BeforeAcceptingChanges and read in AfterSavingModel. When the person has a Fk_qst above zero,
 * AfterSavingModel uses them to open a QstMutationDlg for each kind of change. The AHV renounce
 * checkbox is enabled by a pension-age check and guarded by CanFreeAmountBeChanged.
 */
namespace SM2.Forms.Personal
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Commons;
    using Commons.API.Service;
    using CommonsUI;
    using CommonsUI.UserControls;
    using Dialogs;
    using DevExpress.Utils.Svg;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using BIZ;
    using BIZ.ioc;
    using BIZ.Model;
    using UIModel;
    using UserControls;
    using Properties;

    internal partial class PersonalInfoForm : ModelControlBase<PersonStelleModel>
    {
        /// <summary>
        /// Data-access objects come from the Bootstrapper container when the control is built; the
        /// AhvDataProvider is created directly.
        /// </summary>
        private readonly MitarbeiterStelle _stelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly IFilePwdService _filePwdService = Bootstrapper.GetInstance<IFilePwdService>();
        private readonly Jahr _jahrDao = Bootstrapper.GetInstance<Jahr>();
        private readonly AhvDataProvider _ahvDataProvider = new AhvDataProvider();
        /// <summary>
        /// True when FromUI or BeforeAcceptingChanges saw a different civil status;
        /// AfterSavingModel reads it.
        /// </summary>
        private bool _zivilstandChanged;
        /// <summary>
        /// True when a confession was selected that differs from the stored one; AfterSavingModel
        /// reads it.
        /// </summary>
        private bool _qstKonfessionChanged;
        private readonly ValidationProvider _validationProvider;

        public PersonalInfoForm()
        {
            this.InitializeComponent();
            // Name and first name are mandatory and their labels are registered with them; Zusatz2
            // and Zusatz5 must hold e-mail addresses. IsValid in ValidateUI checks these rules.
            this._validationProvider = new ValidationProvider(this).Register(this.labelControlName, this.textEditName, new MandatoryValidationRule<BaseEdit, BaseControl>())
                .Register(this.labelControlVorname, this.textEditVorname, new MandatoryValidationRule<BaseEdit, BaseControl>())
                .Register(this.textEditZusatz2, new EmailValidationRule())
                .Register(this.textEditZusatz5, new EmailValidationRule());

            // Builds the tooltip for the AHV allowance info label from two resource texts joined
            // by a line break.
            this.labelControlTTAhvFreibetrag.SuperTip = CommonsUI.Tooltip.TooltipBuilder.GetSuperToolTip(
                Resources.PersonalForm_CanFreeAmountBeChanged_Darf_nur_gesetzt_werden_wenn_man_pensioniert_ist + Environment.NewLine +
                Resources.PersonalForm_CanFreeAmountBeChanged_, 200);
        }

        public override void OnActivated(ClientAppCtx context)
        {
            // Convert.ToBoolean turns a null session, user or flag into false, so with no
            // logged-in user the edit buttons stay hidden.
            var isAdmin = Convert.ToBoolean(SessionManager.Current?.LoggedInUser?.IsAdmin) || Convert.ToBoolean(SessionManager.Current?.LoggedInUser?.IsSysAdmin);
            // Custom label edit buttons need both an admin or sysadmin user and a context that
            // allows editing labels.
            var showEdit = isAdmin && context.AllowEditCustomLabels;
            this.xtraUserControlFeldBez1.ShowEditButton(showEdit);
            this.xtraUserControlFeldBez2.ShowEditButton(showEdit);
            this.xtraUserControlFeldBez3.ShowEditButton(showEdit);
            this.xtraUserControlFeldBez4.ShowEditButton(showEdit);
            this.xtraUserControlFeldBez5.ShowEditButton(showEdit);
            this.xtraUserControlFeldBez6.ShowEditButton(showEdit);
            this.xtraUserControlFeldBez7.ShowEditButton(showEdit);
            this.xtraUserControlFeldBez8.ShowEditButton(showEdit);
            this.multiAdressUserControl1.ShowEditButton(showEdit);
        }

        public override void ToUI(PersonStelleModel model)
        {
            // The AHV limit editor and its label are enabled only for FK_Lohnstatus 1 or 2 and
            // disabled for any other value.
            this.ahvFreiGrenzeControl1.Enabled = this.labelControlAHVFreigrenze.Enabled = model.Stelle.FK_Lohnstatus == 1 || model.Stelle.FK_Lohnstatus == 2;
            this.ahvFreiGrenzeControl1.Value = model.Person.AHVFreiGrenzeTyp.HasValue ? (AHVFreiGrenzeTyp?)model.Person.AHVFreiGrenzeTyp.Value : null;

            this.anredeControl1.Value = model.Person.FK_Anrede.HasValue ? (Commons.Anrede?)model.Person.FK_Anrede.Value : null;
            this.textEditName.Text = model.Person.Name;
            this.textEditVorname.Text = model.Person.Vorname;
            this.textEditPNR.Text = model.Person.PersNr;
            this.dateEditGebDat.EditValue = model.Person.GebDatum;
            this.textEditSozVersNr.Text = model.Person.SozVersNr;
            this.textEditTelefonMobile.Text = model.Person.Natel;
            this.textEditKuerzel.Text = model.Person.Kuerzel;
            // The personnel number can be edited only while the person has no yearly data.
            this.textEditPNR.Enabled = !Jahr.HatPersonJahresDaten(model.Person.Key_mitarbeiter);
            this.checkEditAlleinerziehend.Checked = model.Person.Alleinerziehend;

            // A missing or undefined KonkubinatsArt value shows as LeidUndLedig. For example, a
            // stored value that is not an enum member gives that default, not an error.
            this.konkubinatControl1.Value = model.Person.KonkubinatsArt.HasValue && Enum.IsDefined(typeof(KonkubinatsArt), model.Person.KonkubinatsArt.Value)
                ? (KonkubinatsArt)model.Person.KonkubinatsArt.Value
                : KonkubinatsArt.LeidUndLedig;
            this.konkubinatsartControl1.Value = (KonkubinatCustody?)model.Person.KonkubinatsCustody;
            this.dateEditZivilStandGueltigAb.EditValue = model.Person.ZivilStandGueltigAb;
            this.multiAdressUserControl1.UseEmployee(model.Person);

            // This writes a default language into the model itself, so the model is changed while
            // being displayed.
            if (!model.Person.FK_Sprache.HasValue)
            {
                model.Person.FK_Sprache = BIZ.Dao.SpracheDao.GetVorgabePk();
            }

            this.xtraUserControlNationalitaet1.Value = model.Person.Fk_nationalitaet;
            this.xtraUserControlKonfession1.Value = model.Person.FK_Konfession.HasValue ? (Konfession?)model.Person.FK_Konfession.Value : null;
            this.xtraUserControlZivilstand1.Selected = GetZivilstand(model.Person.FK_Zivilstand);
            // A null FK_Zivilstand stays null; any other int is cast to Zivilstand without a range
            // check.
            var zivilstand = model.Person.FK_Zivilstand == null ? default(Zivilstand?) : (Zivilstand)model.Person.FK_Zivilstand.Value;
            if (zivilstand != null)
            {
                this.dateEditZivilStandGueltigAb.Properties.ReadOnly = false;
                // For single or registered partnership the valid-from date is the birth date and
                // cannot be edited. The same rule is applied in the Zivilstand change handler. For
                // other states the stored date is shown and can be edited.
                if (new List<Zivilstand>
                    {
                        Zivilstand.Ledig, Zivilstand.Eingetragene_Partnerschaft
                    }.Contains(zivilstand.Value))
                {
                    this.dateEditZivilStandGueltigAb.EditValue = model.Person.GebDatum;
                    this.dateEditZivilStandGueltigAb.Properties.ReadOnly = true;
                }
                else
                {
                    this.dateEditZivilStandGueltigAb.EditValue = model.Person.ZivilStandGueltigAb;
                }
            }

            this.xtraUserControlPLZOrtHeimatort.SetValue(model.Person.FK_Heimatort);
            // A null language falls back to GetVorgabe, which maps ids above 4 to the default
            // culture.
            var languageVal = model.Person.FK_Sprache == null ? this.GetVorgabe() : (Language)model.Person.FK_Sprache.Value;
            this.languageSelectorKorrspondenz.SetSelected(CultureInfoProvider.ByLanguage(languageVal));
            this.xtraUserControlSpracheMutterSprache.ValueAsInt = model.Person.fk_muttersprache;
            this.xtraUserControlTitel1.Selected = model.Person.FK_Titel;
            this.textEditPnr2.Text = model.Person.PersNr2;
            this.textEditPnr3.Text = model.Person.PersNr3;
            this.dateEditTechEintritt.EditValue = model.Person.TechEintritt;
            this.textEditZusatz1.Text = model.Person.Persinfo1;
            this.textEditZusatz2.Text = model.Person.Persinfo2;
            this.textEditZusatz3.Text = model.Person.Persinfo3;
            this.textEditZusatz4.Text = model.Person.Persinfo4;
            this.textEditZusatz5.Text = model.Person.Persinfo5;
            this.textEditZusatz6.Text = model.Person.Persinfo6;
            if (model.Person.MitarbeiterBild != null)
            {
                // The stored picture is resized to the picture editor's current size before
                // display; when there is no picture the editor keeps its previous image.
                this.pictureEditBild.Image = Commons.ImageHelper.ResizeImage(model.Person.MitarbeiterBild, this.pictureEditBild.Width, this.pictureEditBild.Height);
            }

            // The stored payslip password is decrypted for display only when one is stored;
            // otherwise the editor is left as it is.
            if (model.Person.LohnblattPwd.IsNotNullOrEmpty())
            {
                this.pwdEditor1.SetPassword(this._filePwdService.DecryptPassword(model.Person.LohnblattPwd));
            }

            this.checkEditTemplate.Checked = model.Person.IsTemplate;
            // A null renounce value shows as unchecked.
            this.checkEditAhvFreeAmountRenounce.Checked = model.Stelle.AhvFreeAmountRenounced.HasValue && model.Stelle.AhvFreeAmountRenounced.Value;
        }

        public override void FromUI(PersonStelleModel model)
        {
            model.Person.PersNr = this.textEditPNR.Text;
            model.Person.FK_Anrede = this.anredeControl1.ValueAsInt;
            model.Person.Name = this.textEditName.Text;
            model.Person.Vorname = this.textEditVorname.Text;
            model.Person.GebDatum = this.dateEditGebDat.DateTime;
            model.Person.SozVersNr = this.textEditSozVersNr.Text;
            model.Person.Kuerzel = this.textEditKuerzel.Text;

            model.Person.Fk_nationalitaet = this.xtraUserControlNationalitaet1.Value;
            // Convert.ToInt32 turns null into 0, so a null stored value and a null selection count
            // as unchanged. This comparison has to run before FK_Zivilstand is overwritten further
            // down.
            this._zivilstandChanged = Convert.ToInt32(model.Person.FK_Zivilstand) != Convert.ToInt32(this.xtraUserControlZivilstand1.Selected);
            // Clearing the confession never counts as a change; only a selected value that differs
            // from the stored one (null stored reads as 0) sets the flag.
            this._qstKonfessionChanged = this.xtraUserControlKonfession1.ValueAsInt.HasValue && Convert.ToInt32(model.Person.FK_Konfession) != this.xtraUserControlKonfession1.ValueAsInt;
            model.Person.FK_Konfession = this.xtraUserControlKonfession1.ValueAsInt;

            model.Person.FK_Heimatort = this.xtraUserControlPLZOrtHeimatort.GetValue();
            model.Person.FK_Sprache = (int)this.languageSelectorKorrspondenz.GetSelected().Language;
            model.Person.fk_muttersprache = this.xtraUserControlSpracheMutterSprache.ValueAsInt;
            model.Person.Natel = this.textEditTelefonMobile.Text;

            model.Person.FK_Titel = this.xtraUserControlTitel1.Selected;
            model.Person.Alleinerziehend = this.checkEditAlleinerziehend.Checked;
            model.Person.KonkubinatsArt = this.konkubinatControl1.ValueAsInt;
            model.Person.KonkubinatsCustody = (ConcubinageCustody?)(KonkubinatCustody?)this.konkubinatsartControl1.Value;
            model.Person.FK_Zivilstand = (int?)this.xtraUserControlZivilstand1.Selected;
            // Convert.ToDateTime yields DateTime.MinValue when the editor is empty, not null.
            model.Person.ZivilStandGueltigAb = Convert.ToDateTime(this.dateEditZivilStandGueltigAb.EditValue);
            model.Person.PersNr2 = this.textEditPnr2.Text;
            model.Person.PersNr3 = this.textEditPnr3.Text;
            model.Person.TechEintritt = (DateTime?)this.dateEditTechEintritt.EditValue;
            model.Person.Persinfo1 = this.textEditZusatz1.Text;
            model.Person.Persinfo2 = this.textEditZusatz2.Text;
            model.Person.Persinfo3 = this.textEditZusatz3.Text;
            model.Person.Persinfo4 = this.textEditZusatz4.Text;
            model.Person.Persinfo5 = this.textEditZusatz5.Text;
            model.Person.Persinfo6 = this.textEditZusatz6.Text;
            model.Person.AHVFreiGrenzeTyp = this.ahvFreiGrenzeControl1.ValueAsInt;
            // The password is encrypted again and written back on every FromUI, even when it was
            // not edited.
            model.Person.LohnblattPwd = this._filePwdService.EncryptPassword(this.pwdEditor1.GetPassword());
            model.Person.MitarbeiterBild = this.pictureEditBild.Image;
            model.Person.IsTemplate = this.checkEditTemplate.Checked;
            // The renounce flag is copied to the position only while the checkbox is enabled,
            // which SetControlsReadonly ties to IsPensioned; otherwise the stored value stays as
            // it was.
            if (this.checkEditAhvFreeAmountRenounce.Enabled)
            {
                model.Stelle.AhvFreeAmountRenounced = this.checkEditAhvFreeAmountRenounce.Checked;
            }
        }

        /// <summary>
        /// Clears earlier error texts first, then runs every check without stopping at the first
        /// failure, so all invalid fields are marked in one pass. The result is false if any check
        /// fails.
        /// </summary>
        public override bool ValidateUI()
        {
            bool valid = true;

            this.anredeControl1.ErrorText = null;
            this.textEditPNR.ErrorText = null;
            this.textEditKuerzel.ErrorText = null;
            this.dateEditGebDat.ErrorText = null;
            this.xtraUserControlZivilstand1.ErrorText = null;
            this.dateEditZivilStandGueltigAb.ErrorText = null;
            this.textEditSozVersNr.ErrorText = null;
            this.xtraUserControlKonfession1.ErrorText = null;
            this.konkubinatControl1.ErrorText = null;

            if (!this._validationProvider.IsValid())
            {
                valid = false;
            }

            if (!this.anredeControl1.DoValidate())
            {
                valid = false;
            }

            // An empty personnel number and a duplicate number both write to the same error text;
            // the duplicate message wins when both apply.
            if (string.IsNullOrWhiteSpace(this.textEditPNR.Text))
            {
                this.textEditPNR.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                valid = false;
            }

            // The duplicate checks skip the current person's own key, so saving an unchanged
            // number or short name does not report a duplicate.
            if (Mitarbeiter.CheckHatDuplicatePersNr(this.textEditPNR.Text, Current.Person.Key_mitarbeiter))
            {
                this.textEditPNR.ErrorText = Resources.XtraFormPersonal_PersonalienToModel_Personal_Nr__bereits_vorhanden;
                valid = false;
            }

            if (Mitarbeiter.CheckHatDuplicateKuerzel(this.textEditKuerzel.Text, Current.Person.Key_mitarbeiter))
            {
                this.textEditKuerzel.ErrorText = Resources.XtraFormPersonal_PersonalienToModel_Kürzel_bereits_vorhanden;
                valid = false;
            }

            // Null or DateTime.MinValue counts as an empty birth date; a date after today is
            // reported separately and replaces the first message.
            if (this.dateEditGebDat.EditValue == null || this.dateEditGebDat.DateTime == DateTime.MinValue)
            {
                this.dateEditGebDat.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                valid = false;
            }

            if (this.dateEditGebDat.DateTime > DateTime.Today)
            {
                this.dateEditGebDat.ErrorText = Resources.XtraFormPersonal_UngltigesDatum;
                valid = false;
            }

            if (!this.multiAdressUserControl1.ValidateUI())
            {
                valid = false;
            }

            if (!this.xtraUserControlZivilstand1.Selected.HasValue)
            {
                this.xtraUserControlZivilstand1.ErrorText = Resources.Allgemein_BitteAuswählen;
                valid = false;
            }

            // The valid-from date is required only when a civil status is chosen;
            // SqlDateTime.MinValue is treated as empty, as DateTime.MinValue is.
            if (this.xtraUserControlZivilstand1.Selected.HasValue)
            {
                if (this.dateEditZivilStandGueltigAb.EditValue == null || this.dateEditZivilStandGueltigAb.DateTime == DateTime.MinValue ||
                    this.dateEditZivilStandGueltigAb.DateTime == (DateTime)System.Data.SqlTypes.SqlDateTime.MinValue)
                {
                    this.dateEditZivilStandGueltigAb.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                    valid = false;
                }
            }

            // Mask placeholder characters are turned into spaces and dots removed, so an untouched
            // masked field reads as blank.
            var sozVersNr = Commons.Extensions.SecureTrim(this.textEditSozVersNr.Text);
            sozVersNr = sozVersNr.Replace(this.textEditSozVersNr.Properties.Mask.PlaceHolder, ' ');
            // A blank social insurance number only shows a warning icon and text; valid is left
            // unchanged. A filled number that fails PruefeSozVersNr makes the form invalid.
            if (string.IsNullOrWhiteSpace(sozVersNr.Replace(".", string.Empty)))
            {
                this.textEditSozVersNr.ErrorImageOptions.SvgImage = Resources.Warning;
                this.textEditSozVersNr.ErrorImageOptions.SvgImageSize = new Size(20, 20);
                this.textEditSozVersNr.ErrorText = Resources.KinderEditDialog_ValidateUI_Keine_Sozialversicherungsnummer_erfasst;
            }
            else if (!Helper.PruefeSozVersNr(sozVersNr.SecureTrim()))
            {
                this.textEditSozVersNr.ErrorIcon = null;
                this.textEditSozVersNr.ErrorText = Resources.XtraFormPersonal_BitteSozialversicherungsNrprfen;
                valid = false;
            }

            var zivilStand = this.xtraUserControlZivilstand1.Selected;

            // Concubinage must be chosen only when none is set, the person has
            // withholding-tax-liable children and the status is divorced, single, widowed or
            // dissolved partnership. For example, married with two such children passes.
            if (this.konkubinatControl1.Value == null)
            {
                var listToCheck = new List<Zivilstand>
                {
                    Zivilstand.Geschieden,
                    Zivilstand.Ledig,
                    Zivilstand.Verwitwet,
                    Zivilstand.Eingetragene_Partnerschaft_aufgelöst
                };

                if (Convert.ToInt32(Qst.GetAnzahlQSTPflichtigeKinder(Current.Person.Key_mitarbeiter)) > 0 && (zivilStand.HasValue && listToCheck.Contains(zivilStand.Value)))
                {
                    this.konkubinatControl1.ErrorText = Resources.XtraFormPersonal_QstToModel_Bitte_Konkubinat_wählen;
                    valid = false;
                }
            }

            return valid;
        }

        public override void ClearFocus()
        {
            // Focusing a label takes focus off whichever editor had it.
            this.labelControlTitel.Focus();
        }

        /// <summary>
        /// Only ever sets the flags to true, so a change found earlier by FromUI is not lost here.
        /// </summary>
        public override void BeforeAcceptingChanges(PersonStelleModel original, PersonStelleModel current)
        {
            if (current.Person.FK_Zivilstand != original.Person.FK_Zivilstand)
            {
                this._zivilstandChanged = true;
            }

            if (current.Person.FK_Konfession != original.Person.FK_Konfession)
            {
                this._qstKonfessionChanged = true;
            }
        }

        /// <summary>
        /// Addresses are saved first, then the person, then the position. Any exception is shown to
        /// the user and UndoData is called; the exception is not rethrown, so the caller gets no
        /// signal that saving failed.
        /// </summary>
        public override void SaveModel(PersonStelleModel model)
        {
            try
            {
                this.multiAdressUserControl1.SaveAdressen();
                this._mitarbeiterDao.Save(model.Person);
                this._stelleDao.Save(model.Stelle, false);
            }
            catch (Exception e)
            {
                NotificationHandler.ShowError(this, e);
                this.UndoData();
            }
        }

        /// <summary>
        /// After the base sets the read-only state, the renounce checkbox is enabled purely by
        /// pension status, whatever readonlyFlag is.
        /// </summary>
        protected override void SetControlsReadonly(bool readonlyFlag)
        {
            base.SetControlsReadonly(readonlyFlag);
            this.checkEditAhvFreeAmountRenounce.Enabled = this.IsPensioned(Current.Person);
        }

        public override void AfterSavingModel(PersonStelleModel model)
        {
            // Dialogs open only when the current person has an Fk_qst above zero. If both flags
            // are set, the civil status dialog opens first, then the confession dialog, each
            // modal.
            var mitQstPflichtigem = Convert.ToInt32(Current.Person.Fk_qst) > 0;
            if (this._zivilstandChanged && mitQstPflichtigem)
            {
                var dlgQstMut = new QstMutationDlg
                {
                    QstMutation = new QstMutationModel
                    {
                        FK_Mitarbeiter = Mitarbeiter.DataClass(model.Person.Key_mitarbeiter),
                        Typ = QSTMutationTyp.Persönlich,
                        Grund = QSTMutationsGrund.ZivilStandChange,
                        Gueltig_ab = model.Person.ZivilStandGueltigAb
                    }
                };
                dlgQstMut.ShowDialog();
            }

            if (this._qstKonfessionChanged && mitQstPflichtigem)
            {
                var dlgQstMut = new QstMutationDlg
                {
                    QstMutation = new QstMutationModel
                    {
                        FK_Mitarbeiter = Mitarbeiter.DataClass(model.Person.Key_mitarbeiter),
                        Typ = QSTMutationTyp.Persönlich,
                        Grund = QSTMutationsGrund.KonfessionsChangeWohnkanton,
                        Gueltig_ab = null
                    }
                };
                dlgQstMut.ShowDialog();
            }
        }

        private void PersonalForm_Load(object sender, EventArgs e)
        {
            // Skipped in design mode so the designer does not run data lookups or attach handlers.
            if (this.DesignMode)
            {
                return;
            }

            this.dateEditZivilStandGueltigAb.Properties.ReadOnly = false;

            this.anredeControl1.SetMandatory();

            // The custody control is enabled only while Konkubinat is selected.
            // checkEditAlleinerziehend_CheckedChanged also sets this Enabled flag, so the last of
            // the two events decides.
            this.konkubinatControl1.SelectionChanged(sel => this.konkubinatsartControl1.Enabled = (KonkubinatsArt?)sel == KonkubinatsArt.Konkubinat);
            this.xtraUserControlZivilstand1.EditValueChanged += this.xtraUserControlZivilstand1_EditValueChanged;
        }

        private void xtraUserControlZivilstand1_EditValueChanged(object sender, GenericEventArgs<Zivilstand?> e)
        {
            // Any earlier date error is cleared on every status change, including a change to no
            // status.
            this.dateEditZivilStandGueltigAb.ErrorText = null;

            if (!e.Data.HasValue)
            {
                return;
            }

            if (e.Data.Value == Zivilstand.Ledig || e.Data.Value == Zivilstand.Eingetragene_Partnerschaft)
            {
                // For single or registered partnership the date is copied from the birth date
                // editor and locked; any other status empties the date so it must be entered
                // again.
                this.dateEditZivilStandGueltigAb.EditValue = this.dateEditGebDat.EditValue;
                this.dateEditZivilStandGueltigAb.Properties.ReadOnly = true;
            }
            else
            {
                this.dateEditZivilStandGueltigAb.EditValue = null;
                this.dateEditZivilStandGueltigAb.Properties.ReadOnly = false;
            }

            // Choosing married resets concubinage to LeidUndLedig.
            if (e.Data.Value == Zivilstand.Verheiratet)
            {
                this.konkubinatControl1.Value = KonkubinatsArt.LeidUndLedig;
            }
        }

        /// <summary>
        /// Ids up to 4 are cast directly to Language; anything higher returns the language of the
        /// default culture.
        /// </summary>
        private Language GetVorgabe()
        {
            var vorgabe = BIZ.Dao.SpracheDao.GetVorgabe();

            if (vorgabe.Id > 4)
            {
                return CultureInfoProvider.GetDefault().Language;
            }

            return (Language)vorgabe.Id;
        }

        /// <summary>
        /// Returns null for null or for values that are not Zivilstand members, for example 99.
        /// </summary>
        private static Zivilstand? GetZivilstand(int? fK_Zivilstand)
        {
            if (!fK_Zivilstand.HasValue)
            {
                return null;
            }

            if (Enum.IsDefined(typeof(Zivilstand), (Zivilstand)fK_Zivilstand.Value))
            {
                return (Zivilstand)fK_Zivilstand.Value;
            }

            return null;
        }

        private void checkEditAlleinerziehend_CheckedChanged(object sender, EventArgs e)
        {
            this.konkubinatsartControl1.Enabled = this.checkEditAlleinerziehend.Checked;
        }

        private void dateEditGebDat_Validating(object sender, CancelEventArgs e)
        {
            // An empty date (DateTime.MinValue) cancels validation, so focus stays on the birth
            // date editor.
            if ((sender as DateEdit).DateTime == DateTime.MinValue)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A change is allowed when no renounce value is stored yet, when it is the person's first
        /// payment this year, or when there are no payments in the pension month. Otherwise error
        /// holds the resource text and false is returned.
        /// </summary>
        private bool CanFreeAmountBeChanged(out string error)
        {
            if (!Current.Stelle.AhvFreeAmountRenounced.HasValue || this._jahrDao.IsFirstPaymentThisYear(Current.Person.Key_mitarbeiter) ||
                this._jahrDao.HasNoPaymentsInPensionMonth(Current.Person.Key_mitarbeiter, this.PensionDate(Current.Person)))
            {
                error = null;

                return true;
            }

            error = Resources.PersonalForm_CanFreeAmountBeChanged_;

            return false;
        }

        private DateTime PensionDate(PersStruct p)
        {
            // Values with code 102 and 103 are truncated to whole numbers, for example 65.9
            // becomes 65; a missing value gives 0.
            var mina = Math.Truncate(this.GetCurrentDynAhvDataValue(102)).ToInt32().GetValueOrDefault();
            var minb = Math.Truncate(this.GetCurrentDynAhvDataValue(103)).ToInt32().GetValueOrDefault();
            // Anrede gender "M" means male; any other value is treated as female. FK_Anrede and
            // GebDatum must have values, or .Value throws.
            var geschlecht = BIZ.AnredeDao.GetAnrede(p.FK_Anrede.Value).Geschlecht == "M" ? Geschlecht.Männlich : Geschlecht.Weiblich;

            return Utils.CalculatePensionDate(p.GebDatum.Value, geschlecht, mina, minb);
        }

        private void checkEditAhvFreeAmountRenounce_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // During loading the change is let through so ToUI can set the stored state without
            // triggering the check.
            if (this.IsLoading)
            {
                return;
            }

            if (!this.CanFreeAmountBeChanged(out var error))
            {
                this.checkEditAhvFreeAmountRenounce.ErrorImageOptions.SvgImage = Resources.Warning;
                this.checkEditAhvFreeAmountRenounce.ErrorImageOptions.SvgImageSize = new Size(20, 20);
                this.checkEditAhvFreeAmountRenounce.ErrorText = error;
                // Cancelling the change keeps the old checked state and shows the warning with the
                // reason.
                e.Cancel = true;
            }
        }

        private bool IsPensioned(PersStruct p)
        {
            var mina = Math.Truncate(this.GetCurrentDynAhvDataValue(102)).ToInt32().GetValueOrDefault();
            var minb = Math.Truncate(this.GetCurrentDynAhvDataValue(103)).ToInt32().GetValueOrDefault();

            var geschlecht = BIZ.AnredeDao.GetAnrede(p.FK_Anrede.Value).Geschlecht == "M" ? Geschlecht.Männlich : Geschlecht.Weiblich;
            // The code 102 value applies to men and the code 103 value to women; zero or less
            // means no age is configured, so the person counts as not pensioned.
            var pensionierungsAlter = geschlecht == Geschlecht.Männlich ? mina : minb;
            if (pensionierungsAlter <= 0)
            {
                return false;
            }

            // Both branches pass mina and minb and the payroll date; they differ only in the
            // gender passed.
            return geschlecht == Geschlecht.Männlich
                ? Utils.IsPensionAgeAccordingAHV21(p.GebDatum.Value, Lohnlauf.Abrechnungsdatum, Geschlecht.Männlich, mina, minb)
                : Utils.IsPensionAgeAccordingAHV21(p.GebDatum.Value, Lohnlauf.Abrechnungsdatum, Geschlecht.Weiblich, mina, minb);
        }

        private double GetCurrentDynAhvDataValue(int codenr)
        {
            // Looks up the AHV data valid at the payroll date; a missing model, code or value
            // gives 0.
            var result = this._ahvDataProvider.GetModel(Lohnlauf.Abrechnungsdatum)?.GetVersDataByCode(codenr)?.Value;
            return result.GetValueOrDefault();
        }
    }
}
