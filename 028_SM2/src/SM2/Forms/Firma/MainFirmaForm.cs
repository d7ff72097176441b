/*
 * Hosts one page control at a time for a single company record, which is read in Load and handed
 * to each page's LoadData when that page is activated. Side-menu clicks go through a dirty check
 * before the page provider opens the new page and ActivateControl swaps it into the content area.
 * The IMdiFormItem members forward to the active page and do nothing until Shown has opened the
 * first page. Saving stores the active page first and then validates the company record together
 * with every register record, listing any errors in a separate window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PayrollAdminBIZ.API.Model;
using Commons;
using CommonsUI;
using CommonsUI.API;
using SM2.BIZ;
using SM2.BIZ.Validation;
using SM2.BIZ.Validation.Validators;
using SM2.Dialogs;
using SM2.Properties;

namespace SM2.Forms.Firma
{
	internal partial class MainFirmaForm : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm, IMdiFormItem
	{
		#region fields
		private readonly BIZ.Firma _firmaDao = BIZ.ioc.Bootstrapper.GetInstance<BIZ.Firma>();
		private readonly BIZ.BUR _burDao = BIZ.ioc.Bootstrapper.GetInstance<BIZ.BUR>();

		/// <summary>
		/// Read in Load, before Shown activates the first page, and passed to every page's
		/// LoadData.
		/// </summary>
		private Payroll.Model.FirmaStruct _model;
		private readonly FirmaPageProvider _firmaPageProvider;
		/// <summary>
		/// Null until Shown runs, so every forwarding member uses ?. and falls back to a default.
		/// </summary>
		private IModelControl<Payroll.Model.FirmaStruct> _currentControl;
		private readonly IBOValidator<Payroll.Model.FirmaStruct> _firmaValidator;
		private readonly IBOValidator<BIZ.Model.Burstruct> _burValidator;
		/// <summary>
		/// Passed to a page only in ActivateControl, so a page that is already active keeps the
		/// callback it was given.
		/// </summary>
		private Action<bool> _dirtyNotificationAction;
		#endregion

		#region constructor
		/// <summary>
		/// ApplyAccessRights must run after InitializeComponent because it sets Visible on the menu
		/// elements created there.
		/// </summary>
		public MainFirmaForm()
		{
			InitializeComponent();
			ApplyAccessRights();
			_firmaValidator = new CompanyValidator();
			_burValidator = new BurValidator();
			_firmaPageProvider = new FirmaPageProvider(this);
		}
		#endregion

		#region public methods
		/// <summary>
		/// Reloads the active page from the stored model each time the window is activated; the
		/// context argument is not used.
		/// </summary>
		public void OnActivated(IClientCtx context)
		{
			_currentControl?.LoadData(_model);
		}
		#endregion

		#region public properties
		public DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl FluentFormControl => fluentDesignFormControl1;
		public new object CurrentControl => _currentControl;
		/// <summary>
		/// Applied to a page only when it is activated, so changing it later does not affect the
		/// page already shown.
		/// </summary>
		public bool ReadOnly { get; set; }
		#endregion

		#region private methods

		/// <summary>
		/// Company errors are added whenever validation fails, but register errors only when the
		/// list is non-null. For example, two company errors plus one failing record out of three
		/// gives a window listing three errors. Nothing is shown when everything passes.
		/// </summary>
		private void ValidateFirmaAndBur()
		{
			var validationErrors = new List<IValidationError>();
			if (_firmaValidator.Validate(_model, out var firmaValErros) == false)
			{
				validationErrors.AddRange(firmaValErros);
			}


			foreach (var burstruct in _burDao.DataList())
			{
				if (_burValidator.Validate(burstruct, out var burValError) == false && burValError != null)
				{
					validationErrors.AddRange(burValError);
				}
			}

			if (validationErrors.IsNotNullOrEmpty())
			{
				// Shown non-modally and titled with the company name, or with an empty string when
				// trimming yields null.
				new ValidationErrorForm(validationErrors, _model.bezeichnung.SecureTrim() ?? "").Show(this);
			}
		}
		#endregion

		#region IMdiFormItem Members

		/// <summary>
		/// Returns this so the call can be chained.
		/// </summary>
		public IMdiFormItem NotifyDirtAction(Action<bool> action)
		{
			_dirtyNotificationAction = action;
			return this;
		}

		public MdiFormItemValidationType MdiFormItemValidationType => MdiFormItemValidationType.ValidateOnSave;
		public string MdiId { get; set; }
		public Main.MainFormPageController.MDIPages MDIType => Main.MainFormPageController.MDIPages.MainFirmaForm;

		/// <summary>
		/// The page is saved before validation runs, so errors are shown after the data has already
		/// been saved. The method returns nothing.
		/// </summary>
		public void SaveData()
		{
			_currentControl?.SaveData();
			ValidateFirmaAndBur();
		}
		
		public void LoadData()
		{
			_currentControl?.LoadData(_model);
		}

		public void UndoData()
		{
			_currentControl?.UndoData();
		}

		public void DeleteData()
		{
			_currentControl?.DeleteData();
		}

		/// <summary>
		/// Returns true when no page is active.
		/// </summary>
		public bool ValidateData()
		{
			return _currentControl?.ValidateUI()??true;
		}

		public void NewData()
		{
		}

		public XtraForm Form => this;
		public bool IsDirty => _currentControl?.IsDirty??false;
		#endregion

		/// <summary>
		/// If the user cancels the prompt, the current page stays. Otherwise the provider's page is
		/// shown in its place.
		/// </summary>
		private void CheckDirtyAndSwitchPage(FirmaPageProvider.FirmaPages page, DevExpress.XtraBars.Navigation.AccordionControlElement item)
		{
			if (CheckDirty() == false)
			{
				return;
			}

			IModelControl<Payroll.Model.FirmaStruct> control = _firmaPageProvider.OpenPage(page);

			ActivateControl(control, item);
			if (accordionControl1 != null) accordionControl1.Refresh();
		}

		/// <summary>
		/// "Yes" saves, which also runs validation and may open the error window, then allows the
		/// switch. "No" discards the page's changes, and Cancel or closing the box blocks the
		/// switch. Returns true when there is no page or it is clean.
		/// </summary>
		private bool CheckDirty()
		{
			if (_currentControl != null && _currentControl.IsDirty)
			{
				var result = DevExpress.XtraEditors.XtraMessageBox.Show(Resources.Allgemein_Möchten_Sie_die_Änderungen_speichern_,
					Resources.Allgemein_Ungespeicherte_Daten,
					MessageBoxButtons.YesNoCancel,
					MessageBoxIcon.Question);

				switch (result)
				{
					case DialogResult.Yes:
						SaveData();
						return true;
					case DialogResult.No:
						UndoData();
						return true;
					default:
						return false;
				}
			}

			return true;
		}

		/// <summary>
		/// The dirty callback and read-only mode are set before LoadData so the page loads in the
		/// correct mode. Clearing the container keeps only one page hosted. Copying the page's
		/// MinimumSize to AutoScrollMinSize makes the area scroll when it is smaller than the page.
		/// </summary>
		private void ActivateControl(IModelControl<Payroll.Model.FirmaStruct> control, DevExpress.XtraBars.Navigation.AccordionControlElement item)
		{
			using (new WaitCursor())
			{
				// The title parts come from the company name, the clicked element's text, a fixed
				// navigation resource and the form's SVG icon.
				pageTitleControl1.AccordionControl(item.AccordionControl, (root, e) => BIZ.Firma.Bezeichnung(), (root, e) => e.Text, (root, e) => Resources.Navigation_Stammdaten, (root, e) => IconOptions.SvgImage);

				_currentControl = control;
				_currentControl.NotifyDirtyAction(_dirtyNotificationAction);
				ContentContainer.Controls.Clear();
				ContentContainer.Controls.Add(control.Control);
				control.Dock = DockStyle.Fill;
				_currentControl.Readonly = ReadOnly;
				ContentContainer.AutoScrollMinSize = control.Control.MinimumSize;
				_currentControl.LoadData(_model);

				accordionControl1.SelectedElement = item;
				accordionControl1.Refresh();
				FormUtils.MainForm.FormActivated(control);
			}
		}
		
		/// <summary>
		/// Enabled is set even when the switch was cancelled, so in read-only mode the clicked
		/// element is disabled either way. The handlers for the extra-field, reserve-code and table
		/// pages leave Enabled unchanged.
		/// </summary>
		private void accordionControlElementFirmaInfo_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(FirmaPageProvider.FirmaPages.FirmaInfo, accordionControlElementFirmaInfo);
			accordionControlElementFirmaInfo.Enabled = !ReadOnly;
		}

		private void accordionControlElementBUR_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(FirmaPageProvider.FirmaPages.FirmaBUR, accordionControlElementBUR);
			accordionControlElementBUR.Enabled = !ReadOnly;
		}

		private void accordionControlElementFirmaStat_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(FirmaPageProvider.FirmaPages.FirmaStatistik, accordionControlElementFirmaStat);
			accordionControlElementFirmaStat.Enabled = !ReadOnly;
		}

		private void accordionControlElementFirmaLw_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(FirmaPageProvider.FirmaPages.FirmaLohnausweis, accordionControlElementFirmaLw);
			accordionControlElementFirmaLw.Enabled = !ReadOnly;
		}

		private void accordionControlElementFirmaNotizen_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(FirmaPageProvider.FirmaPages.FirmaNotizen, accordionControlElementFirmaNotizen);
			accordionControlElementFirmaNotizen.Enabled = !ReadOnly;
		}

		private void accordionControlElementFirmaDocs_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(FirmaPageProvider.FirmaPages.FirmaDoocuments, accordionControlElementFirmaDocs);
			accordionControlElementFirmaDocs.Enabled = !ReadOnly;
		}

		private void accordionControlElementAuszahlung_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(FirmaPageProvider.FirmaPages.FirmaAuszahlung, accordionControlElementAuszahlung);
			accordionControlElementAuszahlung.Enabled = !ReadOnly;
		}

		private void accordionControlElementLohnblattBem_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(FirmaPageProvider.FirmaPages.FirmaLohnblattBemerkungen, accordionControlElementLohnblattBem);
			accordionControlElementLohnblattBem.Enabled = !ReadOnly;
		}

		private void accordionControlElementZFV_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(FirmaPageProvider.FirmaPages.ZusatzfelderVorkonfiguriert, accordionControlElementZFV);
		}

		private void accordionControlElementZFF_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(FirmaPageProvider.FirmaPages.ZusatzfelderFreie, accordionControlElementZFF);
		}

		private void accordionControlElementLCPV_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(FirmaPageProvider.FirmaPages.ReserveLohncodesPersonVorkonfiguriert, accordionControlElementLCPV);
		}

		private void accordionControlElementLCPF_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(FirmaPageProvider.FirmaPages.ReserveLohncodesPersonFreie, accordionControlElementLCPF);
		}

		private void accordionControlElementLCSV_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(FirmaPageProvider.FirmaPages.ReserveLohncodesStelleVorkonfiguriert, accordionControlElementLCSV);
		}

		private void accordionControlElementIndTabellen_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(FirmaPageProvider.FirmaPages.IndividualTabellen, accordionControlElementIndTabellen);
		}

		private void accordionControlElementLCSF_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(FirmaPageProvider.FirmaPages.ReserveLohncodesStelleFreie, accordionControlElementLCSF);
		}

		/// <summary>
		/// One permission check controls every page element. The group headers stay visible.
		/// </summary>
		private void ApplyAccessRights()
		{
			var visible = BIZ.SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Firmenstamm);
			accordionControlElementFirmaInfo.Visible = visible;
			accordionControlElementBUR.Visible = visible;
			accordionControlElementFirmaStat.Visible = visible;
			accordionControlElementFirmaDocs.Visible = visible;
			accordionControlElementFirmaLw.Visible = visible;
			accordionControlElementFirmaNotizen.Visible = visible;
			accordionControlElementAuszahlung.Visible = visible;
			accordionControlElementLohnblattBem.Visible = visible;
			accordionControlElementIndTabellen.Visible = visible;
			accordionControlElementZFV.Visible = visible;
			accordionControlElementZFF.Visible = visible;
			accordionControlElementLCPV.Visible = visible;
			accordionControlElementLCPF.Visible = visible;
			accordionControlElementLCSV.Visible = visible;
			accordionControlElementLCSF.Visible = visible;
			accordionControlElementIndTabellen.Visible = visible;
		}

		/// <summary>
		/// Skipped in the designer. It loads the model here so that it exists before Shown
		/// activates a page.
		/// </summary>
		private void MainFirmaForm_Load(object sender, EventArgs e)
		{
			if (DesignMode)
				return;
			_model = _firmaDao.DataStruct();
		}

		/// <summary>
		/// The guard keeps an already active page, so the first page is only opened once. The
		/// window caption takes the trimmed company name.
		/// </summary>
		private void MainFirmaForm_Shown(object sender, EventArgs e)
		{
			if (_currentControl != null)
				return;

			var control = _firmaPageProvider.OpenPage(FirmaPageProvider.FirmaPages.FirmaInfo);
			ActivateControl(control, accordionControlElementFirmaInfo);
			Text = _model.bezeichnung.SecureTrim();
		}

		/// <summary>
		/// Lets the page provider close every page it opened.
		/// </summary>
		private void MainFirmaForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			_firmaPageProvider.CloseAll();
		}
	}
}
