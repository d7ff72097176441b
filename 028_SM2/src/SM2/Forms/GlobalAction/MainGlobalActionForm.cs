/*
 * Shows one bulk-change page at a time in a content area, picked from a side accordion menu. Each
 * menu click handler passes a page key and its menu element to CheckDirtyAndSwitchPage, which gets
 * the page control from the page provider and hands it to ActivateControl. ActivateControl updates
 * the title, swaps the page into the content area, loads the shared GlobalActionModel into it,
 * selects the menu element and notifies the main form. The AHV page opens when the form is first
 * shown, and the provider closes all pages when the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.API;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars.Navigation;
using SM2.BIZ;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Forms.GlobalAction;

internal partial class MainGlobalActionForm : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm, IMdiFormItem
{
    /// <summary>
    /// The one model instance passed to every page's LoadData, so all pages read the same object
    /// and it lives as long as the form, across page switches.
    /// </summary>
    private readonly GlobalActionModel      _model = new();
    private readonly GlobalActionPageProvider _pageProvider;
    /// <summary>
    /// Null until the first page is activated; MainFirmaForm_Shown relies on that null to decide
    /// whether to open the default page.
    /// </summary>
    private IModelControl<GlobalActionModel>? _currentControl;

    public MainGlobalActionForm()
    {
        InitializeComponent();
        ApplyAccessRights();
        // The provider receives this form and is the only source of page controls here, used
        // through OpenPage and CloseAll.
        _pageProvider = new GlobalActionPageProvider(this);
    }

    public DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl FluentFormControl => fluentDesignFormControl1;
    public object?                                                        CurrentControl    => _currentControl;
    public bool                                                           ReadOnly          { get; set; }

    public void OnActivated(IClientCtx context)
    {
        pageTitleControl1.Title(Resources.MainGlobalActionForm_MainGlobalActionForm_Globale_Mutationen)
                         .ContextTitle(Resources.Navigation_Stammdaten)
                         .Image(IconOptions.SvgImage)
                         .Decorate();

        // Reloads the shared model into the visible page on every activation; with no page open
        // yet, only the title is set.
        _currentControl?.LoadData(_model);
    }

    public IMdiFormItem NotifyDirtAction(Action<bool> action) => this;

    public MdiFormItemValidationType MdiFormItemValidationType => MdiFormItemValidationType.ValidateOnSave;
    public string                    MdiId                     { get; set; } = null!;

    public MainFormPageController.MDIPages MDIType => MainFormPageController.MDIPages.MainGlobalAction;

    public void SaveData()
    {
        //no save here
    }

    public void LoadData()
    {
        _currentControl?.LoadData(_model);
    }

    public void UndoData()
    {
        //no undo here
    }

    public void DeleteData()
    {
    }

    /// <summary>
    /// Always valid and never dirty, and save, undo, delete and new do nothing, so the form itself
    /// never holds pending changes for its host to act on.
    /// </summary>
    public bool ValidateData() => true;

    public void NewData()
    {
    }

    public DevExpress.XtraEditors.XtraForm Form => this;
    public bool                            IsDirty => false;

    private void CheckDirtyAndSwitchPage(GlobalActionPages page, AccordionControlElement item)
    {
        // The provider maps the page key to its control, for example GlobalActionPages.Firmakonto
        // for the Payment menu element.
        var control = _pageProvider.OpenPage(page);
        ActivateControl(control, item);
        accordionControl1.Refresh();
    }

    private void ActivateControl(IModelControl<GlobalActionModel> control, AccordionControlElement item)
    {
        // The using declaration restores the cursor when the method exits, also if a step below
        // throws.
        using var _ = new WaitCursor();
        // Only the second callback varies: it uses the element's own Text, so the subtitle follows
        // the chosen menu entry, while title, context and icon stay fixed.
        pageTitleControl1.AccordionControl(item.AccordionControl,
                                           (root, _) => Resources.MainGlobalActionForm_MainGlobalActionForm_Globale_Mutationen,
                                           (root, e) => e.Text,
                                           (root, _) => Resources.Navigation_Stammdaten,
                                           (root, _) => IconOptions.SvgImage);
        // Set before loading, so this call and any later LoadData or OnActivated reach the new
        // page.
        _currentControl = control;
        // Clear only detaches the previous page and does not dispose it; opened pages are released
        // through CloseAll when the form closes.
        ContentContainer.Controls.Clear();
        ContentContainer.Controls.Add(control.Control);
        control.Dock = DockStyle.Fill;
        _currentControl.LoadData(_model);
        // Using the page's MinimumSize as the scroll minimum makes the container show scrollbars
        // instead of squeezing the page when the window is smaller.
        ContentContainer.AutoScrollMinSize = control.Control.MinimumSize;
        // Setting the selection here keeps the menu highlight in step even when no click started
        // the switch, as when the form is first shown.
        accordionControl1.SelectedElement = item;
        accordionControl1.Refresh();
        // Tells the main form which page control is now active.
        FormUtils.MainForm.FormActivated(control);
    }

    private void ApplyAccessRights()
    {
        var user = SessionManager.Current.LoggedInUser;
    }

    private void MainFirmaForm_Load(object sender,
                                    EventArgs      e)
    {
        if (DesignMode)
        {
            return;
        }
    }

    private void MainFirmaForm_Shown(object sender,
                                     EventArgs      e)
    {
        // Shown can follow an earlier activation, so an already open page is kept instead of being
        // replaced by the default.
        if (_currentControl != null)
        {
            return;
        }
        // AHV is the default page; its menu element is passed along so it is also selected in the
        // menu.
        var control = _pageProvider.OpenPage(GlobalActionPages.AHV);
        ActivateControl(control, accordionControlElementAhv);
    }

    private void MainFirmaForm_FormClosed(object?                         sender,
                                          FormClosedEventArgs e)
    {
        // Releases every page the provider opened, since switching pages only detached them.
        _pageProvider.CloseAll();
    }

    private void accordionControlElementAhv_Click(object sender,
                                                  EventArgs      e)
    {
        CheckDirtyAndSwitchPage(GlobalActionPages.AHV, accordionControlElementAhv);
    }

    private void accordionControlElementUvg_Click(object sender,
                                                  EventArgs e)
    {
        CheckDirtyAndSwitchPage(GlobalActionPages.UVG, accordionControlElementUvg);
    }

    private void accordionControlElementUvgz_Click(object sender,
                                                   EventArgs              e)
    {
        CheckDirtyAndSwitchPage(GlobalActionPages.UVGZ, accordionControlElementUvgz);
    }

    private void accordionControlElementUvgz2_Click(object sender,
                                                    EventArgs              e)
    {
        CheckDirtyAndSwitchPage(GlobalActionPages.UVGZ2, accordionControlElementUvgz2);
    }

    private void accordionControlElementKtg_Click(object sender,
                                                  EventArgs      e)
    {
        CheckDirtyAndSwitchPage(GlobalActionPages.KTG, accordionControlElementKtg);
    }

    private void accordionControlElementKtg2_Click(object sender,
                                                   EventArgs      e)
    {
        CheckDirtyAndSwitchPage(GlobalActionPages.KTG2, accordionControlElementKtg2);
    }

    private void accordionControlElementBvg_Click(object sender,
                                                  EventArgs      e)
    {
        CheckDirtyAndSwitchPage(GlobalActionPages.BVG, accordionControlElementBvg);
    }

    private void accordionControlElementBvg2_Click(object sender,
                                                    EventArgs              e)
    {
        CheckDirtyAndSwitchPage(GlobalActionPages.BVG2, accordionControlElementBvg2);
    }

    private void accordionControlElementPk_Click(object sender,
                                                 EventArgs              e)
    {
        CheckDirtyAndSwitchPage(GlobalActionPages.PK, accordionControlElementPk);
    }

    private void accordionControlElementStelleLohncodes_Click(object sender,
                                                              EventArgs              e)
    {
        CheckDirtyAndSwitchPage(GlobalActionPages.StelleLohncodes, accordionControlElementStelleLohncodes);
    }

    private void accordionControlElementFAK_Click(object sender,
                                                  EventArgs              e)
    {
        CheckDirtyAndSwitchPage(GlobalActionPages.FAK, accordionControlElementFAK);
    }

    private void accordionControlElementPayment_Click(object sender,
                                                      EventArgs              e)
    {
        // The Payment element opens the page keyed Firmakonto, the one handler whose element and
        // key names differ.
        CheckDirtyAndSwitchPage(GlobalActionPages.Firmakonto, accordionControlElementPayment);
    }

    private void accordionControlElementBUR_Click(object sender,
                                                  EventArgs              e)
    {
        CheckDirtyAndSwitchPage(GlobalActionPages.BUR, accordionControlElementBUR);
    }
}
