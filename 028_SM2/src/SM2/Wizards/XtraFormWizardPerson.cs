/*
 * A wizard form that creates a new employee, either empty or pre-filled by copying chosen parts of
 * an existing employee. Page-change handlers check each page before the user may move forward.
 * Entering the completion page starts a background action behind a progress wait form, which runs
 * CreateMitarbeiter. CreateMitarbeiter saves the employee, then its address, position and history
 * rows through the default XPO session, in that order, because each later row references the new
 * employee. Progress is reported through NotifyStep, and NeuerPersKey keeps the key of the
 * employee that was created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.Exceptions;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWizard;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Manager;
using SM2.BIZ.Model;
using SM2.Forms;
using SM2.Properties;
using SM2.UserControls;

// ReSharper disable CSharpWarnings::CS1591

namespace SM2.Wizards
{
	public partial class XtraFormWizardPerson : XtraForm
	{
		/// <summary>
		/// Cast straight from radioGroupDatensatzwahl.SelectedIndex, so the order must match the
		/// radio items: index 0 is Leer, index 1 is VorgabePerson.
		/// </summary>
		private enum VorgabeType { Leer, VorgabePerson }

		#region fields

		/// <summary>
		/// Helpers resolved once per form from the Bootstrapper container and used by the creation
		/// and validation code below.
		/// </summary>
		private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
		private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
		private readonly LohncodeHistory _lohncodeHistoryDao = Bootstrapper.GetInstance<LohncodeHistory>();
		private readonly MitarbeiterEinAustritt _mitarbeiterEinAustrittDao = Bootstrapper.GetInstance<MitarbeiterEinAustritt>();
		private readonly Payroll.LicenseService.API.ILicenseManager _lizenzManager = Bootstrapper.GetInstance<Payroll.LicenseService.API.ILicenseManager>();

		private readonly MitarbeiterStelleHistoryDao _mitarbeiterStelleHistoryDao =
			Bootstrapper.GetInstance<MitarbeiterStelleHistoryDao>();

		private readonly MitarbeiterHistoryDao _mitarbeiterHistoryDao = Bootstrapper.GetInstance<MitarbeiterHistoryDao>();

		#endregion

		#region props

		/// <summary>
		/// Set in NewMitarbeiter to the unique key given to the newly saved employee; it stays at
		/// its default until creation has run.
		/// </summary>
		public int NeuerPersKey { get; set; }

		#endregion

		public XtraFormWizardPerson()
		{
			InitializeComponent();
			xtraUserControlAnreden1.SetMandatory();
			// Validating Events der Wizardcontrols/UserControls manuell triggern
			new FocusButtonWizardDecorator().Decorate(wizardControl1);
			// Nach dem Validating Event kann Zivilstand ungültig ab nicht mehr geleert werden
			xtraUserControlZivilstand1.EditValueChanged += xtraUserControlZivilstand1_EditValueChanged;

			//Erste Seite der Wizards
			radioGroupDatensatzwahl.SelectedIndex = 1;
			// Called directly so that the template controls are shown to match index 1 even if
			// setting SelectedIndex raised no change event.
			radioGroupDatensatzwahl_SelectedIndexChanged(null, null);
			// Proposes a new personnel number; textEditPNR_Validating still rejects it if it is
			// empty or already taken.
			textEditPNR.Text = _mitarbeiterDao.GetNeuePersnr();

			// set red label for mandatory fields
			new LabelMandatoryDecorator().Decorate(labelControlAnrede);
			new LabelMandatoryDecorator().Decorate(labelControlName);
			new LabelMandatoryDecorator().Decorate(labelControlGeburtsdatum);
			new LabelMandatoryDecorator().Decorate(labelControlVorname);
			new LabelMandatoryDecorator().Decorate(labelControlZivilstand);
			new LabelMandatoryDecorator().Decorate(labelControlZivstandAb);

			new LabelMandatoryDecorator().Decorate(labelControlEintritt);
			new LabelMandatoryDecorator().Decorate(labelControlPerNr);
			new LabelMandatoryDecorator().Decorate(labelControlKorrSprache);
			new LabelMandatoryDecorator().Decorate(labelControlLohnstatus);

			// Default correspondence language; in template mode it is replaced by the template
			// person's language each time the Personalien page is shown.
			languageSelectorKorrespondenz.SetSelected(CultureInfoProvider.GetCurrent());
			// Default workload of 100 percent, which NewStelle also uses to compute weekly hours.
			spinEditStellenPensum.EditValue = 100;

			// The designer sets no Checked values, so these toggles start from all unchecked and
			// leave every copy option checked by default.
			linkLabelPersonAlleselektieren_LinkClicked(null, null);
			linkLabelStelleAlleAuswählen_LinkClicked(null, null);
		}

		/// <summary>
		/// Runs only on forward moves, so going back never blocks. Setting e.Cancel keeps the user
		/// on the current page.
		/// </summary>
		private void wizardControl1_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
		{

			if (e.Direction == Direction.Forward)
			{
				if (e.PrevPage == wizardPageWahlVorgabePerson)
				{
					xtraUserControlPersonal1.gridLookUpEdit1.ErrorText = null;
					// A negative selection value means no template employee was picked while copy
					// mode (index 1) is active.
					if (radioGroupDatensatzwahl.SelectedIndex == 1 && xtraUserControlPersonal1.GetValue() < 0)
					{
						xtraUserControlPersonal1.gridLookUpEdit1.ErrorText = Resources.Allgemein_BitteAuswählen;
						e.Cancel = true;
					}
				}
				else if (e.PrevPage == wizardPagePersonalien)
				{
					// Replaces the mask placeholders with spaces and removes dots; if anything is
					// left, a number was entered, so no question is asked.
					if (!String.IsNullOrWhiteSpace(Helper.SecureTrim(textEditSozVersNr.Text).Replace(
						textEditSozVersNr.Properties.Mask.PlaceHolder,
						' ').Replace(".",
									 String.Empty)))
					{
						return;
					}
					if (XtraMessageBox.Show(
						Resources
							.XtraFormWizardPerson_HandleTabWahl_Keine_Sozialversicherungs_Nummer_erfasst__Trotzdem_weiterfahren_,
						null,
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question) != DialogResult.Yes)
					{
						e.Cancel = true;
						return;
					}
				}
				else if (e.PrevPage == wizardPageStelle)
				{
					// These checks are not exclusive: each one may cancel, so the user sees every
					// error on the page at once.
					if ((spinEditStellenPensum.Value == 0) &&
						(XtraMessageBox.Show(
							Resources
								.XtraFormWizardPerson_HandleVerarbeitung_Kein_Stellenpensum_erfasst__Trotzdem_weiterfahren_,
							null,
							MessageBoxButtons.YesNo,
							MessageBoxIcon.Question) != DialogResult.Yes))
					{
						e.Cancel = true;
					}
					// The pay status must be chosen; both null and negative count as no selection.
					if (xtraUserControlLohncodeLohnstatus.GetValue() == null || xtraUserControlLohncodeLohnstatus.GetValue() < 0)
					{
						xtraUserControlLohncodeLohnstatus.ErrorText = Resources.Allgemein_BitteAuswählen;
						e.Cancel = true;
					}
					// When BUR entries exist, at least one must be checked, because NewStelle
					// creates one link row per checked entry.
					if (checkedListBoxControlBUR.ItemCount > 0 && checkedListBoxControlBUR.CheckedItems.Count == 0)
					{
						NotificationHandler.ShowError(this, Resources.XtraFormWizardStelle_BitteBURNrauswhlen);
						e.Cancel = true;
					}
				}
			}



		}

		private void wizardControl1_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
		{
			if (e.Page == wizardPagePersonalien)
			{

				// Loads the template employee again on every entry to this page and overrides the
				// language picked before.
				if ((VorgabeType)radioGroupDatensatzwahl.SelectedIndex == VorgabeType.VorgabePerson)
				{
					var p = _mitarbeiterDao.ByPK(xtraUserControlPersonal1.GetValue());
					languageSelectorKorrespondenz.SetSelected(CultureInfoProvider.ByLanguage((Language)p.FK_Sprache.Id));
				}
			}

			if (e.Page == completionWizardPage1)
			{
				// Back is turned off and never turned on again, and Finish is only turned on in
				// FinallyProcess, so the wizard cannot be left or repeated while the save runs.
				e.Page.AllowBack = false;
				e.Page.AllowFinish = false;
				new UIAction(FormUtils.MainForm,
							 Resources.XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Mitarbeiter_erzeugen,
							 args =>
							 {
								 // Sets the maximum of the progress bar to 3; CreateMitarbeiter
								 // reports step 1, and the copy helper can report further steps
								 // through NotifyStep.
								 NotifyMaxCount(3); //wizard page Grunddaten MitarbeQstCodeHist wird immer erstellt
								 // Any failure is wrapped in a ManagedException that carries the
								 // original message; ExceptionProcess then shows the failure text
								 // on the completion page.
								 try
								 {
									 CreateMitarbeiter();
								 }
								 catch (Exception ex)
								 {
									 throw new ManagedException(string.Format(Resources
										 .XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Fehler_beim_Mitarbeiter_erzeugen___0_,
																			  ex.Message));
								 }
							 })
					.WaitForm(typeof(WaitFormWithProgBar))
					.ExceptionProcess((args, ex) =>
									  completionWizardPage1.FinishText =
									  Resources
										  .XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Ein_Fehler_ist_aufgetreten__die_Person_wurde_nicht_erstellt)
					.PostProcess(args =>
								 completionWizardPage1.FinishText =
								 Resources
									 .XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Mitarbeiter_erfolgreich_gespeichert)
					.FinallyProcess(args =>
									completionWizardPage1.AllowFinish = true)
					.Execute();
			}
		}

		/// <summary>
		/// Sends the progress first and then the step text to the wait form that UIAction opened;
		/// it only has an effect while that WaitFormWithProgBar is shown.
		/// </summary>
		private void NotifyStep(string text, int progress)
		{
			SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, progress);
			SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetStep, text);
		}

		private void NotifyMaxCount(int maxCount)
		{
			SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMax, maxCount);
		}

		/// <summary>
		/// Single and minor status take the birth date as valid-from and lock the field. Any other
		/// status clears it and makes it editable, so the user must enter a date. The birth date is
		/// copied at the moment of the change and is not updated later.
		/// </summary>
		private void xtraUserControlZivilstand1_EditValueChanged(object sender, GenericEventArgs<Zivilstand?> e)
		{
			//Fehleranzeige löschen, später auf Null prüfen
			dateEditZivilStandGueltigAb.ErrorText = null;
			// A cleared selection only removes the error text;
			// xtraUserControlZivilstand1_Validating reports the missing value.
			if (!e.Data.HasValue)
			{
				return;
			}

			if (e.Data.Value == Zivilstand.Ledig || e.Data.Value == Zivilstand.Unmündig)
			{
				dateEditZivilStandGueltigAb.EditValue = dateEditGebDat.EditValue;
				dateEditZivilStandGueltigAb.Properties.ReadOnly = true;
			}
			else
			{
				dateEditZivilStandGueltigAb.EditValue = null;
				dateEditZivilStandGueltigAb.Properties.ReadOnly = false;
			}
		}

		private void XtraFormWizardPerson_Load(object sender, EventArgs e)
		{
			// The license check runs before anything is loaded. It shows the licensed number of
			// persons and closes the form.
			if (!_mitarbeiterDao.KannNeuePersonErfassen())
			{
				XtraMessageBox.Show(
					Resources.XtraFormWizardPerson_XtraFormWizardPerson_Load_Maximale_Anzahl_Personen_würde_überschritten__Lizenz__ + _lizenzManager.LicenseModel.AnzahlPersonen,
					Resources.XtraFormWizardPerson_Lizenz,
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);

				Close();
			}

			checkedListBoxControlBUR.DataSource = BUR.DataColl();

			// With a single BUR entry it is checked in advance, so the BUR check on the position
			// page passes without user action.
			if (checkedListBoxControlBUR.ItemCount == 1)
			{
				checkedListBoxControlBUR.CheckAll();
			}
		}

		#region Datenbankinserts

		/// <summary>
		/// Order matters: the employee must be saved first because the address, position, history
		/// and payout rows all reference it. The position is created before the copy step because
		/// the copy helper writes into it.
		/// </summary>
		private void CreateMitarbeiter()
		{
			NotifyStep(Resources.XtraFormWizardPerson_CreateMitarbeiter_Grunddaten_erfassen__, 1);
			var newMitarbeiter = NewMitarbeiter();
			NewAddress(newMitarbeiter);
			var newStelle = NewStelle(newMitarbeiter);
			MitarbQstCodeHistDao.Add(newMitarbeiter, Lohnlauf.DataClass(Lohnlauf.AktuellerKey));
			_mitarbeiterHistoryDao.Add(newMitarbeiter.key_mitarbeiter, Lohnlauf.AktuellerKey);
			// Pay code history starts on the first day of the entry year, so an entry in
			// mid-August gives the first of January of that year.
			var newLCHistory = NewLCHistory(newMitarbeiter, dateEditEintritt.DateTime.FirstDayOfYear());

			switch ((VorgabeType)radioGroupDatensatzwahl.SelectedIndex)
			{
				case VorgabeType.Leer:
					// Only the empty path creates a default payout row; the template path leaves
					// payouts to the copy helper.
					NewAuszahlung(newMitarbeiter);
					break;
				case VorgabeType.VorgabePerson:
					var vorgabePerson = _mitarbeiterDao.ByPK(xtraUserControlPersonal1.GetValue());
					var optionsPerson = new PersonOptions()
					{
						Personalien = checkEditPersonalien.Checked,
						Familie = checkEditFamilie.Checked,
						Lohncodes = checkEditLohncodes.Checked,
						Notizen = checkEditNotizen.Checked,
						Qst = checkEditQst.Checked,
						ResFelder = checkEditResFelder.Checked,
						Auszahlung = checkEditAuszahlung.Checked
					};
					var optionsStelle = new StelleOptions()
					{
						ResFelder = checkEditStelleResFelder.Checked,
						Lohncodes = checkEditStelleLohncodes.Checked,
						RWVerteilung = checkEditRWVerteilung.Checked,
						Salär = checkEditSalär.Checked,
						StellenInfo = checkEditStelleInfo.Checked,
						Statistik = checkEditStatistik.Checked,
						Lohnausweis = checkEditLohnausweis.Checked,
						Eintritt = dateEditEintritt.DateTime,
						Austritt = dateEditAustritt.EditValue != null ? dateEditAustritt.DateTime : (DateTime?)null,
						Feriensaldo = xtraUserControlSalaer39.Value
					};

					new MitarbeiterCopyHelper(vorgabePerson, newMitarbeiter, newStelle, newLCHistory, optionsPerson,
											  optionsStelle)
						.Notification(NotifyStep)
						.Copy();

					break;
			}
			// Runs after both paths so that the sorting and the main position also take account of
			// positions added by the copy step.
			MitarbeiterStelle.SetSortingAndHaupStelle(newMitarbeiter.key_mitarbeiter);
		}

		/// <summary>
		/// Delegates to the DAO. The returned history is the target into which the copy helper
		/// writes the template's pay codes.
		/// </summary>
		private sal_lohncodeHist NewLCHistory(sal_mitarbeiter mitarbeiter, DateTime gültigAb)
		{
			return _lohncodeHistoryDao.CreateFirstHistoryIfNeeded(mitarbeiter, gültigAb);
		}

		/// <summary>
		/// Creates the first payout row with id 0 and priority 1, linked to the first company
		/// account, and saves it at once.
		/// </summary>
		private void NewAuszahlung(sal_mitarbeiter mitarbeiter)
		{
			var auszahl = new sal_mitarbeiterauszahlung
			{
				key = new MitarbeiterauszahlungKey
				{
					fk_mitarbeiter = mitarbeiter,
					auszahlungsid = 0,
				},
				fk_firmakontonr = FirmaKonto.FirstKontoNr,
				insertdate = DateTime.Now,
				insertmachine = Environment.MachineName,
				insertuser = SessionManager.Current.LoggedInUser.Loginname,
				prioritaet = 1,
				auszahlungstyp = null,
				dta_art = 1,
			};
			DevExpress.Xpo.XpoDefault.Session.Save(auszahl);
		}

		private sal_xxmitarbeiterstelle NewStelle(sal_mitarbeiter mitarbeiter)
		{
			//Mitarbeiter Stelle
			var einAustritt = new sal_mitarbeitereinaustritt
			{
				key_eintritt = _mitarbeiterEinAustrittDao.GetUniqueKey(),
				eintritt = dateEditEintritt.EditValue != null ? dateEditEintritt.DateTime : (DateTime?)null,
				austritt = dateEditAustritt.EditValue != null ? dateEditAustritt.DateTime : (DateTime?)null,
			};
			//WICHTIG! Speichern der einAustritt muss VOR kreieren der sal_xxmitarbeiterstelle, da im Dao
			// DefaultValueChanging (EditValue der Personalnummer ändert) auf die Property einAustritt (wird im Dao
			//unten angefoderd) zugegriffen wird, sonst Null-Exception in OID-Methode 
			DevExpress.Xpo.XpoDefault.Session.Save(einAustritt);

			//Ermitteln wochenstunden pro 100%
			var bur = SM2.BIZ.BUR.FirstBur();
			// Weekly hours per 100 percent come from the first BUR only, not from the checked
			// ones. They stay 0 when no BUR exists, which makes Wochenstunden 0 as well. Example:
			// 42 hours and a workload of 80 give 42 / 100 * 80 = 33.6.
			var wochenstundenPro100 = 0d; //wochenstundenPro100
			if (bur != null)
			{
				wochenstundenPro100 = bur.Stunden;
			}

			var newStelle = new sal_xxmitarbeiterstelle
			{
				Key_MaStelle = _mitarbeiterStelleDao.GetUniqueKey(),
				fk_mitarbeiter = mitarbeiter,
				FK_EinAustritt = einAustritt,
				Stelle_Eintritt = dateEditEintritt.EditValue != null ? dateEditEintritt.DateTime : (DateTime?)null,
				Stelle_Austritt = dateEditAustritt.EditValue != null ? dateEditAustritt.DateTime : (DateTime?)null,
				Stelle_Pensum = Convert.ToDouble(spinEditStellenPensum.Value),
				Stelle_Aktiv = 1,
				AnzahlLektionen = 0,
				Wochenstunden = (wochenstundenPro100 / 100) * Convert.ToDouble(spinEditStellenPensum.Value),
				insertdate = DateTime.Now,
				ErfasstAm = DateTime.Now,
				insertuser = SessionManager.Current.LoggedInUser.Loginname,
				insertmachine = Environment.MachineName,
				ErfasstVon = SessionManager.Current.LoggedInUser.Loginname,
				FK_Stelle = SM2.BIZ.Stelle.FirstStelle(),
				FK_AnzLohnzahlungen = 11,
				FK_Lohnstatus = xtraUserControlLohncodeLohnstatus.GetValue()
			};

			//Burstellen erstellen
			var burs = checkedListBoxControlBUR.CheckedItems.Cast<sal_bur>().ToList();
			// The BUR links are saved before the position itself; they reference the unsaved
			// newStelle object, which is saved right after.
			CreateBurStellen(burs, newStelle);

			DevExpress.Xpo.XpoDefault.Session.Save(newStelle);

			// Adds a position history entry for the current payroll run, keyed by the new position
			// key.
			_mitarbeiterStelleHistoryDao.Add(newStelle.Key_MaStelle, Lohnlauf.AktuellerKey);

			return newStelle;
		}

		/// <summary>
		/// Makes one link row per checked BUR entry, all in a single Save call. An empty list saves
		/// nothing.
		/// </summary>
		private void CreateBurStellen(List<sal_bur>burs, sal_xxmitarbeiterstelle stelle)
		{
			var burStelles = new List<sal_burstelle>();

			foreach (var bur in burs)
			{
				// Valid-from is the first day of the entry month, so an entry on the 17th gives
				// the 1st of that month. Without an entry date, the first day of the month of the
				// current billing date is used.
				var von = stelle.Stelle_Eintritt != null
							  ? stelle.Stelle_Eintritt.Value.FirstDayOfMonth()
							  : Lohnlauf.Abrechnungsdatum.FirstDayOfMonth();

				// Each row links one BUR entry to the position with the same valid-from date.
				burStelles.Add(new sal_burstelle { fk_bur = bur, fk_Stelle_Key = stelle, Von = von });
			}
			DevExpress.Xpo.XpoDefault.Session.Save(burStelles);
		}

		/// <summary>
		/// Builds the single address of the new employee from the address control, with address
		/// number 1 and sort order 0, valid from now.
		/// </summary>
		private void NewAddress(sal_mitarbeiter newMitarbeiter)
		{
			//Adresse Grunddaten aus dem Persönlichkeitstab
			MitarbeiterAdressenStruct data = xtraUserControlAdressen1.GetData();

			var address = new sal_mitarbeiteradressen
						  {
							  key = new MitarbeiteradressenKey
									{
										fk_mitarbeiter = newMitarbeiter,
										adressnr = 1,
									},
							  fk_adresstyp = data.fk_adresstyp ?? (int)AdressTyp.Heimadresse,
							  fk_plzort = PLZOrt.Data(data.fk_plzort),
							  fromdate = DateTime.Now,
							  insertdate = DateTime.Now,
							  insertuser = SessionManager.Current.LoggedInUser.Loginname,
							  lohnblattadresse = data.lohnblattadresse,
							  strasse = data.strasse,
							  telefon1 = data.telefon1,
							  telefon2 = data.telefon2,
							  sortorder = 0,
							  zusatzbezeichnung = data.zusatzbezeichnung,
						  };

			DevExpress.Xpo.XpoDefault.Session.Save(address);
		}

		/// <summary>
		/// Gets a fresh unique key, keeps it in NeuerPersKey, maps the Personalien fields onto a
		/// new employee and saves it at once.
		/// </summary>
		private sal_mitarbeiter NewMitarbeiter()
		{
			NeuerPersKey = _mitarbeiterDao.GetUniqueKey();
			var newMitarbeiter = new sal_mitarbeiter
			{
				key_mitarbeiter = NeuerPersKey,
				Name = textEditName.Text,
				Kuerzel = textEditKuerzel.Text,
				Vorname = textEditVorname.Text,
				FK_Anrede = DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<sal_anreden>(xtraUserControlAnreden1.ValueAsInt),
				FK_Titel = Titel.Data(xtraUserControlTitel1.Selected),
				PersNr = textEditPNR.Text,
				GebDatum = dateEditGebDat.DateTime,
				Militaereinteilung = textEditSozVersNr.Text,
				FK_Zivilstand = (int)xtraUserControlZivilstand1.Selected.Value,
				ZivilStandGueltigAb = dateEditZivilStandGueltigAb.DateTime,
				FK_Konfession = xtraUserControlKonfession1.ValueAsInt,
				FK_Nationalitaet = Nationalitaet.Data(xtraUserControlNationalitaet1.Value),
				FK_Firma = SM2.BIZ.Firma.StandardFirmaData(),
				ErfasstAm = DateTime.Now,
				ErfasstVon = SessionManager.Current.LoggedInUser.Loginname,
				FK_Sprache = DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<sal_Sprachen>((int)languageSelectorKorrespondenz.GetSelected().Language),
				KonkubinatsArt = 1,
				fk_qst = 0
			};

			// Saved before returning so that the dependent records created next can refer to a
			// saved employee.
			DevExpress.Xpo.XpoDefault.Session.Save(newMitarbeiter);
			return newMitarbeiter;
		}
		#endregion

		#region DBValidation

		private void textEditName_Validating(object sender, CancelEventArgs e)
		{
			textEditName.ErrorText = null;
			if (String.IsNullOrWhiteSpace(textEditName.Text))
			{
				textEditName.ErrorText = Resources.XtraFormWizardPerson_BitteNameerfassen;
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Both checks run. A duplicate error text replaces the empty-value text, and either one
		/// cancels.
		/// </summary>
		private void textEditPNR_Validating(object sender, CancelEventArgs e)
		{
			textEditPNR.ErrorText = null;

			if (String.IsNullOrWhiteSpace(textEditPNR.Text))
			{
				textEditPNR.ErrorText = Resources.XtraFormWizardPerson_textEditPNR_Validating_Bitte_Personalnummer_erfassen;
				e.Cancel = true;
			}

			if (Mitarbeiter.FindPersNr(textEditPNR.Text))
			{
				textEditPNR.ErrorText = Resources.XtraFormWizardPerson_textEditPNR_Validating_Personal_Nr__bereits_vorhanden;
				e.Cancel = true;
			}

		}

		/// <summary>
		/// Only uniqueness is checked; an empty Kürzel is not rejected here.
		/// </summary>
		private void textEditKuerzel_Validating(object sender, CancelEventArgs e)
		{
			textEditKuerzel.ErrorText = null;

			if (Mitarbeiter.CheckHatDuplicateKuerzel(textEditKuerzel.Text, -1))
			{
				textEditKuerzel.ErrorText = Resources.XtraFormWizardPerson_textEditKuerzel_Validating_Kürzel_bereits_vorhanden;
				e.Cancel = true;
			}
		}

		private void dateEditGebDat_Validating(object sender, CancelEventArgs e)
		{
			dateEditGebDat.ErrorText = null;
			// An empty date editor reports DateTime.MinValue, so that value means no birth date
			// was entered.
			if (dateEditGebDat.DateTime == DateTime.MinValue)
			{
				dateEditGebDat.ErrorText = Resources.XtraFormWizardPerson_BitteGeburtsdatumerfassen;
				e.Cancel = true;
			}
			if (dateEditGebDat.DateTime > DateTime.Today)
			{
				dateEditGebDat.ErrorText = Resources.XtraFormWizardPerson_UngltigesDatum;
				e.Cancel = true;
			}
		}

		private void textEditVorname_Validating(object sender, CancelEventArgs e)
		{
			textEditVorname.ErrorText = null;

			if (String.IsNullOrWhiteSpace(textEditVorname.Text))
			{
				textEditVorname.ErrorText = Resources.XtraFormWizardPerson_textEditVorname_Validating_Bitte_Vorname_erfassen_;
				e.Cancel = true;
			}
		}

		private void dateEditZivilStandGueltigAb_Validating(object sender, CancelEventArgs e)
		{
			dateEditZivilStandGueltigAb.ErrorText = null;
			// Null, DateTime.MinValue and the SQL minimum date all count as no date entered.
			if (dateEditZivilStandGueltigAb.EditValue == null ||
				dateEditZivilStandGueltigAb.DateTime == DateTime.MinValue ||
				dateEditZivilStandGueltigAb.DateTime == (DateTime)SqlDateTime.MinValue)
			{
				// The date is demanded only while the field is treated as editable; for single and
				// minor status it already holds the birth date.
				if (dateEditZivilStandGueltigAb.Enabled || !dateEditZivilStandGueltigAb.Properties.ReadOnly)
				{
					dateEditZivilStandGueltigAb.ErrorText = Resources.XtraFormWizardPerson_BitteDatumerfassen;
					e.Cancel = true;
				}
			}
		}

		private void dateEditEintritt_Validating(object sender, CancelEventArgs e)
		{
			dateEditEintritt.ErrorText = null;
			if (dateEditEintritt.EditValue == null)
			{
				dateEditEintritt.ErrorText = Resources.Allgemein_BitteAuswählen;
				e.Cancel = true;
			}
		}

		private void xtraUserControlZivilstand1_Validating(object sender, CancelEventArgs e)
		{
			xtraUserControlZivilstand1.SetErrorText(null);
			if (!xtraUserControlZivilstand1.Selected.HasValue)
			{
				xtraUserControlZivilstand1.SetErrorText(Resources.XtraFormWizardPerson_xtraUserControlZivilstand1_Validating_Bitte_Zivilstand_erfassen_);
				e.Cancel = true;
			}
		}

		private void textEditSozVersNr_Validating(object sender, CancelEventArgs e)
		{
			textEditSozVersNr.ErrorText = null;
			textEditSozVersNr.ErrorIcon = null;
			// Mask placeholders become spaces and the value is trimmed; dots are ignored only for
			// the emptiness test.
			string text = Helper.SecureTrim(textEditSozVersNr.Text).Replace(textEditSozVersNr.Properties.Mask.PlaceHolder, ' ');
			// An empty number shows a warning icon but does not cancel, so the user may go on;
			// SelectedPageChanging asks for confirmation instead.
			if (String.IsNullOrWhiteSpace(text.Replace(".", String.Empty)))
			{
				textEditSozVersNr.ErrorIcon = Resources.Warning_16x16;
				textEditSozVersNr.ErrorText = Resources.KinderEditDialog_ValidateUI_Keine_Sozialversicherungsnummer_erfasst;
				e.Cancel = false;
			}
			else if (!Helper.PruefeSozVersNr(Helper.SecureTrim(text)))
			{
				textEditSozVersNr.ErrorIcon = null;
				textEditSozVersNr.ErrorText = Resources.XtraFormWizardPerson_BitteSozialversicherungsNrprfen;
				e.Cancel = true;
			}
		}

		#endregion

		/// <summary>
		/// Shows the template picker and the copy options only in copy mode; in empty mode they are
		/// hidden but keep their checked state.
		/// </summary>
		private void radioGroupDatensatzwahl_SelectedIndexChanged(object sender, EventArgs e)
		{
			var vorgabeTyp = (VorgabeType)radioGroupDatensatzwahl.SelectedIndex;
			switch (vorgabeTyp)
			{
				case VorgabeType.Leer:
					xtraUserControlPersonal1.Visible = false;
					labelControlQuestion.Visible = false;
					groupControlPerson.Visible = false;
					groupControlStelle.Visible = false;
					break;
				case VorgabeType.VorgabePerson:
					xtraUserControlPersonal1.Visible = true;
					groupControlPerson.Visible = true;
					groupControlStelle.Visible = true;
					labelControlQuestion.Visible = true;
					break;
			}
		}

		/// <summary>
		/// Flips each option on its own, so with mixed states the link inverts the selection rather
		/// than selecting all.
		/// </summary>
		private void linkLabelPersonAlleselektieren_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			checkEditPersonalien.Checked = !checkEditPersonalien.Checked;
			checkEditQst.Checked = !checkEditQst.Checked;
			checkEditResFelder.Checked = !checkEditResFelder.Checked;
			checkEditLohncodes.Checked = !checkEditLohncodes.Checked;
			checkEditFamilie.Checked = !checkEditFamilie.Checked;
			checkEditNotizen.Checked = !checkEditNotizen.Checked;
			checkEditAuszahlung.Checked = !checkEditAuszahlung.Checked;
		}

		private void linkLabelStelleAlleAuswählen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			checkEditStelleInfo.Checked = !checkEditStelleInfo.Checked;
			checkEditStatistik.Checked = !checkEditStatistik.Checked;
			checkEditSalär.Checked = !checkEditSalär.Checked;
			checkEditStelleResFelder.Checked = !checkEditStelleResFelder.Checked;
			checkEditStelleLohncodes.Checked = !checkEditStelleLohncodes.Checked;
			checkEditRWVerteilung.Checked = !checkEditRWVerteilung.Checked;
			checkEditLohnausweis.Checked = !checkEditLohnausweis.Checked;
		}

		// https://docs.devexpress.com/WindowsForms/17781/controls-and-libraries/check-editors-list-controls-and-trackbar/list-and-grid/list-controls/custom-draw
		private void checkedListBoxControlBUR_DrawItem(object sender, ListBoxDrawItemEventArgs e)
		{

			// Draws each BUR item by hand: a check box glyph as wide as the item is high, then the
			// BUR text to its right.
			var listBox = sender as CheckedListBoxControl;
			CheckObjectPainter painter = DevExpress.Utils.Drawing.CheckPainterHelper.GetPainter(listBox.LookAndFeel);
			CheckObjectInfoArgs info = new CheckObjectInfoArgs(e.Cache, null);

			// Set the check box glyph area bounds.
			info.GlyphRect = new Rectangle(e.Bounds.Location, new Size(e.Bounds.Height, e.Bounds.Height));

			// Specify the check box state.
			info.CheckState = listBox.GetItemCheckState(e.Index);

			// Calculate the bounds of the remaining content area.
			var contentRect = e.Bounds;
			// Moves the text area right by the glyph width. The rectangle keeps its full width, so
			// it reaches past the item's right edge by that amount.
			contentRect.Offset(info.GlyphRect.Width, 0);

			// Fill the ListBoxControl's background.
			e.Cache.FillRectangle(e.Appearance.GetBackBrush(e.Cache), e.Bounds);

			// Draw the check box.
			painter.DrawObject(info);

			// Draw other content.
			string value = BUR.Bezeichnung(Convert.ToInt32(e.Item));
			// The text shown comes from BUR.Bezeichnung for the item converted to int, not from
			// DisplayMember.
			e.Cache.DrawString(value, e.Appearance.Font, new SolidBrush(Color.Black), contentRect, e.Appearance.GetStringFormat());

			// Draw a focus rectangle.
			const DrawItemState state = DrawItemState.Focus | DrawItemState.Selected;
			// The focus rectangle is drawn only when the state is exactly Focus plus Selected; any
			// additional flag skips it.
			if (e.State == state)
			{
				ControlPaint.DrawFocusRectangle(e.Graphics, e.Bounds, e.Appearance.GetForeColor(),
												e.Appearance.GetBackColor());
			}
			// Prevent standard item painting.
			e.Handled = true;
		}

		private void XtraFormWizardPerson_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

	}
}
