/*
 * Loads a person record and its job record into the editors, writes the edits back and validates
 * them before saving. ToUI fills the editors while _isloading is set, FromUI copies them back into
 * the model, and ValidateUI marks every failing editor in one pass. FromUI and
 * BeforeAcceptingChanges set _zivilstandChanged and _qstKonfessionChanged, and AfterSavingModel
 * reads both flags to open one QstMutationDlg per change when Fk_qst is above zero. SaveModel
 * writes the addresses, the person and the job, and on any exception it shows the error and calls
 * UndoData. The pension helpers read AHV data for the pay-run date to decide whether the renounce
 * checkbox is enabled and whether its value may change.
 */
using DevExpress.XtraEditors;
using Commons;
using CommonsUI;
using CommonsUI.UserControls;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Dialogs;
using SM2.Properties;
using SM2.UIModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Payroll.ReportGenerator.Impl;


namespace SM2.Forms.Personal;

internal partial class PersonalForm : ModelControlBase<PersonStelleModel>
{
	private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();

	private readonly MitarbeiterStelle _stelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();

	/// <summary>
	/// Decrypts the payslip password in ToUI and encrypts it in FromUI, so the model field holds
	/// the encrypted form and the editor holds the plain text.
	/// </summary>
	private readonly FilePwdService _filePwdService = Bootstrapper.GetInstance<FilePwdService>();

	/// <summary>
	/// CanFreeAmountBeChanged uses this to check the person's first payment of the year and the
	/// payments in the pension month.
	/// </summary>
	private readonly Jahr _jahrDao = Bootstrapper.GetInstance<Jahr>();

	/// <summary>
	/// Supplies the AHV data set for the pay-run date, from which GetCurrentDynAhvDataValue reads
	/// single codes.
	/// </summary>
	private readonly AhvDataProvider _ahvDataProvider = new AhvDataProvider();

	private readonly ValidationProvider _validationProvider;

	/// <summary>
	/// FromUI recomputes this flag, BeforeAcceptingChanges can only set it to true, and
	/// AfterSavingModel reads it to open the civil-status mutation dialog.
	/// </summary>
	private bool _zivilstandChanged;

	private bool _qstKonfessionChanged;

	/// <summary>
	/// True only while ToUI fills the editors, so the renounce checkbox's changing handler does not
	/// cancel the value being loaded.
	/// </summary>
	private bool _isloading;

	public PersonalForm()
	{
		InitializeComponent();
		// The second and fifth extra fields must hold e-mail addresses, and ValidateUI checks them
		// through this provider first.
		_validationProvider = new ValidationProvider(this).Register(textEditZusatz2, new EmailValidationRule()).Register(textEditZusatz5, new EmailValidationRule());
	}

	public override void ToUI(PersonStelleModel model)
	{
		_isloading = true;
		// The AHV exemption-limit editor and its label are shown only when Lohnstatus is 1 or 2.
		ahvFreiGrenzeControl1.Visible = labelControlAHVFreigrenze.Visible = model.Stelle.FK_Lohnstatus == 1 || model.Stelle.FK_Lohnstatus == 2;
		ahvFreiGrenzeControl1.Value = (AHVFreiGrenzeTyp?)model.Person.AHVFreiGrenzeTyp;
		anredeControl1.Value = (Commons.Anrede?)model.Person.FK_Anrede;
		textEditName.Text = model.Person.Name;
		textEditVorname.Text = model.Person.Vorname;
		textEditPNR.Text = model.Person.PersNr;
		dateEditGebDat.EditValue = model.Person.GebDatum;
		textEditSozVersNr.Text = model.Person.SozVersNr;
		textEditTelefonMobile.Text = model.Person.Natel;
		textEditKuerzel.Text = model.Person.Kuerzel;
		// The personnel number can be edited only while Jahr.HatPersonJahresDaten returns false
		// for this person.
		textEditPNR.Enabled = !Jahr.HatPersonJahresDaten(model.Person.Key_mitarbeiter);
		checkEditAlleinerziehend.Checked = model.Person.Alleinerziehend;
		// A person with no stored KonkubinatsArt is shown with value 1.
		konkubinatControl1.Value = (KonkubinatsArt?)(model.Person.KonkubinatsArt ?? 1);
		konkubinatsartControl1.Value = (KonkubinatCustody?)model.Person.KonkubinatsCustody;
		dateEditZivilStandGueltigAb.EditValue = model.Person.ZivilStandGueltigAb;
		multiAdressUserControl1.LoadAdressen(model.Person.Key_mitarbeiter);
		// Writes the default language key into the model itself, so the language selector below
		// normally takes the stored key and not GetVorgabe.
		if (!model.Person.FK_Sprache.HasValue)
		{
			model.Person.FK_Sprache = Sprache.GetVorgabePk();
		}
		xtraUserControlNationalitaet1.Value = model.Person.Fk_nationalitaet;
		xtraUserControlKonfession1.Value = (Konfession?)model.Person.FK_Konfession;
		// GetZivilstand turns keys that are not members of Zivilstand into null, so the selector
		// stays empty instead of holding an undefined value.
		xtraUserControlZivilstand1.Selected = GetZivilstand(model.Person.FK_Zivilstand);
		Zivilstand? zivilstand = (Zivilstand?)model.Person.FK_Zivilstand;
		// With no civil status, the date loaded above stays and the read-only flag is not changed.
		// Ledig and Witwe pin the valid-from date to the birth date and lock it, the same as the
		// selector's change handler does.
		if (zivilstand.HasValue)
		{
			dateEditZivilStandGueltigAb.Properties.ReadOnly = false;
			if (new List<Zivilstand> { Zivilstand.Ledig, Zivilstand.Witwe }.Contains(zivilstand.Value))
			{
				dateEditZivilStandGueltigAb.EditValue = model.Person.GebDatum;
				dateEditZivilStandGueltigAb.Properties.ReadOnly = true;
			}
			else
			{
				dateEditZivilStandGueltigAb.EditValue = model.Person.ZivilStandGueltigAb;
			}
		}
		xtraUserControlPLZOrtHeimatort.SetValue(model.Person.FK_Heimatort);
		Language lang = model.Person.FK_Sprache.HasValue ? (Language)model.Person.FK_Sprache.Value : GetVorgabe();
		languageSelectorKorrspondenz.SetSelected(CultureInfoProvider.ByLanguage(lang));
		xtraUserControlSpracheMutterSprache.ValueAsInt = model.Person.fk_muttersprache;
		xtraUserControlTitel1.Selected = model.Person.FK_Titel;
		textEditPnr2.Text = model.Person.PersNr2;
		textEditPnr3.Text = model.Person.PersNr3;
		dateEditTechEintritt.EditValue = model.Person.TechEintritt;
		textEditZusatz1.Text = model.Person.Persinfo1;
		textEditZusatz2.Text = model.Person.Persinfo2;
		textEditZusatz3.Text = model.Person.Persinfo3;
		textEditZusatz4.Text = model.Person.Persinfo4;
		textEditZusatz5.Text = model.Person.Persinfo5;
		textEditZusatz6.Text = model.Person.Persinfo6;
		if (model.Person.MitarbeiterBild != null)
		{
			pictureEditBild.Image = Commons.ImageHelper.ResizeImage(model.Person.MitarbeiterBild, pictureEditBild.Width, pictureEditBild.Height);
		}
		// Only a non-empty stored password is decrypted. Otherwise the editor is not touched.
		if (model.Person.LohnblattPwd.IsNotNullOrEmpty())
		{
			pwdEditor1.SetPassword(_filePwdService.DecryptPassword(model.Person.LohnblattPwd));
		}
		// A null AhvFreeAmountRenounced shows as unchecked.
		checkEditAhvFreeAmountRenounce.Checked = model.Stelle.AhvFreeAmountRenounced.HasValue && model.Stelle.AhvFreeAmountRenounced.Value;
		_isloading = false;
	}

	public override void FromUI(PersonStelleModel model)
	{
		model.Person.PersNr = textEditPNR.Text;
		model.Person.FK_Anrede = anredeControl1.ValueAsInt;
		model.Person.Name = textEditName.Text;
		model.Person.Vorname = textEditVorname.Text;
		// An empty date editor yields DateTime.MinValue here, and ValidateUI rejects that value.
		model.Person.GebDatum = dateEditGebDat.DateTime;
		model.Person.SozVersNr = textEditSozVersNr.Text;
		model.Person.Kuerzel = textEditKuerzel.Text;
		model.Person.Fk_nationalitaet = xtraUserControlNationalitaet1.Value;
		// This comparison must run before the model's key is overwritten below. Both sides are
		// converted to int and null becomes 0, so a change from no status to any status counts as
		// a change.
		_zivilstandChanged = Convert.ToInt32(model.Person.FK_Zivilstand) != Convert.ToInt32(xtraUserControlZivilstand1.Selected);
		// A cleared religion selector never counts as a change. Otherwise the stored key, with
		// null as 0, is compared with the selected int.
		_qstKonfessionChanged = xtraUserControlKonfession1.ValueAsInt.HasValue && Convert.ToInt32(model.Person.FK_Konfession) != xtraUserControlKonfession1.ValueAsInt;
		model.Person.FK_Konfession = xtraUserControlKonfession1.ValueAsInt;
		model.Person.FK_Heimatort = xtraUserControlPLZOrtHeimatort.GetValue();
		model.Person.FK_Sprache = (int)languageSelectorKorrspondenz.GetSelected().Language;
		model.Person.fk_muttersprache = xtraUserControlSpracheMutterSprache.ValueAsInt;
		model.Person.Natel = textEditTelefonMobile.Text;
		model.Person.FK_Titel = xtraUserControlTitel1.Selected;
		model.Person.Alleinerziehend = checkEditAlleinerziehend.Checked;
		model.Person.KonkubinatsArt = konkubinatControl1.ValueAsInt;
		model.Person.KonkubinatsCustody = (ConcubinageCustody?)(KonkubinatCustody?)konkubinatsartControl1.Value;
		model.Person.FK_Zivilstand = (int?)xtraUserControlZivilstand1.Selected;
		// Convert.ToDateTime turns a null EditValue into DateTime.MinValue instead of throwing.
		model.Person.ZivilStandGueltigAb = Convert.ToDateTime(dateEditZivilStandGueltigAb.EditValue);
		model.Person.PersNr2 = textEditPnr2.Text;
		model.Person.PersNr3 = textEditPnr3.Text;
		model.Person.TechEintritt = (DateTime?)dateEditTechEintritt.EditValue;
		model.Person.Persinfo1 = textEditZusatz1.Text;
		model.Person.Persinfo2 = textEditZusatz2.Text;
		model.Person.Persinfo3 = textEditZusatz3.Text;
		model.Person.Persinfo4 = textEditZusatz4.Text;
		model.Person.Persinfo5 = textEditZusatz5.Text;
		model.Person.Persinfo6 = textEditZusatz6.Text;
		model.Person.AHVFreiGrenzeTyp = ahvFreiGrenzeControl1.ValueAsInt;
		model.Person.LohnblattPwd = _filePwdService.EncryptPassword(pwdEditor1.GetPassword());
		model.Person.MitarbeiterBild = pictureEditBild.Image;
		// The checkbox is enabled only when IsPensioned is true, as set in SetControlsReadonly.
		// For anyone else the stored renounce value is left unchanged.
		if (checkEditAhvFreeAmountRenounce.Enabled)
		{
			model.Stelle.AhvFreeAmountRenounced = checkEditAhvFreeAmountRenounce.Checked;
		}
	}

	public override bool ValidateUI()
	{
		// All checks run even after one fails, so every faulty editor shows its message at once.
		// The error texts are cleared first so that corrected fields lose their old messages.
		bool isValid = true;
		anredeControl1.ClearErrorText();
		textEditPNR.ErrorText = null;
		textEditKuerzel.ErrorText = null;
		dateEditGebDat.ErrorText = null;
		xtraUserControlZivilstand1.SetErrorText(null);
		dateEditZivilStandGueltigAb.ErrorText = null;
		textEditSozVersNr.ErrorText = null;
		xtraUserControlKonfession1.SetErrorText(null);
		konkubinatControl1.SetErrorText(null);
		if (!_validationProvider.IsValid())
		{
			isValid = false;
		}
		if (!anredeControl1.DoValidate())
		{
			isValid = false;
		}
		if (string.IsNullOrWhiteSpace(textEditPNR.Text))
		{
			textEditPNR.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
			isValid = false;
		}
		// This check also runs on an empty number, and its message then replaces the "please fill
		// in" text.
		if (Mitarbeiter.CheckHatDuplicatePersNr(textEditPNR.Text, Current.Person.Key_mitarbeiter))
		{
			textEditPNR.ErrorText = Resources.XtraFormPersonal_PersonalienToModel_Personal_Nr__bereits_vorhanden;
			isValid = false;
		}
		if (Mitarbeiter.CheckHatDuplicateKuerzel(textEditKuerzel.Text, Current.Person.Key_mitarbeiter))
		{
			textEditKuerzel.ErrorText = Resources.XtraFormPersonal_PersonalienToModel_Kürzel_bereits_vorhanden;
			isValid = false;
		}
		if (dateEditGebDat.DateTime == DateTime.MinValue)
		{
			dateEditGebDat.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
			isValid = false;
		}
		// A DateTime.MinValue date is never after today, so an empty birth date shows only the
		// "please fill in" message.
		if (dateEditGebDat.DateTime > DateTime.Today)
		{
			dateEditGebDat.ErrorText = Resources.XtraFormPersonal_UngltigesDatum;
			isValid = false;
		}
		if (!multiAdressUserControl1.ValidateUI())
		{
			isValid = false;
		}
		if (!xtraUserControlZivilstand1.Selected.HasValue)
		{
			xtraUserControlZivilstand1.SetErrorText(Resources.Allgemein_BitteAuswählen);
			isValid = false;
		}
		if (xtraUserControlZivilstand1.Selected.HasValue)
		{
			// The date counts as missing when it is null, DateTime.MinValue, or
			// SqlDateTime.MinValue, which is the smallest SQL Server datetime.
			if (dateEditZivilStandGueltigAb.EditValue == null || dateEditZivilStandGueltigAb.DateTime == DateTime.MinValue || dateEditZivilStandGueltigAb.DateTime == SqlDateTime.MinValue.Value)
			{
				dateEditZivilStandGueltigAb.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
				isValid = false;
			}
		}
		// The mask placeholder is replaced with spaces and the dots are ignored. An untouched
		// field such as placeholders in the form ddd.dddd.dddd.dd becomes blank and gets only a
		// warning icon, with isValid left true. A filled number that fails the check blocks
		// saving.
		string sv = Helper.SecureTrim(textEditSozVersNr.Text);
		sv = sv.Replace(textEditSozVersNr.Properties.Mask.PlaceHolder, ' ');
		if (string.IsNullOrWhiteSpace(sv.Replace(".", string.Empty)))
		{
			textEditSozVersNr.ErrorIcon = Resources.Warning_16x16;
			textEditSozVersNr.ErrorText = Resources.KinderEditDialog_ValidateUI_Keine_Sozialversicherungsnummer_erfasst;
		}
		else if (!Helper.PruefeSozVersNr(Helper.SecureTrim(sv)))
		{
			// Removes the warning icon that the blank-number branch may have set.
			textEditSozVersNr.ErrorIcon = null;
			textEditSozVersNr.ErrorText = Resources.XtraFormPersonal_BitteSozialversicherungsNrprfen;
			isValid = false;
		}
		// A Konkubinat choice is required when Qst.GetAnzahlQSTPflichtigeKinder reports more than
		// zero and the status is Ledig, Geschieden, Konkursverlustig or Getrennt. For example, one
		// such child with Geschieden and no choice gives an error.
		if (konkubinatControl1.Value == null)
		{
			Zivilstand? selected = xtraUserControlZivilstand1.Selected;
			List<Zivilstand> invalidData = new List<Zivilstand> { Zivilstand.Ledig, Zivilstand.Geschieden, Zivilstand.Konkursverlustig, Zivilstand.Getrennt };
			bool invalidState = selected.HasValue && invalidData.Contains(selected.Value);
			if (Convert.ToInt32(Qst.GetAnzahlQSTPflichtigeKinder(Current.Person.Key_mitarbeiter)) > 0 & invalidState)
			{
				konkubinatControl1.SetErrorText(Resources.XtraFormPersonal_QstToModel_Bitte_Konkubinat_wählen);
				isValid = false;
			}
		}
		return isValid;
	}

	public override void ClearFocus()
	{
		// Moves focus to a label so that no editor keeps it.
		labelControlTitel.Focus();
	}

	/// <summary>
	/// Treats null and a value as different and compares two values by their contents. The method
	/// only ever raises the flags and never clears one that FromUI set.
	/// </summary>
	public override void BeforeAcceptingChanges(PersonStelleModel original, PersonStelleModel current)
	{
		int? currentZivilstand = current.Person.FK_Zivilstand;
		int? originalZivilstand = original.Person.FK_Zivilstand;
		if (!(currentZivilstand.GetValueOrDefault() == originalZivilstand.GetValueOrDefault() && currentZivilstand.HasValue == originalZivilstand.HasValue))
		{
			_zivilstandChanged = true;
		}
		int? currentKonfession = current.Person.FK_Konfession;
		int? originalKonfession = original.Person.FK_Konfession;
		if (!(currentKonfession.GetValueOrDefault() == originalKonfession.GetValueOrDefault() && currentKonfession.HasValue == originalKonfession.HasValue))
		{
			_qstKonfessionChanged = true;
		}
	}

	/// <summary>
	/// Saves the addresses first, then the person, then the job with saveOldStates set to false.
	/// Any exception is shown and followed by UndoData and is not rethrown.
	/// </summary>
	public override void SaveModel(PersonStelleModel model)
	{
		try
		{
			multiAdressUserControl1.SaveAdressen();
			_mitarbeiterDao.Save(model.Person);
			_stelleDao.Save(model.Stelle, saveOldStates: false);
		}
		catch (Exception ex)
		{
			NotificationHandler.ShowError(this, ex);
			UndoData();
		}
	}

	protected override void SetControlsReadonly(bool readonlyFlag)
	{
		base.SetControlsReadonly(readonlyFlag);
		// Whatever readonlyFlag says, the renounce checkbox depends only on pension age, after the
		// base class has set the other controls.
		checkEditAhvFreeAmountRenounce.Enabled = IsPensioned(Current.Person);
	}

	public override void AfterSavingModel(PersonStelleModel model)
	{
		// A null Fk_qst converts to 0, so the dialogs open only for keys above zero. This reads
		// Current, not the saved model.
		bool hasKanton = Convert.ToInt32(Current.Person.Fk_qst) > 0;
		if (_zivilstandChanged && hasKanton)
		{
			// Each change opens its own modal dialog, one after the other. The civil-status dialog
			// carries the new valid-from date and the religion dialog carries none.
			new QstMutationDlg
			{
				QstMutation = new QstMutationModel
				{
					FK_Mitarbeiter = Mitarbeiter.DataClass(model.Person.Key_mitarbeiter),
					Typ = QSTMutationTyp.Personen,
					Grund = QSTMutationsGrund.Zivilstand,
					Gueltig_ab = model.Person.ZivilStandGueltigAb
				}
			}.ShowDialog();
		}
		if (_qstKonfessionChanged && hasKanton)
		{
			new QstMutationDlg
			{
				QstMutation = new QstMutationModel
				{
					FK_Mitarbeiter = Mitarbeiter.DataClass(model.Person.Key_mitarbeiter),
					Typ = QSTMutationTyp.Personen,
					Grund = QSTMutationsGrund.QST_Konfession,
					Gueltig_ab = null
				}
			}.ShowDialog();
		}
	}

	private void PersonalForm_Load(object sender, EventArgs e)
	{
		// Nothing runs in the designer. At runtime the custody editor is enabled only when
		// Konkubinat is Unbestimmt.
		if (!base.DesignMode)
		{
			dateEditZivilStandGueltigAb.Properties.ReadOnly = false;
			anredeControl1.SetMandatory();
			konkubinatControl1.ValueChanged += delegate(object s, GenericEventArgs<Enum> args)
			{
				KonkubinatsArt? konkubinatsArt = (KonkubinatsArt?)(object)args.Data;
				konkubinatsartControl1.Enabled = konkubinatsArt == KonkubinatsArt.Unbestimmt;
			};
			xtraUserControlZivilstand1.EditValueChanged += xtraUserControlZivilstand1_EditValueChanged;
		}
	}

	/// <summary>
	/// A null selection returns early and keeps the date. Ledig or Witwe copy the birth date and
	/// lock it. Any other status clears the date so it must be entered again, and Verheiratet also
	/// selects KeinKonkubinat.
	/// </summary>
	private void xtraUserControlZivilstand1_EditValueChanged(object sender, GenericEventArgs<Zivilstand?> e)
	{
		dateEditZivilStandGueltigAb.ErrorText = null;
		if (!e.Data.HasValue)
		{
			return;
		}
		if (e.Data == Zivilstand.Ledig || e.Data == Zivilstand.Witwe)
		{
			dateEditZivilStandGueltigAb.EditValue = dateEditGebDat.EditValue;
			dateEditZivilStandGueltigAb.Properties.ReadOnly = true;
		}
		else
		{
			dateEditZivilStandGueltigAb.EditValue = null;
			dateEditZivilStandGueltigAb.Properties.ReadOnly = false;
		}
		if (e.Data == Zivilstand.Verheiratet)
		{
			konkubinatControl1.Value = KonkubinatsArt.KeinKonkubinat;
		}
	}

	/// <summary>
	/// A default language Id above 4 falls back to the culture provider's default language. Any
	/// other Id is cast straight to Language.
	/// </summary>
	private Language GetVorgabe()
	{
		var vorgabe = Sprache.GetVorgabe();
		if (vorgabe.Id > 4)
		{
			return CultureInfoProvider.GetDefault().Language;
		}
		return (Language)vorgabe.Id;
	}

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

	/// <summary>
	/// The Konkubinat handler also sets Enabled on the same custody editor, so whichever event
	/// fires last decides.
	/// </summary>
	private void checkEditAlleinerziehend_CheckedChanged(object sender, EventArgs e)
	{
		konkubinatsartControl1.Enabled = checkEditAlleinerziehend.Checked;
	}

	/// <summary>
	/// Cancelling keeps focus in the birth date editor while its value is DateTime.MinValue.
	/// </summary>
	private void dateEditGebDat_Validating(object sender, CancelEventArgs e)
	{
		if ((sender as DateEdit).DateTime == DateTime.MinValue)
		{
			e.Cancel = true;
		}
	}

	private void simpleButtonDurchsuchen_Click(object sender, EventArgs e)
	{
		// FileDialog indexes filters from one, so FilterIndex 2 preselects JPEG.
		XtraOpenFileDialog openFileDialog = new XtraOpenFileDialog
		{
			InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
			Filter = "Bitmap (*.bmp)|*.bmp|JPEG (*.jpg)|*.jpg|PNG (*.png)|*.png|All files (*.*)|*.*",
			FilterIndex = 2,
			RestoreDirectory = true
		};
		if (openFileDialog.ShowDialog() != DialogResult.OK)
		{
			return;
		}
		using (new WaitCursor())
		{
			// Any error while opening, decoding or resizing goes to the catch block, and the
			// picture and dirty state stay as they were.
			try
			{
				Stream file = openFileDialog.OpenFile();
				if (file == null)
				{
					return;
				}
				Image image = new Bitmap(file);
				image = Commons.ImageHelper.ResizeImage(image, pictureEditBild.Width, pictureEditBild.Height);
				pictureEditBild.Image = image;
				SetDirty();
			}
			catch (Exception ex)
			{
				NotificationHandler.ShowError(this, string.Format(Resources.XtraFormPersonal_simpleButtonDurchsuchen_Click_Error__Could_not_read_file_from_disk___0_, ex.Message));
			}
		}
	}

	private void simpleButtonBildLoschen_Click(object sender, EventArgs e)
	{
		using (new WaitCursor())
		{
			pictureEditBild.Image = null;
			pictureEditBild.EditValue = Resources.bo_employee;
			pictureEditBild.Refresh();
			// Marks the form dirty so that the removal reaches FromUI and gets saved.
			SetDirty();
		}
	}

	private bool CanFreeAmountBeChanged(out string error)
	{
		// A change is allowed when no renounce decision is stored yet, when this is the first
		// payment this year, or when the pension month from PensionDate has no payments. The
		// checks stop at the first true one, so PensionDate is computed only when the first two
		// fail.
		if (!Current.Stelle.AhvFreeAmountRenounced.HasValue || _jahrDao.IsFirstPaymentThisYear(Current.Person.Key_mitarbeiter) || _jahrDao.HasNoPaymentsInPensionMonth(Current.Person.Key_mitarbeiter, PensionDate(Current.Person)))
		{
			error = null;
			return true;
		}
		error = Resources.PersonalForm_CanFreeAmountBeChanged_;
		return false;
	}

	private DateTime PensionDate(PersStruct p)
	{
		// Code 102 is used for men and code 103 for women. Each is truncated to int and becomes 0
		// when missing. An Anrede whose Geschlecht is not "M" counts as female. FK_Anrede and
		// GebDatum must both have values.
		int lohnAhvM = Math.Truncate(GetCurrentDynAhvDataValue(102)).ToInt32().GetValueOrDefault();
		int lohnAhvF = Math.Truncate(GetCurrentDynAhvDataValue(103)).ToInt32().GetValueOrDefault();
		Geschlecht geschlecht = SM2.BIZ.AnredeDao.GetAnrede(p.FK_Anrede.Value).Geschlecht == "M" ? (Geschlecht.Männlich) : (Geschlecht.Weiblich);
		return Utils.CalculatePensionDate(p.GebDatum.Value, geschlecht, lohnAhvM, lohnAhvF);
	}

	private bool IsPensioned(PersStruct p)
	{
		int lohnAhvM = Math.Truncate(GetCurrentDynAhvDataValue(102)).ToInt32().GetValueOrDefault();
		int lohnAhvF = Math.Truncate(GetCurrentDynAhvDataValue(103)).ToInt32().GetValueOrDefault();
		Geschlecht geschlecht = SM2.BIZ.AnredeDao.GetAnrede(p.FK_Anrede.Value).Geschlecht == "M" ? (Geschlecht.Männlich) : (Geschlecht.Weiblich);
		// A value of 0 or less for the person's gender means not pensioned. This happens, for
		// example, when there is no AHV data for the pay-run date and the lookup returns 0.
		if ((geschlecht == Geschlecht.Männlich ? lohnAhvM : lohnAhvF) <= 0)
		{
			return false;
		}
		if (geschlecht == Geschlecht.Männlich)
		{
			return Utils.IsPensionAgeAccordingAHV21(p.GebDatum.Value, Lohnlauf.Abrechnungsdatum, Geschlecht.Männlich, lohnAhvM, lohnAhvF);
		}
		return Utils.IsPensionAgeAccordingAHV21(p.GebDatum.Value, Lohnlauf.Abrechnungsdatum, Geschlecht.Weiblich, lohnAhvM, lohnAhvF);
	}

	private double GetCurrentDynAhvDataValue(int codenr)
	{
		// A missing data set or a missing code gives 0.0.
		VersDataModel versDataModel = _ahvDataProvider.GetModel(Lohnlauf.Abrechnungsdatum)?.GetVersDataByCode(codenr);
		return versDataModel?.Value ?? 0.0;
	}

	private void checkEditAhvFreeAmountRenounce_EditValueChanging(object sender, ChangingEventArgs e)
	{
		// Skipped while ToUI runs. Otherwise a blocked change cancels the edit and shows the
		// reason with a warning icon.
		if (!_isloading && !CanFreeAmountBeChanged(out var error))
		{
			checkEditAhvFreeAmountRenounce.ErrorIcon = Resources.Warning_16x16;
			checkEditAhvFreeAmountRenounce.ErrorText = error;
			e.Cancel = true;
		}
	}
}
