/*
 * Hosts the accounting-assignment pages in a fluent window. An accordion lists the pages, and
 * clicking one opens it through ReWePageProvider and places its control in ContentContainer. Only
 * one page control is current at a time. The IMdiFormItem save, load, undo, delete and validate
 * calls are forwarded to that control, and do nothing when no page is active. Before a switch,
 * unsaved changes are saved or undone according to the user's answer, and the wage-type page opens
 * when the form is first shown.
 */
using System;
using CommonsUI;
using CommonsUI.API;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using PayrollAdminBIZ.API.Model;
using SM2.BIZ;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.UIModel;


namespace SM2.Forms.ReWe
{




	internal partial class MainReWeForm : FluentDesignForm, IMdiFormItem
	{
        
        private readonly ReWePageProvider _pageProvider;
        /// <summary>
        /// One model instance is handed to every page's LoadData, so all pages work on the same
        /// object.
        /// </summary>
        private readonly ReWeModel _model = new ReWeModel();
		/// <summary>
		/// The page shown in ContentContainer. It stays null until the first ActivateControl, and
		/// every forwarding member below allows for that through null-conditional calls.
		/// </summary>
		private IModelControl<ReWeModel> _currentControl;
		/// <summary>
		/// Stored by NotifyDirtAction and passed on only in ActivateControl, so only controls
		/// activated after that call receive it.
		/// </summary>
		private Action<bool> _dirtyNotificationAction;

		
		public MainReWeForm() 
		{
			InitializeComponent();

            // Must follow InitializeComponent, since it sets Visible on the accordion elements
            // created there.
            ApplyAccessRights();
            _pageProvider = new ReWePageProvider(this);
		}

        public void OnActivated(IClientCtx context)
        {
            _currentControl?.LoadData(_model);
        }


		public FluentDesignFormControl FluentFormControl => this.fluentDesignFormControl1;

		public object CurrentControl => _currentControl;

		
		public bool ReadOnly { get; set; }

		public IMdiFormItem NotifyDirtAction(Action<bool> action)
		{
            _dirtyNotificationAction = action;
            return this;
		}

        public MdiFormItemValidationType MdiFormItemValidationType => MdiFormItemValidationType.ValidateOnSave;
		public string MdiId { get; set; }
		public MainFormPageController.MDIPages MDIType => MainFormPageController.MDIPages.XtraFormRWKontierung;



        public void SaveData()
		{
			_currentControl?.SaveData();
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

		public bool ValidateData()
        {
            // With no active page there is nothing to validate, so the result is true.
            return _currentControl?.ValidateUI() ?? true;
		}

		public void NewData()
		{
		}

        public XtraForm Form => this;


        public bool IsDirty => _currentControl?.IsDirty ?? false;


		private void CheckDirtyAndSwitchPage(ReWePages page, AccordionControlElement item)
		{
			// A cancelled prompt leaves the current page in place; otherwise the requested page is
			// opened and made current.
			if (!CheckDirty()) return;
			var control = _pageProvider.OpenPage(page);	
			ActivateControl(control, item);	
			accordionControl1.Refresh();
		}

		private bool CheckDirty()
		{
			// Returns false only when the user cancels. A clean or absent page passes straight
			// through, Yes saves and No undoes before the switch goes ahead.
			if (_currentControl is {IsDirty: true})
			{
				switch (XtraMessageBox.Show(Resources.Allgemein_Möchten_Sie_die_Änderungen_speichern_,
					Resources.Allgemein_Ungespeicherte_Daten, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question))
				{
					case System.Windows.Forms.DialogResult.Yes:
						SaveData();
						break;

					case System.Windows.Forms.DialogResult.No:
						UndoData();
						break;

					// Cancel, or closing the box, lands here and blocks the page switch.
					default:
						return false;
				}
			}

			return true;
		}

		private void ActivateControl(IModelControl<ReWeModel> control, AccordionControlElement item)
        {
            // The wait cursor covers the whole switch, including the page's LoadData, and is
            // disposed when the method returns.
            using var _ = new WaitCursor();
            pageTitleControl1.AccordionControl(item.AccordionControl,
                (root, e) => Text,
                (root, e) => e.Text,
                (root, e) => Resources.Navigation_Stammdaten,
                (root, e) => IconOptions.SvgImage)
                .Decorate();

            _currentControl = control;
            // The new page receives the stored dirty callback and the form's ReadOnly flag before
            // LoadData runs, so it loads in the right mode.
            _currentControl.NotifyDirtyAction(_dirtyNotificationAction);
			ContentContainer.Controls.Clear();
            ContentContainer.Controls.Add(control.Control);

            control.Dock = System.Windows.Forms.DockStyle.Fill;
            _currentControl.Readonly = ReadOnly;
			// The container scrolls rather than shrinking the page below the control's
			// MinimumSize.
			ContentContainer.AutoScrollMinSize = control.Control.MinimumSize;
            _currentControl.LoadData(_model);
			
			accordionControl1.SelectedElement = item;
			accordionControl1.Refresh();

			FormUtils.MainForm.FormActivated(control);
		}
		

		/// <summary>
		/// Reads the logged-in user's view rights once, at construction. The group and its three
		/// master-data items share one permission, while each of the three view items has its own.
		/// </summary>
		private void ApplyAccessRights()
		{
			var user = SessionManager.Current.LoggedInUser;

            var viewCreds = user.Viewable(StandardPermissions.Lohnarten_Kontierungstabelle);
			accordionControlElementStammdaten.Visible = viewCreds;

            accordionControlElementLohnarten.Visible = viewCreds;
            accordionControlElementIndBuchungskreis.Visible =  viewCreds;
            accordionControlElementStelle.Visible = viewCreds;
            
            
            var sichtBuchungOk = user.Viewable(StandardPermissions.Kontenplan);
            var sichtKostentägerOk = user.Viewable(StandardPermissions.Kostenträger);
            var sichtKostenstelleOk = user.Viewable(StandardPermissions.Kostenstellen);

            accordionControlElementFibuSIcht.Visible = sichtBuchungOk;
            accordionControlElementKostentägerSicht.Visible = sichtKostentägerOk;
            accordionControlElementKstStelleSicht.Visible = sichtKostenstelleOk;
        }

        private void MainFirmaForm_Load(object sender, EventArgs e)
        {
        }

        private void MainFirmaForm_Shown(object sender, EventArgs e)
		{
            // Opens the Lohnart page by default only when no page has been activated yet.
            if ((_currentControl != null)) return;
			var control = _pageProvider.OpenPage(ReWePages.Lohnart);
            ActivateControl(control,  accordionControlElementLohnarten);
		}

		private void MainFirmaForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Calls the provider's CloseAll once the window has closed.
			_pageProvider.CloseAll();
		}

		

        private void accordionControlElementLohnarten_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(ReWePages.Lohnart, accordionControlElementLohnarten);
        }

		private void accordionControlElementIndBuchungskreis_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(ReWePages.IndBuchungskreise, accordionControlElementIndBuchungskreis);
		}

		private void accordionControlElementStelle_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(ReWePages.Stelle, accordionControlElementStelle);
		}

		private void accordionControlElementFibuSIcht_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(ReWePages.Fibu, accordionControlElementFibuSIcht);
        }

        private void accordionControlElementKostentägerSicht_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(ReWePages.Kostenträger, accordionControlElementKostentägerSicht);
        }

        private void accordionControlElementKstStelleSicht_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(ReWePages.Kostenstelle, accordionControlElementKstStelleSicht);
        }
	}
}
