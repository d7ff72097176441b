/*
 * Drives a payroll-run screen with two grids: employees with their calculation status, and the
 * focused employee's calculated pay lines, optionally beside an earlier run. A focus change in the
 * employee grid goes through Convert and ToUI into UpdatePrevPeriodData, which fetches lines into
 * _originalManualSingleDataSource. The calculation grid's controller reads that field back through
 * LoadCalculations on every refresh. Toolbar handlers calculate or delete for all visible
 * employees or for the focused one through a Loer instance, then re-read status items and
 * re-evaluate buttons in EnableDisableButtons. Splitter position, alignment and the payslip-view
 * checkbox are restored on Load and saved whenever they change.
 */
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using CommonsUI.LayoutStore;
using CommonsUI.UserControls;
using Commons;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using NLog;
using NLog.LayoutRenderers;
using Payroll.LicenseService;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.BIZ.Model.Mappers;
using SM2.BIZ.Service;
using SM2.Forms.Lohnarten;
using SM2.Forms.Main;
using SM2.Forms.Personal;
using SM2.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SM2.UserControls;
using CommonsUI;
using CommonsUI.API;
using DevExpress.XtraBars;
using DevExpress.XtraBars.FluentDesignSystem;
using SM2.BIZ.ioc;
using SM2.BIZ.Models;
using DevExpress.XtraTab;
using FormUtils = SM2.Forms.FormUtils;
using Payroll.Serializers;

namespace SM2.Forms.Lohnerstellung
{
    partial class LohnerstellungForm : DevExpress.XtraEditors.XtraForm, IMdiFormItem, ILayoutRestoreable
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Rows last loaded by LoadPersonenData and handed to the employee grid. The calculate-all
        /// progress handler maps employees to row handles by their index in this list, so it relies
        /// on this being the list the grid is bound to.
        /// </summary>
        private List<PersBrowserStruct> _personenList;
        private readonly BerechnungsStatusService _berechnungsStatusService;
        /// <summary>
        /// Keys of the Brutto, Netto and Auszahlung pay lines, resolved once in the constructor.
        /// Rows with these keys get bold text, a gray tint and black lines above and below.
        /// </summary>
        private readonly int BRUTTOLOHN;
        private readonly int NETTOLOHN;
        private readonly int AUSZAHLUNGSLOHNART;
        private readonly GridWithActionsController<PersBrowserStruct> _gridControllerEmployee;
        private readonly GridWithActionsController<CalculationItem> _gridControllerCalculations;
        private readonly LayoutStoreController<SplitPanelStoreableItem> _splitPanelLayoutStoreController;
        private readonly LayoutStoreController<BaseEditStoreableItem> _alignementStoreController;
        private readonly LayoutStoreController<BaseEditStoreableItem> _payslipViewStoreController;
        private readonly BerechnungDataService _berechnungDataService = Bootstrapper.GetInstance<BerechnungDataService>();
        private readonly LohnLaufErrorDao _lohnLaufErrorDao = Bootstrapper.GetInstance<LohnLaufErrorDao>();
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
        private readonly Jahr _jahrDao = Bootstrapper.GetInstance<Jahr>();
        /// <summary>
        /// Set only from the DebugModeOn application parameter and false when that parameter is
        /// absent. Every Loer created here receives it through AllowQstOverride before calculating.
        /// </summary>
        private readonly bool _allowQstLohnartenOverride;
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly LohnLaufErrorDao _errorDao = Bootstrapper.GetInstance<LohnLaufErrorDao>();
        private readonly JahrFibu _jahrFibuDao = Bootstrapper.GetInstance<JahrFibu>();
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
        /// <summary>
        /// Unfiltered pay lines of the focused employee, replaced on each load. LoadCalculations
        /// derives the grid's rows from it, and ToUI sets it to null when no employee is focused.
        /// </summary>
        private List<CalculationItem> _originalManualSingleDataSource = new List<CalculationItem>();
        private readonly MitarbQstCodeHistDao _mitarbQstCodeHistDao = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();
        private readonly Jahrauszahlung _jahrauszahlungDao = Bootstrapper.GetInstance<Jahrauszahlung>();

        /// <summary>
        /// Builds the layout stores and both grid controllers, and reads the pay-line keys and the
        /// debug flag once. InitIcons follows InitializeComponent because it fills the status
        /// editor that the designer code creates.
        /// </summary>
        public LohnerstellungForm()
        {
            InitializeComponent();
            InitIcons();

            _berechnungsStatusService = new BerechnungsStatusService();
            // Each store key joins the form name and the control name, for example
            // LohnerstellungForm_splitContainerControl1, so every control keeps its own saved
            // setting.
            _splitPanelLayoutStoreController = new LayoutStoreController<SplitPanelStoreableItem>(SessionManager.Current,
                new SplitPanelStoreableItem(splitContainerControl1, Name + "_" + splitContainerControl1.Name));
            _alignementStoreController = new LayoutStoreController<BaseEditStoreableItem>(SessionManager.Current,
                new BaseEditStoreableItem(alignementSelector.GetControl(), Name + "_" + alignementSelector.Name));
            _payslipViewStoreController = new LayoutStoreController<BaseEditStoreableItem>(SessionManager.Current,
                new BaseEditStoreableItem(checkEditLohnblattAnsicht, Name + "_" + checkEditLohnblattAnsicht.Name));
            BRUTTOLOHN = BrirelioDef.GetLohnart(LohnartenDef.Elemente, BrirelioDef.LohnartTyp.Brutto);
            NETTOLOHN = BrirelioDef.GetLohnart(LohnartenDef.Elemente, BrirelioDef.LohnartTyp.Netto);
            AUSZAHLUNGSLOHNART = BrirelioDef.GetLohnart(LohnartenDef.Elemente, BrirelioDef.LohnartTyp.Auszahlung);

            object obj;
            // The full name System.Convert is needed because the form's own Convert method hides
            // the plain name Convert inside this class.
            if (FormUtils.MainForm.AppContext.Parameters.TryGetValue("DebugModeOn", out obj))
            {
                _allowQstLohnartenOverride = System.Convert.ToBoolean(obj);
            }

            // The calculation grid takes its rows from LoadCalculations whenever it refreshes. A
            // column move re-checks whether the comparison panel is shown, because that depends on
            // which columns are visible.
            _gridControllerCalculations = (GridWithActionsController<CalculationItem>)new GridWithActionsController<CalculationItem>(gridControlBerechnung, SessionManager.Current)
                .DataSourceAction(LoadCalculations)
                .ColumnPositionChangedAction((column, eventargs) =>
                {
                    UpdatePrevPeriodControlVisibility();
                })
                .UseI18nViewDecorator(x =>
                {
                    x.UseI18nBezeichnung();
                })
                .RowStyleFunction((item, e) =>
                {
                    // Styling reads the Key cell of the row. It stops when the handle does not
                    // address a row or when the Key value is not an int.
                    if (!gridViewBerechnung.IsValidRowHandle(e.RowHandle))
                    {
                        return;
                    }

                    int key;
                    if (gridViewBerechnung.GetRowCellValue(e.RowHandle, gridColumnKeyLoa) is int loa)
                    {
                        key = loa;
                    }
                    else
                    {
                        return;
                    }

                    // Bold text and a light gray background (alpha 60) set the three key pay lines
                    // apart from ordinary lines.
                    if (key == BRUTTOLOHN || key == NETTOLOHN || key == AUSZAHLUNGSLOHNART)
                    {
                        e.Appearance.Font = UIHelper.SetStyle(e.Appearance.Font, FontStyle.Bold);
                        e.Appearance.BackColor = Color.FromArgb(60, Color.LightGray);
                    }
                })
                
                .CustomDrawCellFunction((item, e) =>
                {
                    if (!gridViewBerechnung.IsValidRowHandle(e.RowHandle))
                    {
                        return;
                    }

                    int key;
                    if (gridViewBerechnung.GetRowCellValue(e.RowHandle, gridColumnKeyLoa) is int loa)
                    {
                        key = loa;
                    }
                    else
                    {
                        return;
                    }

                    // Order: lines on key rows, gray background on the comparison columns, red for
                    // negatives, then bold for non-zero differences. Each step only adds
                    // appearance, so one cell can get several effects at once.
                    RenderBorders(e, key);
                    RenderBackgroudPrevPeriod(e);

                    RenderMinusValues(e);
                    RenderDifferencesInBold(e);

                })
                .CustomizeColumnsButton(simpleButtonCustomizeColumsCalc)
                .RefreshButton(simpleButtonRefreshCalc)
                .Initialize();

            // Focusing a row turns it into a PersonStelleModel and passes it to ToUI, which loads
            // that employee's pay lines. The edit action opens the employee record for the row.
            _gridControllerEmployee = (GridWithActionsController<PersBrowserStruct>)new GridWithActionsController<PersBrowserStruct>(gridControlPersonal, SessionManager.Current)
                .EditAction(barButtonItemEditEmployee, p =>
                {
                    DoEditPerson(Convert(p));
                })
                .RefreshButton(simpleButtonRefreshPerson)
                .CustomizeColumnsButton(simpleButtonCustomizeColumsPerson)
                .SearchControl(searchControlPerson)
                .RowCountControl(gridRowCountControl1)
                .FocusedRowChangedAction((i, pers) => ToUI(Convert(pers)))
                .RowStyleFunction((item, e) =>
                {
                    // Warn rows get a faint orange tint and Error rows a faint red one (alpha 20).
                    // A missing status item or any other status keeps the default look.
                    switch (item.BerechnungsStatusItem?.Status)
                    {
                        case BerechungsStatus.Warn:
                            e.Appearance.BackColor = Color.FromArgb(20, Color.Orange);
                            break;

                        case BerechungsStatus.Error:
                            e.Appearance.BackColor = Color.FromArgb(20, Color.Red);
                            break;
                    }
                })
                .CustomDrawCellFunction((p, e) =>
                {
                    // The focused, selected row would otherwise show only the selection color and
                    // hide its status. Warn and Error keep their tint there, and every other
                    // status gets the app's highlight color.
                    if (e.RowHandle == gridViewPersonal.FocusedRowHandle && gridViewPersonal.IsRowSelected(e.RowHandle))
                    {
                        switch (p.BerechnungsStatusItem?.Status)
                        {
                            case BerechungsStatus.Warn:
                                e.Appearance.BackColor = Color.FromArgb(20, Color.Orange);
                                break;

                            case BerechungsStatus.Error:
                                e.Appearance.BackColor = Color.FromArgb(20, Color.Red);
                                break;
                            default:
                                e.Appearance.BackColor = UIHelper.GetHighlightColor();
                                break;
                        }
                    }
                })
                .UseI18nViewDecorator(x =>
                {
                    x.UseI18nBezeichnung()
                        .UseI18nAbteilung()
                        .UseI18nLohnstatus()
                        .UseI18nFunktion()
                        .UseI18nKst()
                        .UseI18nQstAbzug();
                })

                .DataSourceAction(LoadPersonenData)
                .Initialize();

            gridViewBerechnung.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

            // The picker offers runs up to and including the current one. Changing the selection
            // reloads the focused employee's lines with the chosen comparison run.
            xtraUserControlLLPeriodenVergleich.FilterMode = XtraUserControlLL.ShowMode.BeforeAndThisLL;
            xtraUserControlLLPeriodenVergleich
                .UseDefaultLLOnly()
                .SelectionChangedAction(UpdatePrevPeriodData)
                .SelectLatestLL();

            alignementSelector.SelectionChanged(x =>
            {
                // The selector hands over an object, which is cast through object to a nullable
                // Alignement. Null therefore arrives as null.
                UpdateSplitContainer((Alignement?)(object)x);
            });
        }

        /// <summary>
        /// Each activation redraws the page title and reloads the employee list, so statuses
        /// changed on other screens show up here.
        /// </summary>
        public void OnActivated(IClientCtx context)
        {
            pageTitleControl1.Title(Text).ContextTitle(Properties.Resources.VorerfassungTabelleForm_OnActivated_Verarbeitungen).Image(this.IconOptions.SvgImage).Decorate();
            _gridControllerEmployee.Refresh();
        }

        public void RestoreDefault()
        {
            _gridControllerCalculations.RestoreDefaultView();
            _gridControllerEmployee.RestoreDefaultView();
        }

        public FluentDesignFormControl FluentFormControl => null;
        public object CurrentControl => null;

        /// <summary>
        /// Vertical maps to a horizontal split container, which puts the panels side by side.
        /// Horizontal or null stacks them. The choice is saved right away.
        /// </summary>
        private void UpdateSplitContainer(Alignement? alignement)
        {
            splitContainerControl1.Horizontal = Alignement.Vertical == alignement;
            splitContainerControl1.Update();

            _alignementStoreController.Save();
        }

        /// <summary>
        /// Reloads the focused employee's lines for the current run. A positive ll passes that
        /// earlier run to the service for comparison, and zero or less loads the current run alone.
        /// Nothing happens without a valid focused row.
        /// </summary>
        private void UpdatePrevPeriodData(int ll)
        {
            using (new WaitCursor())
            {
                if (!gridViewPersonal.IsValidRowHandle(gridViewPersonal.FocusedRowHandle))
                {
                    return;
                }

                // GetSelected reads the employee, Stelle and QST data again from the store instead
                // of using the grid row's values.
                var person = GetSelected();
                var data = ll > 0
                    ? _berechnungDataService.GetCalculations(person.Person.Key_mitarbeiter, Lohnlauf.AktuellerKey, ll)
                    : _berechnungDataService.GetCalculations(person.Person.Key_mitarbeiter, Lohnlauf.AktuellerKey);
                UpdateBerechnungenGrid(person, data);
            }

        }
        

        #region Forms-Controller

        public SM2.Forms.Main.MainFormPageController.MDIPages MDIType => SM2.Forms.Main.MainFormPageController.MDIPages.MainLohnerstellungForm;
        /// <summary>
        /// The callback is ignored and the form returns itself. Together with IsDirty being false,
        /// this screen never reports unsaved changes to the MDI host.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            return this;
        }

        public MdiFormItemValidationType MdiFormItemValidationType
        {
            get;
            set;
        }
        public string MdiId { get; set; }

        public void NewData()
        {

        }

        public void SaveData()
        {

        }

        public void LoadData()
        {


        }



        public void UndoData()
        {

        }

        public void DeleteData()
        {

        }

        public bool ValidateData()
        {
            return true;
        }

        public XtraForm Form => this;
        public bool IsDirty => false;
        public bool ReadOnly { get; set; }

        #endregion

        /// <summary>
        /// When the payslip view is checked, lines flagged Unsichtbar are left out of a new
        /// filtered list. Otherwise the stored list itself is bound.
        /// </summary>
        private List<CalculationItem> LoadCalculations()
        {
            if (checkEditLohnblattAnsicht.Checked)
            {
                return _originalManualSingleDataSource.Where(x => !x.Unsichtbar).ToList();
            }
            else
            {
                return _originalManualSingleDataSource;
            }
        }

        /// <summary>
        /// Loads employees with the checkbox state passed to AllePersonenData, then fetches all
        /// calculation statuses in one call keyed by employee. Employees with no entry in the
        /// result keep their BerechnungsStatusItem untouched.
        /// </summary>
        private List<PersBrowserStruct> LoadPersonenData()
        {
            _personenList = _mitarbeiterDao.AllePersonenData(checkEditAKtive.Checked);
            var statusItems = _berechnungsStatusService.GetAll(_personenList.Select(x => x.key_mitarbeiter));
            _personenList.ForEach(x =>
            {
                if (statusItems.TryGetValue(x.key_mitarbeiter, out var status))
                {
                    x.BerechnungsStatusItem = status;
                }
            });

            return _personenList;
        }

        /// <summary>
        /// Layout is restored on Load, after all controls exist. When no alignment was stored,
        /// Horizontal becomes the default and is saved at once, so later loads find a value.
        /// </summary>
        private void LohnerstellungForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            _splitPanelLayoutStoreController.Restore();
            _alignementStoreController.Restore();
            _payslipViewStoreController.Restore();

            if (!alignementSelector.ValueAsInt.HasValue)
            {
                alignementSelector.Value = Alignement.Horizontal;
                _alignementStoreController.Save();
            }

            _gridControllerCalculations.RestoreView();
            _gridControllerEmployee.RestoreView();
        }

        /// <summary>
        /// Returns null when no valid row is focused or the row is not a PersBrowserStruct.
        /// Otherwise it builds a new model from the stored employee, the Stelle (null when the row
        /// has no FK_Stelle_Key) and the QST code entry for the current run.
        /// </summary>
        private SM2.BIZ.Model.PersonStelleModel GetSelected()
        {
            if (!gridViewPersonal.IsValidRowHandle(gridViewPersonal.FocusedRowHandle))
            {
                return null;
            }

            var p = gridViewPersonal.GetRow(gridViewPersonal.FocusedRowHandle) as PersBrowserStruct;
            if (p == null)
            {
                return null;
            }

            var person = SM2.BIZ.Mitarbeiter.Data(p.key_mitarbeiter);
            var stelle = p.FK_Stelle_Key != null ? StelleStructMapper.Map(_mitarbeiterStelleDao.ByPk(p.FK_Stelle_Key.Value)) : null;
            var qst = _mitarbQstCodeHistDao.GetCurrent(person.Key_mitarbeiter, Lohnlauf.AktuellerKey);

            return new SM2.BIZ.Model.PersonStelleModel(person, stelle, qst);
        }

        /// <summary>
        /// Works like GetSelected for a given row, but reads the Stelle through
        /// MitarbeiterStelle.DataStruct. A null row gives null, which ToUI treats as no selection.
        /// </summary>
        private SM2.BIZ.Model.PersonStelleModel Convert(PersBrowserStruct source)
        {
            if (source == null)
            {
                return null;
            }

            var person = Mitarbeiter.Data(source.key_mitarbeiter);
            var stelle = source.FK_Stelle_Key != null ? MitarbeiterStelle.DataStruct(source.FK_Stelle_Key.Value) : null;
            var qst = _mitarbQstCodeHistDao.GetCurrent(person.Key_mitarbeiter, Lohnlauf.AktuellerKey);

            return new SM2.BIZ.Model.PersonStelleModel(person, stelle, qst);
        }

        private void ToUI(SM2.BIZ.Model.PersonStelleModel model)
        {
            // Without a model, focus is cleared, the per-employee buttons are disabled and the
            // calculation grid is unbound.
            if (model == null)
            {
                gridViewPersonal.FocusInvalidRow();
                barButtonItemCalculate.Enabled = false;
                barButtonItemDelete.Enabled = false;
                _originalManualSingleDataSource = null;
                this.gridControlBerechnung.DataSource = null;
                barButtonItemEditEmployee.Enabled = false;
                return;
            }

            // Loads lines for whichever comparison run the picker holds. The refresh then lets
            // LoadCalculations apply the payslip filter.
            UpdatePrevPeriodData(xtraUserControlLLPeriodenVergleich.GetValue());
            _gridControllerCalculations.Refresh();
            EnableDisableButtons(model);

            UpdatePrevPeriodControlVisibility();

            // Finds the employee by trimmed PersNr, searching from row 0, and focuses and selects
            // that row again. This keeps the same person selected after the employee list is
            // rebuilt or re-sorted.
            var rowhandle = gridViewPersonal.LocateByDisplayText(0, colPersNr, model.Person.PersNr.SecureTrim());
            if (gridViewPersonal.IsValidRowHandle(rowhandle))
            {
                gridViewPersonal.FocusedRowHandle = rowhandle;
                gridViewPersonal.SelectRow(rowhandle);
                gridViewPersonal.UpdateCurrentRow();
                barButtonItemEditEmployee.Enabled = true;
            }
        }

        private void UpdateBerechnungenGrid(SM2.BIZ.Model.PersonStelleModel model, List<CalculationItem> calculations)
        {
            // The new lines must be stored before Refresh, because the controller reads them back
            // through LoadCalculations.
            _originalManualSingleDataSource = calculations;
            _gridControllerCalculations.Refresh();
            EnableDisableButtons(model);

            UpdatePrevPeriodControlVisibility();

            var rowhandle = gridViewPersonal.LocateByDisplayText(0, colPersNr, model.Person.PersNr.SecureTrim());
            if (gridViewPersonal.IsValidRowHandle(rowhandle))
            {
                gridViewPersonal.FocusedRowHandle = rowhandle;
                gridViewPersonal.SelectRow(rowhandle);
                gridViewPersonal.UpdateCurrentRow();
                barButtonItemEditEmployee.Enabled = true;
            }
        }

        /// <summary>
        /// Delete is enabled only when the grid has lines and Loer does not report
        /// PersonmitAustrittUndAlsoSpaeterenNachfolgendenBerechnung. Calculate needs no unfixed
        /// data for the Stelle and no result at all from HatPersonNachfolgendeBerechnung. RowCount
        /// is read here, so callers refresh the grid first. model.Stelle must be set.
        /// </summary>
        private void EnableDisableButtons(SM2.BIZ.Model.PersonStelleModel model)
        {
            var loer = Bootstrapper.GetInstance<SM2.BIZ.Loer>();
            barButtonItemDelete.Enabled = false;
            if (this.gridViewBerechnung.RowCount != 0)
            {
                var nachfolgendeBerechnung = loer.HatPersonNachfolgendeBerechnung(model.Person.Key_mitarbeiter, Lohnlauf.Abrechnungsdatum);
                barButtonItemDelete.Enabled = (nachfolgendeBerechnung != BerechnungErrors.PersonmitAustrittUndAlsoSpaeterenNachfolgendenBerechnung);
            }

            barButtonItemCalculate.Enabled = !loer.HatNichtFixierteDaten(model.Stelle.Key_MaStelle) && loer.HatPersonNachfolgendeBerechnung(model.Person.Key_mitarbeiter, Lohnlauf.Abrechnungsdatum) == null;
            gridControlBerechnung.Update();
        }

        /// <summary>
        /// Saves the checkbox state, then refreshes so LoadCalculations adds or removes the
        /// Unsichtbar filter.
        /// </summary>
        private void checkEditLohnblattAnsicht_CheckedChanged(object sender, EventArgs e)
        {
            _payslipViewStoreController.Save();
            _gridControllerCalculations.Refresh();
        }

        /// <summary>
        /// Calculate-all uses only the rows the user can currently see, so the search box and the
        /// auto-filter row narrow the run.
        /// </summary>
        private List<PersBrowserStruct> GetMitarbeiterList()
        {
            return GetVisibleRows<PersBrowserStruct>(gridViewPersonal);
        }

        /// <summary>
        /// Walks visible indices 0 to DataRowCount-1 and maps each to its row handle, so rows
        /// hidden by filtering are skipped and display order is kept. Rows that are not of type T
        /// are dropped. For example, with 3 visible data rows, indices 0, 1 and 2 yield those rows
        /// top to bottom.
        /// </summary>
        private List<T> GetVisibleRows<T>(ColumnView view)
        {
            var list = new List<T>();

            for (int r = 0; r < view.DataRowCount; r++)
            {
                int rowHandle = view.GetVisibleRowHandle(r);

                if (view.GetRow(rowHandle) is T row)
                {
                    list.Add(row);
                }
            }

            return list;
        }

        #region Cell-Coloring

        /// <summary>
        /// The comparison columns, previous amount and difference, get a light gray background
        /// (alpha 40) so they stand apart from the current run's values.
        /// </summary>
        private void RenderBackgroudPrevPeriod(RowCellCustomDrawEventArgs e)
        {

            if (e.Column == colDifferenz || e.Column == colPrevBetrag)
            {
                e.Appearance.BackColor = Color.FromArgb(40, SystemColors.ControlDark);
            }

        }
        
        /// <summary>
        /// Draws two black lines, each one pixel high and one pixel wider than the cell: one at the
        /// cell's top edge and one at its bottom edge.
        /// </summary>
        private void RenderBorders(RowCellCustomDrawEventArgs e, int key)
        {
            if (key == BRUTTOLOHN || key == NETTOLOHN || key == AUSZAHLUNGSLOHNART)
            {
                Brush brush = Brushes.Black;

                e.Cache.FillRectangle(brush, new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width + 1, 1));
                e.Cache.FillRectangle(brush, new Rectangle(e.Bounds.X, e.Bounds.Bottom, e.Bounds.Width + 1, 1));
            }
        }

        /// <summary>
        /// Bold is applied only when the difference cell holds a double that is not exactly zero.
        /// Null or non-double values keep the normal font.
        /// </summary>
        private void RenderDifferencesInBold(RowCellCustomDrawEventArgs e)
        {
            var defaultFont = e.Appearance.Font;
            if (e.Column == colDifferenz)
            {
                if (e.CellValue is double differenz)
                {
                    if (differenz != 0)
                        e.Appearance.Font = UIHelper.SetStyle(defaultFont, FontStyle.Bold);
                }


            }
        }

        /// <summary>
        /// Negative doubles in the unit, rate, amount, previous amount and difference columns are
        /// painted red. Zero and positive values keep the default color.
        /// </summary>
        private void RenderMinusValues(RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colansatz1 || e.Column == colbetrag || e.Column == colPrevBetrag || e.Column == colDifferenz || e.Column == coleinheit1)
            {
                if (e.CellValue is double value)
                {
                    if (value < 0)
                    {
                        e.Appearance.ForeColor = Color.Red;
                    }
                }
            }


        }

        #endregion

        private void checkEditAKtive_CheckedChanged(object sender, EventArgs e)
        {
            _gridControllerEmployee.Refresh();
        }

        /// <summary>
        /// Opens the employee form through the main page controller inside a UIAction that shows a
        /// loading message. The window title is built as trimmed PersNr, then Name, a comma and
        /// Vorname. model must not be null.
        /// </summary>
        private void DoEditPerson(PersonStelleModel model)
        {
            new UIAction(FormUtils.MainForm, Properties.Resources.Allgemein_Mitarbeiter_wird_geladen, args =>
            {
                var person = model.Person;

                FormUtils.MainForm.MainFormPageController.ShowNew<MainPersonalForm>(SM2.Forms.Main.MainFormPageController.MDIPages.MainPersonalForm, f =>
                {
                    f.Text = $"{person.PersNr.SecureTrim()} {person.Name.SecureTrim()}, {person.Vorname.SecureTrim()}";
                    f.Model = model;
                });
            }
            ).Execute();
        }

        /// <summary>
        /// Image indices 0 to 3 match the order of the SVG collection, so Unknown, Ok, Warn and
        /// Error each get their own icon. Reordering either list without the other shows the wrong
        /// icon.
        /// </summary>
        private void InitIcons()
        {
            this.repositoryItemImageComboBoxStatusBerechnung.SmallImages = new SvgImageCollection
            {
                Resources.StatusCircleQuestionMark,
                Resources.Completed,
                Resources.AlertSolid,
                Resources.ErrorBadge
            };
            this.repositoryItemImageComboBoxStatusBerechnung.GlyphAlignment = HorzAlignment.Center;
            this.repositoryItemImageComboBoxStatusBerechnung.Items.Add(new ImageComboBoxItem("Unknown", BerechungsStatus.Unknown, 0));
            this.repositoryItemImageComboBoxStatusBerechnung.Items.Add(new ImageComboBoxItem("Ok", BerechungsStatus.Ok, 1));
            this.repositoryItemImageComboBoxStatusBerechnung.Items.Add(new ImageComboBoxItem("Warn", BerechungsStatus.Warn, 2));
            this.repositoryItemImageComboBoxStatusBerechnung.Items.Add(new ImageComboBoxItem("Error", BerechungsStatus.Error, 3));
        }

        private void LohnerstellungForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void LohnerstellungForm_Activated(object sender, EventArgs e)
        {
            var session = SessionManager.Current;
        }

        /// <summary>
        /// The run picker matters only for the comparison columns, so its panel is shown only while
        /// PrevBetrag or Differenz is visible.
        /// </summary>
        private void UpdatePrevPeriodControlVisibility()
        {
            panelControlLLVergleich.Visible = colPrevBetrag.Visible || colDifferenz.Visible;
        }

        private void LohnerstellungForm_Shown(object sender, EventArgs e)
        {
            
        }


        /// <summary>
        /// These four helpers act on prepared payouts of the current run only, either for the whole
        /// run or for one employee key.
        /// </summary>
        private bool ArePaymentsAvailable()
        {
            return _jahrauszahlungDao.HasAufbereiteteAuszahlungen(Lohnlauf.AktuellerKey);
        }

        private bool ArePaymentsAvailable4Employee(int employee)
        {
            return _jahrauszahlungDao.HasAufbereiteteAuszahlungen(Lohnlauf.AktuellerKey, employee);
        }

        private void DeleteAllPayments()
        {
            _jahrauszahlungDao.DeleteAll(Lohnlauf.AktuellerKey);
        }

        private void DeleteAllPayments4Employee(int employee)
        {
            _jahrauszahlungDao.DeleteAll(Lohnlauf.AktuellerKey, employee);
        }







        /// <summary>
        /// First asks whether open documents should be saved, and stops if the user cancels or
        /// saving fails. If prepared payouts exist, only Yes deletes them; No and Cancel both go on
        /// to the calculation and keep them.
        /// </summary>
        private void barButtonItemCalculateAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!TryToSaveUnsavedData())
            {
                return;
            }

            if (ArePaymentsAvailable() && XtraMessageBox.Show(string.Format(Resources.LohnerstellungForm_simpleButtonStartAutomatisch_Click_Es_sind_Auszahlungen_vorhanden__möchten_Sie_die_Löschen__0_Wenn_nicht_müssen_Sie_die_Auszahlungen_neu_aufbereiten_, Environment.NewLine, Environment.NewLine), Resources.LohnerstellungForm_simpleButtonStartAutomatisch_Click_Auszahlungen_vorhanden, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DeleteAllPayments();
            }

            new UIAction(FormUtils.MainForm, Resources.XtraFormLohnerstellung_simpleButtonStartAutomatisch_Click_Automatisch_berechnen, args =>
            {
                    // The button stays disabled while the run is in progress and is re-enabled in
                    // FinallyProcess.
                    barButtonItemCalculateAll.Enabled = false;
                    var loer = Bootstrapper.GetInstance<SM2.BIZ.Loer>();
                    loer.AllowQstOverride(_allowQstLohnartenOverride);
                    // Sends the wait form an action for its first bar that calls loer.Stop on this
                    // instance.
                    SplashScreenManager.Default.SendCommand(WaitFormDoubleProgBars.WaitFormCommand.ProgressBar1, new Action(() => { loer.Stop(); }));

                    // Before each employee, bar 1 shows "PersNr - Name, Vorname" with trimmed
                    // parts.
                    loer.ProgressPersBrowserStartCalc += (ma) =>
                    {
                        var maName = $"{ma.PersNr.SecureTrim()} - {ma.Name.SecureTrim()}, {ma.Vorname.SecureTrim()}";
                        SplashScreenManager.Default.SendCommand(WaitFormDoubleProgBars.WaitFormCommand.SetDescriptionPB1, maName);
                    };
                    // After each employee, its new status is fetched and its row is selected and
                    // focused. DoEvents lets the grid repaint between employees, because the run
                    // blocks the UI thread.
                    loer.ProgressPersBrowserEndCalc += (ma) =>
                    {
                        ma.BerechnungsStatusItem = _berechnungsStatusService.Get(ma.key_mitarbeiter);
                        // IndexOf gives the position in the bound list, and GetRowHandle turns it
                        // into the row handle. This needs ma to be the same object the grid holds.
                        var rowHandle = gridViewPersonal.GetRowHandle(_personenList.IndexOf(ma));
                        gridViewPersonal.SelectRow(rowHandle);
                        gridViewPersonal.FocusedRowHandle = rowHandle;
                        gridViewPersonal.UpdateCurrentRow();
                        Application.DoEvents();
                    };
                    // ProgressChanged drives the first bar with the current employee's progress.
                    // ProgressChangedAll drives the second bar with progress over the whole list.
                    loer.ProgressChanged += (int max, int pos) =>
                    {
                        SplashScreenManager.Default.SendCommand(WaitFormDoubleProgBars.WaitFormCommand.SetValuePB1, max);
                        SplashScreenManager.Default.SendCommand(WaitFormDoubleProgBars.WaitFormCommand.SetPositionPB1, pos);
                    };

                    loer.ProgressChangedAll += (int max, int pos) =>
                    {
                        SplashScreenManager.Default.SendCommand(WaitFormDoubleProgBars.WaitFormCommand.SetValuePB2, max);
                        SplashScreenManager.Default.SendCommand(WaitFormDoubleProgBars.WaitFormCommand.SetPositionPB2, pos);
                    };

                    loer.BerechneLohnLaufUI(GetMitarbeiterList(), -1);
            }
            )
            .WaitForm(typeof(WaitFormDoubleProgBars))
            .Validate(args =>
            {
                // Customer-specific pay lines without a QST type trigger a warning. OK continues
                // and Cancel stops before any calculation; with no such lines, validation passes.
                var errLohnarten = _lohnartDao.GetKSLohnartenOhneQstTyp();

                if (errLohnarten.Any())
                {
                    return (XtraMessageBox.Show(string.Format(Resources.BerechnungAutomatischForm_simpleButtonStartAutomatisch_Click_Es_sind_kundenspezifische_Lohnarten_ohne_definierten_QST_Typ_vorhanden__0_Bitte_ergänzen_Sie_diese_vor_der_Berechnung_im_Lohnartenstamm__1_Eine_nachträgliche_Anpassung_für_den_aktuellen_Lohnlauf_wird_nicht_berücksichtigt_Möchten_Sie_trotzdem_berechnen_, Environment.NewLine, Environment.NewLine), Resources.BerechnungAutomatischForm_simpleButtonStartAutomatisch_Click_Warnung, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK);
                }
                return true;
            }
            )
            .PostProcess(args =>
            {
                FormUtils.MainForm.UpdateImportMenu();
            }
            )
            .FinallyProcess(args =>
            {
                barButtonItemCalculateAll.Enabled = true;
            }
            )
            .Execute();
        }

        /// <summary>
        /// Checks run in this order. Booked accounting (Kontierung) blocks deletion. If the run is
        /// not fixed, one confirmation deletes the calculations with true and clears the run's
        /// errors. A fixed run is blocked when later runs exist; otherwise a confirmation deletes
        /// with false and also refreshes the import menu.
        /// </summary>
        private void barButtonItemDeleteAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            var llBerechnungen = _jahrDao.GetLLBerechnungen(Lohnlauf.AktuellerKey);
            if (_jahrFibuDao.HasKontierung(llBerechnungen))
            {
                NotificationHandler.ShowWarning(FormUtils.MainForm, Resources.XtraFormDataLöschen_CanDeleteBerechnungen_Berechnungen_dürfen_nicht_gelöscht_werden__da_die_Kontierung_bereits_durchgeführt_worden_ist);
                return;
            }
            if (!_jahrDao.IstFixiert(Lohnlauf.AktuellerKey))
            {
                if (XtraMessageBox.Show(Resources.Allgemein_Sind_Sie_Sicher,
                    Resources.General_Löschen, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    _lohnlaufDao.LoescheBerechnungLohnlauf(Lohnlauf.AktuellerKey, true);
                    _errorDao.DeleteAll(Lohnlauf.AktuellerKey);
                    _gridControllerEmployee.Refresh();
                }
                return;
            }

            if (_jahrDao.HatNachfolgendeBerechnungen(Lohnlauf.AktuellerLL))
            {
                NotificationHandler.ShowWarning(FormUtils.MainForm, Resources.XtraFormDataLöschen_CanDeleteBerechnungen_Es_existieren_nachfolgende_Berechnungen_und_können_nicht_gelöscht_werden);
                return;
            }

            if (XtraMessageBox.Show(Resources.XtraFormLohnerstellung_BerechungenLoeschen_confirm,
                Resources.General_Löschen, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                _lohnlaufDao.LoescheBerechnungLohnlauf(Lohnlauf.AktuellerKey, false);
                _errorDao.DeleteAll(Lohnlauf.AktuellerKey);
                _gridControllerEmployee.Refresh();
                FormUtils.MainForm.UpdateImportMenu();
            }
        }

        /// <summary>
        /// Needs a focused employee and a successful save prompt. Existing payouts for that
        /// employee are deleted only on Yes; No and Cancel both continue the calculation.
        /// </summary>
        private void barButtonItemCalculate_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selected = GetSelected();
            if (selected == null)
            {
                return;
            }

            if (!TryToSaveUnsavedData())
            {
                return;
            }

            if (ArePaymentsAvailable4Employee(selected.Person.Key_mitarbeiter) && XtraMessageBox.Show(string.Format(Resources.LohnerstellungForm_simpleButtonStartAutomatisch_Click_Es_sind_Auszahlungen_vorhanden__möchten_Sie_die_Löschen__0_Wenn_nicht_müssen_Sie_die_Auszahlungen_neu_aufbereiten_, Environment.NewLine, Environment.NewLine), Resources.LohnerstellungForm_simpleButtonStartAutomatisch_Click_Auszahlungen_vorhanden, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DeleteAllPayments4Employee(selected.Person.Key_mitarbeiter);
            }

            new UIAction(FormUtils.MainForm, Resources.XtraFormLohnerstellung_simpleButtonBerechnen_Click_Berechnen, args =>
            {
                var loer = Bootstrapper.GetInstance<SM2.BIZ.Loer>();
                loer.AllowQstOverride(_allowQstLohnartenOverride);
                // The caption names the employee as trimmed PersNr, Name and Vorname, filled into
                // the resource format.
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetCaption,
                    string.Format(Resources.LohnerstellungForm_simpleButtonBerechnen_Click_Berechne__0___1____2_, selected.Person.PersNr.SecureTrim(), selected.Person.Name.SecureTrim(), selected.Person.Vorname.SecureTrim()));

                loer.ProgressChanged += (int max, int pos) =>
                {
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetValue, max);
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetPosition, pos);
                };

                // Berechne runs for the focused employee's Stelle and key. ToUI then reloads lines
                // and buttons, and only afterwards is the focused row's status read again so the
                // grid shows the new state.
                loer.Berechne(selected.Stelle.Key_MaStelle, selected.Person.Key_mitarbeiter);
                ToUI(selected);

                var row = gridViewPersonal.GetRow(gridViewPersonal.FocusedRowHandle) as PersBrowserStruct;
                if (row == null)
                {
                    return;
                }
                row.BerechnungsStatusItem = _berechnungsStatusService.Get(row.key_mitarbeiter);
                gridViewPersonal.UpdateCurrentRow();
            })
            .PostProcess(args =>
            {
                FormUtils.MainForm.UpdateImportMenu();
            })
            .WaitForm(typeof(WaitFormWithProgBar)).Execute();
        }

        /// <summary>
        /// Returns true when the caller may go on: nothing is dirty, the user chose No, or Yes and
        /// SaveAll succeeded. Returns false on Cancel, or after a failed save once the validation
        /// message has been shown. Any other dialog result falls through to true.
        /// </summary>
        private bool TryToSaveUnsavedData()
        {
            var hasUnsavedData = FormUtils.MainForm.MainFormPageController.GetAllOpenDocuments().Any(x => x.IsDirty);
            if (hasUnsavedData)
            {
                var result = XtraMessageBox.Show(Properties.Resources.LohnerstellungForm_TryToSaveUnsavedData_Es_sind_ungespeicherte_Daten_vorhanden__Möchten_Sie_diese_speichern_, Properties.Resources.General_Speichern, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    if (FormUtils.MainForm.MainFormPageController.SaveAll())
                    {
                        return true;
                    }
                    else
                    {
                        XtraMessageBox.Show(string.Format(Resources.LohnerstellungForm_TryToSaveUnsavedData_Es_konnten_nicht_alle_Daten_gespeichert_werden__da_Validierungsfehler_vorhanden_sind__0_Bitte_korrigieren_Sie_diese_, Environment.NewLine),
                            Properties.Resources.General_Speichern, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                else if (result == DialogResult.No)
                {
                    return true;
                }
                else if (result == DialogResult.Cancel)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// For a fixed Stelle, a confirmation deletes with -1 for the Stelle and the employee key,
        /// unless Loer reports PersonmitAustrittUndAlsoSpaeterenNachfolgendenBerechnung; then only
        /// a message appears. For an unfixed Stelle, deletion runs by Stelle key with -1 for the
        /// employee and no confirmation. Both paths clear the employee's run errors first.
        /// </summary>
        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var loer = Bootstrapper.GetInstance<Loer>();
            var model = GetSelected();
            var isFixiert = loer.IstFixiert(model.Stelle.Key_MaStelle);
            if (isFixiert)
            {
                var nachfolgendeBerechnung = loer.HatPersonNachfolgendeBerechnung(model.Person.Key_mitarbeiter, Lohnlauf.Abrechnungsdatum);

                if (nachfolgendeBerechnung != BerechnungErrors.PersonmitAustrittUndAlsoSpaeterenNachfolgendenBerechnung)
                {
                    if (XtraMessageBox.Show(Resources.XtraFormLohnerstellung_BerechungenLoeschen_confirm,
                        Resources.General_Löschen, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _lohnLaufErrorDao.DeleteAllByPerson(Lohnlauf.AktuellerKey, model.Person.Key_mitarbeiter);
                        _jahrDao.Delete(-1, model.Person.Key_mitarbeiter, true);
                    }
                }
                else
                {
                    XtraMessageBox.Show(Resources.XtraFormLohnerstellung_BerechungenLoeschen_Diese_Person_hat_nachfolgende_Berechnung_en__und_kann_nicht_gelöscht_werden_,
                        Resources.General_Löschen, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                new UIAction(FormUtils.MainForm, "löschen", args =>
                {
                    _lohnLaufErrorDao.DeleteAllByPerson(Lohnlauf.AktuellerKey, model.Person.Key_mitarbeiter);
                    _jahrDao.Delete(model.Stelle.Key_MaStelle, -1, false);
                })
                .NoWaitForm().Execute();
            }

            // Runs after every branch, including a declined confirmation, so lines, buttons and
            // the focused row's status are read again.
            ToUI(model);
            EnableDisableButtons(model);

            var row = gridViewPersonal.GetRow(gridViewPersonal.FocusedRowHandle) as PersBrowserStruct;
            if (row == null)
            {
                return;
            }
            row.BerechnungsStatusItem = _berechnungsStatusService.Get(row.key_mitarbeiter);
            gridViewPersonal.UpdateCurrentRow();
            FormUtils.MainForm.UpdateImportMenu();

        }

        private void barButtonItemEditEmployee_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoEditPerson(GetSelected());
        }






        /// <summary>
        /// Every splitter move saves the new position, so the next Load restores it.
        /// </summary>
        private void splitContainerControl1_SplitterMoved(object sender, EventArgs e)
        {
            _splitPanelLayoutStoreController.Save();
        }
    }
}
