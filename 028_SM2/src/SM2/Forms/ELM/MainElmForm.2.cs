/*
 * Hosts the payroll-report pages in one window. Each accordion click handler passes a page key and
 * its element to one switch routine, which gets a control from the page provider and hands it to
 * the activation routine. Activation swaps that control into the content container, decorates the
 * title and has the page load from the shared Model. Load creates the Model before Shown opens the
 * first page, so every page activated later reads the same instance. Save, undo, delete, new and
 * validate do nothing, and the window never reports itself dirty.
 */
using System;
using System.Windows.Forms;
using CommonsUI;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Parameters;
using SM2.Forms.Main;
using SM2.UIModel;
using PayrollAdminBIZ.API.Model;

namespace SM2.Forms.ELM
{
  internal partial class MainElmForm : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm, IMdiFormItem
  {
    /// <summary>
    /// Null until the first page is activated, which is why both reload calls use the
    /// null-conditional operator.
    /// </summary>
    private IModelControl<ElmModel> _currentControl;
    private bool _isAdmin;
    private Action<bool> _dirtyNotificationAction;
    private readonly ElmPageProvider _elmPageProvider;

    public MainElmForm()
    {
      InitializeComponent();
      ApplyAccessRights();
      // The provider is built with this form and later asked, on close, to close every page it
      // opened.
      _elmPageProvider = new ElmPageProvider(this);
    }

    public void OnActivated(ClientAppCtx context)
    {
      // Each time the host activates this window, the visible page reloads from Model; before any
      // page exists, nothing happens.
      _currentControl?.LoadData(Model);
    }

    public DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl FluentFormControl => fluentDesignFormControl1;
    public ElmModel Model { get; set; }
    public bool ReadOnly { get; set; }

    /// <summary>
    /// Stores the callback and returns this form so the call can be chained.
    /// </summary>
    public IMdiFormItem NotifyDirtAction(Action<bool> action)
    {
      _dirtyNotificationAction = action;
      return this;
    }

    public object CurrentControl => _currentControl;
    public MdiFormItemValidationType MdiFormItemValidationType { get; set; }
    public string MdiId { get; set; }

    public void SaveData()
    {
      // Do nothing!
    }

    public void LoadData()
    {
      _currentControl?.LoadData(Model);
    }

    public void UndoData()
    {
      // Do nothing!
    }

    public void DeleteData()
    {
      // Do nothing!
    }

    public bool ValidateData()
    {
      // Do nothing!
      return true;
    }

    public void NewData()
    {
      // Do nothing!
    }

    public MainFormPageController.MDIPages MDIType => MainFormPageController.MDIPages.XtraFormELM;
    public XtraForm Form => this;
    public bool IsDirty => false;

    #region CheckDirtyAndSwitchPage

    /// <summary>
    /// Without the personnel view permission the click is silently ignored, and the current page
    /// and selection stay as they are.
    /// </summary>
    private void CheckDirtyAndSwitchPage(ElmPageProvider.ElmPages page, 
      DevExpress.XtraBars.Navigation.AccordionControlElement item)
    {
      if (!SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Personalien))
      {
        return;
      }
      var control = _elmPageProvider.OpenPage(page);
      ActivateControl(control, item);
      accordionControl.Refresh();
    }

    #endregion CheckDirtyAndSwitchPage

    #region ActivateControl

    private void ActivateControl(IModelControl<ElmModel> control,
      DevExpress.XtraBars.Navigation.AccordionControlElement item)
    {
      using (new WaitCursor())
      {
        // The title is built from the form text, the clicked element's text, a fixed resource
        // string and the form's icon.
        pageTitleControl1.AccordionControl(item.AccordionControl,
          (root, e) => Text,
          (root, e) => e.Text,
          (root, e) => Properties.Resources.VorerfassungTabelleForm_OnActivated_Verarbeitungen,
          (root, e) => IconOptions.SvgImage
        ).Decorate();

        _currentControl = control;
        // Clearing first keeps exactly one page in the container; the previous control is only
        // removed here, not disposed.
        ContentContainer.Controls.Clear();
        ContentContainer.Controls.Add(control.Control);
        control.Dock = DockStyle.Fill;
        // Uses the page's MinimumSize as the scroll minimum. For example, a page with a minimum
        // width of 800 in a 700-pixel-wide container gets a horizontal scrollbar instead of being
        // squeezed.
        ContentContainer.AutoScrollMinSize = control.Control.MinimumSize;
        // The page reads from the same Model instance that Load created.
        _currentControl.LoadData(Model);

        accordionControl.SelectedElement = item;
        accordionControl.Refresh();

        // Tells the main form which control is now active.
        FormUtils.MainForm.FormActivated(control);
      }
    }
         
    #endregion ActivateControl

    #region AccordionControle-Events   

    private void accordionControlElementEma_Click(object sender, EventArgs e)
    {
      CheckDirtyAndSwitchPage(ElmPageProvider.ElmPages.EinAustritte, accordionControlElementEma);
    }

    private void accordionControlElementJahresmeldung_Click(object sender, EventArgs e)
    {
      CheckDirtyAndSwitchPage(ElmPageProvider.ElmPages.Jahresmeldung, accordionControlElementJahresmeldung);
    }

    private void accordionControlElementRückmeldungenAbholen_Click(object sender, EventArgs e)
    {
      CheckDirtyAndSwitchPage(ElmPageProvider.ElmPages.RückmeldungenAbholen, accordionControlElementRückmeldungenAbholen);
    }

    private void accordionControlElementBVG_Click(object sender, EventArgs e)
    {
      CheckDirtyAndSwitchPage(ElmPageProvider.ElmPages.BvgRechner, accordionControlElementBVG);
    }

    private void accordionControlElementLohnausweisId_Click(object sender, EventArgs e)
    {
      CheckDirtyAndSwitchPage(ElmPageProvider.ElmPages.LohnausweisId, accordionControlElementLohnausweisId);
    }

    private void accordionControlElementMonatlicheMeldungen_Click(object sender, EventArgs e)
    {
      CheckDirtyAndSwitchPage(ElmPageProvider.ElmPages.Monatlichemeldung, accordionControlElementMonatlicheMeldungen);
    }

    private void accordionControlElementMeldungenListe_Click(object sender, EventArgs e)
    {
      CheckDirtyAndSwitchPage(ElmPageProvider.ElmPages.Meldungen, accordionControlElementMeldungenListe);
    }
    #endregion AccordionControle-Events

    #region AccessRights
    private void ApplyAccessRights()
    {
      // Set if the user is either a system administrator or an administrator; it is read once at
      // construction.
      _isAdmin = SessionManager.Current.LoggedInUser.IsSysAdmin || SessionManager.Current.LoggedInUser.IsAdmin;
    }
    #endregion AccessRights

    #region Form-Events

    private void MainPersonalForm_Shown(object sender, EventArgs e)
    {
      // Keeps an already active page instead of replacing it with the default one.
      if (_currentControl != null)
      {
        return;
      }

      // Monthly reports open as the first page without the permission check that the click
      // handlers apply.
      var control = _elmPageProvider.OpenPage(ElmPageProvider.ElmPages.Monatlichemeldung);
      accordionControl.SelectElement(accordionControlElementMonatlicheMeldungen);
      ActivateControl(control, accordionControlElementMonatlicheMeldungen);
    }
    #endregion Form-Events

    private void MainElmForm_Load(object sender, EventArgs e)
    {
      if (DesignMode)
      {
        // In the designer, Model stays null.
        return;
      }

      // Load runs before Shown, so the Model exists when the first page loads from it.
      Model = new ElmModel();
    }

    private void MainElmForm_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Has the page provider close every page it opened for this form.
      _elmPageProvider.CloseAll();
    }
  }
}
