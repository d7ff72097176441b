/*
 * Edits the per-Stelle LohnausweisModel of a PersonStelleModel in DevExpress editors. ToUI loads
 * the record through _nla2Dao.GetByStelleOrDefault and fills the controls. ValidateUI marks
 * missing or inconsistent inputs, and FromUI builds a new LohnausweisModel into _lohnausweisModel.
 * SaveModel reads that field, so FromUI must run before it. With the override switch on, SaveModel
 * saves the record. With it off, it deletes a Stelle-specific row and then always saves the
 * Stelle. Change handlers keep dependent editors enabled or cleared, and
 * toggleSwitchOverride_Toggled replays them through InitUIState.
 */
using Commons;
using Commons.API.Common;
using CommonsUI.Extensions;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SM2.Forms.Personal
{
	internal class StelleLohnausweisForm : ModelControlBase<PersonStelleModel>
	{
		/// <summary>
		/// Read through GetByStelleOrDefault and ByPk, and written through Save and Delete, all
		/// inside this control.
		/// </summary>
		private readonly NLA2Dao _nla2Dao = Bootstrapper.GetInstance<NLA2Dao>();

		/// <summary>
		/// Used only at the end of SaveModel, which saves the Stelle struct whichever override
		/// branch was taken.
		/// </summary>
		private readonly SM2.BIZ.MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<SM2.BIZ.MitarbeiterStelle>();

		/// <summary>
		/// Supplies the guide URL for the current UI language once, in the constructor.
		/// </summary>
		private readonly ParamConfig _paramConfig = Bootstrapper.GetInstance<ParamConfig>();

		/// <summary>
		/// Stays null until FromUI runs, and is replaced on each call; SaveModel saves whatever the
		/// last FromUI produced.
		/// </summary>
		private LohnausweisModel _lohnausweisModel;

		private readonly CountryProvider _countryProvider = new CountryProvider();

		/// <summary>
		/// Filled once in the constructor from _countryProvider; ToUI matches the stored two-letter
		/// code against it.
		/// </summary>
		private readonly List<ICountry> _allCountries;

		/// <summary>
		/// The four choices in comboBoxEditMABetohneSteEink, bound as its DataSource in the Load
		/// handler. Because the combo's ValueMember is "MitBeteiligungOhneStEinkommen", each
		/// checked item's value is the enum member itself, which ToUI and
		/// GetMABetohneSteEinkSelection rely on.
		/// </summary>
		private readonly List<MitBeteiligungOhneStEinkommenItem> _mitarbeiterBeteiligungItems = new List<MitBeteiligungOhneStEinkommenItem>
		{
			new MitBeteiligungOhneStEinkommenItem(MitBeteiligungOhneStEinkommen.SonstigeVergütungen),
			new MitBeteiligungOhneStEinkommenItem(MitBeteiligungOhneStEinkommen.KindheitsausbildungOderQualifizierendesJobtraining),
			new MitBeteiligungOhneStEinkommenItem(MitBeteiligungOhneStEinkommen.MitarbeiterbeteiligungAnwärterprämieBesitzanteileAktienwertSpitzengehälter),
			new MitBeteiligungOhneStEinkommenItem(MitBeteiligungOhneStEinkommen.Versicherungsleistungen)
		};

		private IContainer components = null;

		private HyperlinkLabelControl hyperlinkLabelControl1;

		private RadioGroup radioGroupLohnausweis;

		private CheckEdit checkEditG;

		private CheckEdit checkEditF;

		private global::CommonsUI.UserControls.MultiLanguageInputControl multiLanguagetextEditWeitGehalt14;

		private global::CommonsUI.UserControls.MultiLanguageInputControl multiLanguageBemerkungen;

		private global::SM2.UserControls.CantonSelectorShort cantonSelectorAnteilAussendienst;

		private global::SM2.UserControls.CantonSelectorShort cantonSelectorMitBeteiligung;

		private global::SM2.UserControls.CantonSelectorShort cantonSelectorExpat;

		private global::SM2.UserControls.CantonSelectorShort cantonSelectorSpesen;

		private LabelControl labelControl40;

		private DateEdit dateEditAnteilAussendienstDate;

		private RadioGroup radioGroupAnteilAussendienst;

		private SpinEdit spinEditAnteilAussendienst;

		private CheckEdit checkEditAnteilAussendienst;

		private CheckEdit checkEditmzugsKostenBezahlt;

		private CheckEdit checkEditMitarbeiterBezahltMinPrivatanteilGeschWagen;

		private DateEdit dateEditExpatKanton;

		private LabelControl labelControl48;

		private LabelControl labelControl30;

		private SpinEdit spinEditUmzugskosten;

		private DateEdit dateEditSpesenKanton;

		private LabelControl labelControl33;

		private CheckEdit checkEditRz52;

		private CheckEdit checkEditKiZunichtDurchAKbezahlt;

		private CheckEdit checkEditAutoPrivAnteilAbklaeren;

		private LabelControl labelControl34;

		private DateEdit dateEditKantonMitBeteiligung;

		private LabelControl labelControl39;

		private CheckedComboBoxEdit comboBoxEditMABetohneSteEink;

		private LabelControl labelControlTyp;

		private LabelControl labelControlOptions;

		private PanelControl panelControlOpt;

		/// <summary>
		/// ToUI sets this to the inverse of IsFirmaStandard. Its state drives which editors are
		/// enabled and which branch SaveModel takes.
		/// </summary>
		private ToggleSwitch toggleSwitchOverride;

		/// <summary>
		/// When checked, this enables panelControlCps and makes all six of its fields required in
		/// ValidateUI.
		/// </summary>
		private CheckEdit checkEditContinuedProvisionOfSalary;

		private LabelControl labelControlCpsFirstname;

		private TextEdit textEditCpsFirstname;

		private LabelControl labelControlCpsLastname;

		private TextEdit textEditCpsLastname;

		private LabelControl labelControlCpsCity;

		private TextEdit textEditCpsCiity;

		private LabelControl labelControlCpsZip;

		private TextEdit textEditCpsZip;

		private LabelControl labelControlCpsStreet;

		private TextEdit textEditCpsAdress;

		private LabelControl labelControlCpsCountry;

		private PanelControl panelControlCps;

		private global::CommonsUI.UserControls.CountrySelector countrySelector;

		public StelleLohnausweisForm()
		{
			InitializeComponent();
			string lohnausweisUrl = _paramConfig.GetLohnausweisUrl(CultureInfoProvider.GetCurrent().Language);
			// Builds DevExpress hyperlink markup, e.g. "<href=URL>caption</href>"; the click
			// handler opens the link the label reports.
			hyperlinkLabelControl1.Text = "<href=" + lohnausweisUrl + ">" + Resources.Wegleitung_zum_Lohnausweis + "</href>";
			multiLanguageBemerkungen.Type(global::CommonsUI.UserControls.MultiLanguageInputControl.InputType.Memo);
			multiLanguagetextEditWeitGehalt14.Type(global::CommonsUI.UserControls.MultiLanguageInputControl.InputType.Text);
			// Loaded once here, so every later ToUI reuses the same list for the country lookup.
			_allCountries = _countryProvider.GetCountries();
		}

		/// <summary>
		/// Most checks set a field's ErrorText and clear result without returning, so one pass
		/// flags every failing field at once. Only an unselected field-service option returns
		/// early.
		/// </summary>
		public override bool ValidateUI()
		{
			bool result = true;
			// SelectedIndex -1 means no option is chosen. The check only applies while the group
			// is enabled, which follows the override switch.
			if (radioGroupLohnausweis.Enabled && radioGroupLohnausweis.SelectedIndex == -1)
			{
				radioGroupLohnausweis.ErrorText = Resources.XtraFormStelle_Bitteauswhlen;
				result = false;
			}
			else
			{
				radioGroupLohnausweis.ErrorText = null;
			}
			// Each canton/date pair is checked on its own, and all three run even after an earlier
			// one fails.
			if (!CheckComboPairs(cantonSelectorSpesen, dateEditSpesenKanton))
			{
				result = false;
			}
			if (!CheckComboPairs(cantonSelectorExpat, dateEditExpatKanton))
			{
				result = false;
			}
			if (!CheckComboPairs(cantonSelectorMitBeteiligung, dateEditKantonMitBeteiligung))
			{
				result = false;
			}
			// Example: with moving costs checked and 0 entered, the spin edit gets an error.
			// Unchecking the box clears the error whatever the value.
			if (checkEditmzugsKostenBezahlt.Checked && spinEditUmzugskosten.Value <= 0m)
			{
				spinEditUmzugskosten.ErrorText = Resources.XtraFormStelle_BitteeinWertgrsser0auswhlen;
				result = false;
			}
			else
			{
				spinEditUmzugskosten.ErrorText = null;
			}
			// The share is displayed with the "p0" format, so a value of 0.25 shows as 25 %. Any
			// value of 0 or less is rejected while the box is checked.
			if (checkEditAnteilAussendienst.Checked && spinEditAnteilAussendienst.Value <= 0m)
			{
				spinEditAnteilAussendienst.ErrorText = Resources.XtraFormStelle_BitteeinWertgrsser0auswhlen;
				result = false;
			}
			else
			{
				spinEditAnteilAussendienst.ErrorText = null;
			}
			// The checks below run only while the field-service group is enabled; otherwise the
			// result gathered so far is returned.
			if (!radioGroupAnteilAussendienst.Enabled)
			{
				return result;
			}
			// No option chosen returns false at once, before the canton, date and continued-salary
			// checks are reached.
			if (radioGroupAnteilAussendienst.SelectedIndex < 0)
			{
				radioGroupAnteilAussendienst.ErrorText = Resources.XtraFormStelle_Bitteauswhlen;
				return false;
			}
			// The radio items' values, loaded from resources, are cast to AnteilAussenDienstTyp.
			// Canton and date are required only for GenehmigtDurchKanton.
			if ((AnteilAussenDienstTyp)radioGroupAnteilAussendienst.Properties.Items[radioGroupAnteilAussendienst.SelectedIndex].Value == AnteilAussenDienstTyp.GenehmigtDurchKanton)
			{
				if (cantonSelectorAnteilAussendienst.Value == null)
				{
					cantonSelectorAnteilAussendienst.ErrorText = Resources.Allgemein_BitteAuswählen;
					result = false;
				}
				if (dateEditAnteilAussendienstDate.EditValue == null)
				{
					dateEditAnteilAussendienstDate.ErrorText = Resources.Allgemein_BitteAuswählen;
					result = false;
				}
			}
			// When continued salary is checked, name, street, zip, city and country must all be
			// filled.
			if (checkEditContinuedProvisionOfSalary.Checked)
			{
				if (textEditCpsLastname.Text.IsNullOrEmpty())
				{
					textEditCpsLastname.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
					result = false;
				}
				if (textEditCpsFirstname.Text.IsNullOrEmpty())
				{
					textEditCpsFirstname.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
					result = false;
				}
				if (textEditCpsAdress.Text.IsNullOrEmpty())
				{
					textEditCpsAdress.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
					result = false;
				}
				if (textEditCpsZip.Text.IsNullOrEmpty())
				{
					textEditCpsZip.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
					result = false;
				}
				if (textEditCpsCiity.Text.IsNullOrEmpty())
				{
					textEditCpsCiity.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
					result = false;
				}
				if (countrySelector.Country == null)
				{
					countrySelector.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// The person's FK_Sprache is cast to Language and resolved through CultureInfoProvider.
		/// The result selects the language the two multi-language editors show first.
		/// </summary>
		public override void ToUI(PersonStelleModel model1)
		{
			Language language = CultureInfoProvider.ByLanguage((Language)model1.Person.FK_Sprache.Value).Language;
			multiLanguageBemerkungen.Language(language);
			multiLanguagetextEditWeitGehalt14.Language(language);
			LohnausweisModel byStelleOrDefault = _nla2Dao.GetByStelleOrDefault(model1.Stelle.Key_MaStelle);
			// IsFirmaStandard marks the loaded record as the company standard, so the switch shows
			// on only for a Stelle-specific record.
			toggleSwitchOverride.IsOn = !byStelleOrDefault.IsFirmaStandard;
			radioGroupLohnausweis.EditValue = (int)byStelleOrDefault.LohnausweisTyp;
			// Called directly so F and G enablement matches the loaded type even when the
			// assignment does not change EditValue and no change event fires.
			UpdateVisibilityFandG(byStelleOrDefault.LohnausweisTyp);
			checkEditF.Checked = byStelleOrDefault.F_UnentBefoerderung;
			checkEditG.Checked = byStelleOrDefault.G_Kantinenverpflegung;
			checkEditRz52.Checked = byStelleOrDefault.Rz52eingehalten;
			// Bundles the DE, FR, IT and EN columns into one editor item. FromUI reads the same
			// four languages back by key.
			var item = new global::CommonsUI.UIModel.MultiLanguageItem("StellWeitGehalt14").Add(Language.DE, byStelleOrDefault.GehaltNebenleistungen).Add(Language.FR, byStelleOrDefault.GehaltNebenleistungenFR).Add(Language.IT, byStelleOrDefault.GehaltNebenleistungenIT)
				.Add(Language.EN, byStelleOrDefault.GehaltNebenleistungenEN);
			multiLanguagetextEditWeitGehalt14.MultiLanguageItem = item;
			// Each approval maps to a canton/date pair. A null approval clears both editors so
			// values from a previously shown Stelle do not remain.
			if (byStelleOrDefault.SpesenReglementGenehmigung != null)
			{
				cantonSelectorSpesen.Value = (CantonShort)byStelleOrDefault.SpesenReglementGenehmigung.KantonKey;
				dateEditSpesenKanton.DateTime = byStelleOrDefault.SpesenReglementGenehmigung.Date;
			}
			else
			{
				cantonSelectorSpesen.Value = null;
				dateEditSpesenKanton.EditValue = null;
			}
			if (byStelleOrDefault.ExpatriateGenehmigung != null)
			{
				cantonSelectorExpat.Value = (CantonShort)byStelleOrDefault.ExpatriateGenehmigung.KantonKey;
				dateEditExpatKanton.DateTime = byStelleOrDefault.ExpatriateGenehmigung.Date;
			}
			else
			{
				cantonSelectorExpat.Value = null;
				dateEditExpatKanton.EditValue = null;
			}
			if (byStelleOrDefault.MitarbBeteilugungGenehmigung != null)
			{
				cantonSelectorMitBeteiligung.Value = (CantonShort)byStelleOrDefault.MitarbBeteilugungGenehmigung.KantonKey;
				dateEditKantonMitBeteiligung.DateTime = byStelleOrDefault.MitarbBeteilugungGenehmigung.Date;
			}
			else
			{
				cantonSelectorMitBeteiligung.Value = null;
				dateEditKantonMitBeteiligung.EditValue = null;
			}
			// Keeps matching items in list order. The IsNotNullOrEmpty guard means a null or empty
			// stored list selects nothing.
			List<MitBeteiligungOhneStEinkommenItem> selection = (from x in _mitarbeiterBeteiligungItems
				where byStelleOrDefault.MitBeteiligungOhneStEinkommen.IsNotNullOrEmpty() && byStelleOrDefault.MitBeteiligungOhneStEinkommen.Contains(x.MitBeteiligungOhneStEinkommen)
				select x).ToList();
			// Every check is reset first, then only the stored values are checked again. Values
			// that FindItemByValue cannot find are skipped.
			foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item2 in comboBoxEditMABetohneSteEink.Properties.Items)
			{
				item2.CheckState = CheckState.Unchecked;
			}
			if (selection.IsNotNullOrEmpty())
			{
				foreach (MitBeteiligungOhneStEinkommenItem mitBeteiligungOhneStEinkommenItem in selection)
				{
					DevExpress.XtraEditors.Controls.CheckedListBoxItem checkedListBoxItem = comboBoxEditMABetohneSteEink.Properties.Items.FindItemByValue(mitBeteiligungOhneStEinkommenItem.MitBeteiligungOhneStEinkommen);
					if (checkedListBoxItem != null)
					{
						checkedListBoxItem.CheckState = CheckState.Checked;
					}
				}
			}
			// Recomputes the combo's combined EditValue from the check states, and the tooltip
			// shows that combined text.
			comboBoxEditMABetohneSteEink.RefreshEditValue();
			comboBoxEditMABetohneSteEink.ToolTip = comboBoxEditMABetohneSteEink.EditValue.ToString();
			checkEditKiZunichtDurchAKbezahlt.Checked = (byStelleOrDefault.KiZuKostenDurchAusgleichkasse.HasValue && byStelleOrDefault.KiZuKostenDurchAusgleichkasse.Value > 0.0);
			checkEditKiZunichtDurchAKbezahlt.Checked = byStelleOrDefault.KiZuKostenDurchAusgleichkasse.HasValue;
			// Only a positive amount checks the box. Example: a stored 0.0 leaves it unchecked and
			// the spin edit empty, so FromUI would then write null.
			checkEditmzugsKostenBezahlt.Checked = (byStelleOrDefault.UmzugsKostenDurchAG.HasValue && byStelleOrDefault.UmzugsKostenDurchAG.Value > 0.0);
			if (checkEditmzugsKostenBezahlt.Checked)
			{
				spinEditUmzugskosten.EditValue = byStelleOrDefault.UmzugsKostenDurchAG.Value;
			}
			else
			{
				spinEditUmzugskosten.EditValue = null;
			}
			checkEditMitarbeiterBezahltMinPrivatanteilGeschWagen.Checked = byStelleOrDefault.PrivatAnteilGeschAutoBezahlt;
			checkEditAutoPrivAnteilAbklaeren.Checked = byStelleOrDefault.PrivatAnteilGeschAutoAbzuklären;
			// A non-null AnteilAussendienst checks the box. Canton and date are filled only for
			// the GenehmigtDurchKanton type.
			checkEditAnteilAussendienst.Checked = (byStelleOrDefault.AnteilAussendienst != null);
			if (checkEditAnteilAussendienst.Checked)
			{
				spinEditAnteilAussendienst.EditValue = byStelleOrDefault.AnteilAussendienst.Anteil;
				radioGroupAnteilAussendienst.EditValue = (int)byStelleOrDefault.AnteilAussendienst.AnteilAussenDienstTyp;
				if (byStelleOrDefault.AnteilAussendienst.AnteilAussenDienstTyp == AnteilAussenDienstTyp.GenehmigtDurchKanton)
				{
					cantonSelectorAnteilAussendienst.Value = (CantonShort)byStelleOrDefault.AnteilAussendienst.KantonGenehmigung.KantonKey;
					dateEditAnteilAussendienstDate.DateTime = byStelleOrDefault.AnteilAussendienst.KantonGenehmigung.Date;
				}
				else
				{
					cantonSelectorAnteilAussendienst.Value = null;
					dateEditAnteilAussendienstDate.EditValue = null;
				}
			}
			else
			{
				spinEditAnteilAussendienst.EditValue = null;
				radioGroupAnteilAussendienst.EditValue = null;
				cantonSelectorAnteilAussendienst.Value = null;
				dateEditAnteilAussendienstDate.EditValue = null;
			}
			var item3 = new global::CommonsUI.UIModel.MultiLanguageItem("StelleBemerkung").Add(Language.DE, byStelleOrDefault.Bemerkungen).Add(Language.FR, byStelleOrDefault.BemerkungenFR).Add(Language.IT, byStelleOrDefault.BemerkungenIT)
				.Add(Language.EN, byStelleOrDefault.BemerkungenEN);
			multiLanguageBemerkungen.MultiLanguageItem = item3;
			// Invoked directly with null arguments so the enable rules for the loaded IsOn apply
			// even when IsOn did not change and Toggled did not fire. Through InitUIState this
			// also re-runs the Rz52, moving-cost and field-service handlers.
			toggleSwitchOverride_Toggled(null, null);
			checkEditContinuedProvisionOfSalary.Checked = byStelleOrDefault.ContinuedProvisionOfSalary;
			textEditCpsFirstname.Text = byStelleOrDefault.cpsfirstname;
			textEditCpsLastname.Text = byStelleOrDefault.cpslastname;
			textEditCpsAdress.Text = byStelleOrDefault.cpsstreet;
			textEditCpsZip.Text = byStelleOrDefault.cpspostalcode;
			textEditCpsCiity.Text = byStelleOrDefault.cpscity;
			// Matches by two-letter ISO code. A null code or no match leaves the selector empty.
			countrySelector.Country = _allCountries.FirstOrDefault((ICountry x) => x.TwoLetterISOCode == byStelleOrDefault?.cpscountry);
		}

		/// <summary>
		/// The result goes into _lohnausweisModel, not into the passed model, which only supplies
		/// Key_MaStelle.
		/// </summary>
		public override void FromUI(PersonStelleModel model)
		{
			KantonGenehmigung spesenReglementGenehmigung = null;
			// An approval is built only when both date and canton are set. A half-filled pair is
			// dropped here; ValidateUI flags such a pair only while both editors are enabled.
			if (dateEditSpesenKanton.EditValue != null && cantonSelectorSpesen.Value != null)
			{
				spesenReglementGenehmigung = new KantonGenehmigung
				{
					Date = dateEditSpesenKanton.DateTime,
					KantonKey = (int)(CantonShort)cantonSelectorSpesen.Value
				};
			}
			KantonGenehmigung expatriateGenehmigung = null;
			if (dateEditExpatKanton.EditValue != null && cantonSelectorExpat.Value != null)
			{
				expatriateGenehmigung = new KantonGenehmigung
				{
					Date = dateEditExpatKanton.DateTime,
					KantonKey = cantonSelectorExpat.ValueAsInt.GetValueOrDefault()
				};
			}
			KantonGenehmigung mitarbBeteilugungGenehmigung = null;
			if (dateEditKantonMitBeteiligung.EditValue != null && cantonSelectorMitBeteiligung.Value != null)
			{
				mitarbBeteilugungGenehmigung = new KantonGenehmigung
				{
					Date = dateEditKantonMitBeteiligung.DateTime,
					KantonKey = cantonSelectorMitBeteiligung.ValueAsInt.GetValueOrDefault()
				};
			}
			AnteilAussendienst anteilAussendienst = null;
			if (checkEditAnteilAussendienst.Checked)
			{
				// Takes the value of the selected radio item, the same lookup ValidateUI uses.
				AnteilAussenDienstTyp anteilAussenDienstTyp = (AnteilAussenDienstTyp)radioGroupAnteilAussendienst.Properties.Items[radioGroupAnteilAussendienst.SelectedIndex].Value;
				KantonGenehmigung kantonGenehmigung = null;
				// Canton and date are kept only for GenehmigtDurchKanton; other types store a null
				// KantonGenehmigung.
				if (anteilAussenDienstTyp == AnteilAussenDienstTyp.GenehmigtDurchKanton)
				{
					kantonGenehmigung = new KantonGenehmigung
					{
						Date = dateEditAnteilAussendienstDate.DateTime,
						KantonKey = cantonSelectorAnteilAussendienst.ValueAsInt.GetValueOrDefault()
					};
				}
				anteilAussendienst = new AnteilAussendienst
				{
					Anteil = (double)spinEditAnteilAussendienst.Value,
					AnteilAussenDienstTyp = anteilAussenDienstTyp,
					KantonGenehmigung = kantonGenehmigung
				};
			}
			// Checking the child-allowance box is stored as 0.0 and unchecking it as null. Moving
			// costs become null when that box is unchecked. The country is written back as its
			// two-letter code.
			_lohnausweisModel = new LohnausweisModel
			{
				MitarbeiterStelleKey = model.Stelle.Key_MaStelle,
				LohnausweisTyp = (LohnausweisTyp)radioGroupLohnausweis.Properties.Items[radioGroupLohnausweis.SelectedIndex].Value,
				F_UnentBefoerderung = checkEditF.Checked,
				G_Kantinenverpflegung = checkEditG.Checked,
				Rz52eingehalten = checkEditRz52.Checked,
				GehaltNebenleistungen = multiLanguagetextEditWeitGehalt14.MultiLanguageItem.Get(Language.DE),
				GehaltNebenleistungenFR = multiLanguagetextEditWeitGehalt14.MultiLanguageItem.Get(Language.FR),
				GehaltNebenleistungenIT = multiLanguagetextEditWeitGehalt14.MultiLanguageItem.Get(Language.IT),
				GehaltNebenleistungenEN = multiLanguagetextEditWeitGehalt14.MultiLanguageItem.Get(Language.EN),
				SpesenReglementGenehmigung = spesenReglementGenehmigung,
				ExpatriateGenehmigung = expatriateGenehmigung,
				MitarbBeteilugungGenehmigung = mitarbBeteilugungGenehmigung,
				MitBeteiligungOhneStEinkommen = GetMABetohneSteEinkSelection(),
				UmzugsKostenDurchAG = ((!checkEditmzugsKostenBezahlt.Checked) ? null : new double?((double)spinEditUmzugskosten.Value)),
				KiZuKostenDurchAusgleichkasse = ((!checkEditKiZunichtDurchAKbezahlt.Checked) ? null : new double?(0.0)),
				PrivatAnteilGeschAutoBezahlt = checkEditMitarbeiterBezahltMinPrivatanteilGeschWagen.Checked,
				PrivatAnteilGeschAutoAbzuklären = checkEditAutoPrivAnteilAbklaeren.Checked,
				AnteilAussendienst = anteilAussendienst,
				Bemerkungen = multiLanguageBemerkungen.MultiLanguageItem.Get(Language.DE),
				BemerkungenFR = multiLanguageBemerkungen.MultiLanguageItem.Get(Language.FR),
				BemerkungenIT = multiLanguageBemerkungen.MultiLanguageItem.Get(Language.IT),
				BemerkungenEN = multiLanguageBemerkungen.MultiLanguageItem.Get(Language.EN),
				ContinuedProvisionOfSalary = checkEditContinuedProvisionOfSalary.Checked,
				cpsfirstname = textEditCpsFirstname.Text,
				cpslastname = textEditCpsLastname.Text,
				cpsstreet = textEditCpsAdress.Text,
				cpspostalcode = textEditCpsZip.Text,
				cpscity = textEditCpsCiity.Text,
				cpscountry = countrySelector.Country?.TwoLetterISOCode
			};
		}

		/// <summary>
		/// Moves focus onto a label so that none of the editors keeps focus.
		/// </summary>
		public override void ClearFocus()
		{
			labelControl30.Focus();
		}

		/// <summary>
		/// Nothing has to happen here for this control.
		/// </summary>
		public override void BeforeAcceptingChanges(PersonStelleModel original, PersonStelleModel current)
		{
		}

		/// <summary>
		/// Example: with the switch off and an existing row whose FK_Stelle is not FIRMA_STD, that
		/// row is deleted. A row tied to FIRMA_STD, or a Stelle whose key is FIRMA_STD, is left
		/// untouched.
		/// </summary>
		public override void SaveModel(PersonStelleModel model)
		{
			Payroll.Model.StelleStruct stelle = model.Stelle;
			if (toggleSwitchOverride.IsOn)
			{
				// Saves the model that FromUI built, which ToUI does not set.
				_nla2Dao.Save(_lohnausweisModel, null);
			}
			else
			{
				sal_NLA2 sal_NLA = _nla2Dao.ByPk(stelle.Key_MaStelle);
				if (sal_NLA != null && sal_NLA.FK_Stelle != LohnausweisModel.FIRMA_STD && stelle.Key_MaStelle != LohnausweisModel.FIRMA_STD)
				{
					_nla2Dao.Delete(sal_NLA);
				}
			}
			// Runs in both branches, after the Lohnausweis record has been saved or deleted.
			_mitarbeiterStelleDao.Save(stelle, false, null);
		}

		/// <summary>
		/// Casts each checked item's Value to the enum, which relies on the ValueMember binding.
		/// Nothing checked gives an empty list.
		/// </summary>
		private List<MitBeteiligungOhneStEinkommen> GetMABetohneSteEinkSelection()
		{
			return (from x in comboBoxEditMABetohneSteEink.Properties.Items
				where x.CheckState == CheckState.Checked
				select (MitBeteiligungOhneStEinkommen)x.Value).ToList();
		}

		/// <summary>
		/// Flags whichever half of a pair is missing, but only while both editors are enabled.
		/// Example: a date with no canton sets the error on the selector, a canton with no date
		/// sets it on the date, and both filled or both empty clears both errors.
		/// </summary>
		private bool CheckComboPairs(global::SM2.UserControls.CantonSelectorShort selector, DateEdit dateEdit)
		{
			bool result = true;
			if (selector.Enabled && selector.Value == null && dateEdit.Enabled && dateEdit.EditValue != null)
			{
				selector.ErrorText = Resources.XtraFormStelle_Feldmussausgeflltsein;
				result = false;
			}
			else
			{
				selector.ErrorText = null;
			}
			if (selector.Enabled && selector.Value != null && dateEdit.Enabled && dateEdit.EditValue == null)
			{
				dateEdit.ErrorText = Resources.XtraFormStelle_Feldmussausgeflltsein;
				result = false;
			}
			else
			{
				dateEdit.ErrorText = null;
			}
			return result;
		}

		/// <summary>
		/// Skipped in the designer. Each callback empties the paired date when its canton is
		/// cleared, so a date never stays without a canton.
		/// </summary>
		private void StelleLohnausweisForm_Load(object sender1, EventArgs e1)
		{
			if (!base.DesignMode)
			{
				cantonSelectorMitBeteiligung.SelectionChanged(delegate (Enum sel)
				{
					if (sel == null)
					{
						dateEditKantonMitBeteiligung.EditValue = null;
					}
				});
				cantonSelectorExpat.SelectionChanged(delegate (Enum sel)
				{
					if (sel == null)
					{
						dateEditExpatKanton.EditValue = null;
					}
				});
				cantonSelectorSpesen.SelectionChanged(delegate (Enum sel)
				{
					if (sel == null)
					{
						dateEditSpesenKanton.EditValue = null;
					}
				});
				cantonSelectorAnteilAussendienst.SelectionChanged(delegate (Enum sel)
				{
					if (sel == null)
					{
						dateEditAnteilAussendienstDate.EditValue = null;
					}
				});
				// The decimal constructor with scale 2 gives 0.01, one percent per spin step under
				// the "p0" format.
				spinEditAnteilAussendienst.Properties.Increment = new decimal(1, 0, 0, false, 2);
				// Binds the four choices and starts with nothing selected; ToUI later checks the
				// stored ones.
				comboBoxEditMABetohneSteEink.Properties.DataSource = _mitarbeiterBeteiligungItems;
				comboBoxEditMABetohneSteEink.SetEditValue(null);
				comboBoxEditMABetohneSteEink.RefreshEditValue();
			}
		}

		/// <summary>
		/// Acts only while the box is enabled. Checking it disables the expense canton/date pair
		/// and empties it, and unchecking it enables the pair again.
		/// </summary>
		private void checkEditRz52_CheckedChanged(object sender, EventArgs e)
		{
			if (checkEditRz52.Enabled)
			{
				cantonSelectorSpesen.Enabled = (dateEditSpesenKanton.Enabled = !checkEditRz52.Checked);
				if (checkEditRz52.Checked)
				{
					cantonSelectorSpesen.Value = null;
					dateEditSpesenKanton.EditValue = null;
				}
			}
		}

		/// <summary>
		/// This and the next handler make the two company-car boxes mutually exclusive. Clearing
		/// the other box re-enters its handler, which does nothing because it is now unchecked.
		/// </summary>
		private void checkEditMitarbeiterBezahltMinPrivatanteilGeschWagen_CheckedChanged(object sender, EventArgs e)
		{
			if (checkEditMitarbeiterBezahltMinPrivatanteilGeschWagen.Checked)
			{
				checkEditAutoPrivAnteilAbklaeren.Checked = false;
			}
		}

		private void checkEditAutoPrivAnteilAbklaeren_CheckedChanged(object sender, EventArgs e)
		{
			if (checkEditAutoPrivAnteilAbklaeren.Checked)
			{
				checkEditMitarbeiterBezahltMinPrivatanteilGeschWagen.Checked = false;
			}
		}

		private void checkEditAnteilAussendienst_CheckedChanged(object sender, EventArgs e)
		{
			EnableDisableAnteilAussendienst(checkEditAnteilAussendienst.Checked);
		}

		/// <summary>
		/// The canton and date are enabled here too, but
		/// radioGroupAnteilAussendienst_SelectedIndexChanged narrows them to the approved-by-canton
		/// case.
		/// </summary>
		private void EnableDisableAnteilAussendienst(bool @checked)
		{
			spinEditAnteilAussendienst.Enabled = @checked;
			radioGroupAnteilAussendienst.Enabled = @checked;
			cantonSelectorAnteilAussendienst.Enabled = @checked;
			dateEditAnteilAussendienstDate.Enabled = @checked;
		}

		private void checkEditmzugsKostenBezahlt_CheckedChanged(object sender, EventArgs e)
		{
			spinEditUmzugskosten.Enabled = checkEditmzugsKostenBezahlt.Checked;
		}

		/// <summary>
		/// With no selection or a type other than GenehmigtDurchKanton, the canton and date are
		/// disabled and emptied.
		/// </summary>
		private void radioGroupAnteilAussendienst_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool enabled;
			if (radioGroupAnteilAussendienst.SelectedIndex < 0)
			{
				enabled = false;
			}
			else
			{
				enabled = ((AnteilAussenDienstTyp)radioGroupAnteilAussendienst.Properties.Items[radioGroupAnteilAussendienst.SelectedIndex].Value == AnteilAussenDienstTyp.GenehmigtDurchKanton);
			}
			cantonSelectorAnteilAussendienst.Enabled = enabled;
			dateEditAnteilAussendienstDate.Enabled = enabled;
			if (!enabled)
			{
				cantonSelectorAnteilAussendienst.Value = null;
				dateEditAnteilAussendienstDate.EditValue = null;
			}
		}

		/// <summary>
		/// Replays four change handlers so enablement follows the current values. Field service
		/// runs before the radio handler, so the radio handler gets the final word on canton and
		/// date.
		/// </summary>
		private void InitUIState()
		{
			checkEditRz52_CheckedChanged(null, null);
			checkEditmzugsKostenBezahlt_CheckedChanged(null, null);
			checkEditAnteilAussendienst_CheckedChanged(null, null);
			radioGroupAnteilAussendienst_SelectedIndexChanged(null, null);
		}

		/// <summary>
		/// SetEnabled applies the switch state to panelControlOpt and the option controls placed in
		/// it.
		/// </summary>
		private void toggleSwitchOverride_Toggled(object sender, EventArgs e)
		{
			bool enabled = toggleSwitchOverride.IsOn;
			radioGroupLohnausweis.Enabled = enabled;
			checkEditG.Enabled = enabled;
			checkEditF.Enabled = enabled;
			global::CommonsUI.UIHelper.SetEnabled(panelControlOpt, enabled);
			labelControlTyp.Enabled = enabled;
			labelControlOptions.Enabled = enabled;
			InitUIState();
		}

		private void hyperlinkLabelControl1_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
		{
			// Marks the link as visited, then passes e.Link to Process.Start.
			hyperlinkLabelControl1.LinkVisited = true;
			System.Diagnostics.Process.Start(e.Link);
		}

		private void radioGroupLohnausweis_EditValueChanged(object sender, EventArgs e)
		{
			// Unboxes EditValue as LohnausweisTyp to refresh the F and G boxes.
			UpdateVisibilityFandG((LohnausweisTyp)radioGroupLohnausweis.EditValue);
		}

		/// <summary>
		/// F and G are enabled only for BisExpat. toggleSwitchOverride_Toggled also assigns these
		/// two flags, so whichever of the two methods runs last decides.
		/// </summary>
		private void UpdateVisibilityFandG(LohnausweisTyp typ)
		{
			checkEditF.Enabled = (typ == LohnausweisTyp.BisExpat);
			checkEditG.Enabled = (typ == LohnausweisTyp.BisExpat);
		}

		private void checkEditContinuedProvisionOfSalary_CheckedChanged(object sender, EventArgs e)
		{
			// Enables or disables the whole continued-salary panel at once.
			panelControlCps.Enabled = checkEditContinuedProvisionOfSalary.Checked;
		}

		protected override void Dispose(bool disposing)
		{
			// components is released only when disposing and it exists.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Radio item values and captions come from resources. panelControlOpt holds the option
		/// editors, with panelControlCps nested inside it, so disabling a panel affects everything
		/// it contains.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SM2.Forms.Personal.StelleLohnausweisForm));
			this.hyperlinkLabelControl1 = new DevExpress.XtraEditors.HyperlinkLabelControl();
			this.radioGroupLohnausweis = new DevExpress.XtraEditors.RadioGroup();
			this.checkEditG = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditF = new DevExpress.XtraEditors.CheckEdit();
			this.multiLanguagetextEditWeitGehalt14 = new CommonsUI.UserControls.MultiLanguageInputControl();
			this.multiLanguageBemerkungen = new CommonsUI.UserControls.MultiLanguageInputControl();
			this.cantonSelectorAnteilAussendienst = new global::SM2.UserControls.CantonSelectorShort();
			this.cantonSelectorMitBeteiligung = new global::SM2.UserControls.CantonSelectorShort();
			this.cantonSelectorExpat = new global::SM2.UserControls.CantonSelectorShort();
			this.cantonSelectorSpesen = new global::SM2.UserControls.CantonSelectorShort();
			this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
			this.dateEditAnteilAussendienstDate = new DevExpress.XtraEditors.DateEdit();
			this.radioGroupAnteilAussendienst = new DevExpress.XtraEditors.RadioGroup();
			this.spinEditAnteilAussendienst = new DevExpress.XtraEditors.SpinEdit();
			this.checkEditAnteilAussendienst = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditmzugsKostenBezahlt = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditMitarbeiterBezahltMinPrivatanteilGeschWagen = new DevExpress.XtraEditors.CheckEdit();
			this.dateEditExpatKanton = new DevExpress.XtraEditors.DateEdit();
			this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
			this.spinEditUmzugskosten = new DevExpress.XtraEditors.SpinEdit();
			this.dateEditSpesenKanton = new DevExpress.XtraEditors.DateEdit();
			this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
			this.checkEditRz52 = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditKiZunichtDurchAKbezahlt = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditAutoPrivAnteilAbklaeren = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
			this.dateEditKantonMitBeteiligung = new DevExpress.XtraEditors.DateEdit();
			this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditMABetohneSteEink = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.labelControlTyp = new DevExpress.XtraEditors.LabelControl();
			this.labelControlOptions = new DevExpress.XtraEditors.LabelControl();
			this.panelControlOpt = new DevExpress.XtraEditors.PanelControl();
			this.checkEditContinuedProvisionOfSalary = new DevExpress.XtraEditors.CheckEdit();
			this.panelControlCps = new DevExpress.XtraEditors.PanelControl();
			this.countrySelector = new CommonsUI.UserControls.CountrySelector();
			this.labelControlCpsLastname = new DevExpress.XtraEditors.LabelControl();
			this.labelControlCpsCountry = new DevExpress.XtraEditors.LabelControl();
			this.textEditCpsLastname = new DevExpress.XtraEditors.TextEdit();
			this.labelControlCpsCity = new DevExpress.XtraEditors.LabelControl();
			this.textEditCpsFirstname = new DevExpress.XtraEditors.TextEdit();
			this.textEditCpsCiity = new DevExpress.XtraEditors.TextEdit();
			this.labelControlCpsFirstname = new DevExpress.XtraEditors.LabelControl();
			this.labelControlCpsZip = new DevExpress.XtraEditors.LabelControl();
			this.textEditCpsAdress = new DevExpress.XtraEditors.TextEdit();
			this.textEditCpsZip = new DevExpress.XtraEditors.TextEdit();
			this.labelControlCpsStreet = new DevExpress.XtraEditors.LabelControl();
			this.toggleSwitchOverride = new DevExpress.XtraEditors.ToggleSwitch();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupLohnausweis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditG.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditAnteilAussendienstDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditAnteilAussendienstDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupAnteilAussendienst.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditAnteilAussendienst.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAnteilAussendienst.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditmzugsKostenBezahlt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditMitarbeiterBezahltMinPrivatanteilGeschWagen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditExpatKanton.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditExpatKanton.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditUmzugskosten.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditSpesenKanton.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditSpesenKanton.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRz52.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditKiZunichtDurchAKbezahlt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAutoPrivAnteilAbklaeren.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditKantonMitBeteiligung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditKantonMitBeteiligung.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMABetohneSteEink.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).BeginInit();
			this.panelControlOpt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditContinuedProvisionOfSalary.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlCps)).BeginInit();
			this.panelControlCps.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditCpsLastname.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCpsFirstname.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCpsCiity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCpsAdress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCpsZip.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.toggleSwitchOverride.Properties)).BeginInit();
			base.SuspendLayout();
			resources.ApplyResources(this.hyperlinkLabelControl1, "hyperlinkLabelControl1");
			this.hyperlinkLabelControl1.Name = "hyperlinkLabelControl1";
			this.hyperlinkLabelControl1.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(hyperlinkLabelControl1_HyperlinkClick);
			resources.ApplyResources(this.radioGroupLohnausweis, "radioGroupLohnausweis");
			this.radioGroupLohnausweis.Name = "radioGroupLohnausweis";
			this.radioGroupLohnausweis.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.radioGroupLohnausweis.Properties.Appearance.Options.UseBackColor = true;
			this.radioGroupLohnausweis.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radioGroupLohnausweis.Properties.Columns = 1;
			this.radioGroupLohnausweis.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
			{
				new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupLohnausweis.Properties.Items"), resources.GetString("radioGroupLohnausweis.Properties.Items1")),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupLohnausweis.Properties.Items2"), resources.GetString("radioGroupLohnausweis.Properties.Items3"))
			});
			this.radioGroupLohnausweis.Properties.Padding = new System.Windows.Forms.Padding(0);
			this.radioGroupLohnausweis.EditValueChanged += new System.EventHandler(radioGroupLohnausweis_EditValueChanged);
			resources.ApplyResources(this.checkEditG, "checkEditG");
			this.checkEditG.Name = "checkEditG";
			this.checkEditG.Properties.AutoWidth = true;
			this.checkEditG.Properties.Caption = resources.GetString("checkEditG.Properties.Caption");
			resources.ApplyResources(this.checkEditF, "checkEditF");
			this.checkEditF.Name = "checkEditF";
			this.checkEditF.Properties.AutoWidth = true;
			this.checkEditF.Properties.Caption = resources.GetString("checkEditF.Properties.Caption");
			resources.ApplyResources(this.multiLanguagetextEditWeitGehalt14, "multiLanguagetextEditWeitGehalt14");
			this.multiLanguagetextEditWeitGehalt14.ErrorText = "";
			this.multiLanguagetextEditWeitGehalt14.MultiLanguageItem = null;
			this.multiLanguagetextEditWeitGehalt14.Name = "multiLanguagetextEditWeitGehalt14";
			this.multiLanguagetextEditWeitGehalt14.NotifyEnabled = true;
			this.multiLanguagetextEditWeitGehalt14.Readonly = false;
			resources.ApplyResources(this.multiLanguageBemerkungen, "multiLanguageBemerkungen");
			this.multiLanguageBemerkungen.ErrorText = "";
			this.multiLanguageBemerkungen.MultiLanguageItem = null;
			this.multiLanguageBemerkungen.Name = "multiLanguageBemerkungen";
			this.multiLanguageBemerkungen.NotifyEnabled = true;
			this.multiLanguageBemerkungen.Readonly = false;
			this.cantonSelectorAnteilAussendienst.ErrorText = "";
			resources.ApplyResources(this.cantonSelectorAnteilAussendienst, "cantonSelectorAnteilAussendienst");
			this.cantonSelectorAnteilAussendienst.Name = "cantonSelectorAnteilAussendienst";
			this.cantonSelectorAnteilAussendienst.NotifyEnabled = true;
			this.cantonSelectorAnteilAussendienst.Selected = null;
			this.cantonSelectorAnteilAussendienst.Value = null;
			this.cantonSelectorMitBeteiligung.ErrorText = "";
			resources.ApplyResources(this.cantonSelectorMitBeteiligung, "cantonSelectorMitBeteiligung");
			this.cantonSelectorMitBeteiligung.Name = "cantonSelectorMitBeteiligung";
			this.cantonSelectorMitBeteiligung.NotifyEnabled = true;
			this.cantonSelectorMitBeteiligung.Selected = null;
			this.cantonSelectorMitBeteiligung.Value = null;
			this.cantonSelectorExpat.ErrorText = "";
			resources.ApplyResources(this.cantonSelectorExpat, "cantonSelectorExpat");
			this.cantonSelectorExpat.Name = "cantonSelectorExpat";
			this.cantonSelectorExpat.NotifyEnabled = true;
			this.cantonSelectorExpat.Selected = null;
			this.cantonSelectorExpat.Value = null;
			this.cantonSelectorSpesen.ErrorText = "";
			resources.ApplyResources(this.cantonSelectorSpesen, "cantonSelectorSpesen");
			this.cantonSelectorSpesen.Name = "cantonSelectorSpesen";
			this.cantonSelectorSpesen.NotifyEnabled = true;
			this.cantonSelectorSpesen.Selected = null;
			this.cantonSelectorSpesen.Value = null;
			resources.ApplyResources(this.labelControl40, "labelControl40");
			this.labelControl40.Name = "labelControl40";
			resources.ApplyResources(this.dateEditAnteilAussendienstDate, "dateEditAnteilAussendienstDate");
			this.dateEditAnteilAussendienstDate.Name = "dateEditAnteilAussendienstDate";
			this.dateEditAnteilAussendienstDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEditAnteilAussendienstDate.Properties.Buttons"))
			});
			this.dateEditAnteilAussendienstDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			resources.ApplyResources(this.radioGroupAnteilAussendienst, "radioGroupAnteilAussendienst");
			this.radioGroupAnteilAussendienst.Name = "radioGroupAnteilAussendienst";
			this.radioGroupAnteilAussendienst.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.radioGroupAnteilAussendienst.Properties.Appearance.Options.UseBackColor = true;
			this.radioGroupAnteilAussendienst.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radioGroupAnteilAussendienst.Properties.ColumnIndent = 0;
			this.radioGroupAnteilAussendienst.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
			{
				new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAnteilAussendienst.Properties.Items"), resources.GetString("radioGroupAnteilAussendienst.Properties.Items1")),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAnteilAussendienst.Properties.Items2"), resources.GetString("radioGroupAnteilAussendienst.Properties.Items3")),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAnteilAussendienst.Properties.Items4"), resources.GetString("radioGroupAnteilAussendienst.Properties.Items5"))
			});
			this.radioGroupAnteilAussendienst.Properties.Padding = new System.Windows.Forms.Padding(0);
			this.radioGroupAnteilAussendienst.SelectedIndexChanged += new System.EventHandler(radioGroupAnteilAussendienst_SelectedIndexChanged);
			resources.ApplyResources(this.spinEditAnteilAussendienst, "spinEditAnteilAussendienst");
			this.spinEditAnteilAussendienst.Name = "spinEditAnteilAussendienst";
			this.spinEditAnteilAussendienst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.spinEditAnteilAussendienst.Properties.DisplayFormat.FormatString = "p0";
			this.spinEditAnteilAussendienst.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditAnteilAussendienst.Properties.MaskSettings.Set("mask", "p0");
			this.spinEditAnteilAussendienst.Properties.MaxValue = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			resources.ApplyResources(this.checkEditAnteilAussendienst, "checkEditAnteilAussendienst");
			this.checkEditAnteilAussendienst.Name = "checkEditAnteilAussendienst";
			this.checkEditAnteilAussendienst.Properties.AutoWidth = true;
			this.checkEditAnteilAussendienst.Properties.Caption = resources.GetString("checkEditAnteilAussendienst.Properties.Caption");
			this.checkEditAnteilAussendienst.CheckedChanged += new System.EventHandler(checkEditAnteilAussendienst_CheckedChanged);
			resources.ApplyResources(this.checkEditmzugsKostenBezahlt, "checkEditmzugsKostenBezahlt");
			this.checkEditmzugsKostenBezahlt.Name = "checkEditmzugsKostenBezahlt";
			this.checkEditmzugsKostenBezahlt.Properties.AutoWidth = true;
			this.checkEditmzugsKostenBezahlt.Properties.Caption = resources.GetString("checkEditmzugsKostenBezahlt.Properties.Caption");
			this.checkEditmzugsKostenBezahlt.CheckedChanged += new System.EventHandler(checkEditmzugsKostenBezahlt_CheckedChanged);
			resources.ApplyResources(this.checkEditMitarbeiterBezahltMinPrivatanteilGeschWagen, "checkEditMitarbeiterBezahltMinPrivatanteilGeschWagen");
			this.checkEditMitarbeiterBezahltMinPrivatanteilGeschWagen.Name = "checkEditMitarbeiterBezahltMinPrivatanteilGeschWagen";
			this.checkEditMitarbeiterBezahltMinPrivatanteilGeschWagen.Properties.AutoWidth = true;
			this.checkEditMitarbeiterBezahltMinPrivatanteilGeschWagen.Properties.Caption = resources.GetString("checkEditMitarbeiterBezahltMinPrivatanteilGeschWagen.Properties.Caption");
			this.checkEditMitarbeiterBezahltMinPrivatanteilGeschWagen.CheckedChanged += new System.EventHandler(checkEditMitarbeiterBezahltMinPrivatanteilGeschWagen_CheckedChanged);
			resources.ApplyResources(this.dateEditExpatKanton, "dateEditExpatKanton");
			this.dateEditExpatKanton.Name = "dateEditExpatKanton";
			this.dateEditExpatKanton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEditExpatKanton.Properties.Buttons"))
			});
			this.dateEditExpatKanton.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			resources.ApplyResources(this.labelControl48, "labelControl48");
			this.labelControl48.Name = "labelControl48";
			resources.ApplyResources(this.labelControl30, "labelControl30");
			this.labelControl30.Name = "labelControl30";
			resources.ApplyResources(this.spinEditUmzugskosten, "spinEditUmzugskosten");
			this.spinEditUmzugskosten.Name = "spinEditUmzugskosten";
			this.spinEditUmzugskosten.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.spinEditUmzugskosten.Properties.DisplayFormat.FormatString = "N2";
			this.spinEditUmzugskosten.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditUmzugskosten.Properties.MaskSettings.Set("mask", "N2");
			resources.ApplyResources(this.dateEditSpesenKanton, "dateEditSpesenKanton");
			this.dateEditSpesenKanton.Name = "dateEditSpesenKanton";
			this.dateEditSpesenKanton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEditSpesenKanton.Properties.Buttons"))
			});
			this.dateEditSpesenKanton.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.dateEditSpesenKanton.Properties.NullDate = "";
			resources.ApplyResources(this.labelControl33, "labelControl33");
			this.labelControl33.Name = "labelControl33";
			resources.ApplyResources(this.checkEditRz52, "checkEditRz52");
			this.checkEditRz52.Name = "checkEditRz52";
			this.checkEditRz52.Properties.AutoWidth = true;
			this.checkEditRz52.Properties.Caption = resources.GetString("checkEditRz52.Properties.Caption");
			this.checkEditRz52.CheckedChanged += new System.EventHandler(checkEditRz52_CheckedChanged);
			resources.ApplyResources(this.checkEditKiZunichtDurchAKbezahlt, "checkEditKiZunichtDurchAKbezahlt");
			this.checkEditKiZunichtDurchAKbezahlt.Name = "checkEditKiZunichtDurchAKbezahlt";
			this.checkEditKiZunichtDurchAKbezahlt.Properties.AutoWidth = true;
			this.checkEditKiZunichtDurchAKbezahlt.Properties.Caption = resources.GetString("checkEditKiZunichtDurchAKbezahlt.Properties.Caption");
			resources.ApplyResources(this.checkEditAutoPrivAnteilAbklaeren, "checkEditAutoPrivAnteilAbklaeren");
			this.checkEditAutoPrivAnteilAbklaeren.Name = "checkEditAutoPrivAnteilAbklaeren";
			this.checkEditAutoPrivAnteilAbklaeren.Properties.AutoWidth = true;
			this.checkEditAutoPrivAnteilAbklaeren.Properties.Caption = resources.GetString("checkEditAutoPrivAnteilAbklaeren.Properties.Caption");
			this.checkEditAutoPrivAnteilAbklaeren.CheckedChanged += new System.EventHandler(checkEditAutoPrivAnteilAbklaeren_CheckedChanged);
			resources.ApplyResources(this.labelControl34, "labelControl34");
			this.labelControl34.Name = "labelControl34";
			resources.ApplyResources(this.dateEditKantonMitBeteiligung, "dateEditKantonMitBeteiligung");
			this.dateEditKantonMitBeteiligung.Name = "dateEditKantonMitBeteiligung";
			this.dateEditKantonMitBeteiligung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEditKantonMitBeteiligung.Properties.Buttons"))
			});
			this.dateEditKantonMitBeteiligung.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			resources.ApplyResources(this.labelControl39, "labelControl39");
			this.labelControl39.Name = "labelControl39";
			resources.ApplyResources(this.comboBoxEditMABetohneSteEink, "comboBoxEditMABetohneSteEink");
			this.comboBoxEditMABetohneSteEink.Name = "comboBoxEditMABetohneSteEink";
			this.comboBoxEditMABetohneSteEink.Properties.AllowMultiSelect = true;
			this.comboBoxEditMABetohneSteEink.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEditMABetohneSteEink.Properties.Buttons"))
			});
			this.comboBoxEditMABetohneSteEink.Properties.DisplayMember = "Text";
			this.comboBoxEditMABetohneSteEink.Properties.DropDownRows = 5;
			this.comboBoxEditMABetohneSteEink.Properties.ValueMember = "MitBeteiligungOhneStEinkommen";
			resources.ApplyResources(this.labelControlTyp, "labelControlTyp");
			this.labelControlTyp.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlTyp.Appearance.Font");
			this.labelControlTyp.Appearance.Options.UseFont = true;
			this.labelControlTyp.Name = "labelControlTyp";
			resources.ApplyResources(this.labelControlOptions, "labelControlOptions");
			this.labelControlOptions.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlOptions.Appearance.Font");
			this.labelControlOptions.Appearance.Options.UseFont = true;
			this.labelControlOptions.Name = "labelControlOptions";
			resources.ApplyResources(this.panelControlOpt, "panelControlOpt");
			this.panelControlOpt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlOpt.Controls.Add(this.checkEditContinuedProvisionOfSalary);
			this.panelControlOpt.Controls.Add(this.checkEditRz52);
			this.panelControlOpt.Controls.Add(this.dateEditSpesenKanton);
			this.panelControlOpt.Controls.Add(this.multiLanguageBemerkungen);
			this.panelControlOpt.Controls.Add(this.labelControl33);
			this.panelControlOpt.Controls.Add(this.multiLanguagetextEditWeitGehalt14);
			this.panelControlOpt.Controls.Add(this.labelControl34);
			this.panelControlOpt.Controls.Add(this.labelControl30);
			this.panelControlOpt.Controls.Add(this.labelControl48);
			this.panelControlOpt.Controls.Add(this.dateEditAnteilAussendienstDate);
			this.panelControlOpt.Controls.Add(this.dateEditKantonMitBeteiligung);
			this.panelControlOpt.Controls.Add(this.cantonSelectorAnteilAussendienst);
			this.panelControlOpt.Controls.Add(this.labelControl39);
			this.panelControlOpt.Controls.Add(this.comboBoxEditMABetohneSteEink);
			this.panelControlOpt.Controls.Add(this.cantonSelectorMitBeteiligung);
			this.panelControlOpt.Controls.Add(this.checkEditKiZunichtDurchAKbezahlt);
			this.panelControlOpt.Controls.Add(this.radioGroupAnteilAussendienst);
			this.panelControlOpt.Controls.Add(this.labelControl40);
			this.panelControlOpt.Controls.Add(this.spinEditAnteilAussendienst);
			this.panelControlOpt.Controls.Add(this.dateEditExpatKanton);
			this.panelControlOpt.Controls.Add(this.cantonSelectorExpat);
			this.panelControlOpt.Controls.Add(this.checkEditAnteilAussendienst);
			this.panelControlOpt.Controls.Add(this.spinEditUmzugskosten);
			this.panelControlOpt.Controls.Add(this.checkEditMitarbeiterBezahltMinPrivatanteilGeschWagen);
			this.panelControlOpt.Controls.Add(this.cantonSelectorSpesen);
			this.panelControlOpt.Controls.Add(this.checkEditmzugsKostenBezahlt);
			this.panelControlOpt.Controls.Add(this.checkEditAutoPrivAnteilAbklaeren);
			this.panelControlOpt.Controls.Add(this.panelControlCps);
			this.panelControlOpt.Name = "panelControlOpt";
			resources.ApplyResources(this.checkEditContinuedProvisionOfSalary, "checkEditContinuedProvisionOfSalary");
			this.checkEditContinuedProvisionOfSalary.Name = "checkEditContinuedProvisionOfSalary";
			this.checkEditContinuedProvisionOfSalary.Properties.AutoWidth = true;
			this.checkEditContinuedProvisionOfSalary.Properties.Caption = resources.GetString("checkEditContinuedProvisionOfSalary.Properties.Caption");
			this.checkEditContinuedProvisionOfSalary.CheckedChanged += new System.EventHandler(checkEditContinuedProvisionOfSalary_CheckedChanged);
			this.panelControlCps.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlCps.Controls.Add(this.countrySelector);
			this.panelControlCps.Controls.Add(this.labelControlCpsLastname);
			this.panelControlCps.Controls.Add(this.labelControlCpsCountry);
			this.panelControlCps.Controls.Add(this.textEditCpsLastname);
			this.panelControlCps.Controls.Add(this.labelControlCpsCity);
			this.panelControlCps.Controls.Add(this.textEditCpsFirstname);
			this.panelControlCps.Controls.Add(this.textEditCpsCiity);
			this.panelControlCps.Controls.Add(this.labelControlCpsFirstname);
			this.panelControlCps.Controls.Add(this.labelControlCpsZip);
			this.panelControlCps.Controls.Add(this.textEditCpsAdress);
			this.panelControlCps.Controls.Add(this.textEditCpsZip);
			this.panelControlCps.Controls.Add(this.labelControlCpsStreet);
			resources.ApplyResources(this.panelControlCps, "panelControlCps");
			this.panelControlCps.Name = "panelControlCps";
			this.countrySelector.Country = null;
			this.countrySelector.ErrorText = "";
			resources.ApplyResources(this.countrySelector, "countrySelector");
			this.countrySelector.Name = "countrySelector";
			this.countrySelector.NotifyEnabled = true;
			resources.ApplyResources(this.labelControlCpsLastname, "labelControlCpsLastname");
			this.labelControlCpsLastname.Name = "labelControlCpsLastname";
			resources.ApplyResources(this.labelControlCpsCountry, "labelControlCpsCountry");
			this.labelControlCpsCountry.Name = "labelControlCpsCountry";
			resources.ApplyResources(this.textEditCpsLastname, "textEditCpsLastname");
			this.textEditCpsLastname.Name = "textEditCpsLastname";
			this.textEditCpsLastname.Properties.MaxLength = 40;
			resources.ApplyResources(this.labelControlCpsCity, "labelControlCpsCity");
			this.labelControlCpsCity.Name = "labelControlCpsCity";
			resources.ApplyResources(this.textEditCpsFirstname, "textEditCpsFirstname");
			this.textEditCpsFirstname.Name = "textEditCpsFirstname";
			this.textEditCpsFirstname.Properties.MaxLength = 40;
			resources.ApplyResources(this.textEditCpsCiity, "textEditCpsCiity");
			this.textEditCpsCiity.Name = "textEditCpsCiity";
			this.textEditCpsCiity.Properties.MaxLength = 40;
			resources.ApplyResources(this.labelControlCpsFirstname, "labelControlCpsFirstname");
			this.labelControlCpsFirstname.Name = "labelControlCpsFirstname";
			resources.ApplyResources(this.labelControlCpsZip, "labelControlCpsZip");
			this.labelControlCpsZip.Name = "labelControlCpsZip";
			resources.ApplyResources(this.textEditCpsAdress, "textEditCpsAdress");
			this.textEditCpsAdress.Name = "textEditCpsAdress";
			this.textEditCpsAdress.Properties.MaxLength = 40;
			resources.ApplyResources(this.textEditCpsZip, "textEditCpsZip");
			this.textEditCpsZip.Name = "textEditCpsZip";
			this.textEditCpsZip.Properties.MaxLength = 40;
			resources.ApplyResources(this.labelControlCpsStreet, "labelControlCpsStreet");
			this.labelControlCpsStreet.Name = "labelControlCpsStreet";
			resources.ApplyResources(this.toggleSwitchOverride, "toggleSwitchOverride");
			this.toggleSwitchOverride.Name = "toggleSwitchOverride";
			this.toggleSwitchOverride.Properties.AutoWidth = true;
			this.toggleSwitchOverride.Properties.EditorToThumbWidthRatio = 2f;
			this.toggleSwitchOverride.Properties.OffText = resources.GetString("toggleSwitchOverride.Properties.OffText");
			this.toggleSwitchOverride.Properties.OnText = resources.GetString("toggleSwitchOverride.Properties.OnText");
			this.toggleSwitchOverride.Toggled += new System.EventHandler(toggleSwitchOverride_Toggled);
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.checkEditF);
			base.Controls.Add(this.checkEditG);
			base.Controls.Add(this.toggleSwitchOverride);
			base.Controls.Add(this.panelControlOpt);
			base.Controls.Add(this.labelControlOptions);
			base.Controls.Add(this.labelControlTyp);
			base.Controls.Add(this.hyperlinkLabelControl1);
			base.Controls.Add(this.radioGroupLohnausweis);
			base.Name = "StelleLohnausweisForm";
			base.Load += new System.EventHandler(StelleLohnausweisForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.radioGroupLohnausweis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditG.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditAnteilAussendienstDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditAnteilAussendienstDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupAnteilAussendienst.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditAnteilAussendienst.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAnteilAussendienst.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditmzugsKostenBezahlt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditMitarbeiterBezahltMinPrivatanteilGeschWagen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditExpatKanton.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditExpatKanton.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditUmzugskosten.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditSpesenKanton.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditSpesenKanton.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRz52.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditKiZunichtDurchAKbezahlt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAutoPrivAnteilAbklaeren.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditKantonMitBeteiligung.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditKantonMitBeteiligung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMABetohneSteEink.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).EndInit();
			this.panelControlOpt.ResumeLayout(false);
			this.panelControlOpt.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditContinuedProvisionOfSalary.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlCps)).EndInit();
			this.panelControlCps.ResumeLayout(false);
			this.panelControlCps.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditCpsLastname.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCpsFirstname.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCpsCiity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCpsAdress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCpsZip.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.toggleSwitchOverride.Properties)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
