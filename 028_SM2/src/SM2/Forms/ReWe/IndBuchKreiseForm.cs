/*
 * The individual booking circles of the current payroll run: the cost distribution of a position (sal_kstverteilung)
 * over cost centres and cost units in percent, one of them the position's home cost centre. A position is chosen at
 * the top, its shares are listed below and edited in IndBuchungskreiseEditDlg (the dialog the position's accounting
 * page uses too). The assignment run splits each wage type of the position by these shares. Locked once the run is
 * assigned.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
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
    /// Individuelle Buchungskreise: Kostenverteilung je Stelle im aktuellen Lohnlauf
    /// </summary>
    internal class IndBuchKreiseForm : ModelControlBase<ReWeModel>
    {
        private readonly FibuConfigBasis _fibuConfigBasisDao = Bootstrapper.GetInstance<FibuConfigBasis>();
        private readonly FibuConfigStelle _fibuConfigStelleDao = Bootstrapper.GetInstance<FibuConfigStelle>();
        private readonly KstVerteilung _kstVerteilungDao = Bootstrapper.GetInstance<KstVerteilung>();
        private readonly Kostenstelle _kostenstelleDao = Bootstrapper.GetInstance<Kostenstelle>();
        private readonly KstSichten _kstSichtenDao = Bootstrapper.GetInstance<KstSichten>();
        /// <summary>
        /// Wired to the toolbar buttons and to LoadData in the constructor; Refresh reloads the
        /// shares of the selected position.
        /// </summary>
        private readonly GridWithActionsController<KostenVerteilungModel> _gridController;
        /// <summary>
        /// Set in ToUI; it disables all three buttons and takes first place in ShowWarning.
        /// </summary>
        private bool _istKontiert;

        public IndBuchKreiseForm()
        {
            InitializeComponent();
            // The display text turns the stored ids into trimmed numbers from the current run: an
            // unknown cost centre shows null, and a cost unit id of 0 or less shows an empty
            // string.
            _gridController = (GridWithActionsController<KostenVerteilungModel>)new GridWithActionsController<KostenVerteilungModel>(gridControl1, SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(barButtonItemAdd, DoInsert)
                .EditAction(barButtonItemEdit, DoEdit)
                .DeleteAction(barButtonItemDelete, DoDelete)
                .RowCountControl(gridRowCountControl1)
                .DataSourceAction(LoadData)
                .CustomColumnDisplayText((model, e) =>
                {
                    if (e.Column == colKst)
                        e.DisplayText = _kostenstelleDao.ByKey(Lohnlauf.AktuellerKey, model.KostenstelleId)?.kstnr?.Trim();
                    else if (e.Column == colTraeger)
                        e.DisplayText = model.KostenträgerId > 0 ? _kstSichtenDao.ByKey(Lohnlauf.AktuellerKey, model.KostenträgerId)?.kstnr?.Trim() : string.Empty;
                    else if (e.Column == colStamm)
                        e.DisplayText = model.IsStammkst ? Resources.Allgemein_Ja : Resources.Allgemein_Nein;
                })
                .Initialize();
        }

        /// <summary>
        /// Null when the lookup holds no StelleItem, for example when the list of positions is
        /// empty.
        /// </summary>
        private int? SelectedStelle => (lookUpEditStelle.EditValue as FibuConfigStelle.StelleItem)?.Key_MaStelle;

        public override void ToUI(ReWeModel model)
        {
            _istKontiert = _fibuConfigBasisDao.IstLLKontiert(Lohnlauf.AktuellerKey);
            // The current choice is read before the data source is replaced, so the same position
            // stays selected after a reload; otherwise the first position is chosen, or null if
            // there are none.
            var selected = SelectedStelle;
            var stellen = _fibuConfigStelleDao.Stellen();
            lookUpEditStelle.Properties.DataSource = stellen;
            lookUpEditStelle.EditValue = stellen.FirstOrDefault(x => x.Key_MaStelle == selected) ?? stellen.FirstOrDefault();
            EnableButtons();
            _gridController.Refresh();
        }

        private void EnableButtons()
        {
            // Add, Edit and Delete share one state, so none of them works without a selected
            // position.
            barButtonItemAdd.Enabled = barButtonItemEdit.Enabled = barButtonItemDelete.Enabled = !_istKontiert && SelectedStelle.HasValue;
        }

        private List<KostenVerteilungModel> LoadData()
        {
            var stelle = SelectedStelle;
            // Loading also refreshes the warning label from the loaded shares.
            var data = stelle == null ? new List<KostenVerteilungModel>() : _kstVerteilungDao.DataModel(Lohnlauf.AktuellerKey, stelle.Value);
            ShowWarning(data);
            return data;
        }

        /// <summary>Ein gebuchter Lohnlauf ist gesperrt; sonst muss die Verteilung 100% ergeben und genau eine Stamm-Kostenstelle haben.</summary>
        private void ShowWarning(List<KostenVerteilungModel> data)
        {
            // The checks run in order and only the first match is shown. For example, shares of 60
            // and 30 with one home cost centre give a sum of 90 and the incomplete-distribution
            // warning, while an empty list in an unassigned run shows nothing.
            var sum = data.Sum(x => x.Prozent);
            var stamm = data.Count(x => x.IsStammkst);
            string text = null;
            if (_istKontiert)
                text = Resources.XtraFormKostenStelleStamm_XtraFormKostenStelle_Shown_;
            else if (data.Any() && stamm == 0)
                text = Resources.StelleRWForm_LoadData_Kein_Kostenstellestamm_vorhanden;
            else if (stamm > 1)
                text = Resources.StelleRWForm_LoadData_Es_sind_mehrere_Kostenstellestämme_vorhanden;
            else if (data.Any() && Math.Abs(sum - 100) > 0.0001)
                text = string.Format(Resources.StelleRWForm_CheckVerteilung_Verteilung_ist_nicht_vollständig__die_Summe_ergibt__0__, sum.ToString(CultureInfo.InvariantCulture));
            labelControlWarn.Text = text;
            labelControlWarn.Visible = text != null;
        }

        private KostenVerteilungModel Edit(KostenVerteilungModel model)
        {
            // The model instance is handed to the dialog as it is; the result is null on cancel.
            var dlg = new IndBuchungskreiseEditDlg { Model = model };
            return dlg.ShowDialog() == DialogResult.OK ? dlg.Model : null;
        }

        /// <summary>
        /// Requires a selected position, which EnableButtons demands before Add is enabled; the new
        /// share becomes the home cost centre only when the position has no shares yet.
        /// </summary>
        private KostenVerteilungModel DoInsert() => Edit(new KostenVerteilungModel
        {
            isNew = true, LohnlaufId = Lohnlauf.AktuellerKey, StelleId = SelectedStelle.Value,
            IsStammkst = !_kstVerteilungDao.DataModel(Lohnlauf.AktuellerKey, SelectedStelle.Value).Any()
        });

        /// <summary>
        /// The dialog result is discarded here.
        /// </summary>
        private void DoEdit(KostenVerteilungModel model) => Edit(model);

        /// <summary>
        /// Deletes through the DAO straight away.
        /// </summary>
        private void DoDelete(KostenVerteilungModel model) => _kstVerteilungDao.Delete(model);

        private void lookUpEditStelle_EditValueChanged(object sender, EventArgs e)
        {
            EnableButtons();
            // The ?. covers events that arrive before the constructor has assigned
            // _gridController, since the handler is attached inside InitializeComponent.
            _gridController?.Refresh();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private LookUpEdit lookUpEditStelle;
        private LabelControl labelControlStelle;
        private PanelControl panelControlStelle;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colKst;
        private GridColumn colTraeger;
        private GridColumn colProzent;
        private GridColumn colStamm;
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
        /// Unlike the chart-of-accounts form, every column here is visible.
        /// </summary>
        private static GridColumn Column(string fieldName, string caption, int visibleIndex) =>
            new GridColumn { FieldName = fieldName, Name = "col" + fieldName, Caption = caption, Visible = true, VisibleIndex = visibleIndex };

        /// <summary>
        /// The grid is read-only, so all changes go through IndBuchungskreiseEditDlg; the lookup
        /// shows the Name of each position and is hooked to lookUpEditStelle_EditValueChanged here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lookUpEditStelle = new LookUpEdit();
            this.labelControlStelle = new LabelControl();
            this.panelControlStelle = new PanelControl();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.colKst = Column("KostenstelleId", "Kostenstelle", 0);
            this.colTraeger = Column("KostenträgerId", "Kostenträger", 1);
            this.colProzent = Column("Prozent", "Verteilung %", 2);
            this.colStamm = Column("IsStammkst", "Stamm-Kostenstelle", 3);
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
            this.gridView1.Columns.AddRange(new[] { colKst, colTraeger, colProzent, colStamm });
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
            this.bar1.BarName = "Buchungskreise";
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
            // IndBuchKreiseForm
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
            this.Name = "IndBuchKreiseForm";
            this.Size = new System.Drawing.Size(900, 600);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
