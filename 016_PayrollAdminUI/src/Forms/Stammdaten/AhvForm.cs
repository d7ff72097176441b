/*
 * Shows and edits the AHV settings of one validity period picked in the history lookup: the upper
 * grid lists IVersicherungData records and the lower grid lists IDynAhv rows. On load,
 * LoadAndSelectHistory fills the lookup and sets its EditValue. That raises EditValueChanged,
 * which refreshes both grid controllers. The controllers then call GetVersicherungsData and
 * LoadDynAhvData, which read the current selection back from the lookup. Insert and edit actions
 * open modal dialogs and save through the services. The lower grid blanks and greys the LohnAb and
 * LohnBis cells of its first row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using CommonsUI.UserControls;
using Commons;

using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.Utils.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;
using DevExpress.XtraBars.Navigation;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.API.Model;
using static PayrollAdminBIZ.API.Config;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Dialogs;
using PayrollAdminBIZ.BIZ.Model;
using static PayrollAdminBIZ.API.Service.Enums;
using PayrollAdminUI.Session;
using Commons.API.Model;


namespace PayrollAdminUI.Forms.Stammdaten
{
    public partial class AhvForm : XtraForm, ILayoutRestoreable, IAccordionDynamicTitle
    {
        /// <summary>
        /// Services come from the Bootstrapper when the form is constructed, so each form instance
        /// holds its own references.
        /// </summary>
        private readonly IVersHistService _histService = Bootstrapper.GetInstance<IVersHistService>();
        private readonly IVersDataService _versDataService = Bootstrapper.GetInstance<IVersDataService>();
        private readonly IDynAhvService _dynAhvService = Bootstrapper.GetInstance<IDynAhvService>();

        /// <summary>
        /// Data-source row indices of the upper grid whose description cannot be edited;
        /// IsWriteProtected checks the focused row against this list.
        /// </summary>
        private readonly List<int> _writeProtectedRows = new List<int>() { 0, 1, 2, 3, 4 };


        /// <summary>
        /// Lower-grid row indices handed to the controller's DeleteProtectedRows.
        /// </summary>
        private readonly List<int> _dynFakWriteProtectedRows = new List<int> { 0, 1, 2 };

        /// <summary>
        /// Maps a lower-grid column to the row handles whose cells are shown blank and grey;
        /// InitDecorators fills it after both controllers are built.
        /// </summary>
        private Dictionary<GridColumn, List<int>> _disabledCells;


        /// <summary>
        /// Each controller wires one grid to its toolbar buttons, data loader and refresh or column
        /// buttons.
        /// </summary>
        private GridWithActionsController<IVersicherungData> _versDataController;
        private GridWithActionsController<IDynAhv> _dynAhvController;

        /// <summary>
        /// Kept in a field so it stays alive for the form's lifetime.
        /// </summary>
        private readonly MouseScrollController _mouseController;

        public AhvForm()
        {
            // Must run before InitDecorators, because the controllers are bound to the grids and
            // bar items the designer creates.
            InitializeComponent();
            InitDecorators();
            _mouseController = new MouseScrollController(this);
        }


        /// <summary>
        /// Sets the page title from the accordion: the root element supplies the text and SVG
        /// image, and the selected element supplies the subtitle.
        /// </summary>
        public void Update(AccordionControlElement item)
        {
           pageTitleControl1.AccordionControl(item.AccordionControl,
                (root, e) => root?.Text, (root, e) => e?.Text, (root, e) => null, (root, e) => root?.ImageOptions?.SvgImage)
                .Decorate();
        }

        private void InitDecorators()
        {
            // Upper grid: delete goes straight to the service, and the I18n decorator shows the
            // Description and Comment fields.
            _versDataController = (GridWithActionsController<IVersicherungData>)new GridWithActionsController<IVersicherungData>(gridControlVersData, SessionManager.Current.UserAuthContext.User.Login)
                .InsertAction(barButtonItemDataAdd, InsertVersData)
                .EditAction(barButtonItemDataEdit, EditVersData)
                .DeleteAction(barButtonItemDataDelete, (model) => _versDataService.Delete(model))
                .UseI18nViewDecorator(decorator => decorator.UseI18nDescription().UseI18nComment())
                .DataSourceAction(GetVersicherungsData)
                .CustomizeColumnsButton(simpleButtonCustomizeColumsVD)
                .RefreshButton(simpleButtonRefreshVD)
                .DisableGrouping()
                .Initialize(true);

            // Lower grid: it also suppresses text in disabled cells and colours them.
            // CustomColumnDisplayText gets a list-source index, so it converts it to a row handle
            // before calling IsCellDisabled.
            _dynAhvController = (GridWithActionsController<IDynAhv>)new GridWithActionsController<IDynAhv>(gridControlDynAhv, SessionManager.Current.UserAuthContext.User.Login)
                .InsertAction(barButtonItemAhvAdd, InsertDynAhv)
                .EditAction(barButtonItemAhvEdit, EditDynAhv)
                .DeleteAction(barButtonItemAhvDelete, (model) => _dynAhvService.Delete(model))
                .DeleteProtectedRows(_dynFakWriteProtectedRows)
                .DataSourceAction(LoadDynAhvData)
                .CustomizeColumnsButton(simpleButtonAddColBk)
                .RefreshButton(simpleButtonRefreshBk)
                .CustomColumnDisplayText((model, e) =>
                {
                    // Falls die Zelle gesperrt ist, Text unterdrücken
                    if (IsCellDisabled(e.Column, gridViewDynAhv.GetRowHandle(e.ListSourceRowIndex)))
                        e.DisplayText = string.Empty;
                })
                .RowCellStyleFunction((model, e) =>
                {
                    // Falls disabled UND NICHT fokussiert → grau (LightGray)
                    if (IsCellDisabled(e.Column, e.RowHandle) &&
                        e.RowHandle != gridViewDynAhv.FocusedRowHandle)
                    {
                        // The grey skips the focused row, so a selected first row keeps the normal
                        // focus appearance.
                        e.Appearance.BackColor = UIHelper.TranslateFromSkin(Color.LightGray);
                    }
                })
                .UseI18nViewDecorator(decorator => decorator.UseI18nBezeichnung().UseI18nBemerkung())
                .DisableGrouping()
                .Initialize(true);


            // Row handle 0 is the first visible row. Sorting and grouping are switched off for
            // this grid, so that is also the first list entry.
            _disabledCells = new Dictionary<GridColumn, List<int>>
            {
                { colLohnAb, new List<int> { 0 } },
                { colLohnBis, new List<int> { 0 } }
            };
        }

        /// <summary>
        /// Resets the saved layout of both grids.
        /// </summary>
        public void RestoreDefault()
        {
            _versDataController.RestoreDefaultView();
            _dynAhvController.RestoreDefaultView();
        }

        /// <summary>
        /// Only reacts to an actual IVersicherungHistory value, so clearing the lookup leaves the
        /// grids unchanged.
        /// </summary>
        private void lookUpEditHistory_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEditHistory.EditValue is IVersicherungHistory selectedHistory)
            {
                 LoadData(selectedHistory);
            }
        }

        private IVersicherungHistory GetSelectedVersHistory()
        {
            return lookUpEditHistory.EditValue as IVersicherungHistory;
        }


        /// <summary>
        /// The history argument is not read here. The refreshed controllers reload through
        /// GetVersicherungsData and LoadDynAhvData, which take the selection from the lookup.
        /// </summary>
        private void LoadData(IVersicherungHistory history)
        {
            _versDataController.Refresh();
             _dynAhvController.Refresh();
   
        }



        private void lookUpEditHistory_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (!(e.Value is IVersicherungHistory timeline))
                return;

            // The dots are quoted so that the culture's date separator does not replace them.
            // Example: Von with Bemerkung " Revision " shows as "dd.MM.yyyy - Revision".
            var text = $"{timeline.Von:dd'.'MM'.'yyyy}";
            if (!string.IsNullOrEmpty(timeline.Bemerkung))
                text = text + " - " + timeline.Bemerkung.SecureTrim();

            e.DisplayText = text;
        }


        /// <summary>
        /// With no selected history this returns an empty list rather than null. Otherwise archived
        /// records are filtered out.
        /// </summary>
        private List<IVersicherungData> GetVersicherungsData()
        {
            var history = GetSelectedVersHistory();

            if (history == null)
                return new List<IVersicherungData>();

            return _versDataService.GetByHistory(history).Where(x => !x.Archived).ToList();
        }

        private bool IsWriteProtected()
        {
            // Compares the data-source index of the focused row, not its row handle, with
            // _writeProtectedRows.
            int sourceRowIndex = gridViewVersData.GetDataSourceRowIndex(gridViewVersData.FocusedRowHandle);
            return _writeProtectedRows.Contains(sourceRowIndex);
        }

        /// <summary>
        /// Saves only when the dialog returns OK. It returns null in every case.
        /// </summary>
        private IVersicherungData DoEditVersData(VersDataOptions data)
        {
            var dlg = new VersDataEditDialog { Data = data };
            if (dlg.ShowDialog(ParentForm) == DialogResult.OK)
            {
                _versDataService.Save(dlg.Data.Data);
            }
            return null;
        }

        private IVersicherungData InsertVersData()
        {
            // The next CodeNr is 101 when the history has no data, otherwise max + 1. For example,
            // codes 101, 102 and 105 give 106. This query does not filter archived records, so
            // those count toward the maximum.
            return DoEditVersData(new VersDataOptions
            {
                Data = new VersicherungData
                {
                    VersicherungHistory = GetSelectedVersHistory().Id.GetValueOrDefault(),
                    CodeNr = _versDataService.GetByHistory(GetSelectedVersHistory()).IsNullOrEmpty() ? 101 : _versDataService.GetByHistory(GetSelectedVersHistory()).Max(x => x.CodeNr)+1,
                    CreatedOn = DateTime.Now
                },
                IsDescriptionEditable = true,
                IsCommentEditable = true,
                IsValueEditable = true
            });
        }

        /// <summary>
        /// Comment and value stay editable; the description is locked for rows 0–4 of the data
        /// source.
        /// </summary>
        private void EditVersData(IVersicherungData data)
        {
            if (data == null)
                return;

            DoEditVersData(new VersDataOptions
            {
                Data = data,
                IsDescriptionEditable = !IsWriteProtected(),
                IsCommentEditable = true,
                IsValueEditable = true,
            });
        }


        /// <summary>
        /// Reads the selected history on every call, so a refresh follows the lookup.
        /// </summary>
        private List<IDynAhv> LoadDynAhvData()
        {
            return _dynAhvService.GetByHistory(GetSelectedVersHistory());
        }



        /// <summary>
        /// Prüft, ob die angegebene Zelle (Spalte + Rowhandle) gesperrt ist.
        /// </summary>
        private bool IsCellDisabled(GridColumn col, int rowHandle)
        {
            // Columns missing from the map are never disabled.
            if (_disabledCells.TryGetValue(col, out var rows))
                return rows.Contains(rowHandle);

            return false;
        }


        /// <summary>
        /// Returns null without opening a dialog when the grid's data source is not a
        /// List&lt;IDynAhv&gt;.
        /// </summary>
        private IDynAhv InsertDynAhv()
        {
            if (!(gridControlDynAhv.DataSource is List<IDynAhv> currentList))
                return null;

            // Zeile is 1 for an empty list, otherwise the highest Zeile + 1. For example, rows 1–7
            // give 8.
            return DoEditDynAhv(new DynAhv
            {
                CreatedOn = DateTime.Now,
                Zeile = currentList.IsNullOrEmpty() ? 1 : currentList.Max(x => x.Zeile) + 1,
                VersicherungHistory = GetSelectedVersHistory().Id.Value,
            });
        }

        private void EditDynAhv(IDynAhv data)
        {
            if (data == null)
                return;
            DoEditDynAhv(data);

            // After the dialog, focuses the edited row again by finding its Id in the view's
            // current list.
            var list = gridViewDynAhv.DataSource as List<IDynAhv>;

            if (list != null)
            {
                var idx = list.FindIndex(x => x.Id == data.Id);
                gridViewDynAhv.FocusedRowHandle = gridViewDynAhv.GetRowHandle(idx);
            }
        }

        /// <summary>
        /// AHV and VK rows lock both Lohn and Code, while ALV and ALVZ rows lock only Code.
        /// CurrentList is fetched fresh from the service for the dialog.
        /// </summary>
        private IDynAhv DoEditDynAhv(IDynAhv data)
        {
            var dlg = new DynAhvEditDialog
            {
                Data = new DynAhvOptions
                {
                    Data = data,
                    CurrentList = _dynAhvService.GetByHistory(GetSelectedVersHistory()),
                    IsLohnEditable =  data.Code != DynAHVStandardCodes.AHV && 
                                      data.Code != DynAHVStandardCodes.VK,

                    IsCodeEditable =  data.Code != DynAHVStandardCodes.AHV && 
                        data.Code != DynAHVStandardCodes.VK &&
                        data.Code != DynAHVStandardCodes.ALV && 
                        data.Code != DynAHVStandardCodes.ALVZ
                }
            };
            // Cancel returns null and nothing is saved.
            if (dlg.ShowDialog(ParentForm) != DialogResult.OK)
                return null;

            _dynAhvService.Save(dlg.Data.Data);
            var list = LoadDynAhvData();
            if (list == null) return null;

            // After saving, the list is reloaded and the fresh instance with the saved Id is
            // returned instead of the dialog's object.
            return list.FirstOrDefault(x => x.Id == dlg.Data.Data.Id);
        }



        private void AhvForm_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, where the services and session are not used.
            if (DesignMode)
                return;

            LoadAndSelectHistory();
        }

        private void LoadAndSelectHistory()
        {
            // The history list for type AHV is bound inside BeginUpdate/EndUpdate, so the lookup
            // rebuilds once.
            var list = _histService.GetHistory(VersicherungTyp.AHV, null);
            lookUpEditHistory.Properties.BeginUpdate();
            lookUpEditHistory.Properties.DataSource = list;
            lookUpEditHistory.Properties.EndUpdate();

            // The first list entry is the fallback when no period has started yet.
            var lastHistory = list.FirstOrDefault();
            // Picks the period with the latest Von that is not after now. For example, with
            // periods starting last year, this year and next year, it picks this year's. Setting
            // EditValue then triggers the grid reload through EditValueChanged.
            var currentKst = list.Where(i => DateTime.Now >= i.Von).OrderByDescending(x => x.Von).ToList();
            if (currentKst.IsNotNullOrEmpty())
            {
                lastHistory = currentKst.FirstOrDefault();
            }
            
            lookUpEditHistory.EditValue = lastHistory;
        }

        /// <summary>
        /// Opens the history list dialog for the current selection. After OK it reloads the lookup,
        /// reselects the current period and refreshes both grids explicitly.
        /// </summary>
        private void barButtonItemTimlineEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dlg = new VersHistoryListEditDialog { VersTyp = VersicherungTyp.AHV, SelectedHistory = GetSelectedVersHistory() };
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                LoadAndSelectHistory();

                _versDataController.Refresh();
                _dynAhvController.Refresh();
            }
        }

        /// <summary>
        /// Same steps as the timeline bar item. This is the handler the designer wires to the Edit
        /// button next to the lookup.
        /// </summary>
        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            var dlg = new VersHistoryListEditDialog { VersTyp = VersicherungTyp.AHV, SelectedHistory = GetSelectedVersHistory() };
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                LoadAndSelectHistory();

                _versDataController.Refresh();
                _dynAhvController.Refresh();
            }
        }
    }
}
