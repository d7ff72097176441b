/*
 * Shows one month's report records (Ema) paired with their employees in a multi-select grid, and
 * lets the user send, save, view or validate the selected records. Picking a month, toggling one
 * of the three insurance-type filter boxes or pressing refresh calls the grid controller's
 * Refresh, which runs LoadData. LoadData first generates the month's records through EmaService if
 * none are stored, then filters them by type and joins each to its employee row. Every toolbar
 * action first runs SaveEmas, which writes the test and substitute flags onto the selected
 * records. It then builds BrirelioXmlInputParams from the month and the selection and hands them
 * to ElmActionProvider. The month picker, the filter boxes and the grid selection are the shared
 * state that every handler reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using CommonsUI.Extensions;
using CommonsUI.LayoutStore;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NLog;
using Payroll.Model.API;
using Payroll.Model.Impl;
using Payroll.Brirelio.ModelBuilder;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Service;
using SM2.Dialogs.EMA;

namespace SM2.Forms.ELM
{
    /// <summary>
    /// Keeps no model state of its own beyond the grid rows; the DAOs own the records, and each
    /// handler re-reads the picker, the check boxes and the grid selection when it runs.
    /// </summary>
    internal class EinAustrittForm : ModelControlBase<UIModel.ElmModel>
    {
        /// <summary>
        /// One grid row: a report record paired with the employee row it refers to. LoadData builds
        /// a row only after looking up the record's FkEmployeeId among all employees.
        /// </summary>
        public class EmaPerson
        {
            public EmaPerson(Payroll.Model.PersBrowserStruct person, Ema ema)
            {
                Employee = person;
                Ema      = ema;
            }

            public Payroll.Model.PersBrowserStruct Employee { get; set; }

            public Ema                             Ema      { get; set; }

            /// <summary>
            /// The int comparison has a nullable right side, so a null Ema gives false instead of
            /// throwing; the subtype column uses this to decide whether it shows anything.
            /// </summary>
            public bool                            IsBVG    => (int)EmaType.BVG == (int?)Ema?.InsuranceType;
        }

        private static readonly ILogger                Logger                = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// These container lookups are field initializers, so they run before the constructor body
        /// and before InitializeComponent.
        /// </summary>
        private readonly Mitarbeiter                   _mitarbeiterDao       = Bootstrapper.GetInstance<Mitarbeiter>();

        private readonly ELMResult                     _elmResultDao         = Bootstrapper.GetInstance<ELMResult>();

        private readonly ModelConverter                _modelConverter       = Bootstrapper.GetInstance<ModelConverter>();

        private readonly Lohnlauf                      _lohnlaufDao          = Bootstrapper.GetInstance<Lohnlauf>();

        private readonly EmaDao                        _emaDao               = Bootstrapper.GetInstance<EmaDao>();

        private readonly EmaService                    _emaService           = Bootstrapper.GetInstance<EmaService>();

        /// <summary>
        /// Created at the end of the constructor, after the grid controller is initialized; every
        /// toolbar action goes through it.
        /// </summary>
        private readonly ElmActionProvider             _elmActionProvider;
       

        /// <summary>
        /// Owns selection, search, row count and refresh for the grid; its data source is LoadData,
        /// so every Refresh re-queries the DAOs.
        /// </summary>
        private readonly GridWithMultiSelectionController<EmaPerson> _gridController;

        /// <summary>
        /// The three filter-box stores persist each box's checked state per login name under the
        /// form name plus the control name, e.g. "EinAustrittForm_checkEditAhv", because
        /// InitializeComponent has already set Name to "EinAustrittForm".
        /// </summary>
        private readonly LayoutStoreController<BaseEditStoreableItem> _checkEditAhvLayoutStoreController;

        private readonly LayoutStoreController<BaseEditStoreableItem> _checkEditFakLayoutStoreController;

        private readonly LayoutStoreController<BaseEditStoreableItem> _checkEditBvgLayoutStoreController;

        /// <summary>
        /// The list handed to the grid. LoadData clears and refills this same instance on each
        /// refresh, but replaces it with a new empty list when no month is selected.
        /// </summary>
        private List<EmaPerson>                        _datasource           = new List<EmaPerson>();

        public EinAustrittForm()
        {
            InitializeComponent();
            // Runs before _gridController is assigned; UpdateToolbarStatus treats a null
            // controller as an empty selection, so the selection-dependent buttons start disabled.
            UpdateToolbarStatus();

            // Must come after InitializeComponent, because both the check box instances and the
            // form Name used in the keys are set there.
            _checkEditAhvLayoutStoreController = new LayoutStoreController<BaseEditStoreableItem>(
                SessionManager.Current.LoggedInUser.Loginname,
                new BaseEditStoreableItem(checkEditAhv, Name + "_" + checkEditAhv.Name));
            _checkEditFakLayoutStoreController = new LayoutStoreController<BaseEditStoreableItem>(
                SessionManager.Current.LoggedInUser.Loginname,
                new BaseEditStoreableItem(checkEditFak, Name + "_" + checkEditFak.Name));
            _checkEditBvgLayoutStoreController = new LayoutStoreController<BaseEditStoreableItem>(
                SessionManager.Current.LoggedInUser.Loginname,
                new BaseEditStoreableItem(checkEditBvg, Name + "_" + checkEditBvg.Name));
            // The fluent chain's result is cast back to the generic controller type before it is
            // stored; Initialize(true) at the end of the chain activates all the hooks registered
            // here.
            _gridController = (GridWithMultiSelectionController<EmaPerson>)new GridWithMultiSelectionController<EmaPerson>(
                                gridControlPersonal,
                                SessionManager.Current.LoggedInUser.Loginname)
                            .SelectionChangedAction(
                                (selection, e) =>
                                {
                                    // Checking or unchecking rows re-evaluates which toolbar
                                    // buttons are enabled.
                                    UpdateToolbarStatus();
                                })
                            .RefreshButton(simpleButtonRefresh)
                            .CustomizeColumnsButton(simpleButtonCustomizeColums)
                            .SearchControl(searchControl)
                            .RowCountControl(gridRowCountControl1)
                            .DataSourceAction(LoadData)
                            .RowStyleFunction((
                                                  row,
                                                  e
                                              ) =>
                                              {
                                                  // Records already flagged as reported are drawn with
                                                  // a faint gray background (alpha 20 over DarkGray)
                                                  // and in italics, so the still-open ones stand out.
                                                  if (row.Ema.Gemeldet)
                                                  {
                                                      e.Appearance.BackColor = Color.FromArgb(
                                                          20,
                                                          Color.DarkGray);
                                                      e.Appearance.Font      =
                                                          UIHelper
                                                             .SetStyle(
                                                                  e
                                                                     .Appearance
                                                                     .Font,
                                                                  FontStyle
                                                                     .Italic);
                                                  }
                                              })
                            .CustomColumnDisplayText(
                                (
                                    item,
                                    e
                                ) =>
                                {
                                    // Group rows and other rows without an item keep the grid's
                                    // default text.
                                    if (item == null)
                                    { return; }

                                    if (e.Column == colPerson)
                                    {
                                        // For example, employee number 17 shows as "[17] <Name>,
                                        // <Vorname>"; this is the same string
                                        // CustomUnboundColumnData supplies as the cell value.
                                        e.DisplayText = "[" + item.Employee
                                                           .PersNr
                                                      + "] "
                                                      + item.Employee.Name
                                                      + ", "
                                                      + item.Employee.Vorname;
                                    }
                                    else if (e.Column == colVersType)
                                    {
                                        // Shows the description of the insurance-type enum instead
                                        // of the raw value.
                                        e.DisplayText = item.Ema.InsuranceType
                                                            .GetDescription();
                                    }
                                    else if (e.Column == colType)
                                    {
                                        // Ema.Type is one stored number whose meaning depends on
                                        // the insurance type, so it is cast to the matching
                                        // change-type enum before its description is taken; an
                                        // unknown insurance type throws while the cell is painted.
                                        switch (item.Ema.InsuranceType)
                                        {
                                            case EmaType.AHV:
                                                e.DisplayText =
                                                    ((AhvChangeType)item.Ema
                                                        .Type).GetDescription();

                                                break;
                                            case EmaType.FAK:
                                                e.DisplayText =
                                                    ((FakChangeType)item.Ema
                                                        .Type).GetDescription();

                                                break;
                                            case EmaType.BVG:
                                                e.DisplayText =
                                                    ((BVGChangeType)item.Ema
                                                        .Type).GetDescription();

                                                break;
                                            default:
                                                throw new
                                                    ArgumentOutOfRangeException();
                                        }
                                    }
                                    else if (e.Column == colSubtype)
                                    {
                                        // Only BVG records have a subtype; AHV and FAK rows keep
                                        // the default cell text.
                                        if (!item.IsBVG)
                                        { return; }

                                        // The subtype's enum depends on the BVG change type, e.g.
                                        // a Type of Austritt reads Subtype as a BVGWithdrawalType.
                                        // The nullable casts let a missing subtype reach
                                        // GetDescription as null.
                                        switch ((BVGChangeType)item.Ema.Type)
                                        {
                                            case BVGChangeType.Anmeldung:
                                                e.DisplayText =
                                                    ((BVGEntryType?)item.Ema
                                                        .Subtype)
                                                   .GetDescription();

                                                break;
                                            case BVGChangeType.Austritt:
                                                e.DisplayText =
                                                    ((BVGWithdrawalType?)item
                                                           .Ema.Subtype)
                                                   .GetDescription();

                                                break;
                                            case BVGChangeType.Mutation:
                                                e.DisplayText =
                                                    ((BVGMutationType?)item
                                                           .Ema.Subtype)
                                                   .GetDescription();

                                                break;
                                            default:
                                                throw new
                                                    ArgumentOutOfRangeException();
                                        }
                                    }
                                    else if (e.Column == colTest)
                                    {
                                        // Booleans are shown as the localized Yes/No resources
                                        // instead of a check mark.
                                        e.DisplayText = item.Ema.Testdata
                                                            ? Properties.Resources.Allgemein_Ja
                                                            : Properties.Resources.Allgemein_Nein;
                                    }

                                    // This is a separate if rather than another else-if, but the
                                    // columns are distinct, so at most one branch applies to any
                                    // column.
                                    if (e.Column == colGemeldet)
                                    {
                                        e.DisplayText = item.Ema.Gemeldet
                                                            ? Properties.Resources.Allgemein_Ja
                                                            : Properties.Resources.Allgemein_Nein;
                                    }
                                })
                            .CustomUnboundColumnData(
                                (
                                    item,
                                    e
                                ) =>
                                {
                                    // colPerson's FieldName matches no EmaPerson property, so the
                                    // grid asks here for its value. Sorting, grouping and the
                                    // auto-filter use this string. Because it is text, "[10] ..."
                                    // sorts before "[9] ...".
                                    if (e.Column == colPerson && item != null)
                                    {
                                        e.Value =
                                            "[" + item.Employee.PersNr + "] "
                                          + item.Employee.Name + ", "
                                          + item.Employee.Vorname;
                                    }
                                })
                            .DoubleClicAction(DoEditEma)
                            .FocusedRowChangedAction((
                                                         i,
                                                         item
                                                     ) =>
                                                     {
                                                         // Edit and delete follow whether the focused row
                                                         // handle is valid. UpdateToolbarStatus also sets
                                                         // these two buttons, so whichever of the two runs
                                                         // last decides their state.
                                                         var isValidRowHandle =
                                                             gridViewPersonal
                                                                .IsValidRowHandle(i);
                                                         barButtonItemEmaDelete
                                                            .Enabled = isValidRowHandle;
                                                         barButtonItemEmaEdit
                                                            .Enabled = isValidRowHandle;
                                                     })
                              .Initialize(true);
            _elmActionProvider = new ElmActionProvider();
            // Runs again now that the controller exists, so the selection is taken into account.
            UpdateToolbarStatus();

            // Presets the picker to the payroll date. If this changes the value, the
            // EditValueChanged handler refreshes the grid, which works because _gridController is
            // already assigned.
            dateEditSelector.DateTime = Lohnlauf.Abrechnungsdatum;
        }

        /// <summary>
        /// After the base class finishes loading, the toolbar is re-evaluated against the current
        /// month and selection.
        /// </summary>
        protected override void AfterLoading(bool readOnly)
        {
            UpdateToolbarStatus();
        }

        private void UpdateToolbarStatus()
        {
            // Adding a record needs only a month. Send, the XML submenu with save, view and
            // validate, and edit and delete also need at least one checked row. With a month
            // picked and no rows checked, only the add entries are enabled.
            var isDateSelected = dateEditSelector.EditValue != null;

            barButtonItemBvgAdd.Enabled = barSubItemEmaAdd.Enabled =
                isDateSelected;

            // The null check covers the call made in the constructor before the controller is
            // assigned.
            var selectedItems = _gridController != null
                             && _gridController.GetSelectedItems().Count > 0;
            barButtonItemSend.Enabled    = barSubItemXmlMenu.Enabled =
                barButtonItemSave.Enabled =
                    barButtonItemView.Enabled     =
                        barButtonItemValidate.Enabled =
                            barButtonItemEmaEdit.Enabled =
                                barButtonItemEmaDelete.Enabled =
                                    isDateSelected && selectedItems;
        }

        /// <summary>
        /// Data source for the grid controller. It returns the records for the picker's month that
        /// pass the type filter, each joined to its employee.
        /// </summary>
        private List<EmaPerson> LoadData()
        {
            // With no month selected the grid is emptied rather than queried.
            if (dateEditSelector.EditValue == null)
            {
                _datasource = new List<EmaPerson>();

                return _datasource;
            }

            // All employees are loaded once and keyed by key_mitarbeiter for the join below;
            // ToDictionary throws if two rows share a key.
            var allPersons = _mitarbeiterDao.AllePersonenData(false)
                                            .ToDictionary(x =>
                                                              x.key_mitarbeiter);

            // The first view of a month with nothing stored generates its records automatically,
            // using whatever the test and substitute boxes show at that moment.
            if (!_emaDao.HasData(dateEditSelector.DateTime))
            {
                CreateEmas();
            }

            var allEmasForMonth = _emaDao.ByDate(dateEditSelector.DateTime);


            // The shared list is cleared so that repeated refreshes do not pile up rows.
            _datasource.Clear();

            // The filter is built from the three boxes; with all of them unchecked no record
            // passes and the grid is empty.
            var      filter = new List<EmaType>();

            if (checkEditAhv.Checked)
            {
                filter.Add(EmaType.AHV);
            }

            if (checkEditFak.Checked)
            {
                filter.Add(EmaType.FAK);
            }

            if (checkEditBvg.Checked)
            {
                filter.Add(EmaType.BVG);
            }

            var emas = allEmasForMonth.Where(x => filter.Contains(x.InsuranceType)).ToList();

            foreach (var ema in emas)
            {
                // Records whose employee key is not among the loaded employees are dropped without
                // notice.
                if (allPersons.TryGetValue(ema.FkEmployeeId,
                    out var mitarbeiter))
                {
                    _datasource.Add(new EmaPerson(mitarbeiter, ema));
                }
            }

            return _datasource;
        }

        private void EinAustrittForm_Load(
            object    sender,
            EventArgs e
        )
        {
            // The designer instantiates the form too; restoring stores or querying DAOs there is
            // skipped.
            if (DesignMode)
            {
                return;
            }

            // If restoring changes a box, its CheckedChanged handler also saves and refreshes; the
            // explicit Refresh afterwards makes sure the grid loads even when nothing changed.
            _checkEditAhvLayoutStoreController.Restore();
            _checkEditFakLayoutStoreController.Restore();
            _checkEditBvgLayoutStoreController.Restore();
            _gridController.Refresh();
        }

        private BrirelioXmlInputParams CreateInputParams()
        {
            // The period ends at the payroll date the DAO returns for the month's last day, or at
            // that last day when it returns null. For 15 March with no payroll run found, the
            // period is 1 March to 31 March.
            var abrechnungsDatum = _lohnlaufDao.GetLatestAbrechnungsDatum(
                                       dateEditSelector.DateTime.LastDayOfMonth())
                                 ?? dateEditSelector.DateTime.LastDayOfMonth();

            // A substitute declaration carries the last used declaration id for this report kind;
            // otherwise ErsatzMeldung stays null. BvgDataDate is the last day of the end date's
            // month.
            return new(
                dateEditSelector.DateTime.FirstDayOfMonth(),
                abrechnungsDatum)
            {
                Is4Test              = checkEditTestDatenEA.Checked,
                ErsatzMeldung        = checkEditErsatzmeldungEA.Checked
                                           ? GetLastUsedDecId(
                                               BrirelioAuswahl.ELM_4_3)
                                           : null,
                Uart                 = (uint)BrirelioAuswahl.ELM_4_3,
                ReportDataType       = ReportDataType.ELM_43,
                ProPerson            = false,
                EAMitarbeiterSelection = GetEmployeeSelection(),
                EinAustritte     = GetEmaSelection(),
                BvgDataDate          = abrechnungsDatum.LastDayOfMonth(),
            };
        }

        private List<Ema> GetEmaSelection()
        {
            // Returns the same Ema instances held by the grid rows, so changes made to them are
            // visible in the grid.
            return _gridController.GetSelectedItems().Select(x => x.Ema).ToList();
        }

        private List<IEmployee> GetEmployeeSelection()
        {
            // The null check covers a controller that returns no selection list.
            var selectedItems = _gridController.GetSelectedItems();

            if (selectedItems == null)
            { return null; }

            // An employee with several checked records appears once: Distinct uses the default
            // equality of the employee row type, and then each remaining row is converted to an
            // IEmployee.
            return selectedItems.Select(x => x.Employee).Distinct().Select(x => _modelConverter.Convert(x)).ToList();
        }

        private string GetLastUsedDecId(BrirelioAuswahl uart)
        {
            // A null or empty id is only logged as a warning and is still returned, so the caller
            // receives it as it is.
            var decId = _elmResultDao.GetLastUsedDecID(uart);

            if (string.IsNullOrEmpty(decId))
            {
                Logger.Warn(
                    Properties.Resources
                       .CannotFindAnySuccessfulllyTransmittedEntryInELMResultForTheGivenEIntrittAustrittSelection);
            }

            return decId;
        }

        private void dateEditSelector_Properties_ButtonPressed(
            object                       sender,
            ButtonPressedEventArgs e
        )
        {
            // The Combo button clears the month. That also raises EditValueChanged, whose refresh
            // makes LoadData return an empty list.
            if (e.Button.Kind == ButtonPredefines.Combo)
            {
                dateEditSelector.EditValue = null;
                UpdateToolbarStatus();
            }
        }

        private void dateEditSelector_EditValueChanged_1(
            object    sender,
            EventArgs e
        )
        {
            // Any month change reloads the grid; the toolbar itself is updated by the selection
            // callback and the clear button.
            _gridController.Refresh();
        }

        private void barButtonItemSend_ItemClick(
            object                       sender,
            ItemClickEventArgs e
        )
        {
            // The flags are persisted before sending. The callback reads the grid selection again
            // when it runs, marks those records as reported, saves them and refreshes the grid
            // through UIThread, which marshals the refresh onto the form's thread.
            SaveEmas();
            _elmActionProvider.SendSalaryDeclarationAction(checkEditTestDatenEA.Checked,
                checkEditErsatzmeldungEA.Checked,
                CreateInputParams(), ELMTransmissionType.XML79,
                () =>
                {
                    var emas = GetEmaSelection();
                    if (!emas.IsNotNullOrEmpty())
                    { return; }

                    Logger.Debug("Set  gemeldet flag");
                    emas.ForEach(x => { x.Gemeldet = true; }
                    );
                    _emaDao.Save(emas);

                    this.UIThread(
                        () => { _gridController.Refresh(); }
                    );
                }
            );
        }

        private void barButtonItemSave_ItemClick(
            object                       sender,
            ItemClickEventArgs e
        )
        {
            // Save, view and validate share the same order: persist the flags onto the selected
            // records, build the parameters, then execute the returned action.
            SaveEmas();
            _elmActionProvider.SaveSalaryDeclarationAction(checkEditTestDatenEA.Checked,
                checkEditErsatzmeldungEA.Checked,
                CreateInputParams()).Execute();
        }

        private void barButtonItemView_ItemClick(
            object                       sender,
            ItemClickEventArgs e
        )
        {
            SaveEmas();
            _elmActionProvider
               .ViewSalaryDeclarationAction(checkEditTestDatenEA.Checked,
                    checkEditErsatzmeldungEA.Checked,
                    CreateInputParams()).Execute();
        }

        private void barButtonItemValidate_ItemClick(
            object                       sender,
            ItemClickEventArgs e
        )
        {
            SaveEmas();
            _elmActionProvider
               .ValidateSalaryDeclarationAction(checkEditTestDatenEA.Checked,
                    checkEditErsatzmeldungEA.Checked,
                    CreateInputParams()).Execute();
        }

        /// <summary>
        /// Writes the current test and substitute box states onto every selected record and saves
        /// them, so the stored records carry the same flags as the declaration built from them;
        /// with no selection an empty list is saved.
        /// </summary>
        private void SaveEmas()
        {
            var emas = _gridController.GetSelectedItems().Select(x => x.Ema)
                                      .ToList();
            emas.ForEach(
                x =>
                {
                    x.Testdata       = checkEditTestDatenEA.Checked;
                    x.Ersatzmeldung = checkEditErsatzmeldungEA.Checked;
                });
            _emaDao.Save(emas);
        }

        private void repositoryItemCheckEdit_Click(
            object    sender,
            EventArgs e
        )
        {
            // The click only opens the editor while the repository check editor is enabled; it
            // edits the row the controller reports as selected.
            if (repositoryItemCheckEdit.Enabled)
            {
                var item = _gridController.GetSelected();
                DoEditEma(item);
            }
        }

        private void barButtonItemCreateEmas_ItemClick(
            object                       sender,
            ItemClickEventArgs e
        )
        {
            // Rebuilding is destructive, so it needs an explicit OK; any other answer leaves the
            // stored records untouched.
            if (XtraMessageBox.Show(
                    Properties.Resources.Allgemein_Sind_Sie_Sicher
                  + Environment.NewLine
                  + Properties.Resources
                              .EinAustrittForm_barButtonItemCreateEmas_ItemClick_Alle_bestehende_Meldungen_werden_gelöscht_und_neu_aufbereitet,
                    Properties.Resources
                              .EinAustrittForm_barButtonItemCreateEmas_ItemClick_Meldungen_neu_aufbereiten,
                    MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            new UIAction(FormUtils.MainForm,
                         Properties.Resources
                                   .EinAustrittForm_barButtonItemCreateEmas_ItemClick_Meldungen_werden_neu_aufbereitet,
                         args =>
                         {
                             // Deletes every stored record of the selected month, then regenerates
                             // them inside the UIAction; the grid refresh runs as a post-process
                             // step afterwards.
                             _emaDao.Delete(dateEditSelector.DateTime);
                             CreateEmas();
                         })
               .PostProcess(args => { _gridController.Refresh(); }).Execute();
        }

        private void barButtonItemMergeEmas_ItemClick(
            object                       sender,
            ItemClickEventArgs e
        )
        {
            new UIAction(FormUtils.MainForm,
                         Properties.Resources
                                   .EinAustrittForm_barButtonItemMergeEmas_ItemClick_Meldungen_werden_ergänzt,
                         args =>
                         {
                             // Unlike the rebuild, nothing is deleted first: whatever changes the
                             // service returns are saved on top of the stored records.
                             CreateEmas();
                         })
               .PostProcess(args => { _gridController.Refresh(); }).Execute();
        }

        private void CreateEmas()
        {
            // Configures the service with the current substitute and test states, asks it for the
            // changes of the picker's month and saves all of them; used on first load, on rebuild
            // and on merge.
            var changes = _emaService.Ersatzmeldung(checkEditErsatzmeldungEA.Checked).TestData(checkEditTestDatenEA.Checked).GetChanges(dateEditSelector.DateTime);

            _emaDao.Save(changes);
        }

        private void barButtonItemEdit_ItemClick(
            object                       sender,
            ItemClickEventArgs e
        )
        {
            DoEditEma(_gridController.GetSelected());
        }

        private void barButtonItemEmaDelete_ItemClick(
            object                       sender,
            ItemClickEventArgs e
        )
        {
            new UIAction(FormUtils.MainForm,
                         Properties.Resources
                                   .EinAustrittForm_barButtonItemEmaDelete_ItemClick_Ausgewählte_Meldungen_löschen,
                         args =>
                         {
                             // Rows are deleted by record id, after the confirmation configured on
                             // the action.
                             var ids = _gridController.GetSelectedItems()
                                                      .Select(x => x.Ema.Id)
                                                      .ToList();

                             _emaDao.Delete(ids);
                         }).ConfirmAction(
                             Properties.Resources.Allgemein_Sind_Sie_Sicher)
                           .PostProcess(args => { _gridController.Refresh(); })
                           .Execute();
        }

        private void DoEditEma(EmaPerson item)
        {
            // The edit dialog is chosen by insurance type. Any other type opens no dialog and
            // leaves result null, so the grid is not refreshed. Only OK triggers a reload.
            DialogResult? result = null;
            switch (item.Ema.InsuranceType)
            {
                case EmaType.AHV:
                    result = new ElmAhvMeldungEditDialog { Ema = item.Ema }
                       .ShowDialog();

                    break;
                case EmaType.FAK:
                    result = new ElmFakMeldungEditDialog { Ema = item.Ema }
                       .ShowDialog();

                    break;
                case EmaType.BVG:
                    result = new ElmBvgMeldungEditDialog { Ema = item.Ema }
                       .ShowDialog();

                    break;
            }

            if (DialogResult.OK == result)
            {
                _gridController.Refresh();
            }
        }

        private void barButtonItemBvgAdd_ItemClick(
            object                       sender,
            ItemClickEventArgs e
        )
        {
            // New records start with the picker's date and a fixed insurance type; the dialog
            // fills in the rest, and the grid reloads only when it returns OK.
            var result =
                new ElmBvgMeldungAddDialog()
                {
                    Ema = new Ema
                    {
                        Date      = dateEditSelector.DateTime,
                        InsuranceType = EmaType.BVG,
                    }
                }.ShowDialog();

            if (DialogResult.OK == result)
            {
                _gridController.Refresh();
            }
        }

        private void barButtonItemAhvAdd_ItemClick(
            object                       sender,
            ItemClickEventArgs e
        )
        {
            var result = new ElmAhvMeldungAddDialog()
            {
                Ema = new Ema { Date = dateEditSelector.DateTime, InsuranceType = EmaType.AHV, }
            }.ShowDialog();

            if (DialogResult.OK == result)
            {
                _gridController.Refresh();
            }
        }

        private void barButtonItemFakAdd_ItemClick(
            object                       sender,
            ItemClickEventArgs e
        )
        {
            var result = new ElmFakMeldungAddDialog()
            {
                Ema = new Ema { Date = dateEditSelector.DateTime, InsuranceType = EmaType.FAK, }
            }.ShowDialog();

            if (DialogResult.OK == result)
            {
                _gridController.Refresh();
            }
        }

        /// <summary>
        /// Each filter box stores its new state for this login and reloads the grid so that the
        /// type filter applies at once.
        /// </summary>
        private void checkEditFak_CheckedChanged(
            object    sender,
            EventArgs e
        )
        {
            _checkEditFakLayoutStoreController.Save();
            _gridController.Refresh();
        }

        private void checkEditAhv_CheckedChanged(
            object    sender,
            EventArgs e
        )
        {
            _checkEditAhvLayoutStoreController.Save();
            _gridController.Refresh();
        }

        private void checkEditBvg_CheckedChanged(
            object    sender,
            EventArgs e
        )
        {
            _checkEditBvgLayoutStoreController.Save();
            _gridController.Refresh();
        }

        /// <summary>
        /// Disposes the designer container, which owns the bar manager, along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The picker uses the mask "M.yyyy " and a year view, so a whole
        /// month is chosen. The grid selects rows by check box, also in group rows, is grouped by
        /// one column, sorts by colPerson ascending and is not editable in place.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EinAustrittForm));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.checkEditErsatzmeldungEA = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditTestDatenEA = new DevExpress.XtraEditors.CheckEdit();
            this.dateEditSelector = new DevExpress.XtraEditors.DateEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemSend = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemXmlMenu = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemView = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemValidate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCreateEmas = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMergeEmas = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemEma = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemEmaAdd = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemBvgAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAhvAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFakAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEmaEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEmaDelete = new DevExpress.XtraBars.BarButtonItem();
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
            this.gridControlPersonal = new DevExpress.XtraGrid.GridControl();
            this.gridViewPersonal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubtype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGemeldet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditGemeldet = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditTest = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.checkEditAhv = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFak = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditBvg = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlAnsicht = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditErsatzmeldungEA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTestDatenEA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditSelector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditSelector.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditGemeldet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAhv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBvg.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEditErsatzmeldungEA
            // 
            resources.ApplyResources(this.checkEditErsatzmeldungEA, "checkEditErsatzmeldungEA");
            this.checkEditErsatzmeldungEA.Name = "checkEditErsatzmeldungEA";
            this.checkEditErsatzmeldungEA.Properties.AutoWidth = true;
            this.checkEditErsatzmeldungEA.Properties.Caption = resources.GetString("checkEditErsatzmeldungEA.Properties.Caption");
            // 
            // checkEditTestDatenEA
            // 
            resources.ApplyResources(this.checkEditTestDatenEA, "checkEditTestDatenEA");
            this.checkEditTestDatenEA.Name = "checkEditTestDatenEA";
            this.checkEditTestDatenEA.Properties.AutoWidth = true;
            this.checkEditTestDatenEA.Properties.Caption = resources.GetString("checkEditTestDatenEA.Properties.Caption");
            // 
            // dateEditSelector
            // 
            resources.ApplyResources(this.dateEditSelector, "dateEditSelector");
            this.dateEditSelector.Name = "dateEditSelector";
            this.dateEditSelector.Properties.AutoHeight = ((bool)(resources.GetObject("dateEditSelector.Properties.AutoHeight")));
            this.dateEditSelector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditSelector.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditSelector.Properties.Buttons1"))), resources.GetString("dateEditSelector.Properties.Buttons2"), ((int)(resources.GetObject("dateEditSelector.Properties.Buttons3"))), ((bool)(resources.GetObject("dateEditSelector.Properties.Buttons4"))), ((bool)(resources.GetObject("dateEditSelector.Properties.Buttons5"))), ((bool)(resources.GetObject("dateEditSelector.Properties.Buttons6"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("dateEditSelector.Properties.Buttons7"), resources.GetObject("dateEditSelector.Properties.Buttons8"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("dateEditSelector.Properties.Buttons9"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("dateEditSelector.Properties.Buttons10"))))});
            this.dateEditSelector.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditSelector.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditSelector.Properties.CalendarTimeProperties.MaskSettings.Set("mask", "M.yyyy ");
            this.dateEditSelector.Properties.CalendarTimeProperties.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditSelector.Properties.CalendarTimeProperties.UseMaskAsDisplayFormat")));
            this.dateEditSelector.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dateEditSelector.Properties.MaskSettings.Set("mask", "M.yyyy ");
            this.dateEditSelector.Properties.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditSelector.Properties.UseMaskAsDisplayFormat")));
            this.dateEditSelector.Properties.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearView;
            this.dateEditSelector.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.dateEditSelector.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dateEditSelector.Properties.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dateEditSelector_Properties_ButtonPressed);
            this.dateEditSelector.EditValueChanged += new System.EventHandler(this.dateEditSelector_EditValueChanged_1);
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
            this.barButtonItemSend,
            this.barButtonItemSave,
            this.barButtonItemView,
            this.barButtonItemValidate,
            this.barButtonItemEmaEdit,
            this.barSubItemXmlMenu,
            this.barButtonItemCreateEmas,
            this.barButtonItemMergeEmas,
            this.barSubItemEma,
            this.barButtonItemEmaDelete,
            this.barSubItemEmaAdd,
            this.barButtonItemBvgAdd,
            this.barButtonItemAhvAdd,
            this.barButtonItemFakAdd});
            this.barManager1.MaxItemId = 15;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSend, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemXmlMenu, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCreateEmas, "", true, true, true, 0, ((System.Drawing.Image)(null)), DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemMergeEmas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemEma, "", true, true, true, 0, ((System.Drawing.Image)(null)), DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // barButtonItemSend
            // 
            resources.ApplyResources(this.barButtonItemSend, "barButtonItemSend");
            this.barButtonItemSend.Id = 0;
            this.barButtonItemSend.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSend.ImageOptions.SvgImage")));
            this.barButtonItemSend.Name = "barButtonItemSend";
            this.barButtonItemSend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSend_ItemClick);
            // 
            // barSubItemXmlMenu
            // 
            resources.ApplyResources(this.barSubItemXmlMenu, "barSubItemXmlMenu");
            this.barSubItemXmlMenu.Id = 6;
            this.barSubItemXmlMenu.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemXmlMenu.ImageOptions.SvgImage")));
            this.barSubItemXmlMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemValidate)});
            this.barSubItemXmlMenu.Name = "barSubItemXmlMenu";
            // 
            // barButtonItemSave
            // 
            resources.ApplyResources(this.barButtonItemSave, "barButtonItemSave");
            this.barButtonItemSave.Id = 1;
            this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItemView
            // 
            resources.ApplyResources(this.barButtonItemView, "barButtonItemView");
            this.barButtonItemView.Id = 2;
            this.barButtonItemView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemView.ImageOptions.SvgImage")));
            this.barButtonItemView.Name = "barButtonItemView";
            this.barButtonItemView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemView_ItemClick);
            // 
            // barButtonItemValidate
            // 
            resources.ApplyResources(this.barButtonItemValidate, "barButtonItemValidate");
            this.barButtonItemValidate.Id = 3;
            this.barButtonItemValidate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemValidate.ImageOptions.SvgImage")));
            this.barButtonItemValidate.Name = "barButtonItemValidate";
            this.barButtonItemValidate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemValidate_ItemClick);
            // 
            // barButtonItemCreateEmas
            // 
            resources.ApplyResources(this.barButtonItemCreateEmas, "barButtonItemCreateEmas");
            this.barButtonItemCreateEmas.Id = 7;
            this.barButtonItemCreateEmas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCreateEmas.ImageOptions.SvgImage")));
            this.barButtonItemCreateEmas.Name = "barButtonItemCreateEmas";
            this.barButtonItemCreateEmas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCreateEmas_ItemClick);
            // 
            // barButtonItemMergeEmas
            // 
            resources.ApplyResources(this.barButtonItemMergeEmas, "barButtonItemMergeEmas");
            this.barButtonItemMergeEmas.Id = 8;
            this.barButtonItemMergeEmas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemMergeEmas.ImageOptions.SvgImage")));
            this.barButtonItemMergeEmas.Name = "barButtonItemMergeEmas";
            this.barButtonItemMergeEmas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMergeEmas_ItemClick);
            // 
            // barSubItemEma
            // 
            resources.ApplyResources(this.barSubItemEma, "barSubItemEma");
            this.barSubItemEma.Id = 9;
            this.barSubItemEma.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemEma.ImageOptions.SvgImage")));
            this.barSubItemEma.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemEmaAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEmaEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEmaDelete)});
            this.barSubItemEma.Name = "barSubItemEma";
            // 
            // barSubItemEmaAdd
            // 
            resources.ApplyResources(this.barSubItemEmaAdd, "barSubItemEmaAdd");
            this.barSubItemEmaAdd.Id = 11;
            this.barSubItemEmaAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemEmaAdd.ImageOptions.SvgImage")));
            this.barSubItemEmaAdd.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBvgAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAhvAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFakAdd)});
            this.barSubItemEmaAdd.Name = "barSubItemEmaAdd";
            // 
            // barButtonItemBvgAdd
            // 
            resources.ApplyResources(this.barButtonItemBvgAdd, "barButtonItemBvgAdd");
            this.barButtonItemBvgAdd.Id = 12;
            this.barButtonItemBvgAdd.Name = "barButtonItemBvgAdd";
            this.barButtonItemBvgAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBvgAdd_ItemClick);
            // 
            // barButtonItemAhvAdd
            // 
            resources.ApplyResources(this.barButtonItemAhvAdd, "barButtonItemAhvAdd");
            this.barButtonItemAhvAdd.Id = 13;
            this.barButtonItemAhvAdd.Name = "barButtonItemAhvAdd";
            this.barButtonItemAhvAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAhvAdd_ItemClick);
            // 
            // barButtonItemFakAdd
            // 
            resources.ApplyResources(this.barButtonItemFakAdd, "barButtonItemFakAdd");
            this.barButtonItemFakAdd.Id = 14;
            this.barButtonItemFakAdd.Name = "barButtonItemFakAdd";
            this.barButtonItemFakAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFakAdd_ItemClick);
            // 
            // barButtonItemEmaEdit
            // 
            resources.ApplyResources(this.barButtonItemEmaEdit, "barButtonItemEmaEdit");
            this.barButtonItemEmaEdit.Id = 5;
            this.barButtonItemEmaEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEmaEdit.ImageOptions.SvgImage")));
            this.barButtonItemEmaEdit.Name = "barButtonItemEmaEdit";
            this.barButtonItemEmaEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEdit_ItemClick);
            // 
            // barButtonItemEmaDelete
            // 
            resources.ApplyResources(this.barButtonItemEmaDelete, "barButtonItemEmaDelete");
            this.barButtonItemEmaDelete.Id = 10;
            this.barButtonItemEmaDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEmaDelete.ImageOptions.SvgImage")));
            this.barButtonItemEmaDelete.Name = "barButtonItemEmaDelete";
            this.barButtonItemEmaDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEmaDelete_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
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
            this.simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonCustomizeColums.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage")));
            this.simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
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
            this.gridControlPersonal.MainView = this.gridViewPersonal;
            this.gridControlPersonal.Name = "gridControlPersonal";
            this.gridControlPersonal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditTest,
            this.repositoryItemTextEditGemeldet,
            this.repositoryItemCheckEdit});
            this.gridControlPersonal.ShowOnlyPredefinedDetails = true;
            this.gridControlPersonal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPersonal});
            // 
            // gridViewPersonal
            // 
            this.gridViewPersonal.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewPersonal.Appearance.HeaderPanel.Font")));
            this.gridViewPersonal.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewPersonal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridViewPersonal.ColumnPanelRowHeight = 40;
            this.gridViewPersonal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPerson,
            this.colVersType,
            this.colType,
            this.colSubtype,
            this.colGemeldet,
            this.colTest});
            this.gridViewPersonal.GridControl = this.gridControlPersonal;
            this.gridViewPersonal.GroupCount = 1;
            this.gridViewPersonal.Name = "gridViewPersonal";
            this.gridViewPersonal.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPersonal.OptionsBehavior.Editable = false;
            this.gridViewPersonal.OptionsDetail.AllowZoomDetail = false;
            this.gridViewPersonal.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPersonal.OptionsDetail.ShowDetailTabs = false;
            this.gridViewPersonal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPersonal.OptionsSelection.MultiSelect = true;
            this.gridViewPersonal.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewPersonal.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewPersonal.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewPersonal.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewPersonal.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPersonal.OptionsView.ShowDetailButtons = false;
            this.gridViewPersonal.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPersonal.OptionsView.ShowGroupedColumns = true;
            this.gridViewPersonal.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPersonal.OptionsView.ShowIndicator = false;
            this.gridViewPersonal.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPersonal.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPersonal.RowHeight = 25;
            this.gridViewPersonal.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridViewPersonal.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPerson, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewPersonal.SynchronizeClones = false;
            // 
            // colPerson
            // 
            resources.ApplyResources(this.colPerson, "colPerson");
            this.colPerson.FieldName = "gridColumnPerson";
            this.colPerson.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colPerson.Name = "colPerson";
            this.colPerson.OptionsColumn.AllowEdit = false;
            this.colPerson.UnboundDataType = typeof(string);
            // 
            // colVersType
            // 
            resources.ApplyResources(this.colVersType, "colVersType");
            this.colVersType.FieldName = "Ema.InsuranceType";
            this.colVersType.Name = "colVersType";
            // 
            // colType
            // 
            resources.ApplyResources(this.colType, "colType");
            this.colType.FieldName = "Ema.Typ";
            this.colType.Name = "colType";
            // 
            // colSubtype
            // 
            resources.ApplyResources(this.colSubtype, "colSubtype");
            this.colSubtype.FieldName = "Ema.Subtyp";
            this.colSubtype.Name = "colSubtype";
            // 
            // colGemeldet
            // 
            resources.ApplyResources(this.colGemeldet, "colGemeldet");
            this.colGemeldet.ColumnEdit = this.repositoryItemTextEditGemeldet;
            this.colGemeldet.FieldName = "Ema.Gemeldet";
            this.colGemeldet.Name = "colGemeldet";
            this.colGemeldet.OptionsColumn.AllowEdit = false;
            this.colGemeldet.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemTextEditGemeldet
            // 
            resources.ApplyResources(this.repositoryItemTextEditGemeldet, "repositoryItemTextEditGemeldet");
            this.repositoryItemTextEditGemeldet.Name = "repositoryItemTextEditGemeldet";
            // 
            // colTest
            // 
            resources.ApplyResources(this.colTest, "colTest");
            this.colTest.ColumnEdit = this.repositoryItemTextEditTest;
            this.colTest.FieldName = "Ema.Testdata";
            this.colTest.Name = "colTest";
            this.colTest.OptionsColumn.AllowEdit = false;
            this.colTest.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemTextEditTest
            // 
            resources.ApplyResources(this.repositoryItemTextEditTest, "repositoryItemTextEditTest");
            this.repositoryItemTextEditTest.Name = "repositoryItemTextEditTest";
            // 
            // repositoryItemCheckEdit
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit, "repositoryItemCheckEdit");
            this.repositoryItemCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.repositoryItemCheckEdit.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.repositoryItemCheckEdit.ImageOptions.SvgImageChecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repositoryItemCheckEdit.ImageOptions.SvgImageChecked")));
            this.repositoryItemCheckEdit.ImageOptions.SvgImageGrayed = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repositoryItemCheckEdit.ImageOptions.SvgImageGrayed")));
            this.repositoryItemCheckEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
            this.repositoryItemCheckEdit.Click += new System.EventHandler(this.repositoryItemCheckEdit_Click);
            // 
            // checkEditAhv
            // 
            resources.ApplyResources(this.checkEditAhv, "checkEditAhv");
            this.checkEditAhv.Name = "checkEditAhv";
            this.checkEditAhv.Properties.AutoWidth = true;
            this.checkEditAhv.Properties.Caption = resources.GetString("checkEditAhv.Properties.Caption");
            this.checkEditAhv.CheckedChanged += new System.EventHandler(this.checkEditAhv_CheckedChanged);
            // 
            // checkEditFak
            // 
            resources.ApplyResources(this.checkEditFak, "checkEditFak");
            this.checkEditFak.Name = "checkEditFak";
            this.checkEditFak.Properties.AutoWidth = true;
            this.checkEditFak.Properties.Caption = resources.GetString("checkEditFak.Properties.Caption");
            this.checkEditFak.CheckedChanged += new System.EventHandler(this.checkEditFak_CheckedChanged);
            // 
            // checkEditBvg
            // 
            resources.ApplyResources(this.checkEditBvg, "checkEditBvg");
            this.checkEditBvg.Name = "checkEditBvg";
            this.checkEditBvg.Properties.AutoWidth = true;
            this.checkEditBvg.Properties.Caption = resources.GetString("checkEditBvg.Properties.Caption");
            this.checkEditBvg.CheckedChanged += new System.EventHandler(this.checkEditBvg_CheckedChanged);
            // 
            // labelControlAnsicht
            // 
            this.labelControlAnsicht.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAnsicht.Appearance.Font")));
            this.labelControlAnsicht.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlAnsicht, "labelControlAnsicht");
            this.labelControlAnsicht.Name = "labelControlAnsicht";
            // 
            // EinAustrittForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlAnsicht);
            this.Controls.Add(this.checkEditBvg);
            this.Controls.Add(this.checkEditFak);
            this.Controls.Add(this.checkEditAhv);
            this.Controls.Add(this.gridControlPersonal);
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.searchControl);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.dateEditSelector);
            this.Controls.Add(this.checkEditErsatzmeldungEA);
            this.Controls.Add(this.checkEditTestDatenEA);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "EinAustrittForm";
            this.Load += new System.EventHandler(this.EinAustrittForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditErsatzmeldungEA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTestDatenEA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditSelector.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditSelector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditGemeldet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAhv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBvg.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Control fields assigned in InitializeComponent; the handlers above read the check boxes,
        /// the picker and the grid columns through them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit checkEditErsatzmeldungEA;
        private DevExpress.XtraEditors.CheckEdit checkEditTestDatenEA;
        private DevExpress.XtraEditors.DateEdit dateEditSelector;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSend;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemView;
        private DevExpress.XtraBars.BarButtonItem barButtonItemValidate;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SearchControl searchControl;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private DevExpress.XtraGrid.GridControl gridControlPersonal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPersonal;
        private DevExpress.XtraGrid.Columns.GridColumn colPerson;
        private DevExpress.XtraGrid.Columns.GridColumn colVersType;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colSubtype;
        private DevExpress.XtraGrid.Columns.GridColumn colGemeldet;
        private DevExpress.XtraGrid.Columns.GridColumn colTest;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditGemeldet;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditTest;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEmaEdit;
        private DevExpress.XtraBars.BarSubItem barSubItemXmlMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCreateEmas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMergeEmas;
        private DevExpress.XtraBars.BarSubItem barSubItemEma;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEmaDelete;
        private DevExpress.XtraBars.BarSubItem barSubItemEmaAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBvgAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAhvAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFakAdd;
        private DevExpress.XtraEditors.CheckEdit checkEditBvg;
        private DevExpress.XtraEditors.CheckEdit checkEditFak;
        private DevExpress.XtraEditors.CheckEdit checkEditAhv;
        private DevExpress.XtraEditors.LabelControl labelControlAnsicht;
    }
}
