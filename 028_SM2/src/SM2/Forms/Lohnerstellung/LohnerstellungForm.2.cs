/*
 * Shows payroll employees in one grid and the calculation lines of the focused employee in a
 * second grid, and starts or deletes calculations for all visible employees or for the selected
 * one. Focusing an employee row turns it into a PersonStelleModel and passes it to ToUI. ToUI
 * loads that employee's calculations, with an optional comparison value, through
 * UpdatePrevPeriodData into _originalManualSingleDataSource. The calculations controller then
 * reads that field through LoadCalculations, so the field must be set before each Refresh. The
 * splitter position, the panel alignment and the payslip-view checkbox are stored per login and
 * restored on Load. Calculations first ask to save dirty documents and offer to delete existing
 * payments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using CommonsUI.LayoutStore;
using CommonsUI.UserControls;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using NLog;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Forms.Main;
using SM2.Forms.Personal;
using SM2.Properties;
using SM2.UserControls;


namespace SM2.Forms.Lohnerstellung
{
    internal partial class LohnerstellungForm : XtraForm, IMdiFormItem, ILayoutRestoreable
    {
        /// <summary>
        /// The list last returned by LoadPersonenData. The all-employees calculation uses IndexOf
        /// on it to find an employee's grid row, so it assumes the grid shows these same instances.
        /// </summary>
        private List<PersBrowserStruct> _personenList;
        private readonly BerechnungsStatusService _berechnungsStatusService;
        /// <summary>
        /// Keys of the gross, net and payout wage types, resolved once in the constructor.
        /// Calculation rows with one of these keys are drawn bold and shaded, with lines above and
        /// below.
        /// </summary>
        private readonly int BRUTTOLOHN;
        private readonly int NETTOLOHN;
        private readonly int AUSZAHLUNGSLOHNART;
        private readonly GridWithActionsController<PersBrowserStruct> _gridControllerEmployee;
        private readonly GridWithActionsController<CalculationItem> _gridControllerCalculations;
        private readonly LayoutStoreController<SplitPanelStoreableItem> _splitPanelLayoutStoreController;
        private readonly LayoutStoreController<BaseEditStoreableItem> _alignementStoreController;
        private readonly LayoutStoreController<BaseEditStoreableItem> _payslipViewStoreController;
        /// <summary>
        /// Services and DAOs are resolved from the Bootstrapper container when the form is
        /// constructed.
        /// </summary>
        private readonly BerechnungDataService _berechnungDataService = Bootstrapper.GetInstance<BerechnungDataService>();
        private readonly LohnLaufErrorDao _lohnLaufErrorDao = Bootstrapper.GetInstance<LohnLaufErrorDao>();
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
        private readonly Jahr _jahrDao = Bootstrapper.GetInstance<Jahr>();
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly LohnLaufErrorDao _errorDao = Bootstrapper.GetInstance<LohnLaufErrorDao>();
        private readonly JahrFibu _jahrFibuDao = Bootstrapper.GetInstance<JahrFibu>();
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();

        /// <summary>
        /// The unfiltered calculation lines of the focused employee. LoadCalculations builds the
        /// grid data from this field. ToUI sets it to null when no employee is focused.
        /// </summary>
        private List<CalculationItem> _originalManualSingleDataSource = new List<CalculationItem>();
        private readonly MitarbQstCodeHistDao _mitarbQstCodeHistDao = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();
        /// <summary>
        /// Stays false unless the app parameter "DebugModeOn" exists and converts to true. It is
        /// passed to AllowQstOverride before every calculation run.
        /// </summary>
        private readonly bool _allowQstLohnartenOverride;
        private readonly Jahrauszahlung _jahrauszahlungDao = Bootstrapper.GetInstance<Jahrauszahlung>();

        /// <summary>
        /// InitializeComponent must run first because everything below reads its controls.
        /// InitIcons fills the status editor before either grid controller is initialized.
        /// </summary>
        public LohnerstellungForm()
        {
            InitializeComponent();
            InitIcons();
            _berechnungsStatusService = new BerechnungsStatusService();

            // Each store controller is keyed by the login name plus the form name and control
            // name, e.g. "LohnerstellungForm_splitContainerControl1", so every user keeps a
            // separate layout.
            _splitPanelLayoutStoreController = new LayoutStoreController<SplitPanelStoreableItem>(
                SessionManager.Current.LoggedInUser.Loginname,
                new SplitPanelStoreableItem(splitContainerControl1, Name + "_" + splitContainerControl1.Name));

            _alignementStoreController = new LayoutStoreController<BaseEditStoreableItem>(
                SessionManager.Current.LoggedInUser.Loginname,
                new BaseEditStoreableItem((BaseEdit) alignementSelector.GetControl(), Name + "_" + alignementSelector.Name));

            _payslipViewStoreController = new LayoutStoreController<BaseEditStoreableItem>(
                SessionManager.Current.LoggedInUser.Loginname,
                new BaseEditStoreableItem(checkEditLohnblattAnsicht, Name + "_" + checkEditLohnblattAnsicht.Name));

            // These keys are compared with the int value of the Key column in RowStyleFunction,
            // CustomDrawCellFunction and RenderBorders.
            BRUTTOLOHN = BrirelioDef.GetLohnart(LohnartenDef.Brirelio, BrirelioDef.LohnartTyp.Brutto);
            NETTOLOHN = BrirelioDef.GetLohnart(LohnartenDef.Brirelio, BrirelioDef.LohnartTyp.Netto);
            AUSZAHLUNGSLOHNART = BrirelioDef.GetLohnart(LohnartenDef.Brirelio, BrirelioDef.LohnartTyp.Auszahlung);

            // When the parameter is missing, the field keeps its default of false.
            if (FormUtils.MainForm.AppContext.Parameters.TryGetValue("DebugModeOn", out var debugMode))
            {
                _allowQstLohnartenOverride = System.Convert.ToBoolean(debugMode);
            }

            #region Gridcontroller

            // The calculation grid gets its rows only from LoadCalculations. When a column moves
            // or is shown or hidden, the comparison panel's visibility is checked again.
            _gridControllerCalculations = (GridWithActionsController<CalculationItem>)new GridWithActionsController<CalculationItem>(
                    gridControlBerechnung, SessionManager.Current.LoggedInUser.Loginname)
                .DataSourceAction(LoadCalculations)
                .ColumnPositionChangedAction(e =>
                {
                    UpdatePrevPeriodControlVisibility();
                })
                .UseI18nViewDecorator(x =>
                {
                    x.UseI18nBezeichnung();
                })
                .RowStyleFunction((item, e) =>
                {
                    // Row styling is skipped for invalid handles and for rows whose Key cell is
                    // not a boxed int.
                    if (!gridViewBerechnung.IsValidRowHandle(e.RowHandle))
                        return;
                    if (!(gridViewBerechnung.GetRowCellValue(e.RowHandle, gridColumnKeyLoa) is int key))
                        return;
                    if (key == BRUTTOLOHN || key == NETTOLOHN || key == AUSZAHLUNGSLOHNART)
                    {
                        e.Appearance.Font = UIHelper.SetStyle(e.Appearance.Font, FontStyle.Bold);
                        // An alpha of 60 out of 255 gives a light translucent grey over the normal
                        // row color.
                        e.Appearance.BackColor = Color.FromArgb(60, Color.LightGray);
                    }

                })
                .CustomDrawCellFunction((item, e) =>
                {
                    if (!gridViewBerechnung.IsValidRowHandle(e.RowHandle))
                        return;
                    if (!(gridViewBerechnung.GetRowCellValue(e.RowHandle, gridColumnKeyLoa) is int key))
                        return;
                    // Borders are painted first. The three helpers after it only change the
                    // appearance of their own columns, so their order among themselves does not
                    // matter.
                    RenderBorders(e, key);
                    RenderBackgroudPrevPeriod(e);
                    RenderMinusValues(e);
                    RenderDifferencesInBold(e);
                })
                .CustomizeColumnsButton(simpleButtonCustomizeColumsCalc)
                .RefreshButton(simpleButtonRefreshCalc)
                .Initialize();

            // The employee grid opens the employee editor from its edit button. On every focus
            // change it converts the row and pushes the result to ToUI.
            _gridControllerEmployee = (GridWithActionsController<PersBrowserStruct>)new GridWithActionsController<PersBrowserStruct>(
                    gridControlPersonal, SessionManager.Current.LoggedInUser.Loginname)
                .EditAction(barButtonItemEditEmployee, p =>
                {
                    DoEditPerson(Convert(p));
                })
                .RefreshButton(simpleButtonRefreshPerson)
                .CustomizeColumnsButton(simpleButtonCustomizeColumsPerson)
                .SearchControl(searchControlPerson)
                .RowCountControl(gridRowCountControl1)
                .FocusedRowChangedAction((i, pers) =>
                {
                    ToUI(Convert(pers));
                })
                .RowStyleFunction((item, e) =>
                {
                    // Only Warn and Error tint the row, at an alpha of 20. A null status item, Ok
                    // and Unknown keep the default background.
                    switch (item.BerechnungsStatusItem?.Status)
                    {
                        case BerechungsStatus.Warn:    e.Appearance.BackColor = Color.FromArgb(20, Color.Orange); break;
                        case BerechungsStatus.Error:   e.Appearance.BackColor = Color.FromArgb(20, Color.Red);    break;
                    }
                })
                .CustomDrawCellFunction((p, e) =>
                {
                    // On the focused, selected row the Warn and Error tints replace the normal
                    // highlight, so the status color stays visible. Every other status gets
                    // UIHelper's highlight color.
                    if (e.RowHandle == gridViewPersonal.FocusedRowHandle && gridViewPersonal.IsRowSelected(e.RowHandle))
                    {
                        switch (p.BerechnungsStatusItem?.Status)
                        {
                            case BerechungsStatus.Warn:    e.Appearance.BackColor = Color.FromArgb(20, Color.Orange); break;
                            case BerechungsStatus.Error:   e.Appearance.BackColor = Color.FromArgb(20, Color.Red);    break;
                            default:                       e.Appearance.BackColor = UIHelper.GetHighlightColor();     break;
                        }
                    }
                })
                .UseI18nViewDecorator(x =>
                {
                    // Each UseCustom call maps four language-specific fields to one column with
                    // captions in German, French, Italian and English.
                    x.UseI18nBezeichnung()
                     .UseI18nAbteilung()
                     .UseI18nLohnstatus()
                     .UseCustom("FunktionDE", "FunktionFR", "FunktionIT", "FunktionEN", "Funktion", "Fonction", "Funzione", "Function")
                     .UseCustom("KstDE", "KstFR", "KstIT", "KstEN", "Kostenstelle", "CDA", "Centro di costo", "Cost centre")
                     .UseCustom("QstAbzugDE", "QstAbzugFR", "QstAbzugIT", "QstAbzugEN", "QST Abzug", "Déduction I.S.", "Deduzione tassa alla sorgente", "Deduction tax at source");
                })
                .DataSourceAction(LoadPersonenData)
                .Initialize(false);

            #endregion

            gridViewBerechnung.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            xtraUserControlLLPeriodenVergleich.FilterMode = XtraUserControlLL.ShowMode.Abrechnung;
            // The comparison control offers only default entries and calls UpdatePrevPeriodData
            // when its selection changes. UpdatePrevPeriodData returns without loading anything
            // while no employee row is focused.
            xtraUserControlLLPeriodenVergleich.UseDefaultLLOnly()
                                               .SelectionChangedAction(UpdatePrevPeriodData)
                                               .SelectLatestLL();
            // The selector's value is cast to Alignement?, and the split container is re-oriented
            // and the choice stored.
            alignementSelector.SelectionChanged(x => UpdateSplitContainer((Alignement?)x));
        }

        /// <summary>
        /// Besides decorating the page title, every activation reloads the employee list, so
        /// calculation statuses are read again.
        /// </summary>
        public void OnActivated(ClientAppCtx context)
        {
            pageTitleControl1
                .Title(Text)
                .ContextTitle(Resources.VorerfassungTabelleForm_OnActivated_Verarbeitungen)
                .Image(IconOptions.SvgImage)
                .Decorate();

            _gridControllerEmployee.Refresh();
        }

        public void RestoreDefault()
        {
            _gridControllerCalculations.RestoreDefaultView();
            _gridControllerEmployee.RestoreDefaultView();
        }

        public DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl FluentFormControl => null;

        public object CurrentControl => null;

        /// <summary>
        /// Only Alignement.Horizontal makes the split horizontal. Vertical and null both give the
        /// vertical layout. Every change is saved immediately.
        /// </summary>
        private void UpdateSplitContainer(Alignement? alignement)
        {
            splitContainerControl1.Horizontal = alignement == Alignement.Horizontal;
            splitContainerControl1.Update();
            _alignementStoreController.Save();
        }

        /// <summary>
        /// A positive value is passed on to GetCalculations as an extra argument. Zero or a
        /// negative value uses the two-argument overload. Disposing the WaitCursor at the end of
        /// the using block also covers the early return.
        /// </summary>
        private void UpdatePrevPeriodData(int ll)
        {
            using (new WaitCursor())
            {
                if (!gridViewPersonal.IsValidRowHandle(gridViewPersonal.FocusedRowHandle))
                    return;

                // GetSelected reads the employee, the position and the current withholding-tax
                // code history from the data layer, not from the grid row alone.
                var model = GetSelected();
                var calculations = ll > 0
                    ? _berechnungDataService.GetCalculations(model.Person.Key_mitarbeiter, Lohnlauf.AktuellerKey, ll)
                    : _berechnungDataService.GetCalculations(model.Person.Key_mitarbeiter, Lohnlauf.AktuellerKey);
                UpdateBerechnungenGrid(model, calculations);
            }
        }

        public MainFormPageController.MDIPages MDIType { get; set; }

        /// <summary>
        /// The action is not stored. IsDirty is always false, so this page never reports unsaved
        /// changes.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(Action<bool> action) => this;

        public MdiFormItemValidationType MdiFormItemValidationType { get; set; }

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

        /// <summary>
        /// With the payslip view checked, rows flagged Unsichtbar are removed into a new list, e.g.
        /// 10 lines with 3 flagged show 7 rows. Unchecked, the stored list itself is returned, and
        /// it can be null after ToUI(null).
        /// </summary>
        private List<CalculationItem> LoadCalculations()
        {
            if (checkEditLohnblattAnsicht.Checked)
                return _originalManualSingleDataSource.Where(x => !x.Unsichtbar).ToList();
            return _originalManualSingleDataSource;
        }

        /// <summary>
        /// The active-only checkbox is passed as the first filter argument. Statuses for all loaded
        /// employees are fetched in one call keyed by key_mitarbeiter. Employees without an entry
        /// keep their BerechnungsStatusItem unchanged.
        /// </summary>
        private List<PersBrowserStruct> LoadPersonenData()
        {
            _personenList = _mitarbeiterDao.AllePersonenData(
                checkEditAKtive.Checked, null);
            var statusItems = _berechnungsStatusService.GetAll(_personenList.Select(x => x.key_mitarbeiter));
            _personenList.ForEach(x =>
            {
                if (statusItems.TryGetValue(x.key_mitarbeiter, out var statusItem))
                    x.BerechnungsStatusItem = statusItem;
            });
            return _personenList;
        }

        /// <summary>
        /// Layout restore is skipped in the designer, where there is no logged-in session.
        /// </summary>
        private void LohnerstellungForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            _splitPanelLayoutStoreController.Restore();
            _alignementStoreController.Restore();
            _payslipViewStoreController.Restore();

            // When no alignment has been stored yet, Vertical becomes the default. It is saved at
            // once so later loads find a value.
            if (!alignementSelector.ValueAsInt.HasValue)
            {
                alignementSelector.Value = Alignement.Vertical;
                _alignementStoreController.Save();
            }

            this._gridControllerCalculations.RestoreView();
            this._gridControllerEmployee.RestoreView();
        }

        /// <summary>
        /// Returns null when no valid row is focused or the row is not a PersBrowserStruct. The
        /// position is null when the row has no FK_Stelle_Key. Here the position is read through
        /// ByPk and the struct mapper.
        /// </summary>
        private SM2.BIZ.Model.PersonStelleModel GetSelected()
        {
            if (!gridViewPersonal.IsValidRowHandle(gridViewPersonal.FocusedRowHandle))
                return null;
            var model = gridViewPersonal.GetRow(gridViewPersonal.FocusedRowHandle) as Payroll.Model.PersBrowserStruct;
            if (model == null)
                return null;
            var person = Mitarbeiter.Data(model.key_mitarbeiter);
            var stelle = model.FK_Stelle_Key == null
                ? null
                : BIZ.Model.Mappers.StelleStructMapper.Map(_mitarbeiterStelleDao.ByPk(model.FK_Stelle_Key.Value));
            var qstHist = _mitarbQstCodeHistDao.GetCurrent(person.Key_mitarbeiter, Lohnlauf.AktuellerKey);
            return new PersonStelleModel(person, stelle, qstHist);
        }

        /// <summary>
        /// Null in gives null out. The grid controller callbacks use this method with the row
        /// object they receive, and it reads the position through MitarbeiterStelle.DataStruct.
        /// </summary>
        private PersonStelleModel Convert(PersBrowserStruct source)
        {
            if (source == null)
                return null;
            var person = Mitarbeiter.Data(source.key_mitarbeiter);
            var stelle = source.FK_Stelle_Key == null
                ? null
                : MitarbeiterStelle.DataStruct(source.FK_Stelle_Key.Value);
            var qstHist = _mitarbQstCodeHistDao.GetCurrent(person.Key_mitarbeiter, Lohnlauf.AktuellerKey);

            return new PersonStelleModel(person, stelle, qstHist);
        }

        /// <summary>
        /// A null model clears the calculation grid and its source and disables the calculate,
        /// delete and edit buttons. This happens, e.g., when the grid has no rows.
        /// </summary>
        private void ToUI(PersonStelleModel model)
        {
            if (model == null)
            {
                gridViewPersonal.FocusInvalidRow();
                barButtonItemCalculate.Enabled = false;
                barButtonItemDelete.Enabled    = false;
                _originalManualSingleDataSource = null;
                this.gridControlBerechnung.DataSource = null;
                barButtonItemEditEmployee.Enabled = false;
                return;
            }
            
            // The comparison control's current value selects which calculations are loaded.
            UpdatePrevPeriodData(xtraUserControlLLPeriodenVergleich.GetValue());
            _gridControllerCalculations.Refresh();
            EnableDisableButtons(model);
            UpdatePrevPeriodControlVisibility();

            // The employee row is found again by its trimmed PersNr display text, searching from
            // row 0. If the row is filtered out, the handle is invalid, so focus and the edit
            // button are left as they are.
            var handle = gridViewPersonal.LocateByDisplayText(
                0, colPersNr, model.Person.PersNr.SecureTrim());
            if (gridViewPersonal.IsValidRowHandle(handle))
            {
                gridViewPersonal.FocusedRowHandle = handle;
                gridViewPersonal.SelectRow(handle);
                gridViewPersonal.UpdateCurrentRow();
                barButtonItemEditEmployee.Enabled = true;
            }
        }

        /// <summary>
        /// The field must be assigned before Refresh, because the controller's data source action
        /// reads it. Refreshing first would show the previous employee's lines.
        /// </summary>
        private void UpdateBerechnungenGrid(PersonStelleModel model, List<CalculationItem> calculations)
        {
            _originalManualSingleDataSource = calculations;
            _gridControllerCalculations.Refresh();
            EnableDisableButtons(model);
            UpdatePrevPeriodControlVisibility();

            var handle = gridViewPersonal.LocateByDisplayText(
                0, colPersNr, model.Person.PersNr.SecureTrim());
            if (gridViewPersonal.IsValidRowHandle(handle))
            {
                gridViewPersonal.FocusedRowHandle = handle;
                gridViewPersonal.SelectRow(handle);
                gridViewPersonal.UpdateCurrentRow();
                barButtonItemEditEmployee.Enabled = true;
            }
        }

        /// <summary>
        /// Delete is enabled only when the calculation grid has rows and the successor check does
        /// not return NachfolgeberechnungEinzel. Calculate needs the position to have no unfixed
        /// data and the successor check to return no value at all. This relies on RowCount, so it
        /// must run after the calculation grid has been refreshed.
        /// </summary>
        private void EnableDisableButtons(PersonStelleModel model)
        {
            var loer = Bootstrapper.GetInstance<Loer>();
            barButtonItemDelete.Enabled = false;
            if (gridViewBerechnung.RowCount != 0)
                barButtonItemDelete.Enabled = (loer.HatPersonNachfolgendeBerechnung(
                        model.Person.Key_mitarbeiter, Lohnlauf.Abrechnungsdatum) != BerechnungErrors.NachfolgeberechnungEinzel);
            barButtonItemCalculate.Enabled = !loer.HatNichtFixierteDaten(model.Stelle.Key_MaStelle)
                                            && !loer.HatPersonNachfolgendeBerechnung(model.Person.Key_mitarbeiter, Lohnlauf.Abrechnungsdatum).HasValue;
            gridControlBerechnung.Update();
        }

        /// <summary>
        /// The new state is stored, and the grid is refreshed so LoadCalculations applies or drops
        /// the Unsichtbar filter.
        /// </summary>
        private void checkEditLohnblattAnsicht_CheckedChanged(object sender, EventArgs e)
        {
            _payslipViewStoreController.Save();
            _gridControllerCalculations.Refresh();
        }

        /// <summary>
        /// The all-employees calculation therefore processes only rows that pass the current filter
        /// and search, in their displayed order.
        /// </summary>
        private List<PersBrowserStruct> GetMitarbeiterList()
        {
            return GetVisibleRows<PersBrowserStruct>(gridViewPersonal);
        }

        /// <summary>
        /// Walks the view's data rows by visible index and maps each index to a row handle. Rows
        /// that are not of type T are skipped.
        /// </summary>
        private List<T> GetVisibleRows<T>(ColumnView view)
        {
            var result = new List<T>();
            for (var i = 0; i < view.DataRowCount; i++)
            {
                var rowHandle = view.GetVisibleRowHandle(i);
                var row = view.GetRow(rowHandle);
                if (row is T rowObj)
                    result.Add(rowObj);
            }
            return result;
        }

        /// <summary>
        /// Shades the previous-amount and difference columns with ControlDark at an alpha of 40.
        /// </summary>
        private void RenderBackgroudPrevPeriod(RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colDifferenz || e.Column == colPrevBetrag)
                e.Appearance.BackColor = Color.FromArgb(40, SystemColors.ControlDark);
        }

        /// <summary>
        /// Draws one-pixel black lines along the top edge and at e.Bounds.Bottom, the first pixel
        /// below the cell. Each line is one pixel wider than the cell so the lines of neighbouring
        /// cells meet.
        /// </summary>
        private void RenderBorders(RowCellCustomDrawEventArgs e, int lohnartKey)
        {
            if(lohnartKey == BRUTTOLOHN || lohnartKey == NETTOLOHN  || lohnartKey == AUSZAHLUNGSLOHNART)
            {
                var pen = Brushes.Black;
                // Top line
                e.Cache.FillRectangle(pen, new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width + 1, 1));
                // Bottom line
                e.Cache.FillRectangle(pen, new Rectangle(e.Bounds.X, e.Bounds.Bottom, e.Bounds.Width + 1, 1));
            }
        }

        /// <summary>
        /// Only double values in the difference column are checked, and the comparison with zero is
        /// exact. For example 0.0 stays regular while -0.05 turns bold.
        /// </summary>
        private void RenderDifferencesInBold(RowCellCustomDrawEventArgs e)
        {
            var font = e.Appearance.Font;
            if (e.Column == colDifferenz)
            {
                if (e.CellValue is double diff)
                {
                    if (diff != 0)
                        e.Appearance.Font = UIHelper.SetStyle(font, FontStyle.Bold);
                }
            }
        }
        
        /// <summary>
        /// Negative doubles turn red in the rate, amount, previous-amount, difference and unit
        /// columns. Values of other types are left unchanged.
        /// </summary>
        private void RenderMinusValues(RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colansatz1 || colbetrag == e.Column || e.Column == colPrevBetrag || e.Column == colDifferenz || e.Column == coleinheit1)
            {
                if (e.CellValue is double cellValue)
                {
                    if (cellValue < 0)
                        e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// LoadPersonenData reads this checkbox, so a refresh is enough to apply the filter.
        /// </summary>
        private void checkEditAKtive_CheckedChanged(object sender, EventArgs e)
        {
            _gridControllerEmployee.Refresh();
        }

        /// <summary>
        /// Opens a new personnel page titled "&lt;PersNr&gt; &lt;Name&gt;, &lt;Vorname&gt;" with
        /// each part trimmed, and hands it the same model.
        /// </summary>
        private void DoEditPerson(PersonStelleModel model)
        {
            new UIAction(FormUtils.MainForm, Resources.Allgemein_Mitarbeiter_wird_geladen, args =>
            {
                var p = model.Person;
                
                FormUtils.MainForm.MainFormPageController.ShowNew<MainPersonalForm>(
                    MainFormPageController.MDIPages.MainPersonalForm,
                    f =>
                    {
                        f.Text = p.PersNr.SecureTrim() + " " + p.Name.SecureTrim() + ", " + p.Vorname.SecureTrim();
                        f.Model = model;
                    });
            }).Execute();
        }

        /// <summary>
        /// Each item's image index points into SmallImages: Unknown 0, Ok 1, Warn 2, Error 3.
        /// Reordering the collection changes which glyph each status shows.
        /// </summary>
        private void InitIcons()
        {
            repositoryItemImageComboBoxStatusBerechnung.SmallImages = new SvgImageCollection
            {
                Resources.StatusCircleQuestionMark,
                Resources.Completed,
                Resources.AlertSolid,
                Resources.ErrorBadge
            };
            repositoryItemImageComboBoxStatusBerechnung.GlyphAlignment = HorzAlignment.Center;
            repositoryItemImageComboBoxStatusBerechnung.Items.Add(new ImageComboBoxItem("Unknown", BerechungsStatus.Unknown, 0));
            repositoryItemImageComboBoxStatusBerechnung.Items.Add(new ImageComboBoxItem("Ok", BerechungsStatus.Ok, 1));
            repositoryItemImageComboBoxStatusBerechnung.Items.Add(new ImageComboBoxItem("Warn", BerechungsStatus.Warn, 2));
            repositoryItemImageComboBoxStatusBerechnung.Items.Add(new ImageComboBoxItem("Error", BerechungsStatus.Error, 3));
        }

        private void LohnerstellungForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void LohnerstellungForm_Activated(object sender, EventArgs e)
        {
            var sessionManager = SessionManager.Current;
        }

        /// <summary>
        /// The comparison panel is shown when either comparison column is visible.
        /// </summary>
        private void UpdatePrevPeriodControlVisibility()
        {
            panelControlLLVergleich.Visible = colPrevBetrag.Visible || colDifferenz.Visible;
        }

        private void LohnerstellungForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both checks, and both deletes below, are scoped to the current payroll run, optionally
        /// narrowed to one employee.
        /// </summary>
        private bool ArePaymentsAvailable() => _jahrauszahlungDao.HasAufbereiteteAuszahlungen(Lohnlauf.AktuellerKey);

        private bool ArePaymentsAvailable4Employee(int employee) => _jahrauszahlungDao.HasAufbereiteteAuszahlungen(Lohnlauf.AktuellerKey, employee);

        private void DeleteAllPayments()
        {
            _jahrauszahlungDao.DeleteAll(Lohnlauf.AktuellerKey);
        }

        private void DeleteAllPayments4Employee(int employee)
        {
            _jahrauszahlungDao.DeleteAll(Lohnlauf.AktuellerKey, employee);
        }

        /// <summary>
        /// Only the answer Yes deletes existing payments. No and Cancel both leave them and go on
        /// to the calculation.
        /// </summary>
        private void barButtonItemCalculateAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!TryToSaveUnsavedData()) return;
            if (ArePaymentsAvailable())
            {
                if (XtraMessageBox.Show(string.Format(Resources.LohnerstellungForm_simpleButtonStartAutomatisch_Click_Es_sind_Auszahlungen_vorhanden__möchten_Sie_die_Löschen__0_Wenn_nicht_müssen_Sie_die_Auszahlungen_neu_aufbereiten_,
                                        Environment.NewLine, Environment.NewLine), Resources.LohnerstellungForm_simpleButtonStartAutomatisch_Click_Auszahlungen_vorhanden, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question)
                    == DialogResult.Yes)
                    DeleteAllPayments();
            }
            // The calculation runs only when Validate passes. That happens when no
            // customer-specific wage types lack a withholding-tax type, or when the user confirms
            // the warning with OK. FinallyProcess re-enables the button however the action ends.
            new UIAction(FormUtils.MainForm, Resources.XtraFormLohnerstellung_simpleButtonStartAutomatisch_Click_Automatisch_berechnen, args =>
            {
                barButtonItemCalculateAll.Enabled = false;
                var loer = Bootstrapper.GetInstance<Loer>();
                loer.AllowQstOverride(_allowQstLohnartenOverride);

                // Sends the wait form a Stop command carrying an action that calls loer.Stop().
                SplashScreenManager.Default.SendCommand(WaitFormDoubleProgBars.WaitFormCommand.Stop, new Action(() => loer.Stop()));

                // At the start of each employee the wait form shows "PersNr - Name, Vorname".
                loer.ProgressPersBrowserStartCalc += ma =>
                {
                    var persNameRow = $"{ma.PersNr.SecureTrim()} - {ma.Name.SecureTrim()}, {ma.Vorname.SecureTrim()}";
                    SplashScreenManager.Default.SendCommand(WaitFormDoubleProgBars.WaitFormCommand.Person, persNameRow);
                };
                // After each employee, its status is read again and its row is selected and
                // focused so the grid follows the run.
                loer.ProgressPersBrowserEndCalc += ma =>
                {
                    ma.BerechnungsStatusItem = _berechnungsStatusService.Get(ma.key_mitarbeiter);
                    // The employee's index in _personenList is passed to GetRowHandle as its list
                    // index to find the grid row.
                    var rowHandle = gridViewPersonal.GetRowHandle(_personenList.IndexOf(ma));
                    gridViewPersonal.SelectRow(rowHandle);
                    gridViewPersonal.FocusedRowHandle = rowHandle;
                    gridViewPersonal.UpdateCurrentRow();
                    // Lets pending window messages, such as grid repaints, be processed between
                    // employees.
                    Application.DoEvents();
                };
                // The wait form has two bars. These events feed the bar for the current employee,
                // and ProgressChangedAll feeds the overall bar.
                loer.ProgressChanged += (max, pos) =>
                {
                    SplashScreenManager.Default.SendCommand(WaitFormDoubleProgBars.WaitFormCommand.ProgBarMax, max);
                    SplashScreenManager.Default.SendCommand(WaitFormDoubleProgBars.WaitFormCommand.ProgBarPos, pos);
                };

                loer.ProgressChangedAll += (max, pos) =>
                {
                    SplashScreenManager.Default.SendCommand(WaitFormDoubleProgBars.WaitFormCommand.ProgBarMaxAll, max);
                    SplashScreenManager.Default.SendCommand(WaitFormDoubleProgBars.WaitFormCommand.ProgBarPosAll, pos);
                };
 
                // The visible, filtered employees are passed with -1 as the second argument.
                loer.BerechneLohnLaufUI(GetMitarbeiterList(), -1);
            }).WaitForm(typeof(WaitFormDoubleProgBars))
              .Validate(args => !_lohnartDao.GetKSLohnartenOhneQstTyp().Any() || XtraMessageBox.Show(string.Format(Resources.BerechnungAutomatischForm_simpleButtonStartAutomatisch_Click_Es_sind_kundenspezifische_Lohnarten_ohne_definierten_QST_Typ_vorhanden__0_Bitte_ergänzen_Sie_diese_vor_der_Berechnung_im_Lohnartenstamm__1_Eine_nachträgliche_Anpassung_für_den_aktuellen_Lohnlauf_wird_nicht_berücksichtigt_Möchten_Sie_trotzdem_berechnen_,
                                                                       Environment.NewLine, Environment.NewLine), Resources.BerechnungAutomatischForm_simpleButtonStartAutomatisch_Click_Warnung, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)
                                                                       == DialogResult.OK)
              .FinallyProcess(args => barButtonItemCalculateAll.Enabled = true)
              .Execute();
        }

        /// <summary>
        /// Checks run in this order. Any accounting already done for the run's calculations blocks
        /// deletion. An unfixed run is deleted after one confirmation, with true as the flag. A
        /// fixed run is refused if later calculations exist, and otherwise deleted after
        /// confirmation with false as the flag.
        /// </summary>
        private void barButtonItemDeleteAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var lst = _jahrDao.GetLLBerechnungen(Lohnlauf.AktuellerKey);
            var im = _jahrFibuDao.HasKontierung(lst);
            if (im)
            {
                NotificationHandler.ShowWarning(FormUtils.MainForm, Resources.XtraFormDataLöschen_CanDeleteBerechnungen_Berechnungen_dürfen_nicht_gelöscht_werden__da_die_Kontierung_bereits_durchgeführt_worden_ist);
                return;
            }

            if (!_jahrDao.IstFixiert(Lohnlauf.AktuellerKey))
            {
                if (XtraMessageBox.Show(Resources.Allgemein_Sind_Sie_Sicher, Resources.General_Löschen,
                                         MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    _lohnlaufDao.LoescheBerechnungLohnlauf(Lohnlauf.AktuellerKey, true);
                    // Stored run errors are cleared together with the calculations, and the
                    // employee grid is reloaded so statuses update.
                    _errorDao.DeleteAll(Lohnlauf.AktuellerKey);
                    _gridControllerEmployee.Refresh();
                }
                return;
            }

            if (_jahrDao.HatNachfolgendeBerechnungen(Lohnlauf.AktuellerLL))
            {
                NotificationHandler.ShowWarning(FormUtils.MainForm, Resources.XtraFormDataLöschen_CanDeleteBerechnungen_Es_existieren_nachfolgende_Berechnungen_und_können_nicht_gelöscht_werden);
            }
            else
            {
                if (XtraMessageBox.Show(Resources.XtraFormLohnerstellung_BerechungenLoeschen_confirm, Resources.General_Löschen,
                                         MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    _lohnlaufDao.LoescheBerechnungLohnlauf(Lohnlauf.AktuellerKey, false);
                    _errorDao.DeleteAll(Lohnlauf.AktuellerKey);
                    _gridControllerEmployee.Refresh();
                    FormUtils.MainForm.UpdateImportMenu();
                }
            }
        }

        /// <summary>
        /// Needs a selected employee and a save prompt that does not return false. Only Yes deletes
        /// this employee's payments, while No and Cancel still calculate.
        /// </summary>
        private void barButtonItemCalculate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var model = GetSelected();
            if (model == null) return;
            if (!TryToSaveUnsavedData()) return;
            if (ArePaymentsAvailable4Employee(model.Person.Key_mitarbeiter))
            {
                if (XtraMessageBox.Show(string.Format(Resources.LohnerstellungForm_simpleButtonStartAutomatisch_Click_Es_sind_Auszahlungen_vorhanden__möchten_Sie_die_Löschen__0_Wenn_nicht_müssen_Sie_die_Auszahlungen_neu_aufbereiten_,
                                        Environment.NewLine, Environment.NewLine), Resources.LohnerstellungForm_simpleButtonStartAutomatisch_Click_Auszahlungen_vorhanden, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question)
                    == DialogResult.Yes)
                    DeleteAllPayments4Employee(model.Person.Key_mitarbeiter);
            }

            new UIAction(FormUtils.MainForm, Resources.XtraFormLohnerstellung_simpleButtonBerechnen_Click_Berechnen, args =>
            {
                var loer = Bootstrapper.GetInstance<Loer>();
                loer.AllowQstOverride(_allowQstLohnartenOverride);
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Person, 
                    string.Format(Resources.LohnerstellungForm_simpleButtonBerechnen_Click_Berechne__0___1____2_, 
                        model.Person.PersNr.SecureTrim(), model.Person.Name.SecureTrim(), model.Person.Vorname.SecureTrim()));

                loer.ProgressChanged += (max, pos) => {
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.ProgBarMax, max);
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.ProgBarPos, pos);
                };
                // Calculates one employee for the position key and the employee key.
                loer.Berechne(model.Stelle.Key_MaStelle, model.Person.Key_mitarbeiter);

                // ToUI reloads the calculation lines and refocuses the row by PersNr, so the
                // GetRow below reads the row that was just calculated.
                ToUI(model);
                var man = gridViewPersonal.GetRow(gridViewPersonal.FocusedRowHandle) as Payroll.Model.PersBrowserStruct;
                if (man == null)
                    return;
                man.BerechnungsStatusItem = _berechnungsStatusService.Get(man.key_mitarbeiter);
                gridViewPersonal.UpdateCurrentRow();
            }).WaitForm(typeof(WaitFormWithProgBar))
              .Execute();
        }

        /// <summary>
        /// Returns true when no open document is dirty, or when the user answers No and goes on
        /// without saving. Yes returns true only if SaveAll succeeds; otherwise an error box is
        /// shown and false is returned. Cancel returns false.
        /// </summary>
        private bool TryToSaveUnsavedData()
        {
            var docs = FormUtils.MainForm.MainFormPageController.GetAllOpenDocuments();
            if (docs.Any(x => x.IsDirty))
            {
                var aswr = XtraMessageBox.Show($"{Resources.LohnerstellungForm_TryToSaveUnsavedData_Es_sind_ungespeicherte_Daten_vorhanden__Möchten_Sie_diese_speichern_}", 
                                               Resources.General_Speichern, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (aswr == DialogResult.Yes)
                {
                    if (FormUtils.MainForm.MainFormPageController.SaveAll())
                        return true;
                    XtraMessageBox.Show(
                        string.Format(Resources.LohnerstellungForm_TryToSaveUnsavedData_Es_konnten_nicht_alle_Daten_gespeichert_werden__da_Validierungsfehler_vorhanden_sind__0_Bitte_korrigieren_Sie_diese_,
                        Environment.NewLine), Resources.General_Speichern, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                if (aswr == DialogResult.No)
                    return true;
                if (aswr == DialogResult.Cancel)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// For a fixed position, deletion needs a confirmation and no NachfolgeberechnungEinzel
        /// result. Otherwise only an information box is shown. For an unfixed position, errors and
        /// calculations are deleted without confirmation. In every case the grids, buttons, row
        /// status and import menu are updated afterwards.
        /// </summary>
        private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var loer = Bootstrapper.GetInstance<Loer>();

            var model = GetSelected();
            if (loer.IstFixiert(model.Stelle.Key_MaStelle))
            {
                if (loer.HatPersonNachfolgendeBerechnung(model.Person.Key_mitarbeiter, Lohnlauf.Abrechnungsdatum)
                    != BerechnungErrors.NachfolgeberechnungEinzel)
                {
                    if (XtraMessageBox.Show(Resources.XtraFormLohnerstellung_BerechungenLoeschen_confirm, 
                                            Resources.General_Löschen, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        == DialogResult.Yes)
                    {
                        _lohnLaufErrorDao.DeleteAllByPerson(Lohnlauf.AktuellerKey, model.Person.Key_mitarbeiter);
                        // The fixed case calls Delete with -1 and the employee key plus true. The
                        // unfixed case below passes the position key and -1 instead.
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
                    _jahrDao.Delete(model.Stelle.Key_MaStelle, -1);
                }).Execute();
            }
            
            // Reloads the calculation lines and button states, then reads the focused row's status
            // again so its icon and tint update.
            ToUI(model);
            EnableDisableButtons(model);
            var man = gridViewPersonal.GetRow(gridViewPersonal.FocusedRowHandle) as Payroll.Model.PersBrowserStruct;
            if (man == null)
                return;
            man.BerechnungsStatusItem = _berechnungsStatusService.Get(man.key_mitarbeiter);
            gridViewPersonal.UpdateCurrentRow();
            FormUtils.MainForm.UpdateImportMenu();
        }

        private void barButtonItemEditEmployee_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoEditPerson(GetSelected());
        }

        /// <summary>
        /// Each splitter move stores the new position for the logged-in user.
        /// </summary>
        private void splitContainerControl1_SplitterMoved(object sender, EventArgs e)
        {
            _splitPanelLayoutStoreController.Save();
        }

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
    }
}
