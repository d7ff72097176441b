/*
 * Shows the stored nationalities in a read-only grid inside an MDI form derived from
 * XtraFormGeneral. The constructor passes the transfer flag to the base form, builds the controls
 * in InitializeComponent and then hands the main grid view to MultiLanguageDecoratorBuilder. Only
 * when the form loads are rows fetched from BIZ.Nationalitaet and bound. The grid shows the key,
 * the short code and four name columns. Editing and the navigator's edit buttons are turned off,
 * so the screen only displays and searches the data.
 */
#region Using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using SM2.Properties;
#endregion
using CommonsUI.Decorators;
namespace SM2.HelpTables
{
    /// <summary>
    /// Eine aus <see cref="XtraFormGeneral"/> abgeleitete MDI-Anwenungsklasse des
    /// Hilfs-Tabellen-Subformulars, welche zur Verwaltung der Nationalitaet-Daten
    /// </summary>
    public partial class XtraFormHelperNationalitaet : XtraFormGeneral
    {
        #region Felder
        #endregion
        #region Konstruktoren
        /// <summary>
        /// Erstellt und initialisiert eine neue <see cref="XtraFormHelperNationalitaet"/>-Instanz.
        /// </summary>
        /// <param name="bUebertragen">Die Datenuebernahmeflag
        /// ( bestimmt implizit, welche Schaltflaeche der Symbolleiste sichtbar ) : 
        /// <b>true</b> : die Datenzugriffsangebot fuer den Anwender</param>
        /// <remarks>Dieser Konstruktor wird durch den MDI-Clientmanagerzweig der SM2-Anwendung
        /// aufgerufen
        /// </remarks>
        public XtraFormHelperNationalitaet(bool bUebertragen = true)
            : base(bUebertragen)
        {
            InitializeComponent();
            // Must come after InitializeComponent, because gridViewNational is only created there
            // and would still be null before it.
            MultiLanguageDecoratorBuilder.Build(this.gridViewNational);
        }
        #endregion
        #region Methoden
        #region Nationalitaet subform
        private void XtraFormHelperNationalitaet_Load(object sender, System.EventArgs e)
        {
            // Editing is switched off again at load, after the designer settings were applied, so
            // the rows stay read-only at runtime whatever the view's designer options say.
            this.gridViewNational.OptionsBehavior.Editable = false;
            BIZ.Nationalitaet oBizNationalitaet = new BIZ.Nationalitaet();
            // The data is fetched in Load rather than in the constructor, so a form that is built
            // but never shown makes no data call; each load binds the result of Data() from a new
            // business object.
            this.gridControlGeneralNationa.DataSource = oBizNationalitaet.Data();
        }
        #endregion

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Die vom Designer erzeugten und benoetigten Komponenten.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Das GridControl welches das Datengrid bereitstellt.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gridControlGeneralNationa;
        /// <summary>
        /// Die GridView-Instanz, welche die Darstellungsparameter des DataGrids enthaelt.
        /// </summary>
        private CommonsUI.GridViewWithExport gridViewNational;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private CommonsUI.GridViewWithExport gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_familienak;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditJahr;
        private CommonsUI.GridViewWithExport repositoryItemGridLookUpEdit2View;
        private DevExpress.XtraGrid.Columns.GridColumn coljahr1;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_jahr;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
        private CommonsUI.GridViewWithExport gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colkt;
        private DevExpress.XtraGrid.Columns.GridColumn colplz1;
        private DevExpress.XtraGrid.Columns.GridColumn colort1;
        private DevExpress.XtraGrid.Columns.GridColumn colland;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_nationalitaet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colkuerzel;
        private DevExpress.XtraBars.Bar bar3;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Editor of the kuerzel column; its MaxLength of 10 caps a typed short code at 10
        /// characters.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// Editor shared by all four bezeichnung columns, capping each name at 50 characters.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        #endregion

        #region Ressourcenbereinigung
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing"><b>true</b> wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls <b>false</b>.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the ImageList here; it is released only on the managed path
            // (disposing true), because a finalizer call must not touch other managed objects.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases so that XtraFormGeneral can release its own resources.
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Builds every control between BeginInit and EndInit calls, so the grid, its views and its
        /// editors take their property values together once setup ends. Captions, layout and texts
        /// come from the form's resource file through ApplyResources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormHelperNationalitaet));
            this.gridControlGeneralNationa = new DevExpress.XtraGrid.GridControl();
            this.gridViewNational = new CommonsUI.GridViewWithExport();
            this.colkey_nationalitaet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView1 = new CommonsUI.GridViewWithExport();
            this.colbezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkey_familienak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEditJahr = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit2View = new CommonsUI.GridViewWithExport();
            this.coljahr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkey_jahr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView3 = new CommonsUI.GridViewWithExport();
            this.colkt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colplz1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colort1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colland = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGeneralNationa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNational)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditJahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlGeneralNationa
            // 
            resources.ApplyResources(this.gridControlGeneralNationa, "gridControlGeneralNationa");
            this.gridControlGeneralNationa.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlGeneralNationa.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlGeneralNationa.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlGeneralNationa.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlGeneralNationa.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlGeneralNationa.MainView = this.gridViewNational;
            this.gridControlGeneralNationa.Name = "gridControlGeneralNationa";
            this.gridControlGeneralNationa.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemGridLookUpEditJahr,
            this.repositoryItemGridLookUpEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.gridControlGeneralNationa.UseEmbeddedNavigator = true;
            this.gridControlGeneralNationa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNational});
            // 
            // gridViewNational
            // 
            this.gridViewNational.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_nationalitaet,
            this.colkuerzel,
            this.colbezeichnung0,
            this.gridColumn1,
            this.colbezeichnung2,
            this.colbezeichnung3});
            this.gridViewNational.GridControl = this.gridControlGeneralNationa;
            this.gridViewNational.Name = "gridViewNational";
            this.gridViewNational.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewNational.OptionsBehavior.Editable = false;
            this.gridViewNational.OptionsBehavior.ReadOnly = true;
            this.gridViewNational.OptionsCustomization.AllowGroup = false;
            this.gridViewNational.OptionsView.ColumnAutoWidth = false;
            this.gridViewNational.OptionsView.ShowGroupPanel = false;
            this.gridViewNational.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.colkey_nationalitaet.FieldName = "key_nationalitaet";
            this.colkey_nationalitaet.Name = "colkey_nationalitaet";
            resources.ApplyResources(this.colkuerzel, "colkuerzel");
            this.colkuerzel.ColumnEdit = this.repositoryItemTextEdit1;
            this.colkuerzel.FieldName = "kuerzel";
            this.colkuerzel.Name = "colkuerzel";
            resources.ApplyResources(this.colbezeichnung0, "colbezeichnung0");
            this.colbezeichnung0.ColumnEdit = this.repositoryItemTextEdit2;
            this.colbezeichnung0.FieldName = "bezeichnung0";
            this.colbezeichnung0.Name = "colbezeichnung0";
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.ColumnEdit = this.repositoryItemTextEdit2;
            this.gridColumn1.FieldName = "bezeichnung1";
            this.gridColumn1.Name = "gridColumn1";
            resources.ApplyResources(this.colbezeichnung2, "colbezeichnung2");
            this.colbezeichnung2.ColumnEdit = this.repositoryItemTextEdit2;
            this.colbezeichnung2.FieldName = "bezeichnung2";
            this.colbezeichnung2.Name = "colbezeichnung2";
            resources.ApplyResources(this.colbezeichnung3, "colbezeichnung3");
            this.colbezeichnung3.ColumnEdit = this.repositoryItemTextEdit2;
            this.colbezeichnung3.FieldName = "bezeichnung3";
            this.colbezeichnung3.Name = "colbezeichnung3";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // repositoryItemGridLookUpEdit1
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEdit1, "repositoryItemGridLookUpEdit1");
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEdit1.Buttons")))),
            });
            this.repositoryItemGridLookUpEdit1.DisplayMember = "bezeichnung";
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.PopupView = this.gridView1;
            this.repositoryItemGridLookUpEdit1.ValueMember = "key_familienak";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colbezeichnung1,
            this.colkey_familienak});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colbezeichnung1
            // 
            resources.ApplyResources(this.colbezeichnung1, "colbezeichnung1");
            this.colbezeichnung1.FieldName = "bezeichnung";
            this.colbezeichnung1.Name = "colbezeichnung1";
            this.colbezeichnung1.OptionsColumn.AllowEdit = false;
            // 
            // colkey_familienak
            // 
            this.colkey_familienak.FieldName = "key_familienak";
            this.colkey_familienak.Name = "colkey_familienak";
            // 
            // repositoryItemGridLookUpEditJahr
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEditJahr, "repositoryItemGridLookUpEditJahr");
            this.repositoryItemGridLookUpEditJahr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEditJahr.Buttons")))),
            });
            this.repositoryItemGridLookUpEditJahr.DisplayMember = "jahr";
            this.repositoryItemGridLookUpEditJahr.Name = "repositoryItemGridLookUpEditJahr";
            this.repositoryItemGridLookUpEditJahr.PopupView = this.repositoryItemGridLookUpEdit2View;
            this.repositoryItemGridLookUpEditJahr.ValueMember = "key_jahr";
            // 
            // repositoryItemGridLookUpEdit2View
            // 
            this.repositoryItemGridLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coljahr1,
            this.colkey_jahr});
            this.repositoryItemGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit2View.Name = "repositoryItemGridLookUpEdit2View";
            this.repositoryItemGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // coljahr1
            // 
            resources.ApplyResources(this.coljahr1, "coljahr1");
            this.coljahr1.FieldName = "jahr";
            this.coljahr1.Name = "coljahr1";
            this.coljahr1.OptionsColumn.AllowEdit = false;
            // 
            // colkey_jahr
            // 
            this.colkey_jahr.FieldName = "key_jahr";
            this.colkey_jahr.Name = "colkey_jahr";
            // 
            // repositoryItemGridLookUpEdit2
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEdit2, "repositoryItemGridLookUpEdit2");
            this.repositoryItemGridLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEdit2.Buttons")))),
            });
            this.repositoryItemGridLookUpEdit2.DisplayMember = "ort";
            this.repositoryItemGridLookUpEdit2.Name = "repositoryItemGridLookUpEdit2";
            this.repositoryItemGridLookUpEdit2.PopupView = this.gridView3;
            this.repositoryItemGridLookUpEdit2.ValueMember = "This";
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkt,
            this.colplz1,
            this.colort1,
            this.colland});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colkt
            // 
            resources.ApplyResources(this.colkt, "colkt");
            this.colkt.FieldName = "kt";
            this.colkt.Name = "colkt";
            // 
            // colplz1
            // 
            resources.ApplyResources(this.colplz1, "colplz1");
            this.colplz1.FieldName = "plz";
            this.colplz1.Name = "colplz1";
            // 
            // colort1
            // 
            resources.ApplyResources(this.colort1, "colort1");
            this.colort1.FieldName = "ort";
            this.colort1.Name = "colort1";
            // 
            // colland
            // 
            resources.ApplyResources(this.colland, "colland");
            this.colland.FieldName = "land";
            this.colland.Name = "colland";
            // 
            // bar3
            // 
            this.bar3.BarName = "Tools";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "directories_16x16.png");
            this.imageList1.Images.SetKeyName(1, "documents_16x16.png");
            this.imageList1.Images.SetKeyName(2, "add box_16x16.png");
            this.imageList1.Images.SetKeyName(3, "delete box_24x24.png");
            this.imageList1.Images.SetKeyName(4, "edit_16x16.png");
            this.imageList1.Images.SetKeyName(5, "forward_16x16.png");
            this.imageList1.Images.SetKeyName(6, "save 2_16x16.png");
            this.imageList1.Images.SetKeyName(7, "undo_16x16.png");
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.MaxLength = 10;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            resources.ApplyResources(this.repositoryItemTextEdit2, "repositoryItemTextEdit2");
            this.repositoryItemTextEdit2.MaxLength = 50;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // XtraFormHelperNationalitaet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlGeneralNationa);
            this.Name = "XtraFormHelperNationalitaet";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.XtraFormHelperNationalitaet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGeneralNationa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNational)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditJahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
	}
	// Class
}	// Namespace
