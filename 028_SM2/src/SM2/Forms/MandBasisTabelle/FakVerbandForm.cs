/*
 * Maintains the insurance entries of one canton's family-allowance fund for one validity date in a
 * grid, and saves changes through XPO sessions. Choosing a canton loads that fund's validity
 * history into the date picker and preselects a date. Each date change, or a change of the
 * show-archived box, reloads the grid rows for the selected history entry. Add, edit, delete,
 * archive and unarchive act on the focused row and then reload or redraw the grid. The first four
 * grid rows keep their descriptions and cannot be removed or deleted, because protection is
 * decided by position only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.UIModel;
using CommonsUI;
using CommonsUI.Decorators;
using Commons;
using Commons.Exceptions;
using DevExpress.Xpo;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.Dialogs;
using SM2.Properties;

namespace SM2.Forms.MandBasisTabelle {
    /// <summary>
    /// Holds no row state of its own. The grid's bound list and the date picker's selected value
    /// are the shared state that every handler reads back.
    /// </summary>
    class FakVerbandForm : ModelControlBase<MandBasisTabelleModel> {

        /// <summary>
        /// Both data-access objects are resolved from the container when the control is
        /// constructed.
        /// </summary>
        private readonly FirmaVersicherungDao _firmaVersicherungDao =
            ioc.Bootstrapper.GetInstance<FirmaVersicherungDao>();

        private readonly IVersicherungDao _versicherungDao = ioc.Bootstrapper.GetInstance<IVersicherungDao>();

        /// <summary>
        /// Grid positions, not entry codes, that are protected. Positions 0 to 3 cover the first
        /// four rows shown.
        /// </summary>
        private readonly List<int> _writeProtectedRows = new List<int>() { 0, 1, 2, 3 };

        /// <summary>
        /// Kept in a field because every focus change hands it the newly focused row again.
        /// </summary>
        private GridViewAllowNavigationDecorator<VersicherungData> _gridViewAllowNavigationDecorator;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFakKanton;
        private DevExpress.XtraEditors.LabelControl labelControlFakKt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditHistory;
        private DevExpress.XtraEditors.LabelControl labelControlFrom;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVersDataAdd;
        private DevExpress.XtraGrid.GridControl gridControlVersData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVersData;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVersDataDel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVersDataEdit;
        private DevExpress.XtraEditors.CheckEdit checkEditArchAnzeigen;
        private DevExpress.XtraGrid.Columns.GridColumn colCodenummer;
        private DevExpress.XtraEditors.LabelControl labelControlTyp;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung3;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar0;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar1;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar2;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar3;

        /// <summary>
        /// Initializer
        /// </summary>
        public FakVerbandForm() {
            // The controls must exist before they are disabled and decorated. The panel stays
            // disabled until a canton is picked, and delete and edit stay disabled until a row is
            // focused.
            InitializeComponent();

            // leeren
            panelControl1.Enabled = false;
            simpleButtonVersDataDel.Enabled = false;
            simpleButtonVersDataEdit.Enabled = false;

            InitDecorators();
        }

        /// <summary>
        /// Clear focus
        /// </summary>
        public override void ClearFocus() {
            // Moves the focus onto a label so that no editor on this control keeps it.
            labelControlFakKt.Focus();
        }

        private void InitDecorators() {

            // init i18n
            new I18nGridViewDecorator(gridViewVersData)
                .UseI18nBezeichnung()
                .UseI18nKommentar();

            // Description cells are editable only on rows that are neither archived nor among the
            // protected positions. Comment cells depend only on the archive flag. Archived rows
            // are drawn in a translucent gray (alpha 80) and all others transparently.
            new GridViewCellEditDecorator<VersicherungData>(gridViewVersData)
                .ColumnEditable(colBezeichnung0, (fVers, rowHandle) => !fVers.Archived && IsCustomerSpecific(fVers, rowHandle))
                .ColumnEditable(colBezeichnung1, (fVers, rowHandle) => !fVers.Archived && IsCustomerSpecific(fVers, rowHandle))
                .ColumnEditable(colBezeichnung2, (fVers, rowHandle) => !fVers.Archived && IsCustomerSpecific(fVers, rowHandle))
                .ColumnEditable(colBezeichnung3, (fVers, rowHandle) => !fVers.Archived && IsCustomerSpecific(fVers, rowHandle))
                .ColumnEditable(colKommentar0, (fVers, rowHandle) => !fVers.Archived)
                .ColumnEditable(colKommentar1, (fVers, rowHandle) => !fVers.Archived)
                .ColumnEditable(colKommentar2, (fVers, rowHandle) => !fVers.Archived)
                .ColumnEditable(colKommentar3, (fVers, rowHandle) => !fVers.Archived)
                .ColumnEditable(colValue, (fVers, rowHandle) => !fVers.Archived && (IsCustomerSpecific(fVers, rowHandle) || true))
                .RowCellStyle((fVers, e) => {
                    // The style callback can get a null row, so no colour is set then.
                    if (fVers == null) {
                        return;
                    }
                    e.Appearance.BackColor = fVers.Archived
                        ? Color.FromArgb(80, Color.Gray)
                        : Color.Transparent;
                });

            // Removal through the navigation decorator is blocked for the same rows as the delete
            // button, plus archived rows.
            _gridViewAllowNavigationDecorator = new GridViewAllowNavigationDecorator<VersicherungData>(
                    gridViewVersData, false, false, false)
                .DisableRemove((data, handle) => IsRemoveDisabled(data, handle));

            // The archive and unarchive items both go through OnUnArchiveMenuClicked. Each item's
            // visibility callback sets it to not visible.
            var menuItem = MenuFactory.UnArchiveMenus(
                new MenuAction<VersicherungData>(new EventHandler(ArchiveMenuClicked),
                    (v, menu) => { menu.Visible = false; }),
                new MenuAction<VersicherungData>(new EventHandler(UnArchiveMenuClicked),
                    (v, menu) => { menu.Visible = false; }));

            // context menu
            new GridViewContextMenuDecorator<VersicherungData>(gridViewVersData, true)
                .Decorate(menuItem);
        }

        private void FirmaDocumentsForm_Load(object sender, EventArgs e) {

            if (DesignMode) {
                return;
            }
        }

        /// <summary>
        /// A null selection passes a null canton on. If loading throws, the panel stays disabled
        /// because the line after the call is never reached.
        /// </summary>
        private void comboBoxEditFakKanton_SelectedIndexChanged(object sender, EventArgs e) {

            LoadDataFromCanton(comboBoxEditFakKanton.EditValue?.ToString());

            panelControl1.Enabled = true;
        }

        /// <summary>
        /// Builds the validity history for the canton's fund, fills the date picker with it and
        /// selects a default date. If the history is empty, nothing is selected and the grid keeps
        /// its old rows.
        /// </summary>
        private void LoadDataFromCanton(string kanton) {

            // get versicherung by canton
            VersicherungModel vers = _versicherungDao.GetFakVerbandVersicherungByKanton(kanton);

            if (vers == null) {
                // Stops the load when the canton has no fund insurance. The date picker and grid
                // are left untouched.
                throw new ManagedException($"Keine FAK-Verband Versicherung für Kanton '{kanton}' gefunden");
            }

            var history = VersicherungsHistory.Data((vers.key_versicherung))
                .ToList().ConvertAll(x => new VersHistory(x));

            // set all entries
            lookUpEditHistory.Properties.BeginUpdate();
            lookUpEditHistory.Properties.DataSource = history;
            lookUpEditHistory.Properties.EndUpdate();

            var first = history.FirstOrDefault();

            // search for one one element from all
            var tmp = history.Where(i => DateTime.Now >= i.Von).OrderByDescending(x => x.Von).ToList();

            // check if there is a history with timestamp before current date
            if (tmp.IsNotNullOrEmpty()) {
                first = tmp.FirstOrDefault();
            }

            lookUpEditHistory.EditValue = first;

            if (first == null) {
                return;
            }

            LoadVersData(first, checkEditArchAnzeigen.Checked);
        }

        /// <summary>
        /// Rebinds the grid to fresh rows for the history entry and fits the column widths, with a
        /// wait cursor shown meanwhile.
        /// </summary>
        private void LoadVersData(VersHistory history, bool showArchived) {

            using (new WaitCursor()) {
                var datas = GetData(history, showArchived);

                // load grid
                gridControlVersData.BeginUpdate();
                // Clearing the source first makes the grid drop the old list before the new one is
                // bound.
                gridControlVersData.DataSource = null;
                gridControlVersData.DataSource = datas;
                gridControlVersData.EndUpdate();

                gridViewVersData.BestFitColumns();
            }
        }

        private List<VersicherungData> GetData(VersHistory history, bool showArchived) {

            // The Data call runs while a new XPO session is open, and that session is disposed on
            // return.
            using (new Session()) {
                // Archived rows are filtered in memory after conversion, so both branches fetch
                // the same set from the data-access object.
                return showArchived
                    ? _firmaVersicherungDao.Data(history.Id).ConvertAll(x => new VersicherungData(x))
                    : _firmaVersicherungDao.Data(history.Id).ConvertAll(x => new VersicherungData(x)).Where(x => !x.Archived).ToList();
            }
        }

        private bool IsRemoveDisabled(VersicherungData fVers, int rowHandle) {
            // Uses the row handle passed in, so protection follows the row's visible position and
            // not the entry itself.
            return fVers.Archived || IsWriteProtected(fVers, rowHandle);
        }

        private void ArchiveMenuClicked(object sender, EventArgs e) {
            OnUnArchiveMenuClicked(sender, e, true);
        }

        private void UnArchiveMenuClicked(object sender, EventArgs e) {
            OnUnArchiveMenuClicked(sender, e, false);
        }

        /// <summary>
        /// Shared by both context-menu items; archive tells which way the flag is set. The entry
        /// comes from the clicked item's Tag, and a missing Tag does nothing and returns false. The
        /// key pairs the code number with the row's Id, the same pairing used by delete and save.
        /// </summary>
        private bool OnUnArchiveMenuClicked(object sender, EventArgs e, bool archive) {

            var tag = (sender as DevExpress.Utils.Menu.DXMenuItem)?.Tag as VersicherungData;

            if (tag == null) {
                return false;
            }

            _firmaVersicherungDao.SetArchived(new FirmaversicherungenKey() {
                    codenummer = tag.Codenummer,
                    fk_versicherung = tag.Id
                },
                archive);

            // Redraws the bound rows; the list is not fetched again here.
            gridViewVersData.RefreshData();

            return true;
        }

        private bool IsCustomerSpecific(VersicherungData vers, int rowHandler) {
            return !IsWriteProtected(vers, rowHandler);
        }

        /// <summary>
        /// The entry argument is not consulted. Only the handle's membership in positions 0 to 3
        /// decides.
        /// </summary>
        private bool IsWriteProtected(VersicherungData vers, int rowHandler) {
            return _writeProtectedRows.Contains(rowHandler);
        }

        /// <summary>
        /// Loads rows only for a real history entry. A cleared picker leaves the grid as it is.
        /// </summary>
        private void lookUpEditHistory_EditValueChanged(object sender, EventArgs e) {

            var model = lookUpEditHistory.EditValue as VersHistory;

            if (model != null) {
                LoadData(model);
            }
        }

        private void LoadData(VersHistory history) {
            LoadVersData(history, checkEditArchAnzeigen.Checked);
        }

        /// <summary>
        /// Shows a history entry as its start date and sets the editor tooltip to that date plus
        /// any remark.
        /// </summary>
        private void lookUpEditHistory_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e) {

            var history = e.Value as VersHistory;
            if (history == null) {
                return;
            }

            // The quoted dots keep the separator literal whatever the culture. For example, a
            // start of 1 March 2023 shows as 01.03.2023, and with a remark the tooltip becomes
            // 01.03.2023 - remark.
            var format = $"{history.Von:dd'.'MM'.'yyyy}";

            e.DisplayText = format;

            var toolTip = format;

            if (!string.IsNullOrEmpty(history.Bemerkung)) {
                toolTip += " - " + Helper.SecureTrim(history.Bemerkung);
            }
            lookUpEditHistory.ToolTip = toolTip;
        }

        private void gridViewVersData_DoubleClick(object sender, EventArgs e) {
            EditVersData(GetSelectedVersData());
        }

        private void gridViewVersData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {

            // Edit needs only a valid focused row. Delete also needs that row to lie outside the
            // protected positions.
            var validRow = gridViewVersData.IsValidRowHandle(e.FocusedRowHandle);

            simpleButtonVersDataDel.Enabled = validRow && !IsWriteProtected();
            simpleButtonVersDataEdit.Enabled = validRow;

            _gridViewAllowNavigationDecorator.Decorate(GetSelectedVersData());
        }

        private bool IsWriteProtected() {
            // Turns the focused handle into an index into the bound list before the protection
            // check.
            var row = gridViewVersData.GetDataSourceRowIndex(gridViewVersData.FocusedRowHandle);
            return _writeProtectedRows.Contains(row);
        }

        private VersicherungData GetSelectedVersData() {
            return gridViewVersData.GetRow(gridViewVersData.FocusedRowHandle) as VersicherungData;
        }

        /// <summary>
        /// Reloads with the selected date. This needs a date to be selected, which the panel
        /// guarantees by staying disabled before a canton is loaded.
        /// </summary>
        private void checkEditArchAnzeigen_CheckedChanged(object sender, EventArgs e) {
            LoadVersData(GetSelectedVersHistory(), checkEditArchAnzeigen.Checked);
        }

        private VersHistory GetSelectedVersHistory() {
            return lookUpEditHistory.EditValue as VersHistory;
        }

        private void simpleButtonVersDataAdd_Click(object sender, EventArgs e) {
            // The new code number is the highest stored one plus one; codes 1 to 7 give 8. Max on
            // an empty result throws, and a selected history entry is required. All fields are
            // editable for a new entry.
            var data = new VersDataOptions() {
                Data = new VersicherungData() {
                    FkVersicherungHistory = GetSelectedVersHistory().Id,
                    Codenummer = _firmaVersicherungDao.Data(GetSelectedVersHistory().Id).Max(x => x.key.codenummer) + 1,
                    InsertDate = DateTime.Now
                },
                IsDescriptionEditable = true, IsCommentEditable = true, IsValueEditable = true
            };
            DoEditVersData(data);

            // After the dialog, focuses the last row of whatever list the grid is bound to at that
            // point.
            if (gridControlVersData.DataSource is List<VersicherungData> datas) {

                var lastItem = datas.LastOrDefault();

                if (lastItem == null) {
                    return;
                }

                // find index of item
                var index = datas.FindIndex(x => x.Codenummer == lastItem.Codenummer);

                gridViewVersData.FocusedRowHandle = gridViewVersData.GetRowHandle(index);
            }
        }

        private void simpleButtonVersDataEdit_Click(object sender, EventArgs e) {
            EditVersData(GetSelectedVersData());
        }

        private void simpleButtonVersDataDel_Click(object sender, EventArgs e) {

            var toDelete = GetSelectedVersData();

            // The delete goes through UIAction with a null check on the selection, a confirmation
            // prompt and a reload afterwards. Any failure from the data-access object is rewrapped
            // as a ManagedException with a localized message.
            new UIAction(ParentForm, "Delete", args => {

                    // clean up old records
                    try {
                        _firmaVersicherungDao.Delete(new FirmaversicherungenKey() {
                            codenummer = toDelete.Codenummer, fk_versicherung = toDelete.Id
                        });
                    } catch (Exception ex) {
                        throw new ManagedException(string.Format(Resources.FakVerbandForm_simpleButtonVersDataDel_Click_Fehler_beim_löschen__0_, ex.Message));
                    }
                })
                .Validate(args => toDelete != null)
                .PostProcess(args => {
                    LoadVersData(GetSelectedVersHistory(), checkEditArchAnzeigen.Checked);
                })
                .ConfirmAction(Resources.Allgemein_Sind_Sie_Sicher)
                .Execute();
        }

        /// <summary>
        /// A null entry, for instance a double-click on no row, does nothing.
        /// </summary>
        private void EditVersData(VersicherungData data) {

            if (data == null) {
                return;
            }

            // Options are built from the focused row. Its description is locked when that row sits
            // at a protected position.
            var dataOptions = new VersDataOptions() {
                Data = GetSelectedVersData(),
                IsDescriptionEditable = !IsWriteProtected(),
                IsCommentEditable = true,
                IsValueEditable = true
            };

            DoEditVersData(dataOptions);

            // change focus back to last selected item
            if (gridControlVersData.DataSource is List<VersicherungData> datas) {

                // Refocuses the edited entry by its code number in the freshly bound list.
                var index = datas.FindIndex(x => x.Codenummer == data.Codenummer);

                gridViewVersData.FocusedRowHandle = gridViewVersData.GetRowHandle(index);
            }
        }

        /// <summary>
        /// Shows the edit dialog and, only when it closes with OK, saves its data in one XPO
        /// session and then reloads the grid.
        /// </summary>
        private void DoEditVersData(VersDataOptions data) {

            var dlg = new VersDataEditDialog() {
                Data = data
            };

            if (dlg.ShowDialog(ParentForm) == DialogResult.OK) {

                new UIAction(ParentForm, "Speichern", args => {
                        // save new or old one
                        try {
                            // Looks up the row by its composite key. If it is not found, a new
                            // persistent object is created with that key, so one path covers both
                            // update and insert.
                            using (var session = new Session()) {

                                var dto = dlg.Data.Data;

                                var key = new FirmaversicherungenKey() {
                                    codenummer = dto.Codenummer, fk_versicherung = dto.Id
                                };

                                var firmaversicherung = session.GetObjectByKey<sal_firmaversicherungen>(key);

                                if (firmaversicherung == null) {

                                    firmaversicherung = new sal_firmaversicherungen(session) {
                                        key = key
                                    };
                                }

                                // fill dtos
                                firmaversicherung.Bezeichnung0 = dto.Bezeichnung0;
                                firmaversicherung.Bezeichnung1 = dto.Bezeichnung1;
                                firmaversicherung.Bezeichnung2 = dto.Bezeichnung2;
                                firmaversicherung.Bezeichnung3 = dto.Bezeichnung3;
                                firmaversicherung.PG = dto.PG;
                                firmaversicherung.Kommentar0 = dto.Kommentar0;
                                firmaversicherung.Kommentar1 = dto.Kommentar1;
                                firmaversicherung.Kommentar2 = dto.Kommentar2;
                                firmaversicherung.Kommentar3 = dto.Kommentar3;
                                firmaversicherung.wert = dto.Wert;
                                // The history reference is fetched inside the same session,
                                // because XPO requires related objects to belong to the saving
                                // session.
                                firmaversicherung.fk_versicherungenHist = session.GetObjectByKey<sal_versicherungenHist>(dto.FkVersicherungHistory);

                                session.Save(firmaversicherung);
                            }
                        } catch (Exception e) {
                            // Any save failure, including one from the lookup, reaches the user as
                            // a ManagedException with a localized message.
                            throw new ManagedException(string.Format(Resources.FakVerbandForm_DoEditVersData_Fehler_beim_speichern__0_, e.Message));
                        }
                    })
                    .PostProcess(args =>
                        LoadVersData(GetSelectedVersHistory(), checkEditArchAnzeigen.Checked)
                    )
                    .Execute();
            }
        }

        /// <summary>
        /// On OK from the history dialog, the whole canton load runs again, so the date list and
        /// the default date are rebuilt from scratch.
        /// </summary>
        private void simpleButtonEdit_Click(object sender, EventArgs e) {

            var dlg = new VersHistoryListEditDialog() {
                SelectedHistory = GetSelectedVersHistory()
            };

            if (dlg.ShowDialog(this) == DialogResult.OK) {

                LoadDataFromCanton(comboBoxEditFakKanton.EditValue?.ToString());
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer setup loads the captions, the canton list and the layout from resources. It
        /// makes the grid read-only with sorting and grouping off, and wires the selection, focus,
        /// double-click and display-text handlers.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FakVerbandForm));
            this.colbezeichnung = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.comboBoxEditFakKanton = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlFakKt = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkEditArchAnzeigen = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonVersDataAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlVersData = new DevExpress.XtraGrid.GridControl();
            this.gridViewVersData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodenummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonVersDataDel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonVersDataEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditHistory = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlFrom = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTyp = new DevExpress.XtraEditors.LabelControl();
            this.colBezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKommentar0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKommentar1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKommentar2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKommentar3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFakKanton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditArchAnzeigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVersData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHistory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // colbezeichnung
            // 
            resources.ApplyResources(this.colbezeichnung, "colbezeichnung");
            this.colbezeichnung.FieldName = "Bezeichnung";
            this.colbezeichnung.Name = "colbezeichnung";
            this.colbezeichnung.OptionsColumn.AllowSort = false;
            this.colbezeichnung.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colbezeichnung.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            // 
            // comboBoxEditFakKanton
            // 
            resources.ApplyResources(this.comboBoxEditFakKanton, "comboBoxEditFakKanton");
            this.comboBoxEditFakKanton.Name = "comboBoxEditFakKanton";
            this.comboBoxEditFakKanton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditFakKanton.Properties.Buttons"))))});
            this.comboBoxEditFakKanton.Properties.Items.AddRange(new object[] {
                resources.GetString("comboBoxEditFakKanton.Properties.Items"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items1"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items2"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items3"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items4"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items5"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items6"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items7"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items8"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items9"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items10"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items11"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items12"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items13"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items14"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items15"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items16"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items17"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items18"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items19"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items20"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items21"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items22"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items23"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items24"),
                resources.GetString("comboBoxEditFakKanton.Properties.Items25")});
            this.comboBoxEditFakKanton.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditFakKanton_SelectedIndexChanged);
            // 
            // labelControlFakKt
            // 
            this.labelControlFakKt.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlFakKt.Appearance.Font")));
            this.labelControlFakKt.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlFakKt, "labelControlFakKt");
            this.labelControlFakKt.Name = "labelControlFakKt";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.checkEditArchAnzeigen);
            this.panelControl1.Controls.Add(this.simpleButtonVersDataAdd);
            this.panelControl1.Controls.Add(this.gridControlVersData);
            this.panelControl1.Controls.Add(this.simpleButtonVersDataDel);
            this.panelControl1.Controls.Add(this.simpleButtonVersDataEdit);
            this.panelControl1.Controls.Add(this.simpleButtonEdit);
            this.panelControl1.Controls.Add(this.lookUpEditHistory);
            this.panelControl1.Controls.Add(this.labelControlFrom);
            this.panelControl1.Name = "panelControl1";
            // 
            // checkEditArchAnzeigen
            // 
            resources.ApplyResources(this.checkEditArchAnzeigen, "checkEditArchAnzeigen");
            this.checkEditArchAnzeigen.Name = "checkEditArchAnzeigen";
            this.checkEditArchAnzeigen.Properties.Caption = resources.GetString("checkEditArchAnzeigen.Properties.Caption");
            this.checkEditArchAnzeigen.CheckedChanged += new System.EventHandler(this.checkEditArchAnzeigen_CheckedChanged);
            // 
            // simpleButtonVersDataAdd
            // 
            this.simpleButtonVersDataAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonVersDataAdd.ImageOptions.SvgImage")));
            this.simpleButtonVersDataAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonVersDataAdd, "simpleButtonVersDataAdd");
            this.simpleButtonVersDataAdd.Name = "simpleButtonVersDataAdd";
            this.simpleButtonVersDataAdd.Click += new System.EventHandler(this.simpleButtonVersDataAdd_Click);
            // 
            // gridControlVersData
            // 
            resources.ApplyResources(this.gridControlVersData, "gridControlVersData");
            this.gridControlVersData.DataSource = typeof(SM2.UIModel.VersicherungData);
            this.gridControlVersData.MainView = this.gridViewVersData;
            this.gridControlVersData.Name = "gridControlVersData";
            this.gridControlVersData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridViewVersData});
            // 
            // gridViewVersData
            // 
            this.gridViewVersData.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridViewVersData.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewVersData.ColumnPanelRowHeight = 35;
            this.gridViewVersData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colValue,
                this.colCodenummer,
                this.colBezeichnung0,
                this.colBezeichnung1,
                this.colBezeichnung2,
                this.colBezeichnung3,
                this.colKommentar0,
                this.colKommentar1,
                this.colKommentar2,
                this.colKommentar3});
            this.gridViewVersData.GridControl = this.gridControlVersData;
            this.gridViewVersData.Name = "gridViewVersData";
            this.gridViewVersData.OptionsBehavior.Editable = false;
            this.gridViewVersData.OptionsBehavior.ReadOnly = true;
            this.gridViewVersData.OptionsCustomization.AllowGroup = false;
            this.gridViewVersData.OptionsCustomization.AllowSort = false;
            this.gridViewVersData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewVersData.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewVersData.OptionsView.ShowGroupPanel = false;
            this.gridViewVersData.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewVersData.OptionsView.ShowIndicator = false;
            this.gridViewVersData.RowHeight = 25;
            resources.ApplyResources(this.gridViewVersData, "gridViewVersData");
            this.gridViewVersData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewVersData_FocusedRowChanged);
            this.gridViewVersData.DoubleClick += new System.EventHandler(this.gridViewVersData_DoubleClick);
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.FieldName = "Wert";
            this.colValue.Name = "colValue";
            // 
            // colCodenummer
            // 
            resources.ApplyResources(this.colCodenummer, "colCodenummer");
            this.colCodenummer.FieldName = "Codenummer";
            this.colCodenummer.Name = "colCodenummer";
            // 
            // simpleButtonVersDataDel
            // 
            this.simpleButtonVersDataDel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonVersDataDel.ImageOptions.SvgImage")));
            this.simpleButtonVersDataDel.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonVersDataDel, "simpleButtonVersDataDel");
            this.simpleButtonVersDataDel.Name = "simpleButtonVersDataDel";
            this.simpleButtonVersDataDel.Click += new System.EventHandler(this.simpleButtonVersDataDel_Click);
            // 
            // simpleButtonVersDataEdit
            // 
            this.simpleButtonVersDataEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonVersDataEdit.ImageOptions.SvgImage")));
            this.simpleButtonVersDataEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonVersDataEdit, "simpleButtonVersDataEdit");
            this.simpleButtonVersDataEdit.Name = "simpleButtonVersDataEdit";
            this.simpleButtonVersDataEdit.Click += new System.EventHandler(this.simpleButtonVersDataEdit_Click);
            // 
            // simpleButtonEdit
            // 
            this.simpleButtonEdit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButtonEdit.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButtonEdit.Appearance.Options.UseBackColor = true;
            this.simpleButtonEdit.Appearance.Options.UseBorderColor = true;
            this.simpleButtonEdit.AppearancePressed.BackColor = System.Drawing.Color.Transparent;
            this.simpleButtonEdit.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButtonEdit.AppearancePressed.Options.UseBackColor = true;
            this.simpleButtonEdit.AppearancePressed.Options.UseBorderColor = true;
            this.simpleButtonEdit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonEdit.ImageOptions.SvgImage")));
            this.simpleButtonEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonEdit, "simpleButtonEdit");
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            this.simpleButtonEdit.Click += new System.EventHandler(this.simpleButtonEdit_Click);
            // 
            // lookUpEditHistory
            // 
            resources.ApplyResources(this.lookUpEditHistory, "lookUpEditHistory");
            this.lookUpEditHistory.Name = "lookUpEditHistory";
            this.lookUpEditHistory.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lookUpEditHistory.Properties.Appearance.Options.UseBackColor = true;
            this.lookUpEditHistory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditHistory.Properties.Buttons"))))});
            this.lookUpEditHistory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditHistory.Properties.Columns"), resources.GetString("lookUpEditHistory.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditHistory.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditHistory.Properties.Columns3"))), resources.GetString("lookUpEditHistory.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditHistory.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditHistory.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditHistory.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditHistory.Properties.Columns8")))),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditHistory.Properties.Columns9"), resources.GetString("lookUpEditHistory.Properties.Columns10"))});
            this.lookUpEditHistory.Properties.DropDownRows = 5;
            this.lookUpEditHistory.Properties.NullText = resources.GetString("lookUpEditHistory.Properties.NullText");
            this.lookUpEditHistory.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.lookUpEditHistory.Properties.ShowFooter = false;
            this.lookUpEditHistory.Properties.ShowHeader = false;
            this.lookUpEditHistory.Properties.ShowLines = false;
            this.lookUpEditHistory.EditValueChanged += new System.EventHandler(this.lookUpEditHistory_EditValueChanged);
            this.lookUpEditHistory.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEditHistory_CustomDisplayText);
            // 
            // labelControlFrom
            // 
            resources.ApplyResources(this.labelControlFrom, "labelControlFrom");
            this.labelControlFrom.Name = "labelControlFrom";
            // 
            // labelControlTyp
            // 
            this.labelControlTyp.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTyp.Appearance.Font")));
            this.labelControlTyp.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTyp, "labelControlTyp");
            this.labelControlTyp.Name = "labelControlTyp";
            // 
            // colBezeichnung0
            // 
            this.colBezeichnung0.FieldName = "Bezeichnung0";
            this.colBezeichnung0.Name = "colBezeichnung0";
            resources.ApplyResources(this.colBezeichnung0, "colBezeichnung0");
            // 
            // colBezeichnung1
            // 
            this.colBezeichnung1.FieldName = "Bezeichnung1";
            this.colBezeichnung1.Name = "colBezeichnung1";
            resources.ApplyResources(this.colBezeichnung1, "colBezeichnung1");
            // 
            // colBezeichnung2
            // 
            this.colBezeichnung2.FieldName = "Bezeichnung2";
            this.colBezeichnung2.Name = "colBezeichnung2";
            resources.ApplyResources(this.colBezeichnung2, "colBezeichnung2");
            // 
            // colBezeichnung3
            // 
            this.colBezeichnung3.FieldName = "Bezeichnung3";
            this.colBezeichnung3.Name = "colBezeichnung3";
            resources.ApplyResources(this.colBezeichnung3, "colBezeichnung3");
            // 
            // colKommentar0
            // 
            this.colKommentar0.FieldName = "Kommentar0";
            this.colKommentar0.Name = "colKommentar0";
            resources.ApplyResources(this.colKommentar0, "colKommentar0");
            // 
            // colKommentar1
            // 
            this.colKommentar1.FieldName = "Kommentar1";
            this.colKommentar1.Name = "colKommentar1";
            resources.ApplyResources(this.colKommentar1, "colKommentar1");
            // 
            // colKommentar2
            // 
            this.colKommentar2.FieldName = "Kommentar2";
            this.colKommentar2.Name = "colKommentar2";
            resources.ApplyResources(this.colKommentar2, "colKommentar2");
            // 
            // colKommentar3
            // 
            this.colKommentar3.FieldName = "Kommentar3";
            this.colKommentar3.Name = "colKommentar3";
            resources.ApplyResources(this.colKommentar3, "colKommentar3");
            // 
            // FakVerbandForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlTyp);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.comboBoxEditFakKanton);
            this.Controls.Add(this.labelControlFakKt);
            this.Name = "FakVerbandForm";
            this.Load += new System.EventHandler(this.FirmaDocumentsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFakKanton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditArchAnzeigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVersData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHistory.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
