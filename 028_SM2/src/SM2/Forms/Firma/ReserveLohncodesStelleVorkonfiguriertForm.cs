/*
 * Shows a read-only, searchable grid of reserved payroll codes per position for a company. The
 * constructor gives LoadData to a grid controller, which also runs the search box, the row
 * counter, and the refresh and column-customize buttons. ToUI only asks that controller to
 * refresh, so each call reloads all rows from the database. InitializeComponent builds the layout
 * and names the columns so that their resource keys match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Columns;
using JetBrains.Annotations;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.UIModel;
using DevExpress.XtraGrid.Views.Grid;

namespace SM2.Forms.Firma
{
    internal class ReserveLohncodesStelleVorkonfiguriertForm : ModelControlBase<FirmaStruct>
    {
        private readonly GridWithActionsController<FirmaReserveLcStelle> _gridWithActionsController;
        private IContainer components;
        private TreeListColumn colbezeichnung;
        private GridControl myGridControlLCPerson;
        private GridView myGridViewLCPerson;
        private SearchControl searchControl1;
        private GridColumn colCode1;
        private GridColumn colCode2;
        private GridColumn colCode3;
        private GridColumn colCode4;
        private GridColumn colCode5;
        private GridColumn colCode6;
        private GridColumn colCode7;
        private GridColumn colCode8;
        private GridColumn colCode9;
        private GridColumn colCode10;
        private GridColumn colCode11;
        private GridColumn colCode12;
        private GridColumn colCode13;
        private GridColumn colCode14;
        private GridColumn colCode15;
        private GridColumn colCode16;
        private GridColumn colCode17;
        private GridColumn colCode18;
        private GridColumn colCode19;
        private GridColumn colCode20;
        private GridColumn colId;
        private GridColumn colBezeichnung0;
        private GridColumn colBezeichnung1;
        private GridColumn colBezeichnung2;
        private GridColumn colBezeichnung3;
        private SimpleButton simpleButtonCustomizeColums;
        private SimpleButton simpleButtonRefresh;
        private GridRowCountControl gridRowCountControl1;
        /// <summary>
        /// Both DAOs are resolved from the container once per form instance and reused on every
        /// reload.
        /// </summary>
        private readonly Firmareslohncode _firmareslohncodeDao = Bootstrapper.GetInstance<Firmareslohncode>();
        private readonly ResLohncodeDynBezDao _lohncodeDynBezDao = Bootstrapper.GetInstance<ResLohncodeDynBezDao>();

        public ReserveLohncodesStelleVorkonfiguriertForm()
        {
            InitializeComponent();

            // The controller calls LoadData each time it refreshes. The row style function ignores
            // the item and paints every row in the skin's version of light gray. Initialize(true)
            // ends the chain after all the options are set.
            _gridWithActionsController = (GridWithActionsController<FirmaReserveLcStelle>)new GridWithActionsController<FirmaReserveLcStelle>(myGridControlLCPerson, SessionManager.Current.LoggedInUser.Loginname)
                .DataSourceAction(LoadData)
                .SearchControl(searchControl1)
                .RowCountControl(gridRowCountControl1)
                .RefreshButton(simpleButtonRefresh)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .UseI18nViewDecorator(x => x.UseI18nBezeichnung())
                .RowCellStyleFunction((item, e) => e.Appearance.BackColor = UIHelper.TranslateFromSkin(System.Drawing.Color.LightGray))
                .Initialize(true);
        }

        /// <summary>
        /// The model argument is not read, so the grid content comes only from LoadData and not
        /// from the passed company.
        /// </summary>
        public override void ToUI([NotNull] FirmaStruct model)
        {
            _gridWithActionsController.Refresh();
        }

        /// <summary>
        /// Opens a new XPO session for each load. The list is built inside the using block, so the
        /// query is fully enumerated before the session is disposed.
        /// </summary>
        private List<FirmaReserveLcStelle> LoadData()
        {
            using (var session = new DevExpress.Xpo.Session())
            {
                var results = _firmareslohncodeDao.ReservedData(session);
                // Each reserved code gets its own description lookup by its code number, so n rows
                // cost n extra lookups.
                return results.ToList().ConvertAll(x => new FirmaReserveLcStelle(x, _lohncodeDynBezDao.ByLohncode(x.key.lohncodenr)));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the field and names the column "col" plus the field name, so "Code3" gives
        /// "colCode3". Resources are applied after naming because the name is the resource key.
        /// </summary>
        private static void ConfigureColumn(ComponentResourceManager resources, GridColumn column, string fieldName, bool readOnly)
        {
            column.FieldName = fieldName;
            column.Name = "col" + fieldName;
            // Only read-only columns change their options; the other columns keep their defaults.
            if (readOnly)
            {
                column.OptionsColumn.AllowEdit = false;
                column.OptionsColumn.ReadOnly = true;
            }
            resources.ApplyResources(column, column.Name);
        }

        /// <summary>
        /// Columns Code1 to Code20 and Bezeichnung0 to Bezeichnung3 are set up by loops. The Id
        /// column stays editable at column level, although the view itself turns off editing. The
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout pairs bracket all of the property
        /// setup.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ReserveLohncodesStelleVorkonfiguriertForm));
            colbezeichnung = new TreeListColumn();
            myGridControlLCPerson = new GridControl();
            myGridViewLCPerson = new GridView();
            colCode1 = new GridColumn();
            colCode2 = new GridColumn();
            colCode3 = new GridColumn();
            colCode4 = new GridColumn();
            colCode5 = new GridColumn();
            colCode6 = new GridColumn();
            colCode7 = new GridColumn();
            colCode8 = new GridColumn();
            colCode9 = new GridColumn();
            colCode10 = new GridColumn();
            colCode11 = new GridColumn();
            colCode12 = new GridColumn();
            colCode13 = new GridColumn();
            colCode14 = new GridColumn();
            colCode15 = new GridColumn();
            colCode16 = new GridColumn();
            colCode17 = new GridColumn();
            colCode18 = new GridColumn();
            colCode19 = new GridColumn();
            colCode20 = new GridColumn();
            colId = new GridColumn();
            colBezeichnung0 = new GridColumn();
            colBezeichnung1 = new GridColumn();
            colBezeichnung2 = new GridColumn();
            colBezeichnung3 = new GridColumn();
            searchControl1 = new SearchControl();
            simpleButtonCustomizeColums = new SimpleButton();
            simpleButtonRefresh = new SimpleButton();
            gridRowCountControl1 = new GridRowCountControl();
            ((ISupportInitialize)myGridControlLCPerson).BeginInit();
            ((ISupportInitialize)myGridViewLCPerson).BeginInit();
            ((ISupportInitialize)searchControl1.Properties).BeginInit();
            SuspendLayout();

            resources.ApplyResources(colbezeichnung, "colbezeichnung");
            colbezeichnung.FieldName = "Bezeichnung";
            colbezeichnung.Name = "colbezeichnung";
            colbezeichnung.OptionsColumn.AllowSort = false;
            colbezeichnung.SortMode = ColumnSortMode.Custom;
            colbezeichnung.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;

            resources.ApplyResources(myGridControlLCPerson, "myGridControlLCPerson");
            myGridControlLCPerson.DataSource = typeof(FirmaReserveLcPerson);
            myGridControlLCPerson.EmbeddedNavigator.Buttons.Append.Visible = false;
            myGridControlLCPerson.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            myGridControlLCPerson.EmbeddedNavigator.Buttons.Edit.Visible = false;
            myGridControlLCPerson.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            myGridControlLCPerson.EmbeddedNavigator.Buttons.Remove.Visible = false;
            myGridControlLCPerson.MainView = myGridViewLCPerson;
            myGridControlLCPerson.Name = "myGridControlLCPerson";
            myGridControlLCPerson.ViewCollection.AddRange(new BaseView[] { myGridViewLCPerson });

            myGridViewLCPerson.ColumnPanelRowHeight = 35;
            myGridViewLCPerson.Columns.AddRange(new[]
            {
                colCode1, colCode2, colCode3, colCode4, colCode5, colCode6, colCode7, colCode8, colCode9, colCode10,
                colCode11, colCode12, colCode13, colCode14, colCode15, colCode16, colCode17, colCode18, colCode19, colCode20,
                colId, colBezeichnung0, colBezeichnung1, colBezeichnung2, colBezeichnung3
            });
            myGridViewLCPerson.GridControl = myGridControlLCPerson;
            myGridViewLCPerson.Name = "myGridViewLCPerson";
            myGridViewLCPerson.OptionsBehavior.Editable = false;
            myGridViewLCPerson.OptionsBehavior.ReadOnly = true;
            myGridViewLCPerson.OptionsCustomization.AllowGroup = false;
            myGridViewLCPerson.OptionsCustomization.AllowSort = false;
            myGridViewLCPerson.OptionsDetail.EnableMasterViewMode = false;
            myGridViewLCPerson.OptionsView.ColumnAutoWidth = false;
            myGridViewLCPerson.OptionsView.ShowGroupPanel = false;
            myGridViewLCPerson.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            myGridViewLCPerson.OptionsView.ShowIndicator = false;
            myGridViewLCPerson.RowHeight = 25;
            myGridViewLCPerson.ScrollStyle = ScrollStyleFlags.LiveVertScroll;

            var codeColumns = new[]
            {
                colCode1, colCode2, colCode3, colCode4, colCode5, colCode6, colCode7, colCode8, colCode9, colCode10,
                colCode11, colCode12, colCode13, colCode14, colCode15, colCode16, colCode17, colCode18, colCode19, colCode20
            };
            for (var i = 0; i < codeColumns.Length; i++)
            {
                ConfigureColumn(resources, codeColumns[i], "Code" + (i + 1), true);
            }

            ConfigureColumn(resources, colId, "Id", false);

            var bezeichnungColumns = new[] { colBezeichnung0, colBezeichnung1, colBezeichnung2, colBezeichnung3 };
            for (var i = 0; i < bezeichnungColumns.Length; i++)
            {
                ConfigureColumn(resources, bezeichnungColumns[i], "Bezeichnung" + i, true);
            }

            searchControl1.Client = myGridControlLCPerson;
            resources.ApplyResources(searchControl1, "searchControl1");
            searchControl1.Name = "searchControl1";
            searchControl1.Properties.Buttons.AddRange(new EditorButton[] { new ClearButton(), new SearchButton() });
            searchControl1.Properties.Client = myGridControlLCPerson;

            resources.ApplyResources(simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            simpleButtonCustomizeColums.ImageOptions.Location = ImageLocation.TopLeft;
            simpleButtonCustomizeColums.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage");
            simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";

            resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
            simpleButtonRefresh.ImageOptions.Location = ImageLocation.TopLeft;
            simpleButtonRefresh.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage");
            simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonRefresh.Name = "simpleButtonRefresh";

            resources.ApplyResources(gridRowCountControl1, "gridRowCountControl1");
            gridRowCountControl1.Name = "gridRowCountControl1";

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(simpleButtonCustomizeColums);
            Controls.Add(simpleButtonRefresh);
            Controls.Add(gridRowCountControl1);
            Controls.Add(searchControl1);
            Controls.Add(myGridControlLCPerson);
            Name = "ReserveLohncodesStelleVorkonfiguriertForm";
            ((ISupportInitialize)myGridControlLCPerson).EndInit();
            ((ISupportInitialize)myGridViewLCPerson).EndInit();
            ((ISupportInitialize)searchControl1.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
