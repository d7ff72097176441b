/*
 * Lists, adds, edits and deletes the entries of one wage-structure-survey code list. Each small
 * subclass picks the list by fixing Lse in its constructor. Every display goes through LoadData,
 * which reads the entries for that Lse in a short-lived session and binds them to a read-only grid
 * as LseModel copies. Add, edit and delete each write in their own transaction through BizHelper,
 * report failures through NotificationHandler and then reload the grid. The delete button is
 * enabled only for a focused entry that StelleLSE.IsUsed reports as unused.
 */
using System;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.XtraGrid.Views.Base;
using SM2.Dialogs;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms.HilfsTabellen;
using SM2.UIModel;
using Commons;
using SM2.Properties;

namespace SM2.Forms.HilfsTabellen
{
    /// <summary>
    /// Each subclass only sets Lse. That value decides which entries LoadData shows and which Art a
    /// newly added entry receives.
    /// </summary>
    internal class LseArbVertragForm : LseForm
    {
        public LseArbVertragForm()
        {
            Lse = LSE.ArbeitsVertrag;
        }
    }

    internal class LseAusbildungForm : LseForm
    {
        public LseAusbildungForm()
        {
            Lse = LSE.AusbildungdesArbeitnehmers;
        }
    }

    internal class LseBerStellungForm : LseForm
    {
        public LseBerStellungForm()
        {
            Lse = LSE.BeruflicheStellungdesArbeitnehmers;
        }
    }

    internal class LseLohnvereinbarungForm : LseForm
    {
        public LseLohnvereinbarungForm()
        {
            Lse = LSE.Lohnvereinbarung;
        }
    }

    internal class LseForm : ModelControlBaseNoState<HilfstabelleModel>
    {
        /// <summary>
        /// Both data objects are resolved from the Bootstrapper container when the form is
        /// constructed. _firmaLseDao reads the entries and gives sort keys, and _stelleLseDao
        /// answers whether an entry is in use.
        /// </summary>
        private readonly FirmaLSE _firmaLseDao = Bootstrapper.GetInstance<FirmaLSE>();
        private readonly StelleLSE _stelleLseDao = Bootstrapper.GetInstance<StelleLSE>();

        internal LseForm()
        {
            InitializeComponent();
            // Edit and delete stay disabled until gridView_FocusedRowChanged sees a focused
            // LseModel row. This stops them from acting before any row is chosen.
            simpleButtonEdit.Enabled = simpleButtonDelete.Enabled = false;
            new I18nGridViewDecorator(gridView)
                .UseI18nBezeichnung()
                .UseI18nKommentar();
        }

        #region Properties

        internal LSE Lse { get; set; }

        #endregion

        #region Overrides

        /// <summary>
        /// The model is ignored. The page content depends only on Lse, which the subclass
        /// constructor sets after this base constructor has run.
        /// </summary>
        public override void ToUI(HilfstabelleModel model)
        {
            LoadData();
        }

        #endregion

        #region EventHandler

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            EditLse();
        }

        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            // The new model carries the form's Lse so that the dialog and GetNextSortKey know
            // which list the entry belongs to.
            var dlg = new LseEditDialog {Model = new LseModel {Lse = Lse}};
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Art stores the enum's integer value, which is the same value LoadData filters
                // on. Sort comes from GetNextSortKey for that list.
                BizHelper.ExecuteInOneSeparateTransaction(session => new sal_firmalse(session)
                {
                    Bezeichnung0 = dlg.Model.Bezeichnung0,
                    Bezeichnung1 = dlg.Model.Bezeichnung1,
                    Bezeichnung2 = dlg.Model.Bezeichnung2,
                    Bezeichnung3 = dlg.Model.Bezeichnung3,
                    Kommentar0 = dlg.Model.Kommentar0,
                    Kommentar1 = dlg.Model.Kommentar1,
                    Kommentar2 = dlg.Model.Kommentar2,
                    Kommentar3 = dlg.Model.Kommentar3,
                    Art = Convert.ToInt32(Lse),
                    Sort = _firmaLseDao.GetNextSortKey(dlg.Model.Lse)
                }.Save(), exception =>
                {
                    NotificationHandler.ShowError(this,
                        string.Format(Resources.LseForm_simpleButtonAdd_Click_Lohnstruktur_Erhebung_konnte_nicht_gespeichert_werden__0___1_, exception.Message, exception.InnerException?.Message));
                }, false);
                // The grid is reloaded even after a failed save, so it always shows what the
                // database holds.
                LoadData();
            }
        }

        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            var selection = gridView.GetRow(gridView.FocusedRowHandle);
            // If no LseModel row is focused, nothing is deleted and the grid is not reloaded.
            if (selection is LseModel model)
            {
                BizHelper.ExecuteInOneSeparateTransaction(
                    session =>
                    {
                        var firma = session.GetObjectByKey<sal_firmalse>(model.Id);
                        // The entry is fetched again by Id in the transaction's session. If the
                        // entry is already gone, the null-conditional call makes the delete a
                        // no-op.
                        firma?.Delete();
                    }, ex =>
                    {
                        NotificationHandler.ShowError(this,
                            string.Format(Resources.WährungenForm_simpleButtonDelete_Click_Währung_konnte_nicht_gelöscht_werden___0_, ex.Message));
                    }, false);
                LoadData();
            }
        }

        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // An invalid handle, or a row that is not an LseModel, returns before the buttons are
            // touched.
            if (!gridView.IsValidRowHandle(e.FocusedRowHandle)) return;
            if (!(gridView.GetRow(e.FocusedRowHandle) is LseModel lse)) return;
            simpleButtonEdit.Enabled = true;
            // Deleting is allowed only when no position references this entry, so codes in use
            // cannot be removed.
            simpleButtonDelete.Enabled = !_stelleLseDao.IsUsed(lse.Id);
        }
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            EditLse();
        }
        #endregion

        #region Privates

        /// <summary>
        /// The session is disposed right after loading. ConvertAll copies each entry into an
        /// LseModel, so the grid never holds session-bound objects.
        /// </summary>
        private void LoadData()
        {
            using (var session = new DevExpress.Xpo.Session())
                gridControl.DataSource = _firmaLseDao.Data(session, Lse).ConvertAll( x => new LseModel(x));
        }

        /// <summary>
        /// Shared by the edit button and a double-click on the grid. Both act on the focused row
        /// only.
        /// </summary>
        private void EditLse()
        {
            var selection = gridView.GetRow(gridView.FocusedRowHandle);
            if (selection is LseModel model)
            {
                var dlg = new LseEditDialog { Model = model };
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    BizHelper.ExecuteInOneSeparateTransaction(session =>
                    {
                        // Only the four labels and four comments are written back. Art and Sort
                        // keep the values they were given when the entry was added.
                        var firma = session.GetObjectByKey<sal_firmalse>(model.Id);
                        firma.Bezeichnung0 = dlg.Model.Bezeichnung0;
                        firma.Bezeichnung1 = dlg.Model.Bezeichnung1;
                        firma.Bezeichnung2 = dlg.Model.Bezeichnung2;
                        firma.Bezeichnung3 = dlg.Model.Bezeichnung3;
                        firma.Kommentar0 = dlg.Model.Kommentar0;
                        firma.Kommentar1 = dlg.Model.Kommentar1;
                        firma.Kommentar2 = dlg.Model.Kommentar2;
                        firma.Kommentar3 = dlg.Model.Kommentar3;
                        firma.Save();
                    }, exception =>
                    {
                        NotificationHandler.ShowError(this,
                            string.Format(Resources.LseForm_simpleButtonAdd_Click_Lohnstruktur_Erhebung_konnte_nicht_gespeichert_werden__0___1_, exception.Message, exception.InnerException?.Message));
                    }, false);
                    LoadData();
                }
            }
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung3;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar0;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar1;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar2;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar3;

        /// <summary>
        /// Releases the designer components only on an explicit dispose, then lets the base class
        /// dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a read-only grid whose columns bind to the LseModel properties through FieldName.
        /// It also links the search control to the grid as its client and wires the grid and button
        /// events that drive the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(LseForm));
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colBezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            colBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colBezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colKommentar0 = new DevExpress.XtraGrid.Columns.GridColumn();
            colKommentar1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colKommentar2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colKommentar3 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            searchControl1 = new DevExpress.XtraEditors.SearchControl();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchControl1.Properties).BeginInit();
            SuspendLayout();
            // 
            // gridControl
            // 
            resources.ApplyResources(gridControl, "gridControl");
            gridControl.DataSource = typeof(LseModel);
            gridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl.EmbeddedNavigator.AccessibleDescription");
            gridControl.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl.EmbeddedNavigator.AccessibleName");
            gridControl.EmbeddedNavigator.AllowDrop = true;
            gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = (DevExpress.Utils.DefaultBoolean)resources.GetObject("gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip");
            gridControl.EmbeddedNavigator.Anchor = (AnchorStyles)resources.GetObject("gridControl.EmbeddedNavigator.Anchor");
            gridControl.EmbeddedNavigator.BackgroundImage = (System.Drawing.Image)resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImage");
            gridControl.EmbeddedNavigator.BackgroundImageLayout = (ImageLayout)resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImageLayout");
            gridControl.EmbeddedNavigator.ImeMode = (ImeMode)resources.GetObject("gridControl.EmbeddedNavigator.ImeMode");
            gridControl.EmbeddedNavigator.MaximumSize = (System.Drawing.Size)resources.GetObject("gridControl.EmbeddedNavigator.MaximumSize");
            gridControl.EmbeddedNavigator.TextLocation = (DevExpress.XtraEditors.NavigatorButtonsTextLocation)resources.GetObject("gridControl.EmbeddedNavigator.TextLocation");
            gridControl.EmbeddedNavigator.ToolTip = resources.GetString("gridControl.EmbeddedNavigator.ToolTip");
            gridControl.EmbeddedNavigator.ToolTipIconType = (DevExpress.Utils.ToolTipIconType)resources.GetObject("gridControl.EmbeddedNavigator.ToolTipIconType");
            gridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl.EmbeddedNavigator.ToolTipTitle");
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit1 });
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            resources.ApplyResources(gridView, "gridView");
            gridView.ColumnPanelRowHeight = 35;
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                colBezeichnung0,
                colBezeichnung1,
                colBezeichnung2,
                colBezeichnung3,
                colKommentar0,
                colKommentar1,
                colKommentar2,
                colKommentar3
            });
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsCustomization.AllowGroup = false;
            gridView.OptionsDetail.EnableMasterViewMode = false;
            gridView.OptionsFilter.AllowFilterEditor = false;
            gridView.OptionsFind.ShowClearButton = false;
            gridView.OptionsLayout.StoreAppearance = true;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsSelection.UseIndicatorForSelection = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsView.ShowIndicator = false;
            gridView.RowHeight = 25;
            gridView.FocusedRowChanged += gridView_FocusedRowChanged;
            gridView.DoubleClick += gridView_DoubleClick;
            // 
            // colBezeichnung0
            // 
            resources.ApplyResources(colBezeichnung0, "colBezeichnung0");
            colBezeichnung0.FieldName = "Bezeichnung0";
            colBezeichnung0.Name = "colBezeichnung0";
            colBezeichnung0.OptionsColumn.AllowEdit = false;
            colBezeichnung0.OptionsColumn.ReadOnly = true;
            // 
            // colBezeichnung1
            // 
            resources.ApplyResources(colBezeichnung1, "colBezeichnung1");
            colBezeichnung1.FieldName = "Bezeichnung1";
            colBezeichnung1.Name = "colBezeichnung1";
            colBezeichnung1.OptionsColumn.AllowEdit = false;
            colBezeichnung1.OptionsColumn.ReadOnly = true;
            // 
            // colBezeichnung2
            // 
            resources.ApplyResources(colBezeichnung2, "colBezeichnung2");
            colBezeichnung2.FieldName = "Bezeichnung2";
            colBezeichnung2.Name = "colBezeichnung2";
            colBezeichnung2.OptionsColumn.AllowEdit = false;
            colBezeichnung2.OptionsColumn.ReadOnly = true;
            // 
            // colBezeichnung3
            // 
            resources.ApplyResources(colBezeichnung3, "colBezeichnung3");
            colBezeichnung3.FieldName = "Bezeichnung3";
            colBezeichnung3.Name = "colBezeichnung3";
            colBezeichnung3.OptionsColumn.AllowEdit = false;
            colBezeichnung3.OptionsColumn.ReadOnly = true;
            // 
            // colKommentar0
            // 
            resources.ApplyResources(colKommentar0, "colKommentar0");
            colKommentar0.FieldName = "Kommentar0";
            colKommentar0.Name = "colKommentar0";
            colKommentar0.OptionsColumn.AllowEdit = false;
            colKommentar0.OptionsColumn.ReadOnly = true;
            // 
            // colKommentar1
            // 
            resources.ApplyResources(colKommentar1, "colKommentar1");
            colKommentar1.FieldName = "Kommentar1";
            colKommentar1.Name = "colKommentar1";
            colKommentar1.OptionsColumn.AllowEdit = false;
            colKommentar1.OptionsColumn.ReadOnly = true;
            // 
            // colKommentar2
            // 
            resources.ApplyResources(colKommentar2, "colKommentar2");
            colKommentar2.FieldName = "Kommentar2";
            colKommentar2.Name = "colKommentar2";
            colKommentar2.OptionsColumn.AllowEdit = false;
            colKommentar2.OptionsColumn.ReadOnly = true;
            // 
            // colKommentar3
            // 
            resources.ApplyResources(colKommentar3, "colKommentar3");
            colKommentar3.FieldName = "Kommentar3";
            colKommentar3.Name = "colKommentar3";
            colKommentar3.OptionsColumn.AllowEdit = false;
            colKommentar3.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // simpleButtonEdit
            // 
            resources.ApplyResources(simpleButtonEdit, "simpleButtonEdit");
            simpleButtonEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonEdit.ImageOptions.SvgImage");
            simpleButtonEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            simpleButtonEdit.Name = "simpleButtonEdit";
            simpleButtonEdit.Click += simpleButtonEdit_Click;
            // 
            // simpleButtonAdd
            // 
            resources.ApplyResources(simpleButtonAdd, "simpleButtonAdd");
            simpleButtonAdd.ImageOptions.SvgImage = Resources.actions_add2;
            simpleButtonAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            simpleButtonAdd.Name = "simpleButtonAdd";
            simpleButtonAdd.Click += simpleButtonAdd_Click;
            // 
            // simpleButtonDelete
            // 
            resources.ApplyResources(simpleButtonDelete, "simpleButtonDelete");
            simpleButtonDelete.ImageOptions.SvgImage = Resources.del1;
            simpleButtonDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            simpleButtonDelete.Name = "simpleButtonDelete";
            simpleButtonDelete.Click += simpleButtonDelete_Click;
            // 
            // searchControl1
            // 
            resources.ApplyResources(searchControl1, "searchControl1");
            searchControl1.Client = gridControl;
            searchControl1.Name = "searchControl1";
            searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Repository.ClearButton(),
                new DevExpress.XtraEditors.Repository.SearchButton()
            });
            searchControl1.Properties.Client = gridControl;
            // 
            // LseForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(searchControl1);
            Controls.Add(simpleButtonDelete);
            Controls.Add(simpleButtonAdd);
            Controls.Add(simpleButtonEdit);
            Controls.Add(gridControl);
            Name = "LseForm";
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchControl1.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
