/*
 * A page that reads employee records through the WL32 COM login component and imports the ones
 * picked in the grid into the payroll database of the chosen client. Each change of the client
 * selection runs ConnectAndLoad, which makes four checks in order: COM object creation, WL32 login
 * with the entered path, user and password, then client migration, version check and session
 * setup. Only after all four pass does it fill the grid from an import service bound to that
 * logged-in COM object. That service, the reading errors and the import status live in fields
 * shared by the loading step, the unbound grid columns, row styling and the import action.
 */
using Commons;
using Commons.API.Model;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.Forms;
using CommonsUI.UserControls;
using DevExpress.Data;
using DevExpress.Utils.Svg;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using NLog;
using Payroll.Database.Migration;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Dialogs;
using PayrollAdminUI.Properties;
using PayrollAdminUI.Session;
using PayrollAdminUI.UserControls;
using SM2.BIZ;
using SM2.BIZ.Connection;
using SM2.BIZ.Model.Xml;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Client = SM2.BIZ.Model.Xml.Client;
using Server = SM2.BIZ.Model.Xml.Server;
using SessionManager = PayrollAdminUI.Session.SessionManager;

namespace PayrollAdminUI.Forms.Services
{
    /// <summary>
    /// Implements IAccordionDynamicTitle so the hosting accordion can hand its current element to
    /// Update for the page title.
    /// </summary>
    public class SageImporter : XtraForm, IAccordionDynamicTitle
    {
        /// <summary>
        /// Both toolbar buttons start disabled: select-new is enabled by a successful load and
        /// import by the grid's selection handler.
        /// </summary>
        public SageImporter()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            _migrationService = new MigrationService();
            barButtonItemImport.Enabled = false;
            barButtonItemSearchAndSelectNewOnes.Enabled = false;

            clientSelector1.SelectionChanged += ClientChanged;

            // Editing the file path drops the client choice, the loaded rows and both credential
            // fields, so rows read from an earlier file can never be shown or imported against a
            // new path.
            buttonEditWLPfad.TextChanged += (sender, args) =>
                                            {
                                                clientSelector1.Selected = null;
                                                gridControlWLPers.DataSource = null;
                                                textEditWLPW.Text = null;
                                                textEditWLUSER.Text = null;
                                            };
        }

        /// <summary>
        /// Passes four selectors over the root and the element: the root's text, the element's
        /// text, null and the root's SVG image. The title is then decorated from them.
        /// </summary>
        public void Update(AccordionControlElement item)
        {
            pageTitleControl1.AccordionControl(item.AccordionControl, (root, e) => root?.Text, (root, e) => e?.Text, (root, e) => null, (root, e) => root?.ImageOptions?.SvgImage).Decorate();
        }

        /// <summary>
        /// Every selection change reconnects and reloads from scratch; nothing from a previous
        /// client is reused.
        /// </summary>
        private void ClientChanged(object sender, GenericEventArgs<IClient> e)
        {
            ConnectAndLoad();
        }

        /// <summary>
        /// Every required input is checked rather than stopping at the first, so all missing fields
        /// are marked at once. The password may be empty.
        /// </summary>
        private bool ValidateUI()
        {
            buttonEditWLPfad.ErrorText = null;
            textEditWLUSER.ErrorText = null;

            var valid = true;

            if (buttonEditWLPfad.Text.IsNullOrEmpty())
            {
                buttonEditWLPfad.ErrorText = Resources.SageImporterMain_ValidateUI_Bitte_eingeben;
                valid = false;
            }
            if (textEditWLUSER.Text.IsNullOrEmpty())
            {
                textEditWLUSER.ErrorText = Resources.SageImporterMain_ValidateUI_Bitte_eingeben;
                valid = false;
            }
            if (clientSelector1.Selected == null)
            {
                clientSelector1.ErrorText = Resources.SageImporterMain_ValidateUI_Bitte_eingeben;
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Each failing check returns early from the action, so later steps never run against a
        /// broken connection. The collected messages are shown only after Execute has returned.
        /// </summary>
        private void ConnectAndLoad()
        {
            // Captured by the action so the messages of a failing check outlive Execute and can be
            // shown with this form as owner.
            var errors = new List<string>();

            Logger.Debug("Validating and opening connection ");

            new UIAction(this, Resources.SageImporter_ConnectAndLoad_Verbinden,
                         args =>
                         {
                             SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetCaption, Resources.SageImporterMain_simpleButtonVerbinden_Click__Verbindung_wird_hergestellt__);
                             SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, 0);
                             // Five steps: three checks, data loading, and a final tick once the
                             // rows are bound.
                             SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMaxCount, 5);

                             Logger.Debug("Checking OLE ");
                             SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, 1);
                             SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetCaption, Resources.SageImporter_ConnectAndLoad_Sage_OLE_Komponente_wird_überprüft);
                             _componentInstalled = CheckSageOle(out var olemessages);
                             if (!_componentInstalled)
                             {
                                 Logger.Debug("OLE not installed");
                                 errors.AddRange(olemessages);
                                 return;
                             }
                             Logger.Debug("OLE installed");

                             SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, 2);
                             SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetCaption, "Sage Login wird überprüft");
                             Logger.Debug("Checking Sage credentials");
                             _sageConnectionOk = CheckSageLogin(out var sagemessages);
                             if (!_sageConnectionOk)
                             {
                                 Logger.Debug("Sage credentials NOK");
                                 errors.AddRange(sagemessages);
                                 return;
                             }
                             Logger.Debug("Sage credentials OK");

                             SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, 3);
                             SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetCaption, Resources.ObbenixLohnImporter_ConnectAndLoad_Payroll_Login_wird_überprüft);
                             Logger.Debug("Checking Payroll credentials");
                             _payrollConnectionOk = CheckPayrollLogin(out var payrollmessages);
                             if (!_payrollConnectionOk)
                             {
                                 Logger.Debug("Payroll credentials NOK");
                                 errors.AddRange(payrollmessages);
                                 return;
                             }
                             Logger.Debug("Payroll credentials OK");

                             SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, 4);
                             SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetCaption, Resources.SageImporterMain_simpleButtonVerbinden_Click_Personen_werden_geladen__);

                             Logger.Debug("Loading data");
                             // The service is built on the logged-in COM object and kept in a
                             // field, because the import button reuses this same instance later.
                             _importService = ImportExportService.API.Service.ImpExpServiceProvider.GetSagePersonenDataImportService(_sageOle);
                             _datasource = _importService.ReadData(new ImportExportService.API.Service.ReaderOptions(), out var readingErrors);

                             // Binding the list and replacing _readingErrors lets the unbound
                             // Errors column show the messages the reader produced for each row.
                             gridControlWLPers.DataSource = _datasource;
                             _readingErrors = readingErrors;

                             SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, 5);

                             // Enabled only after a load, because selecting new persons works on
                             // the rows now in the grid.
                             barButtonItemSearchAndSelectNewOnes.Enabled = true;
                             Logger.Debug("data loaded");
                         })
                .Validate(args => ValidateUI())
                .PostProcess(args =>
                             {
                                 gridControlWLPers.Update();
                             })
                .WaitForm(typeof(WaitFormWithProgBar))
                .Execute();

            // Only the messages of the one failing check reach the user. The OK messages that
            // successful checks collect are never added to errors.
            if (errors.IsNotNullOrEmpty())
            {
                NotificationHandler.ShowError(this, string.Join(Environment.NewLine, errors));
            }
        }

        /// <summary>
        /// Releases any COM object from an earlier connect before creating a new one, so repeated
        /// client changes do not keep old instances alive. Any exception from creation becomes a
        /// NOK message and false.
        /// </summary>
        private bool CheckSageOle(out List<string> messages)
        {
            messages = new List<string>();
            try
            {
                if (_sageOle != null && Marshal.IsComObject(_sageOle))
                {
                    Marshal.ReleaseComObject(_sageOle);
                }
                // The login class of the WL32 interop assembly is the COM class of that CLSID; created through it, the
                // component is found without a COM type lookup by CLSID (which Mono does not have).
                _sageOle = new WL32.LoginClass();
                messages.Add(Resources.SageImporterMain_CheckSageOle_Sage_OLE_Komponente__OK);
                return true;
            }
            catch (Exception e)
            {
                messages.Add(string.Format(Resources.SageImporterMain_CheckSageOle_Sage_OLE_Komponente__NOK__0_, e.Message));
                return false;
            }
        }

        /// <summary>
        /// Silent mode is set before Login. A false result is turned into an exception, so a
        /// refused login and a thrown error both produce the same NOK message.
        /// </summary>
        private bool CheckSageLogin(out List<string> messages)
        {
            messages = new List<string>();
            try
            {
                _sageOle.SetSilentMode(1);
                if (!_sageOle.Login(buttonEditWLPfad.Text, textEditWLUSER.Text, textEditWLPW.Text))
                {
                    throw new Exception();
                }

                messages.Add(Resources.SageImporterMain_CheckSageLogin_Sage50_Login__OK);
                messages.Add(Resources.SageImporterMain_CheckSageLogin_Sage50_verbunden);
                messages.Add(string.Format(Resources.SageImporterMain_CheckSageLogin_Sage50_Mandant__0_____1___Abrechnungsdatum__2_dd_MM_yyyy_, _sageOle.MandantKuerzel, _sageOle.MandantName, null));
                return true;
            }
            catch (Exception e)
            {
                messages.Add(string.Format(Resources.SageImporterMain_CheckSageLogin_Sage50_Login_NOK___0_, e.Message));
                return false;
            }
        }

        /// <summary>
        /// Looks up the client's database server in the dictionary filled on Load and builds the
        /// XML client model from it. Migrations for that one client then run against the current
        /// master server. The version check comes after migration, so it sees the migrated
        /// database. Only then is the connection factory disposed and rebuilt for this client, and
        /// a new session opened with the master name and the current user's login.
        /// </summary>
        private bool CheckPayrollLogin(out List<string> messages)
        {
            var client = clientSelector1.Selected;
            messages = new List<string>();

            try
            {
                // The dictionary is keyed by server Id, which is why the client's DbServer value
                // is the lookup key.
                if (!_dbServers.TryGetValue(clientSelector1.Selected.DbServer, out var dbserver))
                {
                    messages.Add(string.Format(Resources.SageImporter_CheckPayrollLogin_DatenbankServer_vom_Mandant__0__nicht_gefunden, client.Name));
                    return false;
                }
                var selectedclient = new SM2.BIZ.Model.Xml.Client { Catalog = client.Catalog, Name = client.Name, DBServer = new SM2.BIZ.Model.Xml.Server { Name = dbserver.Name, DBPassword = dbserver.DBPassword, DBUser = dbserver.DBUser, IntegratedSecurity = dbserver.IntegratedSecurity } };
                _migrationService.Initialize(SessionManager.Current.Server.Name, new List<SM2.BIZ.Model.Xml.Client> { selectedclient });
                if (!_migrationService.Run(out var errors))
                {
                    // Migration failures are reported only through this dialog; messages stays
                    // empty, so ConnectAndLoad adds no further error text.
                    new MigrationErrorsDialog(errors).ShowDialog(this);
                    return false;
                }

                _payrollDBVersionOk = CheckDataBaseVersion(out var current, out var expected);
                if (!_payrollDBVersionOk)
                {
                    messages.Add(string.Format(Resources.MainForm_simpleButtonPayrollConnect_Click_Datenbank_Version_ist_inkompatibel__Aktuelle_Version_ist__0___erwartet_ist___1_, current, expected));
                    return false;
                }

                messages.Add(Resources.SageImporterMain_CheckPayrollLogin_Payroll_verbunden_ + string.Format(Resources.MainForm_simpleButtonPayrollConnect_Click_Obbenix_Payroll_Mandant___0_____1_, dbserver.Name, client.Catalog));
                ConnectionFactory.Dispose();
                ConnectionFactory.Build(selectedclient);
                SM2.BIZ.SessionManager.NewSession(new Credentials { Client = selectedclient, MasterDatabase = SessionManager.Current.Server.Name, PayrollLogin = SessionManager.Current.UserAuthContext.User.Login }, SessionManager.Current.UserAuthContext);
                return true;
            }
            catch (Exception e)
            {
                messages.Add(string.Format(Resources.SageImporterMain_CheckPayrollLogin_Payroll_Login_fehlgeschlagen___0_, e.Message));
                return false;
            }
        }

        /// <summary>
        /// Servers without an Id are skipped because Id.Value is the dictionary key. Two servers
        /// sharing an Id would make ToDictionary throw.
        /// </summary>
        private void SageImporterMain_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            _dbServers = _serverService.GetAll().Where(x => x.Id != null).ToDictionary(x => x.Id.Value);
            clientSelector1.Selected = null;
        }

        /// <summary>
        /// Setting Text on OK fires the TextChanged handler from the constructor, so picking a file
        /// also clears the client choice, the grid and the credentials.
        /// </summary>
        private void buttonEditWLPfad_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var dialog = new OpenFileDialog
                         {
                             Filter = Resources.SageImporter_buttonEditWLPfad_ButtonClick_wlm_Datei____wlm____wlm_All_files__________
                         };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                buttonEditWLPfad.Text = dialog.FileName;
                buttonEditWLPfad.ToolTip = dialog.FileName;
            }
        }

        /// <summary>
        /// The version is fine when current is at least expected: current 3.2 against expected 3.1
        /// passes, 3.0 against 3.1 fails.
        /// </summary>
        private bool CheckDataBaseVersion(out double current, out double expected)
        {
            _migrationService.ExpectedClientVersion(clientSelector1.Selected, out current, out expected);
            return current >= expected;
        }

        /// <summary>
        /// Rows that are not ImportExportDataItem are left alone. Errors is filled only once
        /// reading errors exist and Imported only once an import has set _importStatus, so before
        /// the first import that column stays empty.
        /// </summary>
        private void gridViewWLPers_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (!(e.Row is ImportExportService.API.Model.ImportExportDataItem person))
            {
                return;
            }

            if (e.Column == colErrors && e.IsGetData && _readingErrors.IsNotNullOrEmpty())
            {
                e.Value = GetErrors(person.Person);
            }

            if (e.Column == colImportedText && e.IsGetData && _importStatus.IsNotNullOrEmpty())
            {
                e.Value = GetStatus(person.Person.PersNr) ? Commons.Properties.Resources.Boolean_Ja : Commons.Properties.Resources.Boolean_Nein;
            }
        }

        /// <summary>
        /// A PersNr missing from the status map counts as not imported, the same as an explicit
        /// false.
        /// </summary>
        private bool GetStatus(string persNr)
        {
            return _importStatus.TryGetValue(persNr, out var status) && status;
        }

        /// <summary>
        /// Without a PersNr the key is built from name, first name and birth date: X, Y, born 1 Feb
        /// 1980 gives "X_Y_01.02.1980". It must match the reader's Source exactly, since Equals is
        /// case-sensitive. Several errors for one key are joined with newlines.
        /// </summary>
        private string GetErrors(ImportExportService.API.Model.Person person)
        {
            var key = person.PersNr.IsNotNullOrEmpty() ? person.PersNr : $"{person.Name}_{person.Vorname}_{person.Geburtsdatum:dd.MM.yyyy}";
            var error = _readingErrors.Where(x => x.Source.Equals(key)).Select(x => x.Error);
            return string.Join(Environment.NewLine, error);
        }

        /// <summary>
        /// Reads the unbound Errors value, so any row with a reading or import error gets a faint
        /// red background with alpha 20 of 255.
        /// </summary>
        private void gridViewWLPers_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (gridViewWLPers.GetRowCellValue(e.RowHandle, colErrors) is string { } errors && errors.IsNotNullOrEmpty())
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(20, System.Drawing.Color.Red);
            }
        }

        /// <summary>
        /// Import stays disabled while any selected row has an empty name. With nothing selected,
        /// Any is false and the button is enabled.
        /// </summary>
        private void gridViewWLPers_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            _selectedPersonen = GetSelectedMitarbeiter();
            barButtonItemImport.Enabled = !_selectedPersonen.Any(x => x.Person.Name.IsNullOrEmpty());
        }

        /// <summary>
        /// Maps each selected row handle to its bound item. The list capacity is preset to the
        /// handle count.
        /// </summary>
        private List<ImportExportService.API.Model.ImportExportDataItem> GetSelectedMitarbeiter()
        {
            var handles = gridViewWLPers.GetSelectedRows();
            var personen = new List<ImportExportService.API.Model.ImportExportDataItem>(handles.Length);
            personen.AddRange(handles.Select(handle => (ImportExportService.API.Model.ImportExportDataItem)gridViewWLPers.GetRow(handle)));
            return personen;
        }

        /// <summary>
        /// The import dialog supplies the only-new flag; Cancel aborts before the service is
        /// touched. The progress callback forwards progress, caption and maximum to the wait form.
        /// The type and source texts record the current user's login.
        /// </summary>
        private void barButtonItemImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dialog = new EmployeeImportDialog
                         {
                             EmployeeImportDialogOptions = new EmployeeImportDialogOptions
                                                           {
                                                               EmployeeCount = GetSelectedMitarbeiter().Count,
                                                               ClientName = clientSelector1.Selected.Name
                                                           }
                         };

            if (dialog.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }

            _importService.ProgressAction((progress, maxCount, text) =>
                                          {
                                              SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, progress);
                                              SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetCaption, text);
                                              SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMaxCount, maxCount);
                                          });
            _importService.Options(new ImportExportService.API.Service.ImporterOptions
                                   {
                                       NurNeuePersonen = dialog.EmployeeImportDialogOptions.ImportOnlyNewEmployees,
                                       ImportType = Resources.SageImporter_simpleButtonImport_Click_Mitarbeiter__Sage_,
                                       ImportSource = string.Format(Resources.SageImporter_simpleButtonImport_Click_Benutzer__0_, SessionManager.Current.UserAuthContext.User.Login)
                                   });

            // PreProcess clears the old errors. The action then imports the rows selected at that
            // moment and stores the new errors and per-PersNr status. RefreshDataSource recomputes
            // the unbound Errors and Imported columns from them.
            new UIAction(this, Resources.SageImporter_barButtonItemImport_ItemClick_Personen_importieren,
                         args =>
                         {
                             _importService.Import(GetSelectedMitarbeiter(), out var readingErrors);
                             _readingErrors = readingErrors;
                             _importStatus = _importService.ImportStatus;
                         }).PreProcess(args => { _readingErrors.Clear(); })
                         .WaitForm(typeof(WaitFormWithProgBar))
                         .PostProcess(args =>
                                      {
                                          gridControlWLPers.RefreshDataSource();
                                      }).Execute();
        }

        /// <summary>
        /// Selects every row, then unselects each row whose trimmed PersNr matches a
        /// sal_mitarbeiter record, so only persons not yet in the database stay selected.
        /// LocateByValue searches from row 0 and returns an invalid handle when nothing matches;
        /// those handles are filtered out. Only the first matching row per record is unselected, so
        /// a duplicate PersNr row stays selected.
        /// </summary>
        private void barButtonItemSearchAndSelectNewOnes_ItemClick(object sender, ItemClickEventArgs e)
        {
            using var session = new DevExpress.Xpo.Session();
            gridViewWLPers.SelectAll();
            var rows = new XPCollection<sal_mitarbeiter>(session).ToList()
                                                                 .Select(item => gridViewWLPers.LocateByValue(0, colPersNr, item.PersNr.SecureTrim()))
                                                                 .Where(rowHandle => gridViewWLPers.IsValidRowHandle(rowHandle));
            foreach (var rowhandle in rows)
            {
                gridViewWLPers.UnselectRow(rowhandle);
            }
        }

        /// <summary>
        /// Disposes the designer container's components before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout, texts and images come from the form's resources. This method also makes the grid
        /// multi-select with checkboxes, declares the two unbound columns and wires the grid,
        /// button and Load events.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SageImporter));
            labelControlPayroll = new LabelControl();
            labelControl5 = new LabelControl();
            labelControlSageTitle = new LabelControl();
            labelControl3 = new LabelControl();
            labelControlMandant = new LabelControl();
            buttonEditWLPfad = new ButtonEdit();
            textEditWLPW = new TextEdit();
            labelControl4 = new LabelControl();
            textEditWLUSER = new TextEdit();
            gridControlWLPers = new DevExpress.XtraGrid.GridControl();
            gridViewWLPers = new GridView();
            colPersNr = new GridColumn();
            colPersName = new GridColumn();
            colPersVorname = new GridColumn();
            colStrasse = new GridColumn();
            colPlz = new GridColumn();
            colOrt = new GridColumn();
            colErrors = new GridColumn();
            colImportedText = new GridColumn();
            repositoryItemCheckEditImported = new RepositoryItemCheckEdit();
            separatorControl1 = new SeparatorControl();
            barManager1 = new BarManager(components);
            bar1 = new Bar();
            barButtonItemImport = new BarButtonItem();
            barButtonItemSearchAndSelectNewOnes = new BarButtonItem();
            standaloneBarDockControl1 = new StandaloneBarDockControl();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            labelControl1 = new LabelControl();
            clientSelector1 = new ClientSelector();
            pageTitleControl1 = new PageTitleControl();
            ((System.ComponentModel.ISupportInitialize)buttonEditWLPfad.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditWLPW.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditWLUSER.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlWLPers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewWLPers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditImported).BeginInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            SuspendLayout();
            // 
            // labelControlPayroll
            // 
            labelControlPayroll.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlPayroll.Appearance.Font");
            labelControlPayroll.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlPayroll, "labelControlPayroll");
            labelControlPayroll.Name = "labelControlPayroll";
            // 
            // labelControl5
            // 
            resources.ApplyResources(labelControl5, "labelControl5");
            labelControl5.Name = "labelControl5";
            // 
            // labelControlSageTitle
            // 
            labelControlSageTitle.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlSageTitle.Appearance.Font");
            labelControlSageTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlSageTitle, "labelControlSageTitle");
            labelControlSageTitle.Name = "labelControlSageTitle";
            // 
            // labelControl3
            // 
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
            // 
            // labelControlMandant
            // 
            resources.ApplyResources(labelControlMandant, "labelControlMandant");
            labelControlMandant.Name = "labelControlMandant";
            // 
            // buttonEditWLPfad
            // 
            resources.ApplyResources(buttonEditWLPfad, "buttonEditWLPfad");
            buttonEditWLPfad.Name = "buttonEditWLPfad";
            buttonEditWLPfad.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            buttonEditWLPfad.Properties.MaskSettings.Set("mask", null);
            buttonEditWLPfad.Properties.NullValuePrompt = resources.GetString("buttonEditWLPfad.Properties.NullValuePrompt");
            buttonEditWLPfad.ButtonClick += buttonEditWLPfad_ButtonClick;
            // 
            // textEditWLPW
            // 
            resources.ApplyResources(textEditWLPW, "textEditWLPW");
            textEditWLPW.Name = "textEditWLPW";
            textEditWLPW.Properties.MaskSettings.Set("mask", null);
            textEditWLPW.Properties.NullValuePrompt = resources.GetString("textEditWLPW.Properties.NullValuePrompt");
            textEditWLPW.Properties.UseSystemPasswordChar = true;
            // 
            // labelControl4
            // 
            resources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.Name = "labelControl4";
            // 
            // textEditWLUSER
            // 
            resources.ApplyResources(textEditWLUSER, "textEditWLUSER");
            textEditWLUSER.Name = "textEditWLUSER";
            // 
            // gridControlWLPers
            // 
            resources.ApplyResources(gridControlWLPers, "gridControlWLPers");
            gridControlWLPers.DataSource = typeof(ImportExportService.API.Model.ImportExportDataItem);
            gridControlWLPers.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlWLPers.EmbeddedNavigator.Buttons.Append.Hint");
            gridControlWLPers.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControlWLPers.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControlWLPers.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            gridControlWLPers.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControlWLPers.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControlWLPers.EmbeddedNavigator.Buttons.Edit.Hint");
            gridControlWLPers.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControlWLPers.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControlWLPers.EmbeddedNavigator.Buttons.EndEdit.Hint");
            gridControlWLPers.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControlWLPers.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlWLPers.EmbeddedNavigator.Buttons.Remove.Hint");
            gridControlWLPers.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControlWLPers.EmbeddedNavigator.Margin = (Padding)resources.GetObject("gridControlWLPers.EmbeddedNavigator.Margin");
            gridControlWLPers.MainView = gridViewWLPers;
            gridControlWLPers.Name = "gridControlWLPers";
            gridControlWLPers.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemCheckEditImported });
            gridControlWLPers.ViewCollection.AddRange(new BaseView[] { gridViewWLPers });
            // 
            // gridViewWLPers
            // 
            gridViewWLPers.ColumnPanelRowHeight = 51;
            gridViewWLPers.Columns.AddRange(new GridColumn[] { colPersNr, colPersName, colPersVorname, colStrasse, colPlz, colOrt, colErrors, colImportedText });
            gridViewWLPers.DetailHeight = 512;
            gridViewWLPers.GridControl = gridControlWLPers;
            gridViewWLPers.Name = "gridViewWLPers";
            gridViewWLPers.OptionsBehavior.Editable = false;
            gridViewWLPers.OptionsCustomization.AllowGroup = false;
            gridViewWLPers.OptionsEditForm.PopupEditFormWidth = 914;
            gridViewWLPers.OptionsSelection.MultiSelect = true;
            gridViewWLPers.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridViewWLPers.OptionsView.ShowGroupPanel = false;
            gridViewWLPers.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewWLPers.OptionsView.ShowIndicator = false;
            gridViewWLPers.RowHeight = 37;
            gridViewWLPers.RowStyle += gridViewWLPers_RowStyle;
            gridViewWLPers.SelectionChanged += gridViewWLPers_SelectionChanged;
            gridViewWLPers.CustomUnboundColumnData += gridViewWLPers_CustomUnboundColumnData;
            // 
            // colPersNr
            // 
            resources.ApplyResources(colPersNr, "colPersNr");
            colPersNr.FieldName = "Person.PersNr";
            colPersNr.MinWidth = 26;
            colPersNr.Name = "colPersNr";
            // 
            // colPersName
            // 
            resources.ApplyResources(colPersName, "colPersName");
            colPersName.FieldName = "Person.Name";
            colPersName.MinWidth = 26;
            colPersName.Name = "colPersName";
            // 
            // colPersVorname
            // 
            resources.ApplyResources(colPersVorname, "colPersVorname");
            colPersVorname.FieldName = "Person.Vorname";
            colPersVorname.MinWidth = 26;
            colPersVorname.Name = "colPersVorname";
            // 
            // colStrasse
            // 
            resources.ApplyResources(colStrasse, "colStrasse");
            colStrasse.FieldName = "Person.Lohnblattadresse.Strasse";
            colStrasse.MinWidth = 26;
            colStrasse.Name = "colStrasse";
            // 
            // colPlz
            // 
            resources.ApplyResources(colPlz, "colPlz");
            colPlz.FieldName = "Person.Lohnblattadresse.Plz";
            colPlz.MinWidth = 26;
            colPlz.Name = "colPlz";
            // 
            // colOrt
            // 
            resources.ApplyResources(colOrt, "colOrt");
            colOrt.FieldName = "Person.Lohnblattadresse.Ortschaft";
            colOrt.MinWidth = 26;
            colOrt.Name = "colOrt";
            // 
            // colErrors
            // 
            resources.ApplyResources(colErrors, "colErrors");
            colErrors.FieldName = "colErrors";
            colErrors.MinWidth = 26;
            colErrors.Name = "colErrors";
            colErrors.UnboundType = UnboundColumnType.String;
            // 
            // colImportedText
            // 
            resources.ApplyResources(colImportedText, "colImportedText");
            colImportedText.FieldName = "colImportedText";
            colImportedText.MinWidth = 23;
            colImportedText.Name = "colImportedText";
            colImportedText.UnboundDataType = typeof(string);
            // 
            // repositoryItemCheckEditImported
            // 
            resources.ApplyResources(repositoryItemCheckEditImported, "repositoryItemCheckEditImported");
            repositoryItemCheckEditImported.Name = "repositoryItemCheckEditImported";
            // 
            // separatorControl1
            // 
            resources.ApplyResources(separatorControl1, "separatorControl1");
            separatorControl1.LineAlignment = Alignment.Near;
            separatorControl1.Name = "separatorControl1";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { barButtonItemImport, barButtonItemSearchAndSelectNewOnes });
            barManager1.MainMenu = bar1;
            barManager1.MaxItemId = 3;
            // 
            // bar1
            // 
            bar1.BarName = "Tools";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Standalone;
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[]
                                           {
                                               new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemImport, BarItemPaintStyle.CaptionGlyph),
                                               new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemSearchAndSelectNewOnes, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph)
                                           });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.MultiLine = true;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.StandaloneBarDockControl = standaloneBarDockControl1;
            resources.ApplyResources(bar1, "bar1");
            // 
            // barButtonItemImport
            // 
            resources.ApplyResources(barButtonItemImport, "barButtonItemImport");
            barButtonItemImport.Id = 0;
            barButtonItemImport.ImageOptions.SvgImage = (SvgImage)resources.GetObject("barButtonItemImport.ImageOptions.SvgImage");
            barButtonItemImport.Name = "barButtonItemImport";
            barButtonItemImport.ItemClick += barButtonItemImport_ItemClick;
            // 
            // barButtonItemSearchAndSelectNewOnes
            // 
            resources.ApplyResources(barButtonItemSearchAndSelectNewOnes, "barButtonItemSearchAndSelectNewOnes");
            barButtonItemSearchAndSelectNewOnes.Id = 1;
            barButtonItemSearchAndSelectNewOnes.ImageOptions.SvgImage = (SvgImage)resources.GetObject("barButtonItemSearchAndSelectNewOnes.ImageOptions.SvgImage");
            barButtonItemSearchAndSelectNewOnes.Name = "barButtonItemSearchAndSelectNewOnes";
            barButtonItemSearchAndSelectNewOnes.ItemClick += barButtonItemSearchAndSelectNewOnes_ItemClick;
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(standaloneBarDockControl1, "standaloneBarDockControl1");
            standaloneBarDockControl1.CausesValidation = false;
            standaloneBarDockControl1.Manager = barManager1;
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barManager1;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barManager1;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barManager1;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManager1;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseImage = true;
            labelControl1.ImageOptions.SvgImage = (SvgImage)resources.GetObject("labelControl1.ImageOptions.SvgImage");
            labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // clientSelector1
            // 
            clientSelector1.ErrorText = "";
            resources.ApplyResources(clientSelector1, "clientSelector1");
            clientSelector1.Name = "clientSelector1";
            clientSelector1.Selected = null;
            // 
            // pageTitleControl1
            // 
            pageTitleControl1.Appearance.Font = (System.Drawing.Font)resources.GetObject("pageTitleControl1.Appearance.Font");
            pageTitleControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(pageTitleControl1, "pageTitleControl1");
            pageTitleControl1.Name = "pageTitleControl1";
            // 
            // SageImporter
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pageTitleControl1);
            Controls.Add(clientSelector1);
            Controls.Add(labelControl1);
            Controls.Add(gridControlWLPers);
            Controls.Add(standaloneBarDockControl1);
            Controls.Add(separatorControl1);
            Controls.Add(labelControlPayroll);
            Controls.Add(labelControlSageTitle);
            Controls.Add(labelControl5);
            Controls.Add(textEditWLUSER);
            Controls.Add(labelControl4);
            Controls.Add(labelControl3);
            Controls.Add(labelControlMandant);
            Controls.Add(textEditWLPW);
            Controls.Add(buttonEditWLPfad);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderStyle = FormBorderStyle.None;
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("SageImporter.IconOptions.Icon");
            IconOptions.ShowIcon = false;
            Name = "SageImporter";
            Load += SageImporterMain_Load;
            ((System.ComponentModel.ISupportInitialize)buttonEditWLPfad.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditWLPW.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditWLUSER.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlWLPers).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewWLPers).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditImported).EndInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Results of the last ConnectAndLoad run; each is overwritten on every reconnect.
        /// </summary>
        private bool _componentInstalled;
        private bool _sageConnectionOk;
        private bool _payrollConnectionOk;
        private bool _payrollDBVersionOk;
        /// <summary>
        /// Replaced on each connect after the previous instance is released; the import service is
        /// built around it.
        /// </summary>
        private WL32.Login _sageOle;
        /// <summary>
        /// Database servers keyed by Id, filled once when the form loads and read when checking the
        /// payroll login.
        /// </summary>
        private Dictionary<int, IDbServer> _dbServers;
        private readonly MigrationService _migrationService;
        private ImportExportService.API.Service.IPersonenDataImportService _importService;
        private List<ImportExportService.API.Model.ImportExportDataItem> _selectedPersonen;
        private List<ImportExportService.API.Model.ImportExportDataItem> _datasource;
        /// <summary>
        /// Import result per PersNr; null until the first import, which keeps the Imported column
        /// empty.
        /// </summary>
        private IReadOnlyDictionary<string, bool> _importStatus;
        private readonly MouseScrollController _mouseController;

        private System.ComponentModel.IContainer components;
        private TextEdit textEditWLPW;
        private TextEdit textEditWLUSER;
        private ButtonEdit buttonEditWLPfad;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControlMandant;
        private DevExpress.XtraGrid.GridControl gridControlWLPers;
        private GridView gridViewWLPers;
        private GridColumn colPersNr;
        private GridColumn colPersName;
        private GridColumn colPersVorname;
        private GridColumn colStrasse;
        private GridColumn colPlz;
        private GridColumn colOrt;
        private GridColumn colErrors;
        private RepositoryItemCheckEdit repositoryItemCheckEditImported;
        private LabelControl labelControlPayroll;
        private LabelControl labelControlSageTitle;
        private SeparatorControl separatorControl1;
        private GridColumn colImportedText;
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem barButtonItemImport;
        private BarButtonItem barButtonItemSearchAndSelectNewOnes;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LabelControl labelControl1;
        private ClientSelector clientSelector1;
        private PageTitleControl pageTitleControl1;

        /// <summary>
        /// Resolved from the IOC bootstrapper when the form is constructed and used on Load to
        /// fetch all servers.
        /// </summary>
        private readonly IDbServerService _serverService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IDbServerService>();
        /// <summary>
        /// Starts empty so the unbound-column and clear calls have a list before any load. It is
        /// replaced by the reader's and the importer's results.
        /// </summary>
        private List<IErrorLog> _readingErrors = new List<IErrorLog>();

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    }
}
