/*
 * Dialog for picking the base wage type of one individual base entry: the Model setter resolves
 * the owning wage type, fills the searchable lookup with candidate base wage types and loads the
 * existing bases, and Apply validates the pick and saves it through the individual-bases DAO.
 * Reading Model writes the lookup selection into the held item, so Model must be assigned before
 * the form loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using Commons.API.i18n;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms;
using SM2.Properties;

namespace SM2.Dialogs {
	public partial class IndividualBaseSalaryItemEditDialog : XtraForm {
		IndividualBaseSalaryItem _model;
		LoaStruct _lohnart; //Die Lohnart, die die Basen ausgelöst wird
		readonly MouseScrollController _mouseController;
		readonly LohnartIndivBasen _lohnartIndivBasenDao = Bootstrapper.GetInstance<LohnartIndivBasen>();
		readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
		List<LoaStruct> _dataSource = new List<LoaStruct>();
		/// <summary>
		/// Base entries already stored for the same wage type; ValidateUI compares a new pick
		/// against their keys to refuse duplicates.
		/// </summary>
		List<IndividualBaseSalaryItem> _aktuelleBasis = new List<IndividualBaseSalaryItem>();

		public IndividualBaseSalaryItemEditDialog() {
			InitializeComponent();
			_mouseController = new MouseScrollController(this);
			new I18nGridViewDecorator(searchLookUpEdit1View).UseI18nBezeichnung();
		}

		public IndividualBaseSalaryItem Model {
			get {
				FromUI();
				return _model;
			}
			set {
				_model = value;
				// Resolved before ToUI because its Standard flag decides which candidates the
				// lookup offers.
				_lohnart = _lohnartDao.DataStru(_model.LohnartKey);
				ToUI(_model);
			}
		}

		bool ValidateUI() {
			if(searchLookUpEdit1.EditValue == null) {
				searchLookUpEdit1.ErrorText = Resources.Allgemein_BitteAuswählen;
				return false;
			}

			var lohnart = (LoaStruct)searchLookUpEdit1.EditValue;
			if(searchLookUpEdit1.Enabled) {
				// Only a new entry (lookup enabled) is checked; an existing entry would otherwise
				// match its own stored key.
				if(_aktuelleBasis.FirstOrDefault(x => x.LohnartBasisKey != null && lohnart.Key_Lohnart == x.LohnartBasisKey.Value) != null) {
					searchLookUpEdit1.ErrorText = string.Format(Resources.IndividualBaseSalaryItemEditDialog_ValidateUI_Basis__0__ist_schon_vorhanden, lohnart.Key_Lohnart);
					return false;
				}
			}

			return true;
		}

		IndividualBaseSalaryItem FromUI() {
			_model.LohnartBasisKey = ((LoaStruct)searchLookUpEdit1.EditValue)?.Key_Lohnart;
			return _model;
		}

		void ToUI(IndividualBaseSalaryItem model) {
			using(var session = new DevExpress.Xpo.Session()) {
				// For a standard wage type only non-standard base items are listed; otherwise
				// every base item from the DAO is offered.
				_dataSource = _lohnart.Standard ? _lohnartDao.BasisData(session).Where(x => !x.Standard).ToList().ConvertAll(x => new LoaStruct(x)) : _lohnartDao.BasisData(session).ConvertAll(x => new LoaStruct(x));
				searchLookUpEdit1.Properties.DataSource = _dataSource;
			}

			_aktuelleBasis = _lohnartIndivBasenDao.GetList(model.LohnartKey);
			// Selects the entry whose key equals the stored base key, or leaves the lookup empty
			// when none matches, as for a new item.
			searchLookUpEdit1.EditValue = _dataSource.FirstOrDefault(x => x.Key_Lohnart == model.LohnartBasisKey);

			searchLookUpEdit1.Enabled = !model.LohnartBasisKey.HasValue; //bearbeiten nicht möglich, da der Schlüssel auch änder würde
		}

		void simpleButtonCancel_Click(object sender, EventArgs e) {
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		void simpleButtonApply_Click(object sender, EventArgs e) {
			new UIAction(FormUtils.MainForm, Resources.IndividualBaseSalaryItemEditDialog_simpleButtonApply_Click_Basis_speichern, args => {
				DialogResult = System.Windows.Forms.DialogResult.OK;
				// Reassigning Model reruns ToUI, reloading the lists and disabling the lookup once
				// a base key is stored.
				Model = FromUI();
				_lohnartIndivBasenDao.Save(Model);
			})
				.NoWaitForm()
				.Validate(args => ValidateUI())
				.Execute();
		}

		void BurEditDialog_Load(object sender, EventArgs e) {
			if(DesignMode) {
				return;
			}

			ToUI(Model);
		}

		void searchLookUpEdit1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e) {
			if(e.Value is LoaStruct item) {
				// For example, key 120 with a localized designation of Bonus shows as "120,
				// Bonus"; values that are not LoaStruct keep their default text.
				e.DisplayText = $"{item.Key_Lohnart}, {I18nUtils.GetBezeichnung(item)}";
			}
		}
	}
}
