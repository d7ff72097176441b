/*
 * The account assignment of wage types for single positions (sal_fibuconfigstelle) in the chart of accounts of the
 * current payroll run: a position is chosen at the top, its rows (wage type, debit and credit account, fixed cost
 * centre) are listed below and edited in FibuConfigLoaEditDialog. Such a row takes precedence over the wage type's
 * own assignment in the assignment run. Locked once the run is assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Controllers.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Dialogs;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Forms.ReWe
{
    /// <summary>
    /// Kontierung der Lohnarten je Stelle im Kontenplan des aktuellen Lohnlaufs
    /// </summary>
    internal class StelleForm : ModelControlBase<ReWeModel>
    {
        private readonly FibuConfigBasis _fibuConfigBasisDao = Bootstrapper.GetInstance<FibuConfigBasis>();
        private readonly FibuConfigStelle _fibuConfigStelleDao = Bootstrapper.GetInstance<FibuConfigStelle>();
        private readonly FibuConfigLoa _fibuConfigLoaDao = Bootstrapper.GetInstance<FibuConfigLoa>();
        /// <summary>
        /// Used only to turn a fixed cost centre key into its kstnr for the grid.
        /// </summary>
        private readonly Kostenstelle _kostenstelleDao = Bootstrapper.GetInstance<Kostenstelle>();
        private readonly GridWithActionsController<FibuConfigLoaModel> _gridController;
        private LLConfigStruct _config;
        private bool _istKontiert;
        private Dictionary<int, string> _lohnarten = new Dictionary<int, string>();

        /// <summary>
        /// InitializeComponent already hooks EditValueChanged before _gridController is assigned,
        /// which is why the handler uses a null-conditional call.
        /// </summary>
        public StelleForm()
        {
            InitializeComponent();
            _gridController = (GridWithActionsController<FibuConfigLoaModel>)new GridWithActionsController<FibuConfigLoaModel>(gridControl1, SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(barButtonItemAdd, DoInsert)
                .EditAction(barButtonItemEdit, DoEdit)
                .DeleteAction(barButtonItemDelete, DoDelete)
                .RowCountControl(gridRowCountControl1)
                .DataSourceAction(LoadData)
                .CustomColumnDisplayText((model, e) =>
                {
                    // There is no kontierung column, since every row here is loaded with 1; the
                    // cost centre column looks up kstnr in the run for fix_auf_kst above 0 and is
                    // otherwise blank.
                    if (e.Column == colFK_Loa)
                        e.DisplayText = _lohnarten.TryGetValue(model.FK_Loa, out var name) ? $"{model.FK_Loa} {name}" : model.FK_Loa.ToString();
                    else if (e.Column == colSoll)
                        e.DisplayText = model.fk_fibusoll.HasValue ? FibuKonto.KuerzelBezeichnung(model.fk_fibusoll.Value, _config.LohnlaufId) : string.Empty;
                    else if (e.Column == colHaben)
                        e.DisplayText = model.fk_fibuhaben.HasValue ? FibuKonto.KuerzelBezeichnung(model.fk_fibuhaben.Value, _config.LohnlaufId) : string.Empty;
                    else if (e.Column == colKst)
                        e.DisplayText = model.fix_auf_kst > 0 ? _kostenstelleDao.ByKey(_config.LohnlaufId, model.fix_auf_kst)?.kstnr : string.Empty;
                })
                .Initialize();
        }

        /// <summary>
        /// Key of the chosen position; null when no StelleItem is chosen, which disables the
        /// buttons and empties the grid.
        /// </summary>
        private int? SelectedStelle => (lookUpEditStelle.EditValue as FibuConfigStelle.StelleItem)?.Key_MaStelle;

        /// <summary>
        /// Rebuilds the state on each call; the ReWeModel argument is not read.
        /// </summary>
        public override void ToUI(ReWeModel model)
        {
            _config = _fibuConfigBasisDao.GetActive();
            _istKontiert = _config != null && _fibuConfigBasisDao.IstLLKontiert(_config.LohnlaufId);
            _lohnarten = _config == null ? new Dictionary<int, string>()
                : _fibuConfigLoaDao.LoaData(_config.key_config).GroupBy(x => x.Key_Lohnart).ToDictionary(g => g.Key, g => g.First().Bezeichnung0);
            // Read before the list is replaced, so the same position stays chosen after a reload;
            // otherwise the first position is chosen, or none if the list is empty.
            var selected = SelectedStelle;
            var stellen = _fibuConfigStelleDao.Stellen();
            lookUpEditStelle.Properties.DataSource = stellen;
            // Setting EditValue can raise the change handler, which then already sees the new
            // _config and _istKontiert.
            lookUpEditStelle.EditValue = stellen.FirstOrDefault(x => x.Key_MaStelle == selected) ?? stellen.FirstOrDefault();
            labelControlWarn.Visible = _istKontiert;
            labelControlWarn.Text = Resources.XtraFormKostenStelleStamm_XtraFormKostenStelle_Shown_;
            EnableButtons();
            _gridController.Refresh();
        }

        /// <summary>
        /// Also needs a chosen position, because Save and Delete take SelectedStelle.Value.
        /// </summary>
        private void EnableButtons()
        {
            barButtonItemAdd.Enabled = barButtonItemEdit.Enabled = barButtonItemDelete.Enabled = _config != null && !_istKontiert && SelectedStelle.HasValue;
        }

        /// <summary>
        /// Keeps only the rows of the chosen position and shapes them as wage type rows, so
        /// FibuConfigLoaEditDialog can edit them.
        /// </summary>
        private List<FibuConfigLoaModel> LoadData()
        {
            var stelle = SelectedStelle;
            if (_config == null || stelle == null)
                return new List<FibuConfigLoaModel>();
            // verteil_typ follows the cost centre: fk_kst 0 gives 0, the position's distribution,
            // while fk_kst 12 gives 1 with fix_auf_kst 12.
            return _fibuConfigStelleDao.Data(_config.key_config).Where(x => x.key.fk_stelle == stelle.Value)
                .Select(x => new FibuConfigLoaModel
                {
                    Key_Config = x.key.fk_config, FK_Loa = x.key.fk_loa, kontierung = 1,
                    fk_fibusoll = x.fk_fibusoll, fk_fibuhaben = x.fk_fibuhaben,
                    fix_auf_kst = x.fk_kst, verteil_typ = x.fk_kst > 0 ? 1 : 0
                }).ToList();
        }

        private FibuConfigLoaModel Edit(FibuConfigLoaModel model)
        {
            var dlg = new FibuConfigLoaEditDialog { LohnlaufKey = _config.LohnlaufId, Model = model };
            if (dlg.ShowDialog() != DialogResult.OK)
                return null;
            var m = dlg.Model;
            // This reverses that mapping: a cost centre is stored only for verteil_typ 1 and
            // otherwise as 0, so a reload gives the same verteil_typ; kontierung and the MWST
            // fields from the dialog are not stored.
            _fibuConfigStelleDao.Save(_config.key_config, SelectedStelle.Value, m.FK_Loa, m.fk_fibusoll, m.fk_fibuhaben, m.verteil_typ == 1 ? m.fix_auf_kst : 0);
            // Returns the dialog's model, not a reread row, and null on cancel.
            return m;
        }

        private FibuConfigLoaModel DoInsert() => Edit(new FibuConfigLoaModel { Key_Config = _config.key_config, kontierung = 1 });

        private void DoEdit(FibuConfigLoaModel model) => Edit(model);

        private void DoDelete(FibuConfigLoaModel model)
        {
            // Rows are keyed by chart, position and wage type.
            _fibuConfigStelleDao.Delete(_config.key_config, SelectedStelle.Value, model.FK_Loa);
        }

        /// <summary>
        /// Switching the position updates the buttons and reloads the grid for the new position.
        /// </summary>
        private void lookUpEditStelle_EditValueChanged(object sender, EventArgs e)
        {
            EnableButtons();
            _gridController?.Refresh();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private LookUpEdit lookUpEditStelle;
        private LabelControl labelControlStelle;
        private PanelControl panelControlStelle;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colFK_Loa;
        private GridColumn colSoll;
        private GridColumn colHaben;
        private GridColumn colKst;
        private LabelControl labelControlWarn;
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem barButtonItemAdd;
        private BarButtonItem barButtonItemEdit;
        private BarButtonItem barButtonItemDelete;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private GridRowCountControl gridRowCountControl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates a visible column bound to fieldName and named "col" plus it.
        /// </summary>
        private static GridColumn Column(string fieldName, string caption, int visibleIndex) =>
            new GridColumn { FieldName = fieldName, Name = "col" + fieldName, Caption = caption, Visible = true, VisibleIndex = visibleIndex };

        /// <summary>
        /// Docking runs from the last added control to the first: the position panel, added after
        /// the bar, sits above it, the warning comes below the bar, the row counter sits at the
        /// bottom and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lookUpEditStelle = new LookUpEdit();
            this.labelControlStelle = new LabelControl();
            this.panelControlStelle = new PanelControl();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.colFK_Loa = Column("FK_Loa", "Lohnart", 0);
            this.colSoll = Column("fk_fibusoll", "Soll", 1);
            this.colHaben = Column("fk_fibuhaben", "Haben", 2);
            this.colKst = Column("fix_auf_kst", "Kostenstelle", 3);
            this.labelControlWarn = new LabelControl();
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.barButtonItemAdd = new BarButtonItem { Caption = "Neu", Id = 0, Name = "barButtonItemAdd" };
            this.barButtonItemEdit = new BarButtonItem { Caption = "Bearbeiten", Id = 1, Name = "barButtonItemEdit" };
            this.barButtonItemDelete = new BarButtonItem { Caption = "Löschen", Id = 2, Name = "barButtonItemDelete" };
            this.standaloneBarDockControl1 = new StandaloneBarDockControl();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.gridRowCountControl1 = new GridRowCountControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // position choice
            this.labelControlStelle.Text = "Stelle";
            this.labelControlStelle.Dock = DockStyle.Left;
            this.labelControlStelle.Width = 80;
            this.lookUpEditStelle.Dock = DockStyle.Fill;
            this.lookUpEditStelle.Name = "lookUpEditStelle";
            this.lookUpEditStelle.Properties.DisplayMember = "Name";
            this.lookUpEditStelle.EditValueChanged += this.lookUpEditStelle_EditValueChanged;
            this.panelControlStelle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlStelle.Dock = DockStyle.Top;
            this.panelControlStelle.Height = 26;
            this.panelControlStelle.Controls.Add(this.lookUpEditStelle);
            this.panelControlStelle.Controls.Add(this.labelControlStelle);
            // gridControl1
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.Columns.AddRange(new[] { colFK_Loa, colSoll, colHaben, colKst });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.labelControlWarn.Dock = DockStyle.Top;
            this.labelControlWarn.Appearance.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.labelControlWarn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControlWarn.Name = "labelControlWarn";
            this.labelControlWarn.Visible = false;
            // barManager1
            this.barManager1.Bars.AddRange(new[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] { barButtonItemAdd, barButtonItemEdit, barButtonItemDelete });
            this.barManager1.MaxItemId = 3;
            this.bar1.BarName = "Stelle";
            this.bar1.DockStyle = BarDockStyle.Standalone;
            this.bar1.LinksPersistInfo.AddRange(new[]
            {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemAdd, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemEdit, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemDelete, BarItemPaintStyle.CaptionGlyph)
            });
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.standaloneBarDockControl1.Dock = DockStyle.Top;
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlRight.Manager = this.barManager1;
            this.gridRowCountControl1.Dock = DockStyle.Bottom;
            this.gridRowCountControl1.Name = "gridRowCountControl1";
            // StelleForm
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.labelControlWarn);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.panelControlStelle);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "StelleForm";
            this.Size = new System.Drawing.Size(900, 600);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
