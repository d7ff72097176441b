/*
 * Edits one bank master record by copying its fields into the dialog's editors (ToUI) and back
 * into the same model object (FromUI). The constructor registers three mandatory editors and loads
 * the country list into the lookup. Callers must assign Bankenstamm before reading it, because
 * reading writes the editors into the held model. Apply closes with OK only after validation
 * passes; Cancel clears the model.
 */
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using SM2.BIZ.Iso20022_2025;
using SM2.BIZ.Model;
using System;
using System.Linq;
using System.Windows.Forms;
using Commons.API.Common;

namespace SM2.Dialogs.Hilfstabellen
{
	public partial class BankenstammEditDialog : DevExpress.XtraEditors.XtraForm
	{
		private BankenstammModel _model;
		private readonly System.Collections.Generic.List<ICountry> _countryList;
		private readonly ValidationProvider _validationProvider;
		private readonly MouseScrollController _mouseController;
		private readonly RegionInfoProvider _regionInfoProvider = new RegionInfoProvider();


		public BankenstammEditDialog()
		{
			InitializeComponent();
			_mouseController = new MouseScrollController(this);
			// These three editors are the only ones that ValidateUI checks through IsValid.
			_validationProvider = new ValidationProvider(this)
				.Register(labelControlInsttut, textEditInstitut, new MandatoryValidationRule<BaseEdit, BaseControl>())
				.Register(labelControlBcNr, textEditBCNr, new MandatoryValidationRule<BaseEdit, BaseControl>())
				.Register(labelControlLand, gridLookUpEditLand, new MandatoryValidationRule<BaseEdit, BaseControl>());
			_countryList = _regionInfoProvider.GetListOfCountriesByRegion();
			gridLookUpEditLand.Properties.DataSource = _countryList;
		}

		/// <summary>
		/// Reading first copies the current edits into _model, so it fails when no model has been
		/// assigned.
		/// </summary>
		public BankenstammModel Bankenstamm
		{
			get
			{
				FromUI();
				return _model;
			}
			set
			{
				_model = value;
				ToUI(_model);
			}
		}

		private BankenstammModel FromUI()
		{
			_model.Bcnummer = textEditBCNr.Text;
			_model.Sicnummer = textEditSic.Text;
			_model.SicParticipation = checkEditSicTeilnahme.Checked;
			// The Euro SIC flag is stored as the string "1" or "0". ToUI shows it as checked only
			// when the trimmed value is "1".
			_model.Eurosicteilnahme = checkEditEurSicTeilnahme.Checked ? "1" : "0";
			_model.Bank_Institut = textEditInstitut.Text;
			_model.Postadresse = textEditAdresse.Text;
			_model.BuildingNumber = textEditHausNr.Text;
			_model.Plz = textEditPlz.Text;
			_model.Ort = textEditOrt.Text;
			_model.Swift = textEditSwift.Text;
			// When no country is selected, IsoCode keeps its previous value.
			if (gridLookUpEditLand.EditValue is ICountry selectedCountry)
			{
				_model.IsoCode = selectedCountry.ISOCode;
			}
			return _model;
		}

		private void ToUI(BankenstammModel model)
		{
			// For a null model every text becomes null and both boxes end up unchecked.
			textEditBCNr.Text = model?.Bcnummer.SecureTrim();
			textEditSic.Text = model?.Sicnummer.SecureTrim();
			textEditInstitut.Text = model?.Bank_Institut.SecureTrim();
			textEditAdresse.Text = model?.Postadresse.SecureTrim();
			textEditHausNr.Text = model?.BuildingNumber.SecureTrim();
			textEditPlz.Text = model?.Plz.SecureTrim();
			textEditOrt.Text = model?.Ort.SecureTrim();
			checkEditSicTeilnahme.Checked = model?.SicParticipation == true;
			checkEditEurSicTeilnahme.Checked = model?.Eurosicteilnahme.SecureTrim() == "1";
			// The stored code is trimmed before matching, so "CH " still selects the list entry
			// "CH". If nothing matches, the lookup is empty.
			gridLookUpEditLand.EditValue = _countryList.FirstOrDefault(x => x.ISOCode == model?.IsoCode.SecureTrim());
			textEditSwift.Text = model?.Swift.SecureTrim();
		}

		private bool ValidateUI()
		{
			return _validationProvider.IsValid();
		}

		private void simpleButtonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			// Setting null runs ToUI(null), which clears all editors.
			Bankenstamm = null;
		}

		private void simpleButtonApply_Click(object sender, EventArgs e)
		{
			// The Apply button sets no DialogResult of its own, so returning here keeps the dialog
			// open for correction.
			if (!ValidateUI())
			{
				return;
			}
			DialogResult = DialogResult.OK;
			// Reassigning the same model runs ToUI, which rewrites the editors with trimmed
			// values.
			Bankenstamm = FromUI();
		}

		private void BurEditDialog_Load(object sender, EventArgs e)
		{
			// In the designer no model is assigned, so reading Bankenstamm would fail.
			if (DesignMode)
			{
				return;
			}
			ToUI(Bankenstamm);
		}

		private void gridLookUpEditLand_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
		{
			// The closed editor shows the country's ISO code rather than the object's default
			// text.
			if (e.Value is ICountry country)
			{
				e.DisplayText = country.ISOCode;
			}
		}
	}
}
