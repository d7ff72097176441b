/*
 * The account assignment table of the wage types (sal_fibuconfigloa) in the chart of accounts of the current payroll
 * run: per wage type whether it is assigned, its debit and credit account and how it is spread on cost centres (by the
 * position's distribution or fixed on one cost centre). Rows are added and edited in FibuConfigLoaEditDialog and are
 * locked once the run is assigned.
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
    /// Kontierungstabelle der Lohnarten im Kontenplan des aktuellen Lohnlaufs
    /// </summary>
    internal class LohnartForm : ModelControlBase<ReWeModel>
    {
        private readonly FibuConfigBasis _fibuConfigBasisDao = Bootstrapper.GetInstance<FibuConfigBasis>();
        private readonly FibuConfigLoa _fibuConfigLoaDao = Bootstrapper.GetInstance<FibuConfigLoa>();
        /// <summary>
        /// Wires the bar buttons, the row counter and the row source to gridControl1; it is built
        /// after InitializeComponent because it takes those controls.
        /// </summary>
        private readonly GridWithActionsController<FibuConfigLoaModel> _gridController;
        /// <summary>
        /// Active chart of accounts set by ToUI; while it is null, the grid is empty and the
        /// buttons stay disabled.
        /// </summary>
        private LLConfigStruct _config;
        /// <summary>
        /// True once the run of _config is assigned; it disables the buttons and shows the warning
        /// label.
        /// </summary>
        private bool _istKontiert;
        /// <summary>
        /// Wage type key to name, used only to label the wage type column; a key not found here
        /// shows just its number.
        /// </summary>
        private Dictionary<int, string> _lohnarten = new Dictionary<int, string>();

        public LohnartForm()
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
                    // The grid is not editable, so these texts only change what is shown: FK_Loa
                    // 100 with a known name shows 100 followed by that name, kontierung 1 shows
                    // yes and any other value no, and the accounts are printed through FibuKonto
                    // within the payroll run.
                    if (e.Column == colFK_Loa)
                        e.DisplayText = _lohnarten.TryGetValue(model.FK_Loa, out var name) ? $"{model.FK_Loa} {name}" : model.FK_Loa.ToString();
                    else if (e.Column == colKontierung)
                        e.DisplayText = model.kontierung == 1 ? Resources.Allgemein_Ja : Resources.Allgemein_Nein;
                    else if (e.Column == colSoll)
                        e.DisplayText = model.fk_fibusoll.HasValue ? FibuKonto.KuerzelBezeichnung(model.fk_fibusoll.Value, _config.LohnlaufId) : string.Empty;
                    else if (e.Column == colHaben)
                        e.DisplayText = model.fk_fibuhaben.HasValue ? FibuKonto.KuerzelBezeichnung(model.fk_fibuhaben.Value, _config.LohnlaufId) : string.Empty;
                    else if (e.Column == colVerteilung)
                        e.DisplayText = model.verteil_typ == 1 ? $"Fix: {model.Kostenstelle}" : "Verteilung der Stelle";
                })
                .Initialize();
        }

        /// <summary>
        /// Rebuilds all state from the active basis config on each call; the ReWeModel argument is
        /// not read.
        /// </summary>
        public override void ToUI(ReWeModel model)
        {
            _config = _fibuConfigBasisDao.GetActive();
            _istKontiert = _config != null && _fibuConfigBasisDao.IstLLKontiert(_config.LohnlaufId);
            // Grouping first keeps the first name when LoaData lists a wage type more than once,
            // where ToDictionary alone would throw on the duplicate key.
            _lohnarten = _config == null ? new Dictionary<int, string>()
                : _fibuConfigLoaDao.LoaData(_config.key_config).GroupBy(x => x.Key_Lohnart).ToDictionary(g => g.Key, g => g.First().Bezeichnung0);
            // Shows the chart name, the run name and its settlement date as day.month.year; blank
            // without an active config.
            labelControlKontenplan.Text = _config == null ? string.Empty : $"{_config.FCBez} ({_config.LLBez} {_config.abrechnungsdatum:dd.MM.yyyy})";
            labelControlWarn.Visible = _istKontiert;
            labelControlWarn.Text = Resources.XtraFormKostenStelleStamm_XtraFormKostenStelle_Shown_;
            // Editing needs an active config and a run that is not yet assigned.
            barButtonItemAdd.Enabled = barButtonItemEdit.Enabled = barButtonItemDelete.Enabled = _config != null && !_istKontiert;
            // Last, so that LoadData and the display texts see the new _config, _istKontiert and
            // names.
            _gridController.Refresh();
        }

        private List<FibuConfigLoaModel> LoadData()
        {
            return _config == null ? new List<FibuConfigLoaModel>()
                : _fibuConfigLoaDao.Data(_config.key_config).Select(x => new FibuConfigLoaModel(x)).ToList();
        }

        /// <summary>
        /// Shared by insert and edit; returns null when the dialog is cancelled, else the stored
        /// row. It relies on _config, which is set whenever ToUI enables the buttons.
        /// </summary>
        private FibuConfigLoaModel Edit(FibuConfigLoaModel model)
        {
            var dlg = new FibuConfigLoaEditDialog { LohnlaufKey = _config.LohnlaufId, Model = model };
            if (dlg.ShowDialog() != DialogResult.OK)
                return null;
            var m = dlg.Model;
            // Save, keyed by chart and wage type, writes the assignment fields and returns the
            // stored row; MWSTCodeKey, MWSTInkl and mutiertvon are then set on that row and
            // written by a second Save.
            var row = _fibuConfigLoaDao.Save(_config.key_config, m.FK_Loa, m.kontierung, m.fk_fibusoll, m.fk_fibuhaben, m.verteil_typ, m.fix_auf_kst);
            row.MWSTCodeKey = m.MWSTCodeKey;
            row.MWSTInkl = m.MWSTInkl;
            row.mutiertvon = SessionManager.Current.LoggedInUser.Id;
            row.Save();
            // Wraps the stored row rather than the dialog model, so the grid gets what was saved.
            return new FibuConfigLoaModel(row);
        }

        private FibuConfigLoaModel DoInsert()
        {
            // A new row belongs to the active chart and starts with kontierung 1.
            return Edit(new FibuConfigLoaModel { Key_Config = _config.key_config, kontierung = 1 });
        }

        private void DoEdit(FibuConfigLoaModel model)
        {
            Edit(model);
        }

        /// <summary>
        /// Deletes by chart and wage type, the same pair Save is keyed by.
        /// </summary>
        private void DoDelete(FibuConfigLoaModel model)
        {
            _fibuConfigLoaDao.Delete(_config.key_config, model.FK_Loa);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colFK_Loa;
        private GridColumn colKontierung;
        private GridColumn colSoll;
        private GridColumn colHaben;
        private GridColumn colVerteilung;
        private LabelControl labelControlKontenplan;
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
        /// Creates a visible column bound to fieldName and named "col" plus it, e.g. colFK_Loa.
        /// </summary>
        private static GridColumn Column(string fieldName, string caption, int visibleIndex) =>
            new GridColumn { FieldName = fieldName, Name = "col" + fieldName, Caption = caption, Visible = true, VisibleIndex = visibleIndex };

        /// <summary>
        /// Docked controls are laid out from the last added to the first, so the bar sits at the
        /// top, then the chart label, then the warning, the row counter sits at the bottom, and the
        /// grid, added first, fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.colFK_Loa = Column("FK_Loa", "Lohnart", 0);
            this.colKontierung = Column("kontierung", "Kontieren", 1);
            this.colSoll = Column("fk_fibusoll", "Soll", 2);
            this.colHaben = Column("fk_fibuhaben", "Haben", 3);
            this.colVerteilung = Column("verteil_typ", "Kostenstelle", 4);
            this.labelControlKontenplan = new LabelControl();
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
            // gridControl1
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.Columns.AddRange(new[] { colFK_Loa, colKontierung, colSoll, colHaben, colVerteilung });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // labels
            this.labelControlKontenplan.Dock = DockStyle.Top;
            this.labelControlKontenplan.Name = "labelControlKontenplan";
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
            this.bar1.BarName = "Lohnarten";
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
            // LohnartForm
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.labelControlWarn);
            this.Controls.Add(this.labelControlKontenplan);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "LohnartForm";
            this.Size = new System.Drawing.Size(900, 600);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
