/*
 * Shows Lohnlauf records in a read-only grid and offers add, edit, delete and reset actions on
 * them. The Load handler, or LoadForm, builds a GridWithActionsController that loads rows through
 * LoadData, shapes their display text and colours, and enables the toolbar buttons for the focused
 * row. ToUI fills the template dictionary that the template column reads, then reloads the grid.
 * The edit, add, delete and reset actions open dialogs or confirmations, write through the DAO
 * fields, and then refresh the grid. The controller is created only in the Load handler, so
 * RefreshUI, OnActivated and ToUI need that handler to have run first.
 */
using CommonsUI;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Dialogs;
using SM2.Forms.Vorerfassung;
using SM2.Properties;
using SM2.UIModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Extensions = Commons.Extensions;

namespace SM2.Forms.Lohnlaufplanung
{
    internal partial class LohnlaufplanungForm : ModelControlBase<LohnlaufPlanungModel>
    {
        #region Fields

        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The data-access objects are resolved from the Bootstrapper container once per form
        /// instance, when its fields are initialised.
        /// </summary>
        private readonly SM2.BIZ.Dao.SpezLohnlaufTemplateDao _spezLohnlaufTemplateDao = Bootstrapper.GetInstance<SM2.BIZ.Dao.SpezLohnlaufTemplateDao>();
        private readonly SM2.BIZ.Vorerfassung _vorerfassungDao = Bootstrapper.GetInstance<SM2.BIZ.Vorerfassung>();
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly Jahr _jahrDao = Bootstrapper.GetInstance<Jahr>();

        /// <summary>
        /// Maps template Id to template and is refilled on every ToUI call. If a row's template key
        /// is missing here, the template column keeps its default text.
        /// </summary>
        private Dictionary<int, SpezLohnlaufTemplate> _templates = new Dictionary<int, SpezLohnlaufTemplate>();
        /// <summary>
        /// Set in ToUI by casting MainParent. DoEdit reads it only after calling ToUI, so it is
        /// assigned by then.
        /// </summary>
        private LohnlaufPlanungMainForm _main;
        /// <summary>
        /// Stays null until the Load handler runs, so RefreshUI, OnActivated or ToUI called before
        /// that would throw a NullReferenceException.
        /// </summary>
        private GridWithActionsController<LohnlaufUIModel> _gridController;

        #endregion

        #region Constructor

        public LohnlaufplanungForm()
        {
            InitializeComponent();

            // This only controls visibility: the button is shown to admin or sysadmin users.
            // Whether it is enabled is decided separately by the focused-row callback.
            barButtonItemLLReset.Visibility = SessionManager.Current.LoggedInUser.IsAdmin || SessionManager.Current.LoggedInUser.IsSysAdmin ? BarItemVisibility.Always : BarItemVisibility.Never;
        }
        #endregion

        #region methods

        public override void OnActivated(ClientAppCtx context)
        {
            // Every activation reloads the grid, so rows changed elsewhere in the meantime appear.
            RefreshUI();
        }

        public void RefreshUI()
        {
            _gridController.Refresh();
        }




        /// <summary>
        /// Handles the Load event of the LohnlaufplanungForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void LohnlaufplanungForm_Load(object sender, EventArgs args)
        {
            // In the designer there is no logged-in session or data source, so the controller is
            // not built there.
            if (DesignMode)
            {
                return;
            }

            // The fluent calls register the edit action, i18n columns, data source, callbacks and
            // helper controls. Initialize(true) comes last and applies the whole configuration.
            _gridController = (GridWithActionsController<LohnlaufUIModel>)new GridWithActionsController<LohnlaufUIModel>(gridControlLL,
                SessionManager.Current.LoggedInUser.Loginname)
                .EditAction(barButtonItemEdit, DoEdit)
                .UseI18nViewDecorator((x) => { x.UseI18nBezeichnung().UseI18nKürzel(); })
                .DataSourceAction(LoadData)
                .FocusedRowChangedAction((i, item) =>
                {
                    // The view groups by one column, so a group row has no LohnlaufUIModel behind
                    // it and falls through to disable every button.
                    if (gridViewLL.IsValidRowHandle(i) && !gridViewLL.IsGroupRow(i))
                    {
                        LohnlaufUIModel model = gridViewLL.GetRow(i) as LohnlaufUIModel;
                        if (model is { })
                        {
                            // Editing is blocked once HatJahresDaten reports year data for this
                            // key.
                            barButtonItemEdit.Enabled = !Lohnlauf.HatJahresDaten(model.key_Lohnlauf);
                            // Deleting requires the year not to be fixed for the key and aktiv to
                            // be 0. Convert.ToBoolean turns any non-zero value into true, which
                            // disables Delete.
                            barButtonItemDelete.Enabled = !_jahrDao.IstFixiert(model.key_Lohnlauf) &&
                                                          !Convert.ToBoolean(model.aktiv);
                            // If abrechnungsdatum is null, the lifted comparison is false and
                            // reset stays disabled. Example: the current date is 31.03, a Default
                            // row dated 28.02 is not the current key, so reset is enabled; a row
                            // dated 30.04 disables it.
                            barButtonItemLLReset.Enabled =
                                (model.abrechnungsdatum <= Lohnlauf.GetAbrechnungsDatum()) &&
                                model.key_Lohnlauf != Lohnlauf.AktuellerKey &&
                                model.lohnlauftyp == Lohnlauf.LohnlaufTyp.Default;

                            return;
                        }
                    }

                    // Reached for an invalid handle, a group row, or a row that is not a
                    // LohnlaufUIModel.
                    barButtonItemLLReset.Enabled = false;
                    barButtonItemEdit.Enabled = false;
                    barButtonItemDelete.Enabled = false;
                })
                .CustomColumnDisplayText((item, e) =>
                {
                    // The raw enum value is replaced with localised text, and a template key also
                    // affects that text.
                    if (e.Column == gridColumnTyp)
                    {
                        e.DisplayText = GetDisplayTyp(item, item.lohnlauftyp);
                    }

                    if (e.Column == gridColumnTemplate)
                    {
                        // The name is shown only when a template key is set and found in
                        // _templates; otherwise the grid's own text stays.
                        if (item.fk_lohnlauf_template.HasValue)
                        {
                            if (_templates.TryGetValue(item.fk_lohnlauf_template.Value, out var template))
                            {
                                e.DisplayText = GetTemplateName(template, CultureInfoProvider.GetCurrent().Language);
                            }
                        }
                    }

                })
                .RowStyleFunction((item, e) =>
                {
                    // Group rows are skipped; only rows with aktiv equal to 1 get the light green
                    // background.
                    if (!gridViewLL.IsGroupRow(e.RowHandle))
                        if (item.aktiv == 1)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                        }
                })
                .SearchControl(searchControl1)
                .RowCountControl(gridRowCountControl1)
                .RefreshButton(simpleButtonRefresh)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .Initialize(true);
        }

        /// <summary>
        /// Loads the data.
        /// </summary>
        /// <returns>List&lt;LohnlaufUIModel&gt;.</returns>
        private List<LohnlaufUIModel> LoadData()
        {
            // A new XPO session is used for each load. ToList runs inside the using block, so the
            // list is complete before the session is disposed.
            using (Session session = new Session())
            {
                return _lohnlaufDao.GetList(session).ConvertAll(x => new LohnlaufUIModel(x)).OrderByDescending(x => x.abrechnungsdatum).ToList();
            }
        }

        /// <summary>
        /// Loads the form.
        /// </summary>
        public LohnlaufplanungForm LoadForm()
        {
            // Calls the Load handler directly so the controller exists even before the form raises
            // Load. The null arguments are harmless because the handler does not read them.
            LohnlaufplanungForm_Load(null, null);
            return this;
        }

        /// <summary>
        /// Tos the UI.
        /// </summary>
        /// <param name="model">The model.</param>
        public override void ToUI(LohnlaufPlanungModel model)
        {
            // An InvalidCastException is thrown if MainParent is not a LohnlaufPlanungMainForm.
            _main = (LohnlaufPlanungMainForm)MainParent;
            // Templates are reloaded before the grid refresh so the display text uses current
            // names. ToDictionary throws if two templates share an Id.
            _templates = _spezLohnlaufTemplateDao.GetModels(null).ToDictionary(x => x.Id);
            _gridController.Refresh();
        }

        protected override void SetControlsReadonly(bool readonlyFlag)
        {
            base.SetControlsReadonly(readonlyFlag);
            // After the base call, all three action buttons are off until a focused-row change
            // enables them again.
            barButtonItemLLReset.Enabled = false;
            barButtonItemDelete.Enabled = false;
            barButtonItemEdit.Enabled = false;
        }

        public LohnlaufplanungForm HideDeleteButton()
        {
            // Returns the form so the call can be chained after LoadForm.
            barButtonItemDelete.Visibility = BarItemVisibility.Never;
            return this;
        }

        public override void ClearFocus()
        {
            gridViewLL.Focus();
        }

        private DateTime GetMinDateIfNull(DateTime? dateTime)
        {
            // Null becomes DateTime.MinValue, so ConvertLL can fill the struct's date fields with
            // a plain DateTime.
            if (!dateTime.HasValue)
                return DateTime.MinValue;
            return dateTime.Value;
        }

        /// <summary>
        /// Builds the struct that Delete and LLZurücksetzenDlg expect. Null dates become MinValue,
        /// and fk_lohnlauf_template is copied into fk_template.
        /// </summary>
        private LohnLaufStruct ConvertLL(LohnlaufUIModel source)
        {
            return new LohnLaufStruct
            {
                key_Lohnlauf = source.key_Lohnlauf,
                Kürzel0 = source.Kürzel0,
                Kürzel1 = source.Kürzel1,
                Kürzel2 = source.Kürzel2,
                Kürzel3 = source.Kürzel3,
                Bezeichnung0 = source.Bezeichnung0,
                Bezeichnung1 = source.Bezeichnung1,
                Bezeichnung2 = source.Bezeichnung2,
                Bezeichnung3 = source.Bezeichnung3,
                betrifftdatum = GetMinDateIfNull(source.betrifftdatum),
                abrechnungsdatum = GetMinDateIfNull(source.abrechnungsdatum),
                unterschriftsdatum = GetMinDateIfNull(source.unterschriftsdatum),
                valutadatum = GetMinDateIfNull(source.valutadatum),
                berechnet_am = GetMinDateIfNull(source.berechnet_am),
                berechnet_von = source.berechnet_von,
                erfasstAm = GetMinDateIfNull(source.erfasstAm),
                erfasstVon = source.erfasstVon,
                fibudatum = GetMinDateIfNull(source.fibudatum),
                aktiv = source.aktiv,
                gesperrt = source.gesperrt,
                visible = source.visible,
                sortkey = source.sortkey,
                lohncode = source.lohncode,
                fixdatum = GetMinDateIfNull(source.fixdatum),
                fk_jahr = source.fk_jahr,
                fk_eigenelohnlaeufe = source.fk_eigenelohnlaeufe,
                lohnlauftyp = source.lohnlauftyp,
                fk_JahrDate = source.fk_JahrDate,
                fk_template = source.fk_lohnlauf_template
            };
        }

        private string GetDisplayTyp(LohnlaufUIModel model, Lohnlauf.LohnlaufTyp typ)
        {
            switch (typ)
            {
                case Lohnlauf.LohnlaufTyp.Default:
                    // A Default run that has a template key is shown as a special run. For
                    // example, Default with key 5 gives the Speziallohnlauf text, while Default
                    // without a key gives the Default text.
                    if (model != null && model.fk_lohnlauf_template.HasValue)
                    {
                        return Resources.LohnlaufplanungForm_GetDisplayTyp_Speziallohnlauf;
                    }
                    return Resources.LohnlaufplanungForm_GetDisplayTyp_Default;
                case Lohnlauf.LohnlaufTyp.Jahresabschluss:
                    return Resources.LohnlaufplanungForm_GetDisplayTyp_Jahresabschluss;
                // Any type other than Default or Jahresabschluss is shown with the Default text.
                default:
                    return Resources.LohnlaufplanungForm_GetDisplayTyp_Default;
            }
        }
        private string GetTemplateName(SpezLohnlaufTemplate template, Language language)
        {
            if (template == null)
            {
                return string.Empty;
            }
            // Name0 to Name3 follow Deutsch, Italian, English and French. Any other language
            // throws, and since this is called from the display-text callback, the throw happens
            // while the grid paints.
            switch (language)
            {
                case Language.Deutsch:
                    return DeletedDecorator(template.Name0, template.Deleted);
                case Language.Italian:
                    return DeletedDecorator(template.Name1, template.Deleted);
                case Language.English:
                    return DeletedDecorator(template.Name2, template.Deleted);
                case Language.French:
                    return DeletedDecorator(template.Name3, template.Deleted);
                default:
                    throw new ArgumentOutOfRangeException(nameof(language), language, null);
            }
        }

        private string DeletedDecorator(string name, bool deleted)
        {
            string result = name;
            // Deleted templates keep their name with a suffix added, so runs that still refer to
            // them stay readable.
            if (deleted)
            {
                result += Resources.LohnlaufplanungForm_DeletedDecorator__Gelöscht_;
            }

            return result;
        }

        private void DoEdit(LohnlaufUIModel selected)
        {

            // The dialog receives the selected model itself, not a copy made here.
            LohnlaufEditDialog dlg = new LohnlaufEditDialog
            {
                Lohnlauf = selected
            };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // After saving, ToUI reloads both the templates and the grid.
                _lohnlaufDao.Save(dlg.Lohnlauf.Convert());
                ToUI(Current);
                // For an active run with a date, the main form is notified with that date, and
                // then the date cached in Lohnlauf is reset.
                if (selected.aktiv == 1)
                {
                	if (selected.abrechnungsdatum.HasValue) {
                        _main.AKtiveLLChanged?.Invoke(this, new GenericEventArgs<DateTime>(selected.abrechnungsdatum.Value));
						Lohnlauf.ResetAbrechnungsDatum();
            		}
                }
            }
        }

        #endregion

        #region form events

        private void barButtonItemLLReset_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no selection, the reset does nothing.
            LohnlaufUIModel selected = _gridController.GetSelected();
            if (selected == null)
            {
                return;
            }

            // Only DialogResult.Cancel stops here; any other result from the warning dialog
            // continues.
            if (new LLZurücksetzenWarnDlg().ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }

            LLZurücksetzenDlg dlg = new LLZurücksetzenDlg
            {
                Lohnlauf = ConvertLL(selected)
            };

            // On OK the grid and the main form's status bar are refreshed, because the reset
            // changes both.
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                _gridController.Refresh();
                FormUtils.MainForm.RefreshStatusBar();
            }
        }

        private void barButtonItemAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The new run is prefilled from the next date the DAO computes. It is stored through
            // AddSalaryCycle only when the dialog returns OK; otherwise it is discarded.
            DateTime datum = _lohnlaufDao.GetNextLLDate();
            LohnLaufStruct lohnLauf = _lohnlaufDao.CreateLL(datum);
            LohnlaufEditDialog dlg = new LohnlaufEditDialog
            {
                Lohnlauf = new LohnlaufUIModel(lohnLauf)
            };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                _lohnlaufDao.AddSalaryCycle(dlg.Lohnlauf.Convert());
                _gridController.Refresh();
            }
        }


        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            LohnlaufUIModel selected = _gridController.GetSelected();
            // Validate asks one of two questions: a plain confirmation when the run has no
            // Vorerfassung data and no year data, or a question about also deleting the
            // Vorerfassung otherwise. Either way only OK lets the delete proceed, and
            // FinallyProcess then refreshes the grid.
            new UIAction(FormUtils.MainForm, Resources.Löschen, (args) => { _lohnlaufDao.Delete(ConvertLL(selected)); })
                .Validate(args => Extensions.IsNullOrEmpty(_vorerfassungDao.DataFromLL(selected.Id)) && !Lohnlauf.HatJahresDaten(selected.Id)
                    ? XtraMessageBox.Show(Resources.Allgemein_Sind_Sie_Sicher, "Info", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question) == DialogResult.OK
                    : XtraMessageBox.Show(
                        Resources.XtraFormLohnLaufPlanung_Delete_Es_ist_eine_Vorerfassung_vorhanden__soll_die_auch_gelöscht_werden_,
                        "Info", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question) == DialogResult.OK)
                .NoWaitForm()
                .FinallyProcess(args => { _gridController.Refresh(); })
                .Execute();
        }

        #endregion
    }
}
