/*
 * Shows data for one canton and one dated history entry of the ErsatzOrdnung type, in two
 * read-only grids that are edited through dialogs. Choosing a canton runs LoadDataFromCanton,
 * which fills the history lookup and sets its value. That change runs LoadData, which refreshes
 * both grid controllers. Their data-source callbacks read the lookup's current value, so that
 * value is the state both grids share. Insert and edit open a modal dialog, save through a
 * service, and then reload to return the stored record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using CommonsUI.UserControls;
using Commons.Service;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using static PayrollAdminBIZ.API.Service.Enums;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Dialogs;
using PayrollAdminUI.Session;

namespace PayrollAdminUI.Forms.Stammdaten
{
    public partial class FakForm : DevExpress.XtraEditors.XtraForm, ILayoutRestoreable, IAccordionDynamicTitle
    {
        private readonly IVersHistService _histService =
            Bootstrapper.GetInstance<IVersHistService>(); //Stammdatenservice liefert VersicherungHistory-List

        private readonly IVersDataService _versDataService =
            Bootstrapper.GetInstance<IVersDataService>(); //Stammdatenservice liefert VersicherungData-List

        private readonly IDynFakService _dynFakService =
            Bootstrapper.GetInstance<IDynFakService>(); //Stammdatenservice liefert DynFak-List

        private readonly CantonService _cantonService =
            SM2.BIZ.ioc.Bootstrapper.GetInstance<CantonService>(); //service to get the korrekte kantonbezeichnung

        /// <summary>
        /// Data-source indices, not visual row handles, of insurance-data rows whose description
        /// cannot be edited. Because archived rows are filtered out first, these are the first four
        /// non-archived records of the selected history.
        /// </summary>
        private readonly List<int> _writeProtectedRows = [0, 1, 2, 3];

        /// <summary>
        /// Both controllers are built in InitDecorators and stay null until then, so RestoreDefault
        /// and LoadData must not run earlier.
        /// </summary>
        private GridWithActionsController<IVersicherungData> _versDataController;
        private GridWithActionsController<IDynFak> _dynFakController;

        private readonly MouseScrollController _mouseController;

        public FakForm()
        {
            // Must run first, because it creates the controls and wires the SelectedIndexChanged,
            // EditValueChanged and CustomDisplayText handlers used below.
            InitializeComponent();

            //Kantonslistbox
            labelControlCantonTitle.Text = null;
            // The item list filled in from resources is replaced by the short names the canton
            // service supplies.
            listBoxControlCantons.Items.Clear();
            listBoxControlCantons.Items.AddRange(_cantonService.GetCantonShortNames());

            // Must come before the canton is selected, because the selection chain ends in Refresh
            // calls on both controllers.
            InitDecorators();

            _mouseController = new MouseScrollController(this);

            // Selects the first canton, which loads its histories and, through the lookup, both
            // grids when the form opens.
            listBoxControlCantons.SelectedIndex = 0;
        }

        public void Update(AccordionControlElement item)
        {
            // Builds the page title from the accordion element. The first and second callbacks
            // give the text of the root and of the element, the third returns null, and the fourth
            // takes the root's SVG image.
            pageTitleControl1.AccordionControl(item.AccordionControl, (root, _) => root?.Text, (_, e) => e?.Text,
                    (_, _) => null, (root, _) => root?.ImageOptions?.SvgImage)
                .Decorate();
        }
        
        private void InitDecorators()
        {
            // Controller for the insurance-data grid. It ties the three toolbar buttons to insert,
            // edit and delete, localizes the description and comment columns, and reads rows from
            // GetVersicherungsData. The user's login is passed in, and Initialize is the last call
            // in the chain.
            _versDataController = (GridWithActionsController<IVersicherungData>)new GridWithActionsController<IVersicherungData>(gridControlVersData,
                    SessionManager.Current.UserAuthContext.User.Login)
                .InsertAction(barButtonItemDataAdd, InsertVersData)
                .EditAction(barButtonItemDataEdit, EditVersData)
                .DeleteAction(barButtonItemDataDelete, model => _versDataService.Delete(model))
                .UseI18nViewDecorator(decorator => decorator.UseI18nDescription().UseI18nComment())
                .DataSourceAction(GetVersicherungsData)
                .CustomizeColumnsButton(simpleButtonCustomizeColumsVD)
                .RefreshButton(simpleButtonRefreshVD)
                .DisableGrouping()
                .Initialize();

            // Same setup for the factor grid, but without the i18n decorator. Instead it supplies
            // custom display text for one column.
            _dynFakController = (GridWithActionsController<IDynFak>)new GridWithActionsController<IDynFak>(gridControlDynFak,
                    SessionManager.Current.UserAuthContext.User.Login)
                .InsertAction(barButtonItemFakAdd, InsertDynFak)
                .EditAction(barButtonItemFakEdit, EditDynFak)
                .DeleteAction(barButtonItemFakDel, model => _dynFakService.Delete(model))
                .DataSourceAction(LoadDynFakData)
                .CustomizeColumnsButton(simpleButtonAddColBk)
                .RefreshButton(simpleButtonRefreshBk)
                .CustomColumnDisplayText((model, args) =>
                {
                    // All other columns keep their default text.
                    if (args.Column != colZulagenArt) return;

                    // Code 1 and code 2 map to resource strings; any other value, including 0, is
                    // shown as "?".
                    switch (model.ZulagenArt)
                    {
                        case 1:
                            args.DisplayText = PayrollAdminBIZ.Properties.Resources
                                .KizuAuzuForm_gridViewdynFak_CustomColumnDisplayText_Kinderzulagen;
                            break;
                        case 2:
                            args.DisplayText = PayrollAdminBIZ.Properties.Resources
                                .KizuAuzuForm_gridViewdynFak_CustomColumnDisplayText_Ausbildungszulagen;
                            break;
                        default:
                            args.DisplayText = "?";
                            break;
                    }
                })
                .DisableGrouping()
                .Initialize();
        }

        /// <summary>
        /// Resets the layout of both grids, as required by ILayoutRestoreable.
        /// </summary>
        public void RestoreDefault()
        {
            _versDataController.RestoreDefaultView();
            _dynFakController.RestoreDefaultView();
        }

        /// <summary>
        /// Picks a default history entry: the latest one whose start is not in the future. With
        /// entries starting two years ago, last year and next year, last year's entry is chosen. If
        /// every entry starts in the future, the first item the service returned is used; an empty
        /// list gives null.
        /// </summary>
        private void LoadDataFromCanton(string kanton)
        {
            var historyList = _histService.GetHistory(VersicherungTyp.ErsatzOrdnung, kanton);
            // Wrapping the assignment in BeginUpdate/EndUpdate applies the new data source in one
            // update.
            lookUpEditHistory.Properties.BeginUpdate();
            lookUpEditHistory.Properties.DataSource = historyList;
            lookUpEditHistory.Properties.EndUpdate();

            var selectedHistory = historyList.FirstOrDefault();
            var histList = historyList.Where(i => DateTime.Now >= i.Von).OrderByDescending(x => x.Von).ToList();
            if (histList.IsNotNullOrEmpty())
                selectedHistory = histList.FirstOrDefault();

            // Assigning the value raises EditValueChanged and so reloads the grids. A null value
            // fails the type check in that handler, so no reload happens.
            lookUpEditHistory.EditValue = selectedHistory;
        }

        private void lookUpEditHistory_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEditHistory.EditValue is IVersicherungHistory selectedRow)
            {
                LoadData(selectedRow);
            }
        }

        /// <summary>
        /// Returns null when nothing is selected or the value is not a history entry.
        /// </summary>
        private IVersicherungHistory GetSelectedVersHistory()
        {
            return lookUpEditHistory.EditValue as IVersicherungHistory;
        }

        /// <summary>
        /// Reloads the insurance data grid and the dynamic factor grid
        /// </summary>
        private void LoadData(IVersicherungHistory history)
        {
            // Each refresh re-runs the controller's data-source callback, which reads the lookup's
            // current value, not the history argument.
            _versDataController.Refresh();
            _dynFakController.Refresh();
        }

        private void lookUpEditHistory_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is not IVersicherungHistory history) return;
            // The quoted dots are literal, so the separator does not change with culture. A
            // remark, if present, is trimmed and appended after " - ".
            var displayText = $"{history.Von:dd'.'MM'.'yyyy}";
            if (!string.IsNullOrEmpty(history.Bemerkung)) displayText += " - " + history.Bemerkung.SecureTrim();
            e.DisplayText = displayText;
        }

        /// <summary>
        /// Returns an empty list when no history is selected. Archived records are removed, so they
        /// never appear in the grid or count toward the protected row indices.
        /// </summary>
        private List<IVersicherungData> GetVersicherungsData()
        {
            var history = GetSelectedVersHistory();
            if (history == null)
            {
                return new List<IVersicherungData>(0);
            }

            return _versDataService.GetByHistory(history).Where(x => !x.Archived).ToList();
        }

        private bool IsWriteProtected()
        {
            // Maps the focused handle to its index in the bound list, so the check follows the
            // data order rather than the on-screen position.
            var row = gridViewVersData.GetDataSourceRowIndex(gridViewVersData.FocusedRowHandle);
            return _writeProtectedRows.Contains(row);
        }

        #region VersicherungsData Events

        private IVersicherungData InsertVersData()
        {
            // The code number is 101 for a history without records; otherwise it is the highest
            // existing code plus one, counting archived records too. With codes 101, 102 and 105
            // the new record gets 106.
            return DoEditVersData(new VersDataOptions
            {
                Data = new VersicherungData
                {
                    VersicherungHistory = GetSelectedVersHistory().Id.GetValueOrDefault(),
                    CodeNr = !_versDataService.GetByHistory(GetSelectedVersHistory()).IsNotNullOrEmpty()
                        ? 101
                        : _versDataService.GetByHistory(GetSelectedVersHistory()).Max(x => x.CodeNr) + 1,
                    CreatedOn = DateTime.Now
                },
                IsDescriptionEditable = true,
                IsCommentEditable = true,
                IsValueEditable = true
            });
        }

        private void EditVersData(IVersicherungData data)
        {
            if (data == null) return;
            // Only the description is locked, and only for protected rows; comment and value are
            // always editable.
            DoEditVersData(new VersDataOptions
            {
                Data = data,
                IsDescriptionEditable = !IsWriteProtected(),
                IsCommentEditable = true,
                IsValueEditable = true
            });
        }

        /// <summary>
        /// Returns null on cancel. Otherwise it saves, re-reads the non-archived list and returns
        /// the entry with the saved Id. A record saved as archived is filtered out, so it also
        /// yields null.
        /// </summary>
        private IVersicherungData DoEditVersData(VersDataOptions data)
        {
            //Edit ausführen
            var dlg = new VersDataEditDialog
            {
                Data = data
            };
            if (dlg.ShowDialog(ParentForm) != DialogResult.OK)
            {
                return null;
            }

            _versDataService.Save(dlg.Data.Data);

            //Grid neu laden und neuen Record zurückgeben

            var listVersData = GetVersicherungsData();
            if (listVersData == null)
            {
                return null;
            }

            return listVersData.FirstOrDefault(x => x.Id == dlg.Data.Data.Id);
        }

        #endregion

        #region VersicherungDynFak Events

        private List<IDynFak> LoadDynFakData()
        {
            var history = GetSelectedVersHistory();
            if (history != null) return _dynFakService.GetByHistory(history);

            // An empty list keeps the grid bound to a list when no history is selected.
            return new List<IDynFak>(0);
        }

        private IDynFak InsertDynFak()
        {
            // Insert only goes ahead when the grid is bound to a List<IDynFak>; otherwise it
            // returns null.
            if (!(gridControlDynFak.DataSource is List<IDynFak> list)) return null;

            // Zeile is the highest existing row number plus one: rows 1, 2 and 4 give 5, and an
            // empty list gives 1.
            var fak = new DynFak
            {
                VersicherungHistory = GetSelectedVersHistory().Id.Value,
                CreatedOn = DateTime.Now,
                Zeile = list.Select(x => x.Zeile).DefaultIfEmpty(0).Max() + 1 //default value (1 for a new period)
            };

            return DoEditDynFak(fak);
        }


        private void EditDynFak(IDynFak data)
        {
            if (data == null) return;
            DoEditDynFak(data);
        }

        /// <summary>
        /// Same flow as DoEditVersData: null on cancel, otherwise save and return the reloaded
        /// entry with the same Id.
        /// </summary>
        private IDynFak DoEditDynFak(IDynFak data)
        {
            //Edit ausführen
            var dlg = new DynFakEditDialog
            {
                Data = data
            };
            if (dlg.ShowDialog(ParentForm) != DialogResult.OK)
            {
                return null;
            }

            _dynFakService.Save(dlg.Data);

            //Grid neu laden und neuen Record zurückgeben

            var listDynFak = LoadDynFakData();
            if (listDynFak == null)
            {
                return null;
            }

            return listDynFak.FirstOrDefault(x => x.Id == dlg.Data.Id);
        }

        #endregion

        #region Buttons

        private void listBoxControlCantons_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The title label shows the full canton name for the current UI language, looked up
            // from the selected short name.
            var canton = listBoxControlCantons.SelectedItem?.ToString();
            labelControlCantonTitle.Text =
                _cantonService.GetCantonName(CultureInfoProvider.GetCurrent().Language, canton);
            LoadDataFromCanton(canton);
        }

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            var canton = listBoxControlCantons.SelectedItem?.ToString();
            // Opens the history editor for this canton and type, with the current entry
            // preselected. On OK the histories are reloaded and the default entry is chosen again,
            // so the earlier selection is not kept.
            if (new VersHistoryListEditDialog
                {
                    VersTyp = VersicherungTyp.ErsatzOrdnung,
                    SelectedHistory = GetSelectedVersHistory(),
                    Kanton = canton
                }.ShowDialog(this) == DialogResult.OK)
            {
                LoadDataFromCanton(canton);
            }
        }
        #endregion
    }
}
