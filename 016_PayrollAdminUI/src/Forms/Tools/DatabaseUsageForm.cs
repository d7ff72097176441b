/*
 * Shows space usage per database for the server picked in the selector. The grid controller loads
 * its rows by calling GetList. Picking a server stores it in _server and reloads the grid, and the
 * refresh button reloads it the same way. _server is the only state shared between the selection
 * and the data loading.
 */
using System;
using System.Collections.Generic;
using Commons.API.Model;
using CommonsUI.API;
using CommonsUI.Controllers.Grid;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Session;
using PayrollAdminUI.UserControls;

namespace PayrollAdminUI.Forms.Tools;

public partial class DatabaseUsageForm : XtraForm, ILayoutRestoreable, IAccordionDynamicTitle
{
    /// <summary>
    /// Stays null until a server is selected.
    /// </summary>
    private IDbServer _server;
    private readonly IDbServerService _serverService = Bootstrapper.GetInstance<IDbServerService>();
    private readonly SimpleGridController<DatabaseSpaceUsage> _gridController;

    public DatabaseUsageForm()
    {
        InitializeComponent();

        _gridController = new SimpleGridController<DatabaseSpaceUsage>(gridControl1, SessionManager.Current.UserAuthContext.User.Login)
            .RefreshButton(simpleButtonRefresh)
            .RowCountControl(gridRowCountControl1)
            .DisableGrouping()
            .DataSourceAction(() => GetList())
            .Initialize(true);

        // The selection callback refreshes _gridController, so the controller has to be built
        // before this line.
        serverSelector1.SelectFirst()
            .SelectionAction(server =>
            {
                _server = server;
                _gridController.Refresh();
            });
    }

    public void Update(AccordionControlElement item)
    {
        // The root entry supplies the text and SVG image, and the selected entry supplies the
        // second text. A null entry yields null instead of throwing.
        pageTitleControl1.AccordionControl(item.AccordionControl, (root, e) => root?.Text, (root, e) => e?.Text, (root, e) => null, (root, e) => root?.ImageOptions.SvgImage)
            .Decorate();
    }

    public void RestoreDefault()
    {
        _gridController.RestoreDefaultView();
    }

    private void simpleButtonRefresh_Click(object sender, EventArgs e)
    {
        _gridController.Refresh();
    }

    private List<DatabaseSpaceUsage> GetList()
    {
        // With no server selected, this returns an empty list and the service is not called.
        return _server != null ? _serverService.GetDatabaseSpaceUsage(_server) : new List<DatabaseSpaceUsage>();
    }
}
