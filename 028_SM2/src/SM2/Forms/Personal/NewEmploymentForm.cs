/*
 * Creates a new job position (Stelle) for the employee whose key is in PersKey, either empty or
 * prefilled from another employee's current position. The radio group picks the mode, and the
 * check boxes choose what gets copied. Apply runs ValidateUI first. It then runs CreateStelle
 * inside one transaction under a progress wait form: this saves the entry record, the position,
 * its BUR link and the salary entries, and copies template data when asked. After that it calls
 * SetSortingAndHaupStelle. The pensum, hours and lessons editors recompute each other, guarded by
 * _pensumUpdating.
 */
using System;
using System.Data.SqlTypes;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using Commons.Exceptions;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Manager;
using SM2.BIZ.Model;
using SM2.Properties;
using DevExpress.LookAndFeel.Helpers;
using DevExpress.Xpo;
using DevExpress.XtraWizard.Views;

namespace SM2.Forms.Personal
{
	public partial class NewEmploymentForm : XtraForm
	{
		/// <summary>
		/// DAO helpers are resolved from the Bootstrapper container once per form instance.
		/// </summary>
		private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
		private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
		private readonly MitarbeiterEinAustritt _mitarbeiterEinAustrittDao = Bootstrapper.GetInstance<MitarbeiterEinAustritt>();
		private readonly Salaer _salaerDao = Bootstrapper.GetInstance<Salaer>();

		/// <summary>
		/// Key of the employee who receives the new position. The selection callback, ValidateUI,
		/// CreateStelle and SetSortingAndHaupStelle all pass it to the DAOs, so callers set it
		/// before the user works with the form.
		/// </summary>
		public int PersKey { get; set; } = -1;
		public NewEmploymentForm()
		{
			InitializeComponent();

			
			_mouseController = new MouseScrollController(this);
			
			xtraUserControlPersonal1.ShowOnlyActive(false);
			xtraUserControlPersonal1.ShowOnlyTemplates(checkEditOnlyTemplate.Checked);
			// Index 1 selects copying from a person. The handler is also called directly so the
			// Enabled state of the dependent controls matches that mode from the start.
			radioGroupDatensatzwahl.SelectedIndex = 1;
			radioGroupDatensatzwahl_SelectedIndexChanged(null, null);

			new LabelMandatoryDecorator().Decorate(labelControlEintritt);
			new LabelMandatoryDecorator().Decorate(labelControlLohnstatus);
			new LabelMandatoryDecorator().Decorate(labelControlBur);
			new LabelMandatoryDecorator().Decorate(labelControlBezeichnung);
			xtraUserControlFeldBez1.ShowEditButton(false);
			xtraUserControlFeldBez2.ShowEditButton(false);


			// Raises spinEditStellenPensum_EditValueChanged. While hours and lessons are both
			// zero, that handler changes nothing and does not touch burSelector1.
			spinEditStellenPensum.EditValue = 100;
			// Choosing a template person checks all three copy options and takes its Lohnstatus.
			// Clearing the selection unchecks them and falls back to the Lohnstatus of PersKey's
			// current position, or null if it has none.
			xtraUserControlPersonal1.SelectionChangedAction(
				x =>
				{
					checkEditLohnausweis.Checked = x != null;
					checkEditRWVerteilung.Checked = x != null;
					checkEditStelleLc.Checked = x != null;

					if (x == null)
					{
						sal_xxmitarbeiterstelle stelle = _mitarbeiterStelleDao.GetAktuelleStelle(PersKey);
						xtraUserControlLohncodeLohnstatus.SetValue(stelle?.FK_Lohnstatus);
						return;
					}
					xtraUserControlLohncodeLohnstatus.SetValue(x.Lohnstatus);
				}
			);
				
		}

		/// <summary>
		/// The values must line up with the radio group items. ValidateUI compares EditValue with
		/// 1, and CreateStelle casts SelectedIndex to this enum, so reordering the items changes
		/// the behaviour.
		/// </summary>
		private enum VorgabeType
		{
			Leer = 0,
			VorgabePerson = 1
		}


		/// <summary>
		/// Clears each control's ErrorText, then sets it again wherever a rule fails. Any failure
		/// makes the result false. A zero Stellenpensum only shows a warning icon and text and does
		/// not make the result false.
		/// </summary>
		private bool ValidateUI()
		{
			bool valid = true;

			xtraUserControlPersonal1.ErrorText = null;
			if ((int) radioGroupDatensatzwahl.EditValue == 1)
			{
				if (xtraUserControlPersonal1.Selected == null)
				{
					xtraUserControlPersonal1.ErrorText = Resources.Allgemein_BitteAuswählen;
					valid = false;
				}
			}

			spinEditStellenPensum.ErrorText = null;
			if (spinEditStellenPensum.Value == 0m)
			{
				spinEditStellenPensum.ErrorImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)SM2.Properties.Resources.Warning;
				spinEditStellenPensum.ErrorImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
				spinEditStellenPensum.ErrorText = Resources.NewEmployeeForm_ValidateUI_Kein_Stellenpensum_erfasst;
			}

			xtraUserControlLohncodeLohnstatus.ErrorText = null;
			if (xtraUserControlLohncodeLohnstatus.GetValue() == null || xtraUserControlLohncodeLohnstatus.GetValue() < 0)
			{
				xtraUserControlLohncodeLohnstatus.ErrorText = Resources.Allgemein_BitteAuswählen;
				valid = false;
			}

			burSelector1.ErrorText = null;
			if (!burSelector1.IsValid(out string err))
			{
				burSelector1.ErrorText = err;
				valid = false;
			}
			dateEditEintritt.ErrorText = null;
			if (dateEditEintritt.EditValue == null) 
			{
				dateEditEintritt.ErrorText = Resources.Allgemein_BitteAuswählen;
				valid = false;
			}

			// Catches a DateEdit whose DateTime is DateTime.MinValue, and any date at or before
			// SQL Server's smallest datetime, 1753-01-01.
			if (dateEditEintritt.DateTime <= DateTime.MinValue ||
				dateEditEintritt.DateTime <= (DateTime)SqlDateTime.MinValue)
			{
				dateEditEintritt.ErrorText = Resources.XtraFormWizardPerson_UngltigesDatum;
				valid = false;
			}

			xtraUserControlStelle1.ErrorText = null;
			if (xtraUserControlStelle1.Value == null)
			{
				xtraUserControlStelle1.ErrorText = Resources.StelleInfoForm_ValidateUI_Bitte_Stellebezeichnung_auswählen;
				valid = false;
			}

			// If the employee's last position has an exit date in the same calendar month as the
			// new entry date, a warning box is shown. This check does not change the returned
			// value.
			using (Session session = new Session())
			{
				sal_xxmitarbeiterstelle lastStelle = _mitarbeiterStelleDao.GetLetzteStelle(PersKey, session);
				if (lastStelle != null)
				{
					if (lastStelle.Stelle_Austritt != null)
					{
						if (lastStelle.Stelle_Austritt.Value
							.InYearMonthRange(dateEditEintritt.DateTime.FirstDayOfMonth(), dateEditEintritt.DateTime.LastDayOfMonth()))
						{
							XtraMessageBox.Show(Resources.NewEmploymentForm_ValidateUI_Das_Widereintritt_im_selben_Monat_wird_nicht_unterstützt, Resources.Allgemein_Warnung,
								MessageBoxButtons.OK,
								MessageBoxIcon.Warning);
						}
					}
				}
			}

			return valid;
		}

		/// <summary>
		/// A null EditValue is ignored. Leer disables the template selector and the copy options,
		/// and VorgabePerson enables them again.
		/// </summary>
		private void radioGroupDatensatzwahl_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (radioGroupDatensatzwahl.EditValue == null)
				return;
			
			switch ((VorgabeType)radioGroupDatensatzwahl.EditValue)
			{
				case VorgabeType.Leer:
					xtraUserControlPersonal1.Enabled = false;
					checkEditOnlyTemplate.Enabled = false;
					checkEditLohnausweis.Enabled = false;
					checkEditStelleLc.Enabled = false;
					checkEditRWVerteilung.Enabled = false;
					break;
				case VorgabeType.VorgabePerson:
					xtraUserControlPersonal1.Enabled = true;
					checkEditOnlyTemplate.Enabled = true;
					checkEditLohnausweis.Enabled = true;
					checkEditStelleLc.Enabled = true;
					checkEditRWVerteilung.Enabled = true;
					break;

				default:
					break;
			}
		}

		private void NewEmployeeForm_Load(object sender, EventArgs e)
		{
			if (DesignMode)
				return;
		}

		private void checkEditOnlyTemplate_CheckedChanged(object sender, EventArgs e)
		{
			xtraUserControlPersonal1.ShowOnlyTemplates(checkEditOnlyTemplate.Checked);
		}

		private void simpleButtonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Progress has a maximum of 3. CreateStelle reports step 1, plus step 3 when copying. A
		/// failure inside the transaction is rethrown as a ManagedException carrying the original
		/// message. The form closes once Execute returns.
		/// </summary>
		private void simpleButtonApply_Click(object sender, EventArgs e)
		{
			if (!ValidateUI())
				return;
	
			new UIAction(FormUtils.MainForm, Resources.XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Mitarbeiter_erzeugen,
				args =>
				{
					NotifyMaxCount(3);

					BizHelper.ExecuteInOneTransaction(() =>
					{
						int id;
						CreateStelle(out id);
					}, ex =>
					{
						throw new ManagedException(string.Format(Resources.XtraFormWizardStelle_wizardControl1_SelectedPageChanged_Fehler_bei_der_Stellen_erzeugung___0_, ex.Message));

					}, true);

					MitarbeiterStelle.SetSortingAndHaupStelle(PersKey);
				}).WaitForm(typeof(WaitFormWithProgBar)).Execute();

			this.Close();
		}
		
		/// <summary>
		/// Sends the step value and then the text to the default splash screen. This only has an
		/// effect while the WaitFormWithProgBar started by the UIAction is showing.
		/// </summary>
		private void NotifyStep(string text, int progress)
		{
			SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.ProgressStep, progress);
			SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.ProgressText, text);
		}

		private void NotifyMaxCount(int maxCount)
		{
			SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.ProgressMaxCount, maxCount);
		}

		/// <summary>
		/// NewStelle saves the basic position first. For VorgabePerson, the template person's
		/// current position is then copied onto it with the chosen options. The out parameter
		/// returns the new position's key.
		/// </summary>
		private void CreateStelle(out int id)
		{
			NotifyStep(Resources.XtraFormWizardStelle_CreateStelle_Stelle_Grunddaten_erfassen__, 1);

			var mitarbeiter = _mitarbeiterDao.ByPK(PersKey);
			var n_stelle = NewStelle(mitarbeiter);

			switch ((VorgabeType)radioGroupDatensatzwahl.SelectedIndex)
			{
				case VorgabeType.Leer:
					break;

				case VorgabeType.VorgabePerson:
					// Selected.Value is safe to read only because ValidateUI rejects a missing
					// selection when EditValue is 1.
					var vorgabePerson = _mitarbeiterDao.ByPK(xtraUserControlPersonal1.Selected.Value);
					var s_stelle =  _mitarbeiterStelleDao.GetAktuelleStelle(vorgabePerson.key_mitarbeiter);

					var optBsp = new StelleOptions
					{
						RWVerteilung = checkEditRWVerteilung.Checked,
						Lohnausweis = checkEditLohnausweis.Checked,
						Eintritt = dateEditEintritt.DateTime
					};
					
					NotifyStep(Resources.XtraFormWizardStelle_CreateStelle_Stelle_Daten_kopieren__, 3);
					new StellePropertiesCopy(s_stelle, n_stelle, optBsp).Copy();
					break;
				default:
					break;
			}

			id = n_stelle.Key_MaStelle;
		}

		/// <summary>
		/// The entry/exit record is saved before the position so that FK_EinAustritt can refer to
		/// it. The BUR link and the salary entries are created afterwards, because both need the
		/// saved position. The spin editor values are converted to double for storage.
		/// </summary>
		private sal_xxmitarbeiterstelle NewStelle(sal_mitarbeiter mitarbeiter)
		{
			var maEinAustritt = new sal_mitarbeitereinaustritt
			{
				key_eintritt =_mitarbeiterEinAustrittDao.GetUniqueKey(),
				eintritt = dateEditEintritt.EditValue == null ? (DateTime?)null : dateEditEintritt.DateTime,
			};
			XpoDefault.Session.Save(maEinAustritt);

			var maStelle = new sal_xxmitarbeiterstelle
			{
				Key_MaStelle = _mitarbeiterStelleDao.GetUniqueKey(),
				fk_mitarbeiter = mitarbeiter,
				FK_EinAustritt = maEinAustritt,
				Stelle_Eintritt = dateEditEintritt.EditValue == null ? (DateTime?)null : dateEditEintritt.DateTime,
				Stelle_Pensum = Convert.ToDouble(spinEditStellenPensum.Value),
				Stelle_Aktiv = 1,
				AnzahlLektionen = Convert.ToDouble(spinEditAnzLektionen.Value),
				Wochenstunden = Convert.ToDouble(spinEditStunden.Value),
				insertdate = DateTime.Now,
				ErfasstAm = DateTime.Now,
				insertuser = SessionManager.Current.LoggedInUser.Loginname,
				insertmachine = Environment.MachineName,
				ErfasstVon = SessionManager.Current.LoggedInUser.Loginname,
				FK_Stelle = Stelle.Data(xtraUserControlStelle1.Value),
				FK_AnzLohnzahlungen = 11,
				FK_Lohnstatus = xtraUserControlLohncodeLohnstatus.GetValue(),
			};
			XpoDefault.Session.Save(maStelle);
			var bur = burSelector1.SelectedBur;
			CreateBurStelle(bur, maStelle);
			CreateSalärInfo(maStelle);
			return maStelle;
		}

		private void CreateBurStelle(Burstruct bur, sal_xxmitarbeiterstelle stelle)
		{
			// The BUR link starts on the first day of the entry month, so an entry on the 17th
			// gives the 1st of that month. Without an entry date, it uses the first day of the
			// month of Lohnlauf.Abrechnungsdatum.
			DateTime von = stelle.Stelle_Eintritt?.FirstDayOfMonth() ?? Lohnlauf.Abrechnungsdatum.FirstDayOfMonth();

			var burStelle = new sal_burstelle()
			{
				fk_bur = XpoDefault.Session.GetObjectByKey<sal_bur>(bur.BUR_ID),
				fk_Stelle_Key = stelle,
				Von = von
			};

			burStelle.Save();
		}

		/// <summary>
		/// Writes the vacation balance and the salary from the two salary controls. Their designer
		/// default is 0.
		/// </summary>
		private void CreateSalärInfo(sal_xxmitarbeiterstelle stelle)
		{
			_salaerDao.InsertFerienSaldo(stelle, xtraUserControlSalaerFerien.Value);
			_salaerDao.InsertLohn(stelle, xtraUserControlSalaerLohn.Value);
			
		}

		/// <summary>
		/// True while the pensum handler writes hours or lessons. It stops their handlers from
		/// recomputing in response to that write.
		/// </summary>
		private bool _pensumUpdating;
		private readonly MouseScrollController _mouseController;

		/// <summary>
		/// Rescales whichever of hours or lessons is non-zero from the selected BUR's full-time
		/// value, with hours taking precedence. For example, BUR Stunden 42 at pensum 50 gives 42 /
		/// 100 * 50 = 21.
		/// </summary>
		private void spinEditStellenPensum_EditValueChanged(object sender, EventArgs e)
		{
			_pensumUpdating = true;
			if (spinEditStunden.Value != 0m)
			{
				spinEditStunden.Value = (decimal)burSelector1.SelectedBur.Stunden / 100 * spinEditStellenPensum.Value;
				_pensumUpdating = false;
				return;
			}
			if (spinEditAnzLektionen.Value != 0m)
			{
				spinEditAnzLektionen.Value = (decimal)burSelector1.SelectedBur.Lektionen / 100 * spinEditStellenPensum.Value;
			}
			_pensumUpdating = false;
		}

		/// <summary>
		/// Hours and lessons exclude each other. A non-zero hours value zeroes lessons. Clearing
		/// hours recomputes lessons as BUR Lektionen / 100 * pensum.
		/// </summary>
		private void spinEditStunden_EditValueChanged(object sender, EventArgs e)
		{
			if (_pensumUpdating)
				return;

			if (spinEditStunden.Value != 0m)
			{
				spinEditAnzLektionen.Value = 0m;
				return;
			}
			spinEditAnzLektionen.Value = (decimal)burSelector1.SelectedBur.Lektionen / 100 * spinEditStellenPensum.Value;
		}

		/// <summary>
		/// This mirrors the hours handler. Non-zero lessons zero the hours, and clearing lessons
		/// recomputes hours as BUR Stunden / 100 * pensum.
		/// </summary>
		private void spinEditAnzLektionen_EditValueChanged(object sender, EventArgs e)
		{
			if (_pensumUpdating)
				return;

			if (spinEditAnzLektionen.Value != 0m)
			{
				spinEditStunden.Value = 0m;
				return;
			}
			spinEditStunden.Value = (decimal)burSelector1.SelectedBur.Stunden / 100 * spinEditStellenPensum.Value;
		}
	}
}
