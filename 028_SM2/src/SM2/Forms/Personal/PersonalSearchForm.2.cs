/*
 * Builds the layout of the employee search page: a read-only grid, a toolbar with add, edit and
 * delete buttons, the search, refresh and column buttons, and two check boxes. InitializeComponent
 * creates every control, binds each grid column to a field name of the row objects and takes
 * captions, sizes and images from the form's resource file. It also wires CheckedChanged, Load and
 * Activated to handlers in the other half of the class. That half uses these fields directly: it
 * hands them to a grid controller and finds columns by instance or by field name. All setup runs
 * between BeginInit/EndInit and SuspendLayout/ResumeLayout, so the grid and editors apply their
 * settings in one pass.
 */
using CommonsUI.Controllers.Grid;
using CommonsUI.UserControls;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using System;

namespace SM2.Forms.Personal
{
    partial class PersonalSearchForm
    {
        /// <summary>
        /// Holds the components created with this container, such as barManager1, so that Dispose
        /// can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControlPersonal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPersonal;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_mitarbeiter;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colKuerzel;
        private GridColumn gridColumnGeschlecht;
        private GridColumn colGebDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colPLZ;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeIT;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeFR;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeEN;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeDE;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungIT;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungFR;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungEN;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungDE;
        /// <summary>
        /// Its Checked state is passed to the employee search query, and its CheckedChanged handler
        /// reloads the grid.
        /// </summary>
        private CheckEdit checkEditAktive;
        private GridColumn colBewilligungDE;
        private GridColumn colBewilligungFR;
        private GridColumn colBewilligungIT;
        private GridColumn colBewilligungEN;
        private GridColumn colBewilligungFrom;
        private GridColumn colBewilligungTo;
        private GridColumn colWohnortPlz;
        private GridColumn colWohnortOrt;
        private GridColumn colTelIntern;
        private GridColumn colTelMobile;
        private GridColumn colEMailB;
        private GridColumn colEmailP;
        /// <summary>
        /// Bound to FK_Zivilstand; the display-text callback checks for this exact instance when it
        /// turns a positive number into the Zivilstand description.
        /// </summary>
        private GridColumn colZivilstand;
        private GridColumn colEintritt;
        private GridColumn colAustritt;
        private GridColumn colPensum;
        private GridColumn colEinstufungDE;
        private GridColumn colEinstufungFR;
        private GridColumn colEinstufungEN;
        private GridColumn colEinstufungIT;
        private GridColumn colAktiv;
        private GridColumn colQstAbzugDE;
        private GridColumn colQstAbzugFR;
        private GridColumn colQstAbzugIT;
        private GridColumn colQstAbzugEN;
        private GridColumn colKstDE;
        private GridColumn colKstFR;
        private GridColumn colKstIT;
        private GridColumn colKstEN;
        /// <summary>
        /// Read when editing starts, to pick between reusing a page and opening a new one.
        /// </summary>
        private CheckEdit checkEditOpenInSameTab;
        private GridColumn colWohnortStrasse;
        /// <summary>
        /// Each salary column shows its value with the N2 format. After every load its caption is
        /// replaced by the label found under its FieldName, so a changed FieldName loses that
        /// label.
        /// </summary>
        private GridColumn colSalaerFeld1;
        private GridColumn colSalaerFeld4;
        private GridColumn colSalaerFeld5;
        private GridColumn colSalaerFeld39;
        private GridColumn colSalaerFeld40;
        private GridColumn colSalaerFeld11;
        private GridColumn colSalaerFeld12;
        private GridColumn colSalaerFeld13;
        private GridColumn colSalaerFeld14;
        private GridColumn colSalaerFeld15;
        private GridColumn colSalaerFeld16;
        private GridColumn colSalaerFeld17;
        private GridColumn colSalaerFeld18;
        private GridColumn colSalaerFeld19;
        private GridColumn colSalaerFeld20;
        /// <summary>
        /// Created with the components container, so it is released in Dispose.
        /// </summary>
        private BarManager barManager1;
        private Bar bar2;
        /// <summary>
        /// These three items are handed to the grid controller as the add, edit and delete actions;
        /// add and delete are hidden when the user lacks the Personalien permission.
        /// </summary>
        private BarButtonItem barButtonItemAdd;
        private BarButtonItem barButtonItemEdit;
        private BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Hosts bar2, whose dock style is Standalone, so the toolbar sits inside the form layout
        /// and not along an edge.
        /// </summary>
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private SeparatorControl separatorControl1;
        private GridRowCountControl gridRowCountControl1;
        private SearchControl searchControl;
        private SimpleButton simpleButtonCustomizeColums;
        private SimpleButton simpleButtonRefresh;
        private PageTitleControl pageTitleControl1;
        private GridColumn colCountryIso;
        private GridColumn colCountryDE;
        private GridColumn colCountryFR;
        private GridColumn colCountryIT;
        private GridColumn colCountryEN;
        /// <summary>
        /// These four columns get no ApplyResources call, so their header text does not come from
        /// the resource file.
        /// </summary>
        private GridColumn colFunktionDE;
        private GridColumn colFunktionFR;
        private GridColumn colFunktionIT;
        private GridColumn colFunktionEN;

        /// <summary>
        /// Releases the container only when disposing is true; the base call runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Must run before the grid controller is built in the constructor, because the controller
        /// receives these controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonalSearchForm));
            this.gridControlPersonal = new DevExpress.XtraGrid.GridControl();
            this.gridViewPersonal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkey_mitarbeiter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGeschlecht = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGebDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBewilligungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBewilligungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBewilligungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBewilligungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBewilligungFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBewilligungTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWohnortStrasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWohnortPlz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWohnortOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelIntern = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEMailB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZivilstand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEintritt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAustritt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPensum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEinstufungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEinstufungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEinstufungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEinstufungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktiv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQstAbzugDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQstAbzugFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQstAbzugIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQstAbzugEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaerFeld1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaerFeld4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaerFeld5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaerFeld39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaerFeld40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaerFeld11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaerFeld12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaerFeld13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaerFeld14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaerFeld15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaerFeld16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaerFeld17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaerFeld18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaerFeld19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaerFeld20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountryIso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountryDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountryFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountryIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountryEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFunktionDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFunktionFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFunktionIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFunktionEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditAktive = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOpenInSameTab = new DevExpress.XtraEditors.CheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.searchControl = new DevExpress.XtraEditors.SearchControl();
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.pageTitleControl1 = new CommonsUI.UserControls.PageTitleControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenInSameTab.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlPersonal
            // 
            resources.ApplyResources(this.gridControlPersonal, "gridControlPersonal");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Append.Hint");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Hint");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Hint");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Hint");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPersonal.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlPersonal.EmbeddedNavigator.Margin")));
            this.gridControlPersonal.MainView = this.gridViewPersonal;
            this.gridControlPersonal.Name = "gridControlPersonal";
            this.gridControlPersonal.ShowOnlyPredefinedDetails = true;
            this.gridControlPersonal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPersonal});
            // 
            // gridViewPersonal
            // 
            this.gridViewPersonal.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewPersonal.Appearance.HeaderPanel.Font")));
            this.gridViewPersonal.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewPersonal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridViewPersonal.ColumnPanelRowHeight = 58;
            this.gridViewPersonal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_mitarbeiter,
            this.colPersNr,
            this.colName,
            this.colVorname,
            this.colKuerzel,
            this.gridColumnGeschlecht,
            this.colGebDatum,
            this.colOrt,
            this.colPLZ,
            this.colLohncodeIT,
            this.colLohncodeFR,
            this.colLohncodeEN,
            this.colLohncodeDE,
            this.colAbteilungIT,
            this.colAbteilungFR,
            this.colAbteilungEN,
            this.colAbteilungDE,
            this.colBewilligungDE,
            this.colBewilligungFR,
            this.colBewilligungIT,
            this.colBewilligungEN,
            this.colBewilligungFrom,
            this.colBewilligungTo,
            this.colWohnortStrasse,
            this.colWohnortPlz,
            this.colWohnortOrt,
            this.colTelIntern,
            this.colTelMobile,
            this.colEMailB,
            this.colEmailP,
            this.colZivilstand,
            this.colEintritt,
            this.colAustritt,
            this.colPensum,
            this.colEinstufungDE,
            this.colEinstufungFR,
            this.colEinstufungEN,
            this.colEinstufungIT,
            this.colAktiv,
            this.colQstAbzugDE,
            this.colQstAbzugFR,
            this.colQstAbzugIT,
            this.colQstAbzugEN,
            this.colKstDE,
            this.colKstFR,
            this.colKstIT,
            this.colKstEN,
            this.colSalaerFeld1,
            this.colSalaerFeld4,
            this.colSalaerFeld5,
            this.colSalaerFeld39,
            this.colSalaerFeld40,
            this.colSalaerFeld11,
            this.colSalaerFeld12,
            this.colSalaerFeld13,
            this.colSalaerFeld14,
            this.colSalaerFeld15,
            this.colSalaerFeld16,
            this.colSalaerFeld17,
            this.colSalaerFeld18,
            this.colSalaerFeld19,
            this.colSalaerFeld20,
            this.colCountryIso,
            this.colCountryDE,
            this.colCountryFR,
            this.colCountryIT,
            this.colCountryEN,
            this.colFunktionDE,
            this.colFunktionFR,
            this.colFunktionIT,
            this.colFunktionEN});
            this.gridViewPersonal.DetailHeight = 512;
            this.gridViewPersonal.GridControl = this.gridControlPersonal;
            this.gridViewPersonal.Name = "gridViewPersonal";
            this.gridViewPersonal.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPersonal.OptionsBehavior.Editable = false;
            this.gridViewPersonal.OptionsDetail.AllowZoomDetail = false;
            this.gridViewPersonal.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPersonal.OptionsDetail.ShowDetailTabs = false;
            this.gridViewPersonal.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewPersonal.OptionsFind.AllowFindPanel = false;
            this.gridViewPersonal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPersonal.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewPersonal.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewPersonal.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPersonal.OptionsView.ShowDetailButtons = false;
            this.gridViewPersonal.OptionsView.ShowGroupedColumns = true;
            this.gridViewPersonal.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPersonal.OptionsView.ShowIndicator = false;
            this.gridViewPersonal.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPersonal.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPersonal.RowHeight = 37;
            this.gridViewPersonal.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridViewPersonal.SynchronizeClones = false;
            // 
            // colkey_mitarbeiter
            // 
            this.colkey_mitarbeiter.FieldName = "key_mitarbeiter";
            this.colkey_mitarbeiter.MinWidth = 26;
            this.colkey_mitarbeiter.Name = "colkey_mitarbeiter";
            resources.ApplyResources(this.colkey_mitarbeiter, "colkey_mitarbeiter");
            // 
            // colPersNr
            // 
            resources.ApplyResources(this.colPersNr, "colPersNr");
            this.colPersNr.FieldName = "PersNr";
            this.colPersNr.MinWidth = 26;
            this.colPersNr.Name = "colPersNr";
            this.colPersNr.OptionsColumn.AllowShowHide = false;
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 26;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowShowHide = false;
            // 
            // colVorname
            // 
            resources.ApplyResources(this.colVorname, "colVorname");
            this.colVorname.FieldName = "Vorname";
            this.colVorname.MinWidth = 26;
            this.colVorname.Name = "colVorname";
            this.colVorname.OptionsColumn.AllowShowHide = false;
            // 
            // colKuerzel
            // 
            resources.ApplyResources(this.colKuerzel, "colKuerzel");
            this.colKuerzel.FieldName = "Kuerzel";
            this.colKuerzel.MinWidth = 26;
            this.colKuerzel.Name = "colKuerzel";
            // 
            // gridColumnGeschlecht
            // 
            resources.ApplyResources(this.gridColumnGeschlecht, "gridColumnGeschlecht");
            this.gridColumnGeschlecht.FieldName = "Geschlecht";
            this.gridColumnGeschlecht.MinWidth = 26;
            this.gridColumnGeschlecht.Name = "gridColumnGeschlecht";
            // 
            // colGebDatum
            // 
            resources.ApplyResources(this.colGebDatum, "colGebDatum");
            this.colGebDatum.FieldName = "GebDatum";
            this.colGebDatum.MinWidth = 26;
            this.colGebDatum.Name = "colGebDatum";
            // 
            // colOrt
            // 
            resources.ApplyResources(this.colOrt, "colOrt");
            this.colOrt.FieldName = "Ort";
            this.colOrt.MinWidth = 26;
            this.colOrt.Name = "colOrt";
            // 
            // colPLZ
            // 
            resources.ApplyResources(this.colPLZ, "colPLZ");
            this.colPLZ.FieldName = "PLZ";
            this.colPLZ.MinWidth = 26;
            this.colPLZ.Name = "colPLZ";
            // 
            // colLohncodeIT
            // 
            resources.ApplyResources(this.colLohncodeIT, "colLohncodeIT");
            this.colLohncodeIT.FieldName = "LohncodeIT";
            this.colLohncodeIT.MinWidth = 26;
            this.colLohncodeIT.Name = "colLohncodeIT";
            // 
            // colLohncodeFR
            // 
            resources.ApplyResources(this.colLohncodeFR, "colLohncodeFR");
            this.colLohncodeFR.FieldName = "LohncodeFR";
            this.colLohncodeFR.MinWidth = 26;
            this.colLohncodeFR.Name = "colLohncodeFR";
            // 
            // colLohncodeEN
            // 
            resources.ApplyResources(this.colLohncodeEN, "colLohncodeEN");
            this.colLohncodeEN.FieldName = "LohncodeEN";
            this.colLohncodeEN.MinWidth = 26;
            this.colLohncodeEN.Name = "colLohncodeEN";
            // 
            // colLohncodeDE
            // 
            resources.ApplyResources(this.colLohncodeDE, "colLohncodeDE");
            this.colLohncodeDE.FieldName = "LohncodeDE";
            this.colLohncodeDE.MinWidth = 26;
            this.colLohncodeDE.Name = "colLohncodeDE";
            // 
            // colAbteilungIT
            // 
            resources.ApplyResources(this.colAbteilungIT, "colAbteilungIT");
            this.colAbteilungIT.FieldName = "AbteilungIT";
            this.colAbteilungIT.MinWidth = 26;
            this.colAbteilungIT.Name = "colAbteilungIT";
            // 
            // colAbteilungFR
            // 
            resources.ApplyResources(this.colAbteilungFR, "colAbteilungFR");
            this.colAbteilungFR.FieldName = "AbteilungFR";
            this.colAbteilungFR.MinWidth = 26;
            this.colAbteilungFR.Name = "colAbteilungFR";
            // 
            // colAbteilungEN
            // 
            resources.ApplyResources(this.colAbteilungEN, "colAbteilungEN");
            this.colAbteilungEN.FieldName = "AbteilungEN";
            this.colAbteilungEN.MinWidth = 26;
            this.colAbteilungEN.Name = "colAbteilungEN";
            // 
            // colAbteilungDE
            // 
            resources.ApplyResources(this.colAbteilungDE, "colAbteilungDE");
            this.colAbteilungDE.FieldName = "AbteilungDE";
            this.colAbteilungDE.MinWidth = 26;
            this.colAbteilungDE.Name = "colAbteilungDE";
            // 
            // colBewilligungDE
            // 
            resources.ApplyResources(this.colBewilligungDE, "colBewilligungDE");
            this.colBewilligungDE.FieldName = "AufenthaltsbewilligungDE";
            this.colBewilligungDE.MinWidth = 26;
            this.colBewilligungDE.Name = "colBewilligungDE";
            // 
            // colBewilligungFR
            // 
            resources.ApplyResources(this.colBewilligungFR, "colBewilligungFR");
            this.colBewilligungFR.FieldName = "AufenthaltsbewilligungFR";
            this.colBewilligungFR.MinWidth = 26;
            this.colBewilligungFR.Name = "colBewilligungFR";
            // 
            // colBewilligungIT
            // 
            resources.ApplyResources(this.colBewilligungIT, "colBewilligungIT");
            this.colBewilligungIT.FieldName = "AufenthaltsbewilligungIT";
            this.colBewilligungIT.MinWidth = 26;
            this.colBewilligungIT.Name = "colBewilligungIT";
            // 
            // colBewilligungEN
            // 
            resources.ApplyResources(this.colBewilligungEN, "colBewilligungEN");
            this.colBewilligungEN.FieldName = "AufenthaltsbewilligungEN";
            this.colBewilligungEN.MinWidth = 26;
            this.colBewilligungEN.Name = "colBewilligungEN";
            // 
            // colBewilligungFrom
            // 
            resources.ApplyResources(this.colBewilligungFrom, "colBewilligungFrom");
            this.colBewilligungFrom.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colBewilligungFrom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBewilligungFrom.FieldName = "AufenthaltsbewilligungFrom";
            this.colBewilligungFrom.MinWidth = 26;
            this.colBewilligungFrom.Name = "colBewilligungFrom";
            // 
            // colBewilligungTo
            // 
            resources.ApplyResources(this.colBewilligungTo, "colBewilligungTo");
            this.colBewilligungTo.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colBewilligungTo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBewilligungTo.FieldName = "AufenthaltsbewilligungTo";
            this.colBewilligungTo.MinWidth = 26;
            this.colBewilligungTo.Name = "colBewilligungTo";
            // 
            // colWohnortStrasse
            // 
            resources.ApplyResources(this.colWohnortStrasse, "colWohnortStrasse");
            this.colWohnortStrasse.FieldName = "WohnortStrasseUndHausNr";
            this.colWohnortStrasse.MinWidth = 26;
            this.colWohnortStrasse.Name = "colWohnortStrasse";
            // 
            // colWohnortPlz
            // 
            resources.ApplyResources(this.colWohnortPlz, "colWohnortPlz");
            this.colWohnortPlz.FieldName = "WohnortPlz";
            this.colWohnortPlz.MinWidth = 26;
            this.colWohnortPlz.Name = "colWohnortPlz";
            // 
            // colWohnortOrt
            // 
            resources.ApplyResources(this.colWohnortOrt, "colWohnortOrt");
            this.colWohnortOrt.FieldName = "WohnortOrt";
            this.colWohnortOrt.MinWidth = 26;
            this.colWohnortOrt.Name = "colWohnortOrt";
            // 
            // colTelIntern
            // 
            resources.ApplyResources(this.colTelIntern, "colTelIntern");
            this.colTelIntern.FieldName = "TelIntern";
            this.colTelIntern.MinWidth = 26;
            this.colTelIntern.Name = "colTelIntern";
            // 
            // colTelMobile
            // 
            resources.ApplyResources(this.colTelMobile, "colTelMobile");
            this.colTelMobile.FieldName = "TelMobile";
            this.colTelMobile.MinWidth = 26;
            this.colTelMobile.Name = "colTelMobile";
            // 
            // colEMailB
            // 
            resources.ApplyResources(this.colEMailB, "colEMailB");
            this.colEMailB.FieldName = "EMailBetrieb";
            this.colEMailB.MinWidth = 26;
            this.colEMailB.Name = "colEMailB";
            // 
            // colEmailP
            // 
            resources.ApplyResources(this.colEmailP, "colEmailP");
            this.colEmailP.FieldName = "EMailPrivat";
            this.colEmailP.MinWidth = 26;
            this.colEmailP.Name = "colEmailP";
            // 
            // colZivilstand
            // 
            resources.ApplyResources(this.colZivilstand, "colZivilstand");
            this.colZivilstand.FieldName = "FK_Zivilstand";
            this.colZivilstand.MinWidth = 26;
            this.colZivilstand.Name = "colZivilstand";
            // 
            // colEintritt
            // 
            resources.ApplyResources(this.colEintritt, "colEintritt");
            this.colEintritt.FieldName = "Stelle_Eintritt";
            this.colEintritt.MinWidth = 26;
            this.colEintritt.Name = "colEintritt";
            // 
            // colAustritt
            // 
            resources.ApplyResources(this.colAustritt, "colAustritt");
            this.colAustritt.FieldName = "Stelle_Austritt";
            this.colAustritt.MinWidth = 26;
            this.colAustritt.Name = "colAustritt";
            // 
            // colPensum
            // 
            resources.ApplyResources(this.colPensum, "colPensum");
            this.colPensum.FieldName = "Stelle_Pensum";
            this.colPensum.MinWidth = 26;
            this.colPensum.Name = "colPensum";
            // 
            // colEinstufungDE
            // 
            resources.ApplyResources(this.colEinstufungDE, "colEinstufungDE");
            this.colEinstufungDE.FieldName = "EinstufungDE";
            this.colEinstufungDE.MinWidth = 26;
            this.colEinstufungDE.Name = "colEinstufungDE";
            // 
            // colEinstufungFR
            // 
            resources.ApplyResources(this.colEinstufungFR, "colEinstufungFR");
            this.colEinstufungFR.FieldName = "EinstufungFR";
            this.colEinstufungFR.MinWidth = 26;
            this.colEinstufungFR.Name = "colEinstufungFR";
            // 
            // colEinstufungEN
            // 
            resources.ApplyResources(this.colEinstufungEN, "colEinstufungEN");
            this.colEinstufungEN.FieldName = "EinstufungEN";
            this.colEinstufungEN.MinWidth = 26;
            this.colEinstufungEN.Name = "colEinstufungEN";
            // 
            // colEinstufungIT
            // 
            resources.ApplyResources(this.colEinstufungIT, "colEinstufungIT");
            this.colEinstufungIT.FieldName = "EinstufungIT";
            this.colEinstufungIT.MinWidth = 26;
            this.colEinstufungIT.Name = "colEinstufungIT";
            // 
            // colAktiv
            // 
            resources.ApplyResources(this.colAktiv, "colAktiv");
            this.colAktiv.FieldName = "Aktiv";
            this.colAktiv.MinWidth = 26;
            this.colAktiv.Name = "colAktiv";
            // 
            // colQstAbzugDE
            // 
            resources.ApplyResources(this.colQstAbzugDE, "colQstAbzugDE");
            this.colQstAbzugDE.FieldName = "QstAbzugDE";
            this.colQstAbzugDE.MinWidth = 26;
            this.colQstAbzugDE.Name = "colQstAbzugDE";
            // 
            // colQstAbzugFR
            // 
            resources.ApplyResources(this.colQstAbzugFR, "colQstAbzugFR");
            this.colQstAbzugFR.FieldName = "QstAbzugFR";
            this.colQstAbzugFR.MinWidth = 26;
            this.colQstAbzugFR.Name = "colQstAbzugFR";
            // 
            // colQstAbzugIT
            // 
            resources.ApplyResources(this.colQstAbzugIT, "colQstAbzugIT");
            this.colQstAbzugIT.FieldName = "QstAbzugIT";
            this.colQstAbzugIT.MinWidth = 26;
            this.colQstAbzugIT.Name = "colQstAbzugIT";
            // 
            // colQstAbzugEN
            // 
            resources.ApplyResources(this.colQstAbzugEN, "colQstAbzugEN");
            this.colQstAbzugEN.FieldName = "QstAbzugEN";
            this.colQstAbzugEN.MinWidth = 26;
            this.colQstAbzugEN.Name = "colQstAbzugEN";
            // 
            // colKstDE
            // 
            resources.ApplyResources(this.colKstDE, "colKstDE");
            this.colKstDE.FieldName = "KstDE";
            this.colKstDE.MinWidth = 26;
            this.colKstDE.Name = "colKstDE";
            // 
            // colKstFR
            // 
            resources.ApplyResources(this.colKstFR, "colKstFR");
            this.colKstFR.FieldName = "KstFR";
            this.colKstFR.MinWidth = 26;
            this.colKstFR.Name = "colKstFR";
            // 
            // colKstIT
            // 
            resources.ApplyResources(this.colKstIT, "colKstIT");
            this.colKstIT.FieldName = "KstIT";
            this.colKstIT.MinWidth = 26;
            this.colKstIT.Name = "colKstIT";
            // 
            // colKstEN
            // 
            resources.ApplyResources(this.colKstEN, "colKstEN");
            this.colKstEN.FieldName = "KstEN";
            this.colKstEN.MinWidth = 26;
            this.colKstEN.Name = "colKstEN";
            // 
            // colSalaerFeld1
            // 
            resources.ApplyResources(this.colSalaerFeld1, "colSalaerFeld1");
            this.colSalaerFeld1.DisplayFormat.FormatString = "N2";
            this.colSalaerFeld1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalaerFeld1.FieldName = "SalaerFeld1";
            this.colSalaerFeld1.MinWidth = 26;
            this.colSalaerFeld1.Name = "colSalaerFeld1";
            // 
            // colSalaerFeld4
            // 
            resources.ApplyResources(this.colSalaerFeld4, "colSalaerFeld4");
            this.colSalaerFeld4.DisplayFormat.FormatString = "N2";
            this.colSalaerFeld4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalaerFeld4.FieldName = "SalaerFeld4";
            this.colSalaerFeld4.MinWidth = 26;
            this.colSalaerFeld4.Name = "colSalaerFeld4";
            // 
            // colSalaerFeld5
            // 
            resources.ApplyResources(this.colSalaerFeld5, "colSalaerFeld5");
            this.colSalaerFeld5.DisplayFormat.FormatString = "N2";
            this.colSalaerFeld5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalaerFeld5.FieldName = "SalaerFeld5";
            this.colSalaerFeld5.MinWidth = 26;
            this.colSalaerFeld5.Name = "colSalaerFeld5";
            // 
            // colSalaerFeld39
            // 
            resources.ApplyResources(this.colSalaerFeld39, "colSalaerFeld39");
            this.colSalaerFeld39.DisplayFormat.FormatString = "N2";
            this.colSalaerFeld39.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalaerFeld39.FieldName = "SalaerFeld39";
            this.colSalaerFeld39.MinWidth = 26;
            this.colSalaerFeld39.Name = "colSalaerFeld39";
            // 
            // colSalaerFeld40
            // 
            resources.ApplyResources(this.colSalaerFeld40, "colSalaerFeld40");
            this.colSalaerFeld40.DisplayFormat.FormatString = "N2";
            this.colSalaerFeld40.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalaerFeld40.FieldName = "SalaerFeld40";
            this.colSalaerFeld40.MinWidth = 26;
            this.colSalaerFeld40.Name = "colSalaerFeld40";
            // 
            // colSalaerFeld11
            // 
            resources.ApplyResources(this.colSalaerFeld11, "colSalaerFeld11");
            this.colSalaerFeld11.DisplayFormat.FormatString = "N2";
            this.colSalaerFeld11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalaerFeld11.FieldName = "SalaerFeld11";
            this.colSalaerFeld11.MinWidth = 26;
            this.colSalaerFeld11.Name = "colSalaerFeld11";
            // 
            // colSalaerFeld12
            // 
            resources.ApplyResources(this.colSalaerFeld12, "colSalaerFeld12");
            this.colSalaerFeld12.DisplayFormat.FormatString = "N2";
            this.colSalaerFeld12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalaerFeld12.FieldName = "SalaerFeld12";
            this.colSalaerFeld12.MinWidth = 26;
            this.colSalaerFeld12.Name = "colSalaerFeld12";
            // 
            // colSalaerFeld13
            // 
            resources.ApplyResources(this.colSalaerFeld13, "colSalaerFeld13");
            this.colSalaerFeld13.DisplayFormat.FormatString = "N2";
            this.colSalaerFeld13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalaerFeld13.FieldName = "SalaerFeld13";
            this.colSalaerFeld13.MinWidth = 26;
            this.colSalaerFeld13.Name = "colSalaerFeld13";
            // 
            // colSalaerFeld14
            // 
            resources.ApplyResources(this.colSalaerFeld14, "colSalaerFeld14");
            this.colSalaerFeld14.DisplayFormat.FormatString = "N2";
            this.colSalaerFeld14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalaerFeld14.FieldName = "SalaerFeld14";
            this.colSalaerFeld14.MinWidth = 26;
            this.colSalaerFeld14.Name = "colSalaerFeld14";
            // 
            // colSalaerFeld15
            // 
            resources.ApplyResources(this.colSalaerFeld15, "colSalaerFeld15");
            this.colSalaerFeld15.DisplayFormat.FormatString = "N2";
            this.colSalaerFeld15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalaerFeld15.FieldName = "SalaerFeld15";
            this.colSalaerFeld15.MinWidth = 26;
            this.colSalaerFeld15.Name = "colSalaerFeld15";
            // 
            // colSalaerFeld16
            // 
            resources.ApplyResources(this.colSalaerFeld16, "colSalaerFeld16");
            this.colSalaerFeld16.DisplayFormat.FormatString = "N2";
            this.colSalaerFeld16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalaerFeld16.FieldName = "SalaerFeld16";
            this.colSalaerFeld16.MinWidth = 26;
            this.colSalaerFeld16.Name = "colSalaerFeld16";
            // 
            // colSalaerFeld17
            // 
            resources.ApplyResources(this.colSalaerFeld17, "colSalaerFeld17");
            this.colSalaerFeld17.DisplayFormat.FormatString = "N2";
            this.colSalaerFeld17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalaerFeld17.FieldName = "SalaerFeld17";
            this.colSalaerFeld17.MinWidth = 26;
            this.colSalaerFeld17.Name = "colSalaerFeld17";
            // 
            // colSalaerFeld18
            // 
            resources.ApplyResources(this.colSalaerFeld18, "colSalaerFeld18");
            this.colSalaerFeld18.DisplayFormat.FormatString = "N2";
            this.colSalaerFeld18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalaerFeld18.FieldName = "SalaerFeld18";
            this.colSalaerFeld18.MinWidth = 26;
            this.colSalaerFeld18.Name = "colSalaerFeld18";
            // 
            // colSalaerFeld19
            // 
            resources.ApplyResources(this.colSalaerFeld19, "colSalaerFeld19");
            this.colSalaerFeld19.DisplayFormat.FormatString = "N2";
            this.colSalaerFeld19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalaerFeld19.FieldName = "SalaerFeld19";
            this.colSalaerFeld19.MinWidth = 26;
            this.colSalaerFeld19.Name = "colSalaerFeld19";
            // 
            // colSalaerFeld20
            // 
            resources.ApplyResources(this.colSalaerFeld20, "colSalaerFeld20");
            this.colSalaerFeld20.DisplayFormat.FormatString = "N2";
            this.colSalaerFeld20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalaerFeld20.FieldName = "SalaerFeld20";
            this.colSalaerFeld20.MinWidth = 26;
            this.colSalaerFeld20.Name = "colSalaerFeld20";
            // 
            // colCountryIso
            // 
            resources.ApplyResources(this.colCountryIso, "colCountryIso");
            this.colCountryIso.FieldName = "CountryIso";
            this.colCountryIso.Name = "colCountryIso";
            // 
            // colCountryDE
            // 
            resources.ApplyResources(this.colCountryDE, "colCountryDE");
            this.colCountryDE.FieldName = "CountryDE";
            this.colCountryDE.Name = "colCountryDE";
            // 
            // colCountryFR
            // 
            resources.ApplyResources(this.colCountryFR, "colCountryFR");
            this.colCountryFR.FieldName = "CountryFR";
            this.colCountryFR.Name = "colCountryFR";
            // 
            // colCountryIT
            // 
            resources.ApplyResources(this.colCountryIT, "colCountryIT");
            this.colCountryIT.FieldName = "CountryIT";
            this.colCountryIT.Name = "colCountryIT";
            // 
            // colCountryEN
            // 
            resources.ApplyResources(this.colCountryEN, "colCountryEN");
            this.colCountryEN.FieldName = "CountryEN";
            this.colCountryEN.Name = "colCountryEN";
            // 
            // colFunktionDE
            // 
            this.colFunktionDE.FieldName = "FunktionDE";
            this.colFunktionDE.Name = "colFunktionDE";
            // 
            // colFunktionFR
            // 
            this.colFunktionFR.FieldName = "FunktionFR";
            this.colFunktionFR.Name = "colFunktionFR";
            // 
            // colFunktionIT
            // 
            this.colFunktionIT.FieldName = "FunktionIT";
            this.colFunktionIT.Name = "colFunktionIT";
            // 
            // colFunktionEN
            // 
            this.colFunktionEN.FieldName = "FunktionEN";
            this.colFunktionEN.Name = "colFunktionEN";
            // 
            // checkEditAktive
            // 
            resources.ApplyResources(this.checkEditAktive, "checkEditAktive");
            this.checkEditAktive.Name = "checkEditAktive";
            this.checkEditAktive.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditAktive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.checkEditAktive.Properties.AutoWidth = true;
            this.checkEditAktive.Properties.Caption = resources.GetString("checkEditAktive.Properties.Caption");
            this.checkEditAktive.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("checkEditAktive.Properties.GlyphAlignment")));
            this.checkEditAktive.CheckedChanged += new System.EventHandler(this.checkEditAktive_CheckedChanged);
            // 
            // checkEditOpenInSameTab
            // 
            resources.ApplyResources(this.checkEditOpenInSameTab, "checkEditOpenInSameTab");
            this.checkEditOpenInSameTab.Name = "checkEditOpenInSameTab";
            this.checkEditOpenInSameTab.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditOpenInSameTab.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.checkEditOpenInSameTab.Properties.AutoWidth = true;
            this.checkEditOpenInSameTab.Properties.Caption = resources.GetString("checkEditOpenInSameTab.Properties.Caption");
            this.checkEditOpenInSameTab.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("checkEditOpenInSameTab.Properties.GlyphAlignment")));
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemEdit,
            this.barButtonItemAdd,
            this.barButtonItemDelete});
            this.barManager1.MaxItemId = 3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.FloatLocation = new System.Drawing.Point(2143, 174);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // barButtonItemAdd
            // 
            resources.ApplyResources(this.barButtonItemAdd, "barButtonItemAdd");
            this.barButtonItemAdd.Id = 1;
            this.barButtonItemAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAdd.ImageOptions.SvgImage")));
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            // 
            // barButtonItemEdit
            // 
            resources.ApplyResources(this.barButtonItemEdit, "barButtonItemEdit");
            this.barButtonItemEdit.Id = 0;
            this.barButtonItemEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEdit.ImageOptions.SvgImage")));
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 2;
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl1.Name = "separatorControl1";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(this.gridRowCountControl1, "gridRowCountControl1");
            this.gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // searchControl
            // 
            resources.ApplyResources(this.searchControl, "searchControl");
            this.searchControl.Name = "searchControl";
            this.searchControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(this.simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            this.simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonCustomizeColums.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage")));
            this.simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // pageTitleControl1
            // 
            this.pageTitleControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pageTitleControl1.Appearance.Font")));
            this.pageTitleControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.pageTitleControl1, "pageTitleControl1");
            this.pageTitleControl1.Name = "pageTitleControl1";
            // 
            // PersonalSearchForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pageTitleControl1);
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.searchControl);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.checkEditOpenInSameTab);
            this.Controls.Add(this.checkEditAktive);
            this.Controls.Add(this.gridControlPersonal);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("PersonalSearchForm.IconOptions.SvgImage")));
            this.Name = "PersonalSearchForm";
            this.Activated += new System.EventHandler(this.PersonalSearchForm_Activated);
            this.Load += new System.EventHandler(this.PersonalSearchForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenInSameTab.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
