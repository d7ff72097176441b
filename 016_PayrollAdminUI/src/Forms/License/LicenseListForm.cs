/*
 * Lists the companies with their licence (status, valid until, licensed persons, active
 * employees) in a read-only grid. New opens LicenseEditForm for a new company; Edit opens
 * LicenseDefaultEditForm for the default company (the clients without a licence of their own) and
 * LicenseEditForm for any other. Both save themselves and close with OK, after which the list is
 * reloaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.API;
using CommonsUI.Controllers.Grid;
using CommonsUI.UserControls;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NLog;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Properties;
using PayrollAdminUI.Session;
using PayrollAdminUI.ViewModels.Company;

namespace PayrollAdminUI.Forms.License
{
    public class LicenseListForm : XtraForm, ILayoutRestoreable, IAccordionDynamicTitle
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly ICompanyService _companyService = Bootstrapper.GetInstance<ICompanyService>();
        /// <summary>
        /// The controller drives the grid: it loads the rows, runs the edit action for the selected
        /// row and handles the refresh button.
        /// </summary>
        private readonly GridWithActionsController<CompanyListViewModel> _gridController;

        private readonly PageTitleControl pageTitleControl1;
        private readonly PanelControl panelControlButtons;
        private readonly SimpleButton simpleButtonNew;
        private readonly SimpleButton simpleButtonEdit;
        private readonly SimpleButton simpleButtonRefresh;
        private readonly GridControl gridControl;
        private readonly GridView gridView;

        public LicenseListForm()
        {
            pageTitleControl1 = new PageTitleControl { Name = "pageTitleControl1", Dock = DockStyle.Top };
            panelControlButtons = new PanelControl { Name = "panelControlButtons", Dock = DockStyle.Top, Height = 36 };
            simpleButtonNew = new SimpleButton { Name = "simpleButtonNew", Text = Resources.Neu, Location = new System.Drawing.Point(6, 5), Size = new System.Drawing.Size(100, 26) };
            simpleButtonEdit = new SimpleButton { Name = "simpleButtonEdit", Text = Resources.Bearbeiten, Location = new System.Drawing.Point(112, 5), Size = new System.Drawing.Size(100, 26) };
            simpleButtonRefresh = new SimpleButton { Name = "simpleButtonRefresh", Text = Resources.Aktualisieren, Location = new System.Drawing.Point(218, 5), Size = new System.Drawing.Size(100, 26) };
            panelControlButtons.Controls.AddRange(new Control[] { simpleButtonNew, simpleButtonEdit, simpleButtonRefresh });
            gridControl = new GridControl { Name = "gridControl", Dock = DockStyle.Fill };
            gridView = new GridView { Name = "gridView", GridControl = gridControl };
            // The grid is display-only; all changes go through the edit forms.
            gridView.OptionsBehavior.Editable = false;
            // Captions of the row's fields (the id and the raw licence file are not shown).
            var columns = new[]
            {
                new[] { nameof(CompanyListViewModel.Name), "Firma" },
                new[] { nameof(CompanyListViewModel.LicenseStatus), "Lizenzstatus" },
                new[] { nameof(CompanyListViewModel.LicenseValidUntil), Resources.LicenseDefaultEditForm_ToUI_Gültig_bis },
                new[] { nameof(CompanyListViewModel.LicensePersonNumber), Resources.LicenseDefaultEditForm_ToUI_Anzahl_lizenzierter_Personen },
                new[] { nameof(CompanyListViewModel.CurrentActiveEmployees), "Aktive Mitarbeiter" },
                new[] { nameof(CompanyListViewModel.IsDefault), "Standardlizenz" },
                new[] { nameof(CompanyListViewModel.SerialNumber), Resources.LicenseDefaultEditForm_ToUI_Serien_Nr_ },
                new[] { nameof(CompanyListViewModel.LicensedTo), Resources.LicenseDefaultEditForm_ToUI_Lizenznehmer }
            };
            // VisibleIndex = i shows the columns in the order of the array; FieldName must match a
            // property of CompanyListViewModel, which nameof keeps in step.
            for (var i = 0; i < columns.Length; i++)
            {
                gridView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = columns[i][0], Name = "col" + columns[i][0], Caption = columns[i][1], Visible = true, VisibleIndex = i });
            }
            gridControl.MainView = gridView;
            gridControl.ViewCollection.Add(gridView);
            // Docking is laid out from the last-added control first, so the title lands on top,
            // the button panel below it and the grid fills the rest; changing the order of these
            // calls changes that stacking.
            Controls.Add(gridControl);
            Controls.Add(panelControlButtons);
            Controls.Add(pageTitleControl1);
            Name = "LicenseListForm";
            Text = Resources.LicenseListForm_Lizenzen;

            // New is wired directly, while Edit and Refresh are handed to the grid controller
            // below.
            simpleButtonNew.Click += simpleButtonNew_Click;
            // The controller takes the grid and the session user's login, and receives
            // GetCompanies as its data source; the fluent calls return the base controller type,
            // hence the cast back.
            _gridController = (GridWithActionsController<CompanyListViewModel>)new GridWithActionsController<CompanyListViewModel>(gridControl, SessionManager.Current.UserAuthContext.User.Login)
                .EditAction(simpleButtonEdit, ShowEditForm)
                .RefreshButton(simpleButtonRefresh)
                .DataSourceAction(GetCompanies)
                .DisableGrouping()
                .Initialize(true);
        }

        public void Update(AccordionControlElement item)
        {
            // The page title takes the root element's text, the chosen element's text, no third
            // value, and the root's SVG image from the accordion.
            pageTitleControl1.AccordionControl(item.AccordionControl, (root, e) => root?.Text, (root, e) => e?.Text, (root, e) => null, (root, e) => root?.ImageOptions?.SvgImage).Decorate();
        }

        public void RestoreDefault()
        {
            // Resets the grid layout through the controller.
            _gridController.RestoreDefaultView();
        }

        /// <summary>
        /// The default company first, then the others by name.
        /// </summary>
        private List<CompanyListViewModel> GetCompanies()
        {
            // Sorting a bool descending puts true first, so the default company heads the list and
            // the rest follow alphabetically.
            return _companyService.GetAll()
                .OrderByDescending(x => x.IsDefault).ThenBy(x => x.Name)
                .Select(x => new CompanyListViewModel(x)).ToList();
        }

        private void simpleButtonNew_Click(object sender, EventArgs e)
        {
            Logger.Debug("New licence");
            // A null Model opens the edit form for a new company; the grid is reloaded only when
            // that form closes with OK.
            using (var form = new LicenseEditForm { Model = null })
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    _gridController.Refresh();
                }
            }
        }

        private void ShowEditForm(CompanyListViewModel item)
        {
            Logger.Debug("Edit licence of " + item?.Name);
            // With no row selected the call only logs and returns.
            if (item == null) return;
            // The cast to Form gives both branches of the conditional one type, so a single using
            // block disposes whichever form was opened.
            using (Form form = item.IsDefault
                       ? (Form)new LicenseDefaultEditForm { Model = item }
                       : new LicenseEditForm { Model = item })
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    _gridController.Refresh();
                }
            }
        }
    }
}
