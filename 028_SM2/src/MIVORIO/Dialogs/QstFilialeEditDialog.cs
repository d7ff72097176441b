/*
 * Dialog that edits a tax-at-source branch: the Model setter copies its numbers, company and
 * address into text fields, and Apply copies them back and saves the branch through the DAO.
 * Reading Model runs FromUI, so it overwrites the held branch with whatever the fields contain.
 */
using System;
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using Payroll.Model.Impl;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.Forms;

namespace SM2.Dialogs {
	public partial class QstFilialeEditDialog : XtraForm {
		TaxAtSourceBranch _model;
		readonly MouseScrollController _mouseController;
		readonly QstFilialeDao _qstFilialeDao = Bootstrapper.GetInstance<QstFilialeDao>();

		public QstFilialeEditDialog() {
			InitializeComponent();
			_mouseController = new MouseScrollController(this);
		}

		public TaxAtSourceBranch Model {
			get {
				FromUI();
				return _model;
			}
			set {
				_model = value;
				ToUI(_model);
			}
		}

		/// <summary>
		/// Accepts every input; no field is required.
		/// </summary>
		bool ValidateUI() {
			return true;
		}

		TaxAtSourceBranch FromUI() {
			// A branch without an address gets a new one with an empty locality, so the street,
			// zip and place assignments below have an object to write into.
			if(_model.Address == null) {
				_model.Address = new Address { Locality = new Locality() };
			}

			_model.SslNr = textEditSSL.Text;
			_model.CompanyCode = textEditBuchungskreis.Text;
			_model.Company = textEditFirma.Text;
			_model.Address.Street = textEditStrasse.Text;
			_model.Address.AdditionalText = textEditZusatz.Text;
			_model.Address.Locality.Zip = textEditPLZ.Text;
			_model.Address.Locality.Location = textEditOrt.Text;

			return _model;
		}

		void ToUI(TaxAtSourceBranch model) {
			textEditSSL.Text = model.SslNr;
			textEditBuchungskreis.Text = model.CompanyCode;
			textEditFirma.Text = model.Company;
			// Null-conditional reads leave the fields empty when the branch has no address or
			// locality.
			textEditStrasse.Text = model.Address?.Street;
			textEditZusatz.Text = model.Address?.AdditionalText;
			textEditPLZ.Text = model.Address?.Locality?.Zip;
			textEditOrt.Text = model.Address?.Locality?.Location;
		}

		void simpleButtonCancel_Click(object sender, EventArgs e) {
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		void simpleButtonApply_Click(object sender, EventArgs e) {
			new UIAction(FormUtils.MainForm, "QST Filiale speichern", args => {
				DialogResult = System.Windows.Forms.DialogResult.OK;
				// Reassigning Model refills the text fields from the branch just written.
				Model = FromUI();
				_qstFilialeDao.Save(Model);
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
	}
}
