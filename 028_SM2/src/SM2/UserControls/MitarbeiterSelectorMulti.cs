/*
 * Shows a popup editor whose dropdown holds a checkbox grid of employees, a filter radio group and
 * a year editor. The host sets callbacks and the filter through chainable methods, ideally before
 * the control loads. On Load a grid controller is built with LoadData as its data source, and
 * LoadData queries the employee data access object according to the current filter. Each grid
 * selection change sets a dirty flag and refreshes the editor text, which is rebuilt from the
 * grid's selected rows. Pressing the close button saves the sort settings and fires the selection
 * callback only when the selection changed. It always fires the year callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Commons;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using CommonsUI.UserControls;
using DevExpress.Xpo;
using DevExpress.Data;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Properties;

namespace SM2.UserControls
{
    /// <summary>
    /// Mitarbeiterselektor mit Mehrfachauswahl.
    /// </summary>
    public partial class MitarbeiterSelectorMulti : UserControlBase
    {
        private readonly Mitarbeiter _mitarbeiterDao;
        /// <summary>
        /// Its integer value doubles as the radio group index: LoadData writes it to
        /// radioGroupFilter.SelectedIndex and the radio handler casts the index back, so the enum
        /// order must match the radio items.
        /// </summary>
        private FilterSelection _currentFilter;
        /// <summary>
        /// When true, every row is selected after each load, and the dirty flag is then cleared so
        /// this automatic selection does not count as a user change.
        /// </summary>
        private bool _checkAllAsDefault;
        private Action<List<int>> _onSelectionChanged;
        private Action<int> _onYearSelectionChanged;
        /// <summary>
        /// Set by every grid selection change and cleared only after the automatic select-all, so
        /// it decides whether closing reports the selection.
        /// </summary>
        private bool _selectionChanged;
        /// <summary>
        /// The year last reported through the year callback, compared on close to detect a newly
        /// chosen year.
        /// </summary>
        private int _currentYear;

        /// <summary>
        /// Stays null until Load, so the public methods use null-conditional access and do nothing
        /// before then.
        /// </summary>
        private GridWithMultiSelectionController<PersBrowserStruct> _gridController;
        private readonly MouseScrollController _mouseScrollController;
        private readonly GridSortSettingsManager _gridSortSettingsManager;


        public MitarbeiterSelectorMulti()
        {
            _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
            _checkAllAsDefault = true;
            InitializeComponent();
            _mouseScrollController = new MouseScrollController(this);
            _gridSortSettingsManager = new GridSortSettingsManager(SessionManager.Current, gridControlEmployees);
            // Closing the popup raises the base class's modified notification.
            popupContainerEdit1.Closed += base.OnModified;
            // Sets the default filter, which also disables the year editor.
            ShowActive();
        }

        /// <summary>
        /// Returns this so the host can chain configuration calls.
        /// </summary>
        public MitarbeiterSelectorMulti OnSelectionChangedAction(Action<List<int>> action)
        {
            _onSelectionChanged = action;
            return this;
        }

        public MitarbeiterSelectorMulti OnYearSelectionChangedAction(Action<int> action)
        {
            _onYearSelectionChanged = action;
            return this;
        }

        /// <summary>
        /// The filter setters don't reload the grid, so a call after Load shows only on the next
        /// reload.
        /// </summary>
        public MitarbeiterSelectorMulti ShowAll()
        {
            _currentFilter = FilterSelection.All;
            dateEditYear.Enabled = false;
            return this;
        }

        public MitarbeiterSelectorMulti ShowActive()
        {
            _currentFilter = FilterSelection.OnlyActive;
            dateEditYear.Enabled = false;
            return this;
        }

        public MitarbeiterSelectorMulti ShowAllWIthSalaryImYear()
        {
            _currentFilter = FilterSelection.WithSalaryImYear;
            dateEditYear.Enabled = true;
            return this;
        }

        public MitarbeiterSelectorMulti CheckAllAsDefault(bool checkAll)
        {
            _checkAllAsDefault = checkAll;
            return this;
        }

        public void ClearSelection()
        {
            _gridController?.ClearSelection();
        }

        /// <summary>
        /// Ausgewählte Mitarbeiter setzen.
        /// </summary>
        public void SetSelected(List<int> toSelect)
        {
            // Matches loaded rows by key_mitarbeiter and ignores ids that were not loaded, e.g.
            // loaded keys 1, 2, 3 and toSelect [2, 5] pass only row 2 on.
            var data = _gridController?
                .GetData()
                .Where(x => toSelect.Contains(x.key_mitarbeiter))
                .ToList();
            _gridController?.SetSelectedItems(data);
        }
        
        /// <summary>
        /// Ausgewählte Mitarbeiter.
        /// </summary>
        public List<int> Selected
        {
            get
            {
                var selected = GetSelectedValues();
                if (selected == null)
                {
                    return null;
                }

                // Maps each selected row to its key; before Load this is an empty list.
                return selected
                    .Select(x => x.key_mitarbeiter)
                    .ToList();
            }
        }

        public string ErrorText
        {
            get
            {
                return popupContainerEdit1.ErrorText;
            }
            set
            {
                popupContainerEdit1.ErrorText = value;
            }
        }

        /// <summary>
        /// Ausgewählte Mitarbeiter.
        /// </summary>
        private List<PersBrowserStruct> GetSelectedValues()
        {
            // Falls back to an empty list so callers can use Count without null checks.
            var result = _gridController?.GetSelectedItems();
            if (result != null)
            {
                return result;
            }

            return new List<PersBrowserStruct>();
        }

        #region Events
        /// <summary>
        /// Onload.
        /// </summary>
        private void MitarbeiterSelectorMulti_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            // Records the starting year so the close handler can tell whether the user picked
            // another one.
            _currentYear = Lohnlauf.Abrechnungsdatum.Year;
            dateEditYear.EditValue = Lohnlauf.Abrechnungsdatum;

            _gridController = (GridWithMultiSelectionController<PersBrowserStruct>)new GridWithMultiSelectionController<PersBrowserStruct>(
                    gridControlEmployees, 
                    new GridControllerSettings
                    {
                        StoreViewEnabled = false,
                        GridViewOptionsFind = new DevExpress.XtraGrid.Views.Grid.GridViewOptionsFind()
                        {
                            AlwaysVisible = true,
                            AllowFindPanel = true,
                            ShowFindButton = true
                        },
                        
                    }, 
                    SessionManager.Current)
                .SelectionChangedAction((list, ev) =>
                {
                    // Pushing the list as edit value and refreshing makes the editor query its
                    // display text again.
                    _selectionChanged = true;
                    popupContainerEdit1.EditValue = list;
                    popupContainerEdit1.RefreshEditValue();
                })
                .DataSourceAction(LoadData)
                .AfterLoadingDataAction(() =>
                {
                    // Restores the saved sort order after each load, before the optional
                    // select-all.
                    _gridSortSettingsManager.LoadSettings();
                    if (_checkAllAsDefault)
                    {
                        gridViewEmployees.SelectAll();
                        _selectionChanged = false;
                    }
                })
                .Initialize(true);

            // Shows the initial selection in the editor text.
            popupContainerEdit1.EditValue = _gridController.GetSelectedItems();
            popupContainerEdit1.RefreshEditValue();
        }

        private List<PersBrowserStruct> LoadData()
        {
            radioGroupFilter.SelectedIndex = (int)_currentFilter;

            List<PersBrowserStruct> data;
            switch (_currentFilter)
            {
                case FilterSelection.All:
                    data = _mitarbeiterDao.AllePersonenData(false);
                    break;

                case FilterSelection.OnlyActive:
                    data = _mitarbeiterDao.AllePersonenData(true);
                    break;

                case FilterSelection.WithSalaryImYear:
                    // Uses the year of the date editor, which Load sets to the year of
                    // Lohnlauf.Abrechnungsdatum.
                    data = _mitarbeiterDao.AllePersonenMitLohnImJahr(dateEditYear.DateTime.Year);
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
            // The display text still comes from the selected rows, not from this value.
            popupContainerEdit1.EditValue = data;
            popupContainerEdit1.RefreshEditValue();
            return data;
        }

        private void radioGroupFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores indexes with no matching filter, such as -1 when no item is selected.
            if (!Enum.IsDefined(typeof(FilterSelection), radioGroupFilter.SelectedIndex))
            {
                return;
            }

            _currentFilter = (FilterSelection)radioGroupFilter.SelectedIndex;
            // Only the year filter enables the year editor, and the refresh reloads the rows
            // through LoadData.
            dateEditYear.Enabled = _currentFilter == FilterSelection.WithSalaryImYear;
            _gridController?.Refresh();
        }
        #endregion

        #region Display text
        /// <summary>
        /// Return a display representation of the selection.
        /// </summary>
        private void popupContainerEdit1_QueryDisplayText(object sender, DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs e)
        {
            // The box lists the selection separated by semicolons, and the tooltip lists one entry
            // per line.
            e.DisplayText = GetDisplaySelection(";");
            popupContainerEdit1.ToolTip = GetDisplaySelection(Environment.NewLine);
        }
        private string GetDisplaySelection(string separator)
        {
            var selected = GetSelectedValues();
            // A partial selection is listed, e.g. 2 of 3 loaded rows. When every row is selected,
            // e.g. 3 of 3, the filter summary is shown instead. Before Load both counts are 0, so
            // the summary appears.
            if (selected.Count != (_gridController?.GetData()?.Count ?? 0))
            {
                return FormatDisplaySelection(selected, separator);
            }

            switch (_currentFilter)
            {
                case FilterSelection.All:
                    return Resources.MitarbeiterselectorMulti_SelectionAll;

                case FilterSelection.OnlyActive:
                    return Resources.MitarbeiterSelectorMulti_GetDisplaySelection_Nur_aktive;

                case FilterSelection.WithSalaryImYear:
                    // Appends the year in use, e.g. the summary text followed by " 2023".
                    return Resources.MitarbeiterSelectorMulti_GetDisplaySelection_Mit_Lohn_im_aktuellen_Jahr + $" {dateEditYear.DateTime.Year}";

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        private string FormatDisplaySelection(List<PersBrowserStruct> selection, string separator)
        {
            if (selection.IsNullOrEmpty())
            {
                return string.Empty;
            }

            // Builds entries as "PersNr - Name, Vorname" from the trimmed fields.
            return string.Join(separator, selection.Select(x => x.PersNr.SecureTrim() + " - " + x.Name.SecureTrim() + ", " + x.Vorname.SecureTrim()));
        }
        #endregion

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            // Saves the current sort order so the next load can restore it.
            _gridSortSettingsManager.SaveSettings();
            popupContainerEdit1.ClosePopup();
            // Reports the selection only after a user change since the last load.
            if (_selectionChanged)
            {
                _onSelectionChanged?.Invoke(Selected);
            }
            // With the year filter and a newly chosen year, only that year is reported, and the
            // return skips the fallback below.
            if (FilterSelection.WithSalaryImYear == _currentFilter)
            {
                if (dateEditYear.DateTime.Year != _currentYear)
                {
                    _currentYear = dateEditYear.DateTime.Year;
                    _onYearSelectionChanged?.Invoke(dateEditYear.DateTime.Year);
                    return;
                }
            }

            // Otherwise the year falls back to Lohnlauf.Abrechnungsdatum and is reported, so the
            // host gets a year call on every close.
            _currentYear = Lohnlauf.Abrechnungsdatum.Year;
            _onYearSelectionChanged?.Invoke(Lohnlauf.Abrechnungsdatum.Year);
        }

        private void popupContainerEdit1_QueryCloseUp(object sender, CancelEventArgs e)
        {
            // Refreshes the dropdown panel before it closes.
            popupMultiEmployeeSelector.Refresh();
        }

        private void dateEditYear_EditValueChanged(object sender, EventArgs e)
        {
            // Every year change reloads the rows. While Load sets the year, the controller is
            // still null, so that change triggers no reload.
            _gridController?.Refresh();
        }

        /// <summary>
        /// The value order must match the radio items, because values and indexes are cast into
        /// each other.
        /// </summary>
        private enum FilterSelection
        {
            All,
            OnlyActive,
            WithSalaryImYear
        }
    }
}
