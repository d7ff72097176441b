/*
 * Lists every configuration item from the config service in a read-only grid and edits one item at
 * a time in a modal dialog. The constructor hands the designer's grid, buttons, search box and row
 * counter to a grid controller, which calls GetParameters for rows and ShowEditForm for the edit
 * action. Saving goes back through the same service instance that supplied the list.
 */
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using CommonsUI.UserControls;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminUI.Session;
using System;
using System.Windows.Forms;

namespace PayrollAdminUI.Forms.Params
{
    public partial class ParamListForm : XtraForm, ILayoutRestoreable, IAccordionDynamicTitle
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Field initializers run before the constructor body, so the service is set before the
        /// controller can call GetParameters.
        /// </summary>
        private readonly IConfigService _configService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IConfigService>();
        private readonly GridWithActionsController<IConfigItem> _gridController;

        public ParamListForm()
        {
            // Must come first, because the controller chain below needs the designer's controls to
            // exist.
            InitializeComponent();

            // Initialize ends the chain, so every control and action is registered before it runs.
            _gridController = (GridWithActionsController<IConfigItem>)new GridWithActionsController<IConfigItem>(gridControl, SessionManager.Current.UserAuthContext.User.Login)
                .EditAction(barButtonItemEdit, ShowEditForm)
                .RefreshButton(simpleButtonRefresh)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .RowCountControl(gridRowCountControl1)
                .SearchControl(searchControl)
                .DataSourceAction(() => GetParameters())
                .UseI18nViewDecorator(decorator => decorator.UseI18nBezeichnung())
                .DisableGrouping().Initialize(true);
        }

        public void Update(AccordionControlElement item)
        {
            // The first and fourth selectors read the root's text and SVG image, the second reads
            // the element's text, and the third always yields null.
            pageTitleControl1.AccordionControl(item.AccordionControl, (root, e) => root?.Text, (root, e) => e?.Text, (root, e) => null, (root, e) => root?.ImageOptions?.SvgImage).Decorate();
        }

        public void RestoreDefault()
        {
            _gridController.RestoreDefaultView();
        }

        private System.Collections.Generic.List<IConfigItem> GetParameters()
        {
            return _configService.GetAll();
        }

        private void ShowEditForm(IConfigItem item)
        {
            new UIAction(UIHelper.FindFormInstance<MainViewFluent>(nameof(MainViewFluent)), Properties.Resources.Server_editieren, args =>
            {
                var dialog = new ParamEditForm { Model = item };

                // Any result other than OK skips saving.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    using (new WaitCursor())
                    {
                        // Saves the dialog's Model, not the item the dialog was given.
                        _configService.Save(dialog.Model);
                    }
                }
            }).NoWaitForm().Execute();
        }

        private void gridControl_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
        }
    }
}
