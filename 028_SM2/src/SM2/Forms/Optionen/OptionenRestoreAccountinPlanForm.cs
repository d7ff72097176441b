/*
 * Copies one payroll run's accounting configuration (basis row, wage-type mappings and accounts)
 * onto other payroll runs checked in a grid. The constructor wires a grid controller whose rows
 * come from LoadLLs: active runs that have no configuration yet and, once a source run is picked
 * in xtraUserControlLL1, only runs dated after it. ToUI reloads the grid, then limits the source
 * picker to runs found in _configs, which only LoadLLs assigns. Changing the source or the checked
 * rows recomputes whether the run button is enabled. The run button validates the input, reads the
 * source data in one separate transaction and hands it to Copy, which replaces the targets' data.
 */
using CommonsUI;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using NLog;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using CommonsUI.UserControls;
using SM2.Properties;
using System.Diagnostics;
using DevExpress.XtraBars;
using Commons;

namespace SM2.Forms.Optionen
{
    internal partial class OptionenRestoreAccountinPlanForm : ModelControlBase<OptionConfigModel>
    {
        private static readonly NLog.ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly FibuConfigBasis _fibuConfigBasisDao = BIZ.ioc.Bootstrapper.GetInstance<FibuConfigBasis>();
        private readonly FibuKonto _fibuKontoDao = BIZ.ioc.Bootstrapper.GetInstance<FibuKonto>();
        private readonly FibuConfigLoa _fibuConfigLoaDao = BIZ.ioc.Bootstrapper.GetInstance<FibuConfigLoa>();
        private readonly Lohnlauf _lohnlaufDao = BIZ.ioc.Bootstrapper.GetInstance<Lohnlauf>();

        /// <summary>
        /// Checkbox multi-select is set in the designer; the checked rows are the target runs for
        /// the copy.
        /// </summary>
        private readonly GridWithMultiSelectionController <LohnLaufStruct> _gridController;

        private List<LohnLaufStruct> _lls;
        /// <summary>
        /// Configuration per payroll run, refilled on every LoadLLs call; keys are matched against
        /// key_Lohnlauf when hiding grid rows and against Id when filtering the source picker.
        /// </summary>
        private Dictionary<int, FibuconfigbasisStruct> _configs;
        public OptionenRestoreAccountinPlanForm()
        {
            InitializeComponent();

            // Stays disabled until RefreshButtonRun sees a picked source run and at least one
            // checked target.
            barButtonItemRun.Enabled = false;

            // A different source run changes which later runs qualify as targets, so the grid is
            // reloaded; the ?. covers a call before _gridController is assigned below.
            this.xtraUserControlLL1.SelectionChangedAction(i => {
                RefreshButtonRun();
                _gridController?.Refresh();
            });

            // Checked-row changes recompute the button, Bezeichnung and Kürzel columns are
            // localised, LoadLLs supplies the rows, and the refresh, search, column-customisation
            // and row-count controls are bound to this grid.
            this._gridController = (GridWithMultiSelectionController<LohnLaufStruct>)new GridWithMultiSelectionController<LohnLaufStruct>(this.gridControlLL, SessionManager.Current.Credentials.PayrollLogin)
               .SelectionChangedAction((List<LohnLaufStruct> selection, SelectionChangedEventArgs e) => { RefreshButtonRun(); })
               .UseI18nViewDecorator(x => x.UseI18nBezeichnung().UseI18nKürzel())
               .DataSourceAction(LoadLLs)
               .CustomizeColumnsButton(simpleButtonCustomizeColums)
               .RefreshButton(simpleButtonRefresh)
               .SearchControl(searchControl1)
               .RowCountControl(this.gridRowCountControl1)
               .Initialize(false);
        }

        public override void ClearFocus()
        {
            labelControlTitle.Focus();
        }

        public override void ToUI(OptionConfigModel model)
        {
            _gridController.Refresh();
            xtraUserControlLL1.DatasourceFilter((x => _configs.ContainsKey(x.Id)));
            xtraUserControlLL1.RefreshData();
        }

        private void RefreshButtonRun()
        {
            // GetValue returns the picked source run's id; zero or less means none is picked, the
            // same rule Validate applies below.
            barButtonItemRun.Enabled = _gridController.GetSelectedItems().Count > 0 && _gridController.GetData().Count > 0 && xtraUserControlLL1.GetValue() > 0;
        }

        private List<LohnLaufStruct> LoadLLs()
        {
            // Example: active runs 5, 6 and 7 with a configuration only for 5 give 6 and 7; with a
            // source run dated March, only those dated after March remain.
            _configs = _fibuConfigBasisDao.GetConfigByLL();
            _lls = _lohnlaufDao
                .GetAll(hideInactive: true)
                .Where(x => !_configs.ContainsKey(x.key_Lohnlauf))
                .ToList();

            if(xtraUserControlLL1.GetLL() != null) {
                // Strict comparison, so a run with the same billing date as the source is not
                // offered as a target.
                _lls = _lls.Where(x => x.abrechnungsdatum > xtraUserControlLL1.GetLL().abrechnungsdatum)
                    .ToList();
            }

            return _lls;
        }

        private void barButtonItemRun_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validate must pass before the body runs; FinallyProcess reloads the grid through
            // LoadLLs, which hides runs that now have a configuration, so copied targets drop out
            // of the list.
            new UIAction(FormUtils.MainForm, Resources.OptionenRestoreAccountinPlanForm_barButtonItemRun_ItemClick_Kontopläne_werden_wiederherstellt__, @async =>
            {
                Logger.Debug("Start restoring acountingplans");
                BizHelper.ExecuteInOneSeparateTransaction(session =>
                {
                    // The source run is read inside the transaction's session; returning here ends
                    // the body without copying anything.
                    var sourceLohnlauf = this._lohnlaufDao.ByPk(session, xtraUserControlLL1.GetValue());
                    if (sourceLohnlauf == null) {
                        NotificationHandler.ShowError(FormUtils.MainForm, Resources.OptionenRestoreAccountinPlanForm_barButtonItemRun_ItemClick_Kein_Lohnlauf_angegeben);
                        return;
                    }

                    var sourceConfig = _fibuConfigBasisDao.GetByLL(sourceLohnlauf.Id, session);
                    if (sourceConfig == null) {
                        NotificationHandler.ShowError(FormUtils.MainForm, string.Format(Resources.OptionenRestoreAccountinPlanForm_barButtonItemRun_ItemClick_Für_den_angegebenen_Lohnlauf__0__dd_MM_yyyy___wurde_kein_Kontenplan_gefunden, sourceLohnlauf.abrechnungsdatum));
                        return;
                    }

                    // Missing mappings or accounts only produce a warning; the copy still runs,
                    // giving targets a basis row without those rows.
                    var validationMessages = new List<string>();
                    var loaMappingsSource = _fibuConfigLoaDao.Data(sourceConfig.key_config, session).ToList();
                    if (loaMappingsSource.IsNullOrEmpty()) {
                        validationMessages.Add(string.Format(Resources.OptionenRestoreAccountinPlanForm_barButtonItemRun_ItemClick_Für_den_angegebenen_Lohnlauf__0__dd_MM_yyyy___wurden_keine_Lohnartzuweisungen_gefunden, sourceLohnlauf.abrechnungsdatum));
                    }

                    var accountsSource = _fibuKontoDao.Data(sourceLohnlauf.Id, session).ToList();
                    if (accountsSource.IsNullOrEmpty()) {
                        validationMessages.Add(string.Format(Resources.OptionenRestoreAccountinPlanForm_barButtonItemRun_ItemClick_Für_den_angegebenen_Lohnlauf__0__dd_MM_yyyy___wurden_keine_Konten_gefunden, sourceLohnlauf.abrechnungsdatum));
                    }


                    if (validationMessages.IsNotNullOrEmpty()) {
                        NotificationHandler.ShowWarning(FormUtils.MainForm, string.Join(Environment.NewLine, validationMessages));
                    }

                    // The targets are the grid rows checked at this moment.
                    var zielLLs = _gridController.GetSelectedItems();
                    Copy(sourceConfig, loaMappingsSource, accountsSource, zielLLs, session);
                }, ex => { Logger.Error(ex); }, true);
            }).Validate(x=>
            {
                xtraUserControlLL1.ErrorText = null;
                if (this.xtraUserControlLL1.GetValue() <= 0) {
                    this.xtraUserControlLL1.ErrorText = Resources.Allgemein_BitteAuswählen;
                    return false;
                }
                

                return _gridController.GetSelectedItems().IsNotNullOrEmpty(); 
            })
            .ExceptionProcess((args, ex) =>
            {
                NotificationHandler.ShowError(FormUtils.MainForm, ex.Message);
            })
            .PostProcess(a=> NotificationHandler.ShowInfo(FormUtils.MainForm, Resources.OptionenRestoreAccountinPlanForm_barButtonItemRun_ItemClick_Kontopläne_erfolgreich_hinzugefügt))
                .FinallyProcess(a => _gridController.Refresh())
                .Execute();
                
        }

        /// <summary>
        /// Deletes all existing accounts, mappings and basis rows of the targets, then for each
        /// target inserts a copy of the source basis row under a new key, its mappings pointed at
        /// that key, and the source run's accounts with fk_lohnlauf replaced. Example: source
        /// config 12 on run 3, targets 7 and 9: config 12 is copied once for 7 and once for 9, and
        /// run 3's accounts likewise. The passed lists feed only the log lines; the SQL reads the
        /// source rows from the tables again.
        /// </summary>
        private void Copy(sal_fibuconfigbasis sourceConfig, List<sal_fibuconfigloa> loaMappingsSource, List<sal_fibukonto> accountsSource, List<LohnLaufStruct> zielLLs, Session session)
        {
            Logger.Debug($"Copying from LL {sourceConfig.fk_lohnlauf.Id}-{sourceConfig.fk_lohnlauf.abrechnungsdatum:dd.MM.yyyy} to LLs {string.Join(",", zielLLs.Select(x => x.Id))} ");
            // The SQL uses key_Lohnlauf while the log line above uses Id.
            var zielLLIds = zielLLs.Select(x => x.key_Lohnlauf).ToList();
            var zielLLIdsSql = string.Join(",", zielLLIds);
            Logger.Debug("Cleanup current data in LLs (" + zielLLIdsSql + ")");
            try
            {
                // Mappings are deleted before the basis rows because their subquery finds them
                // through the targets' basis rows.
                session.ExecuteNonQuery("delete from sal_fibukonto where fk_lohnlauf IN (" + zielLLIdsSql + ")");
                session.ExecuteNonQuery(
                    "delete from sal_fibuconfigloa  where fk_config IN (select key_config from sal_fibuconfigbasis where fk_lohnlauf IN (" +
                    zielLLIdsSql + "))");
                session.ExecuteNonQuery(
                    "delete from sal_fibuconfigbasis where fk_lohnlauf IN (" + zielLLIdsSql + ")");
            }
            catch (Exception) {
                // Returns without inserting anything and without rethrowing, so the caller sees no
                // exception.
                NotificationHandler.ShowError(FormUtils.MainForm, Resources.OptionenRestoreAccountinPlanForm_Copy_Es_war_nicht_möglich_die_bestehende_Daten_aus_der_ausgewählte_Lohnläufe_zu_löschen__die_sind_wahrscheinlich_schon_kontiert_worden);
                return;
            }

            foreach (var zielLL in zielLLIds)
            {

                Logger.Debug($" -> Copying kontoplan from LL {sourceConfig.fk_lohnlauf.Id} to LL {zielLL}");
                // Each target gets its own new key_config, which every insert in this pass refers
                // to.
                var targetConfigBasisId = _fibuConfigBasisDao.GetUniqueKey(session);
                //inserting configbasis
                session.ExecuteNonQuery(
                    "INSERT INTO[dbo].[sal_fibuconfigbasis]([key_config], [fk_firma], [Bezeichnung], [lohncode_org], [Von], [Bis], [fk_lohnlauf], [organisationdef_visible], [stellendef_visible], [fk_lohndurchlaufkto], [fk_minusnettokto], [stammkst_zwingend], [techverteilschluessel], [sicht3_aktiv], [sicht3_wahl], [sicht3_formel], [sicht4_aktiv], [sicht4_wahl], [sicht4_formel], [fixiert], [exportiert], [fk_gueltigablohnlauf], [kstverteilung_100], [exportdatum], [RundungGenauigkeit], [buchungskreis], [ObbenixBelegKey], [Bezeichnung0], [Bezeichnung1], [Bezeichnung2], [Bezeichnung3]) " +
                    $"SELECT {targetConfigBasisId},fk_firma,Bezeichnung,lohncode_org,null,null,{zielLL},organisationdef_visible,stellendef_visible,fk_lohndurchlaufkto,fk_minusnettokto,stammkst_zwingend,techverteilschluessel,sicht3_aktiv,sicht3_wahl,sicht3_formel,sicht4_aktiv,sicht4_wahl,sicht4_formel,fixiert,exportiert,fk_gueltigablohnlauf,kstverteilung_100,exportdatum,RundungGenauigkeit,buchungskreis,ObbenixBelegKey,Bezeichnung0,Bezeichnung1,Bezeichnung2,Bezeichnung3 " +
                    $"from sal_fibuconfigbasis where key_config = {sourceConfig.key_config}");
                // Von and Bis are set to null in the copied basis row and fk_lohnlauf to the
                // target run; the other columns are taken from the source row.
                Logger.Debug($" ->update key counter 'sal_fibuconfigbasis' = {targetConfigBasisId}");
                // Sets the counter row to the highest key_config present so it is not behind the
                // keys just inserted.
                session.ExecuteNonQuery("update sal_xxcounters set [counter] = (select MAX(key_config) from sal_fibuconfigbasis) where RTRIM([key_counter]) = 'sal_fibuconfigbasis'");

                //inserting lohnartmapping
                Logger.Debug($"Copying {loaMappingsSource.Count} loa mappings from config {sourceConfig.key_config} to new config  {targetConfigBasisId}");
                // Every mapping of the source config is duplicated, with fk_config replaced by the
                // new key.
                session.ExecuteNonQuery(
                    "INSERT INTO [dbo].[sal_fibuconfigloa] ([fk_config],[fk_loa],[kontierung],[fk_fibusoll],[fk_fibuhaben],[verteil_typ],[fix_auf_kst],[mutiertvon],[mutiertam],[fk_loafirma],[FibuSoll],[FibuHaben],[Kostenstelle],[MWSTCode],[MWSTCodeKey],[MWSTInkl],[MWSTSoll])" +
                    $" SELECT {targetConfigBasisId},[fk_loa],[kontierung],[fk_fibusoll],[fk_fibuhaben],[verteil_typ],[fix_auf_kst],[mutiertvon],[mutiertam],[fk_loafirma],[FibuSoll],[FibuHaben],[Kostenstelle],[MWSTCode],[MWSTCodeKey],[MWSTInkl],[MWSTSoll]" +
                    $" FROM sal_fibuconfigloa where fk_config = {sourceConfig.key_config}");

                //inserting konten
                Logger.Debug($"Copying {accountsSource.Count} accounts from LL {sourceConfig.fk_lohnlauf.Id} to LL {zielLL}");
                // Account rows keep their key_konto; only fk_lohnlauf changes, and they are
                // selected by the source run's id rather than by the config.
                session.ExecuteNonQuery(
                    "INSERT INTO [dbo].[sal_fibukonto] ([key_konto],[fk_firma],[fibukontonr],[bezeichnung0],[bezeichnung1],[bezeichnung2],[bezeichnung3],[fk_parent],[endstufe],[kontotyp],[kontoart],[fk_waehrung],[fk_mwst],[kstaktiv],[bemerkungen],[fk_lohnlauf],[s3aktiv],[s4aktiv],[fromdate],[todate],[insertdate],[insertuser],[insertmachine],[bemerkung],[ObbenixID],[PelriDorD])" +
                    $" SELECT [key_konto],[fk_firma],[fibukontonr],[bezeichnung0],[bezeichnung1],[bezeichnung2],[bezeichnung3],[fk_parent],[endstufe],[kontotyp],[kontoart],[fk_waehrung],[fk_mwst],[kstaktiv],[bemerkungen],{zielLL},[s3aktiv],[s4aktiv],[fromdate],[todate],[insertdate],[insertuser],[insertmachine],[bemerkung],[ObbenixID],[PelriDorD]" +
                    $" FROM [dbo].[sal_fibukonto]  where fk_lohnlauf = {sourceConfig.fk_lohnlauf.Id}");
            }
        }
    }
}
