/*
 * Lists the per-recipient results of one salary declaration in a grid and copies the focused row
 * into read-only fields below it. Load calls SetData, which binds the grid to BIZ.ELMResult.Data
 * for the held status record and then calls FuelleDlg. FuelleDlg runs again on every focused-row
 * change and decides which of the two buttons is enabled. The status button reloads the stored
 * request by DeclarationsID, sends a status query through the proxy, stores the answer with
 * BIZ.ELMStatus.Speichern and rebinds the grid; faults from two schema generations become one
 * message text. An optional details form, found by its type, gets a one-line summary of the
 * focused row through FillMeldung whenever it is open.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Xml.Serialization;
using CommonsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brirelio.Elm.Transmitter;
using System.IO;
using System.Text;

#endregion

namespace SM2.Forms
{
    public class XtraFormELMStatus : PersistedForm
    {
        #region Fields

        /// <summary>
        /// Sends the status query in simpleButtonStatus_Click; only the two parameterized
        /// constructors assign it.
        /// </summary>
        private readonly ElmProxy proxy;
        /// <summary>
        /// Status record whose results fill the grid in SetData; readonly, so every rebind shows
        /// results for the same record.
        /// </summary>
        private readonly BIZ.sal_ELMStatus elmstatus;
        /// <summary>
        /// Key used by the status button to re-read the latest stored status from BIZ.ELMStatus
        /// instead of the elmstatus snapshot; only the first constructor assigns it.
        /// </summary>
        private readonly string DeclarationsID;
        /// <summary>
        /// Result flag for the caller: reassigned on every status query, and true only when bAHVEA
        /// was requested and Speichern reported the AHV registration.
        /// </summary>
        public bool bAHVEAOK = false;
        /// <summary>
        /// Caller's request flag; it gates the second Speichern call and the job update in
        /// simpleButtonStatus_Click.
        /// </summary>
        private readonly bool bAHVEA;

        #endregion

        /// <summary>
        /// Konstruktor für XtraFormELMStatus
        /// </summary>
        /// <param name="proxy">Brirelio-Handler</param>
        /// <param name="DeclarationsID">ID des zu testenden Request</param>
        public XtraFormELMStatus(ElmProxy proxy, string DeclarationsID, bool bAHVEA)
            : this()
        {
            // Chaining to this() builds the controls before these fields are set; the status
            // record is loaded here from the ID.
            this.bAHVEA = bAHVEA;
            this.proxy = proxy;
            this.DeclarationsID = DeclarationsID;
            this.elmstatus = BIZ.ELMStatus.Data(DeclarationsID);
        }

        /// <summary>
        /// Konstruktor für XtraFormELMStatus
        /// </summary>
        /// <param name="proxy">Brirelio-Handler</param>
        /// <param name="elmstatus">Status des zu testenden Request</param>
        public XtraFormELMStatus(ElmProxy proxy, BIZ.sal_ELMStatus elmstatus)
            : this()
        {
            // Takes the status record as given, so DeclarationsID and bAHVEA keep their default
            // values.
            this.proxy = proxy;
            this.elmstatus = elmstatus;
        }

        /// <summary>
        /// Only builds the controls; both other constructors chain to it.
        /// </summary>
        public XtraFormELMStatus()
        {
            InitializeComponent();
        }

        private void XtraFormELMStatus_Load(object sender, EventArgs e)
        {
            // Binding waits for Load, so the grid and the fields are filled once, when the form is
            // first shown.
            SetData();
        }

        private void SetData()
        {
            // Rebinding replaces the whole data source and may move the focus. FuelleDlg is called
            // explicitly because the focused row need not change on a rebind, so FocusedRowChanged
            // would not refresh the fields.
            this.gridControlELMStatus.DataSource = BIZ.ELMResult.Data(this.elmstatus);
            FuelleDlg();
        }

        private void simpleButtonBestaetigung_Click(object sender, EventArgs e)
        {
            // Picks the separator for the appended query: "page" becomes "page?key=…", while
            // "page?a=1" becomes "page?a=1&key=…".
            string frage = "?";
            if (this.textEditURL.Text.Contains("?"))
            {
                frage = "&";
            }
            // UrlEncode keeps reserved characters out of the query; for example "a b&c" becomes
            // "a+b%26c", so the ampersand cannot start a new parameter.
            string user = System.Web.HttpUtility.UrlEncode(this.textEditUser.Text);
            string pw = System.Web.HttpUtility.UrlEncode(this.textEditPW.Text);
            // Placeholder order is URL, separator, key, password, giving
            // "{URL}{?|&}key={user}&password={pw}".
            Commons.Helper.OpenUri(string.Format("{0}{3}key={1}&password={2}", this.textEditURL.Text, user, pw, frage));
        }

        private void gridViewELMStatus_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            FuelleDlg();
        }

        private void FuelleDlg()
        {
            // With no rows the else branch shows a message and disables both buttons; this also
            // happens on Load when a declaration has no results.
            if (this.gridViewELMStatus.RowCount > 0)
            {
                int row = this.gridViewELMStatus.FocusedRowHandle;

                // Convert.ToString turns a null cell into an empty string, so missing values show
                // as blank fields.
                this.textEditUser.Text = Convert.ToString(this.gridViewELMStatus.GetRowCellValue(row, this.colKey));
                this.textEditPW.Text = Convert.ToString(this.gridViewELMStatus.GetRowCellValue(row, this.colPasswort));
                this.textEditDekID.Text = Convert.ToString(this.gridViewELMStatus.GetRowCellValue(row, this.colDeclarations_ID));
                this.textEditReqID.Text = Convert.ToString(this.gridViewELMStatus.GetRowCellValue(row, this.colRequest_ID));
                this.textEditRespID.Text = Convert.ToString(this.gridViewELMStatus.GetRowCellValue(row, this.colResponse_ID));
                this.textEditStatusReqID.Text = Convert.ToString(this.gridViewELMStatus.GetRowCellValue(row, this.colStatusReq_ID));
                this.textEditStatusRespID.Text = Convert.ToString(this.gridViewELMStatus.GetRowCellValue(row, this.colStatusRes_ID));
                this.textEditStatus.Text = Convert.ToString(this.gridViewELMStatus.GetRowCellValue(row, this.colStatus));
                // An empty status is shown as the pending text; that text starts with neither
                // "Succ" nor "Err", so the status button stays enabled.
                if (string.IsNullOrWhiteSpace(this.textEditStatus.Text))
                {
                    this.textEditStatus.Text = Properties.Resources.XtraFormELMStatus_FuelleDlg_Pending___;
                }

                // Convert.ToDateTime maps a null cell to DateTime.MinValue, and that value is
                // shown as an empty date instead of year 1.
                this.dateEditGueltigbis.EditValue = Convert.ToDateTime(this.gridViewELMStatus.GetRowCellValue(row, this.colGueltig_bis));
                if (Convert.ToDateTime(this.gridViewELMStatus.GetRowCellValue(row, this.colGueltig_bis)) == DateTime.MinValue)
                {
                    this.dateEditGueltigbis.EditValue = null;
                }

                this.textEditURL.Text = Convert.ToString(this.gridViewELMStatus.GetRowCellValue(row, this.colURL));
                // A null cell converts to 0 here.
                int BrirelioVersicherungsTyp = Convert.ToInt32(this.gridViewELMStatus.GetRowCellValue(row, this.colVersicherungsTyp));
                // Source-tax rows, and URLs that contain "url", get an empty URL; the next lines
                // then disable the confirmation button.
                if (BrirelioVersicherungsTyp == Convert.ToInt32(Commons.BrirelioAuswahl.Quellensteuer) || this.textEditURL.Text.Contains("url"))
                {
                    this.textEditURL.Text = string.Empty;
                }

                // The status button is enabled only while the status is open; for example
                // "Success…" or "Error…" disables it, "Pending" keeps it enabled. StartsWith is
                // case-sensitive here.
                this.simpleButtonStatus.Enabled = (!this.textEditStatus.Text.StartsWith("Succ") && !this.textEditStatus.Text.StartsWith("Err"));
                this.simpleButtonBestaetigung.Enabled = !string.IsNullOrWhiteSpace(this.textEditURL.Text);
                // AHV für Lohnausweise keine Bestätigung mehr vorgesehen
                if (this.simpleButtonStatus.Enabled)
                {
                    // Only rows that are still open are checked here. Salary-certificate rows lose
                    // both buttons and get an explanatory status text. Source-tax rows keep the
                    // status button and lose only confirmation.
                    if (BrirelioVersicherungsTyp == Convert.ToInt32(Commons.BrirelioAuswahl.Lohnausweis))
                    {
                        this.textEditStatus.Text = Properties.Resources.XtraFormELMStatus_Lohnausweiseknnennichtbesttigtwerden;
                        this.simpleButtonStatus.Enabled = this.simpleButtonBestaetigung.Enabled = false;
                    }
                    else if (BrirelioVersicherungsTyp == Convert.ToInt32(Commons.BrirelioAuswahl.Quellensteuer))
                    {
                        this.textEditStatus.Text = Properties.Resources.XtraFormELMStatus_Quellensteuerkannnichtbesttigtwerden;
                        this.simpleButtonBestaetigung.Enabled = false;
                    }
                }

                // Keeps an open details form in step with the newly focused row.
                FillMeldung();
            }
            else
            {
                // Shown as an information box, not an error.
                XtraMessageBox.Show(Properties.Resources.XtraFormELMStatus_KeineDatenzumBesttigengefunden, Properties.Resources.XtraFormELMStatus_ShowSalaryDeclarationFault_Info, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.simpleButtonBestaetigung.Enabled = this.simpleButtonStatus.Enabled = false;
            }
        }

        private void simpleButtonStatus_Click(object sender, EventArgs e)
        {
            try
            {
                // The row is saved before SetData rebinds the grid, so the focus can be restored
                // afterwards.
                int row = this.gridViewELMStatus.FocusedRowHandle;
                XmlSerializer ser = new XmlSerializer(typeof(GetStatusFromDeclareSalaryRequest));

                // Reads the current stored record rather than the one held by the form, so data
                // saved by an earlier query is used.
                BIZ.sal_ELMStatus sal_ELMStatus = BIZ.ELMStatus.Data(this.DeclarationsID);
                if (sal_ELMStatus == null)
                {
                    throw new Exception(Properties.Resources.XtraFormELMStatus_simpleButtonStatus_Click_);
                }

                // Without a stored response there is nothing to query, and the method returns
                // without any message.
                if (string.IsNullOrWhiteSpace(sal_ELMStatus.SalaryResponseObj))
                {
                    return;
                }

                // The stored request XML is turned back into a status request; its RequestID is
                // then replaced with the value GetReQuestID derives from the stored Request_ID.
                StringReader reader = new StringReader(sal_ELMStatus.SalaryRequestObj);
                GetStatusFromDeclareSalaryRequest statusFromDeclareSalary = (GetStatusFromDeclareSalaryRequest)ser.Deserialize(reader);
                statusFromDeclareSalary.RequestContext.RequestID = BIZ.ELMResult.GetReQuestID(sal_ELMStatus.Request_ID);

                // Response speichern
                GetStatusFromDeclareSalaryResponse statusResponse = this.proxy.GetStatusFromDeclareSalary(statusFromDeclareSalary);

                // The first Speichern call gets no request object and reports through the ref flag
                // whether the AHV registration was confirmed.
                bool bAHVEAgemeldet = false;
                BIZ.ELMStatus.Speichern(statusResponse, null, ref bAHVEAgemeldet);

                // Example: bAHVEA true and bAHVEAgemeldet true gives true; if either is false, the
                // caller's flag is reset to false.
                this.bAHVEAOK = this.bAHVEA && bAHVEAgemeldet;

                if (this.bAHVEAOK)
                {
                    // Only in the AHV case is the answer saved a second time, now with the request
                    // and the caller's flag.
                    BIZ.ELMStatus.Speichern(statusResponse, statusFromDeclareSalary, ref bAHVEAgemeldet, this.bAHVEA);
                    if (!string.IsNullOrWhiteSpace(sal_ELMStatus.MAKeys))
                    {
                        // Marks the jobs named by MAKeys as reported; the call is skipped when no
                        // keys are stored.
                        BIZ.MitarbeiterStelle.SetzeStellenAufAHVGemeldet(sal_ELMStatus.MAKeys);
                    }
                }

                // Rebinds, then restores the saved row; if that changes the focus,
                // FocusedRowChanged runs FuelleDlg, and FillMeldung refreshes the details form in
                // any case.
                SetData();
                this.gridViewELMStatus.FocusedRowHandle = row;
                FillMeldung();
            }
            catch (FaultException<Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer.SalaryDeclarationFaultType> sdFault)
            {
                // The two fault types come from different schema generations and share no generic
                // type, so each needs its own catch; both must come before the general catch,
                // which would otherwise take them.
                this.ShowSalaryDeclarationFault(sdFault);
            }
            catch (FaultException<Brirelio.Elm.Transmitter.Proxy.Sd20150430.SalaryDeclarationContainer.SalaryDeclarationFaultType> sdFault)
            {
                this.ShowSalaryDeclarationFault(sdFault);
            }
            catch (Exception ex)
            {
                // Every other failure lands here, including a missing status record, XML that
                // cannot be read, and transport errors.
                CommonsUI.NotificationHandler.ShowError(this, string.Format(Properties.Resources.XtraFormELMStatus_simpleButtonStatus_Click_Fehler____0_, ex.Message));
            }
        }

        private void gridViewELMStatus_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only right-clicks open the context menu, and only over a data row, which the hit
            // test checks; the popup is placed at the hit point in screen coordinates.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                GridHitInfo info = this.gridViewELMStatus.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                if (info.InRow)
                {
                    this.popupMenu1.ShowPopup(this.gridControlELMStatus.PointToScreen(info.HitPoint));
                }
            }
        }

        private void barButtonItemDetailAnzeigen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only one details form is kept: a new one opens at the mouse position, an existing
            // one is brought to the front, and FillMeldung then fills it.
            XtraFormELMDetails xtra = (XtraFormELMDetails)CommonsUI.UIHelper.FindFormInstance(typeof(XtraFormELMDetails));
            if (xtra == null)
            {
                xtra = new XtraFormELMDetails();
                xtra.Show(this);
                xtra.Location = System.Windows.Forms.Cursor.Position;
            }
            else
            {
                xtra.BringToFront();
            }

            FillMeldung();
        }

        private void barButtonItemBestaetigen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Runs the confirmation handler directly; its sender and arguments are not used.
            this.simpleButtonBestaetigung_Click(null, null);
        }

        private void FillMeldung()
        {
            // Does nothing unless a details form is open.
            XtraFormELMDetails xtra = (XtraFormELMDetails)CommonsUI.UIHelper.FindFormInstance(typeof(XtraFormELMDetails));
            // Formular ist nicht geöffnet
            if (xtra == null)
            {
                return;
            }

            // Layout is suspended while the text is replaced and resumed afterwards.
            xtra.memoEditMeldung.SuspendLayout();

            // Without a focused result row the cast yields null, and the memo keeps its previous
            // text.
            BIZ.sal_ELMResult result = this.gridViewELMStatus.GetRow(this.gridViewELMStatus.FocusedRowHandle) as BIZ.sal_ELMResult;
            if (result != null)
            {
                // Yields one line: transmission date, declaration ID, name, status and warnings,
                // separated by ", ".
                xtra.memoEditMeldung.Text = string.Format("{0}, {1}, {2}, {3}, {4}",
                    result.ELMStatus.TransmissionDate,
                    result.ELMStatus.Declarations_ID,
                    result.Name,
                    result.Status,
                    result.Warnungen);
            }

            xtra.memoEditMeldung.ResumeLayout();
        }

        /// <summary>
        /// Zeigt eine SalaryDeclarationFault an.
        /// </summary>
        /// <param name="sdFault">Fehler.</param>
        private void ShowSalaryDeclarationFault(FaultException<Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer.SalaryDeclarationFaultType> sdFault)
        {
            // Builds the fault message, then the code, then one block each for errors, warnings
            // and infos. Severity chooses the dialog: an error outranks a warning, which outranks
            // info; for example no errors but some warnings gives ShowWarning.
            Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer.SalaryDeclarationFaultType detail =
                sdFault.Detail;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(sdFault.Message);
            sb.AppendLine(Properties.Resources.XtraFormELMStatus_GetNotifications_Code__ +detail.FaultState.Code);

            bool bErr = false;
            bool bWarn = false;
            if (detail.FaultState.Error != null)
            {
                sb.Append(GetNotifications(detail.FaultState.Error, Properties.Resources.XtraFormELMStatus_ShowSalaryDeclarationFault_Fehler));
                bErr = true;
            }

            if (detail.FaultState.Warning != null)
            {
                sb.Append(GetNotifications(detail.FaultState.Warning, Properties.Resources.XtraFormELMStatus_ShowSalaryDeclarationFault_Warnung));
                bWarn = true;
            }

            if (detail.FaultState.Info != null)
            {
                sb.Append(GetNotifications(detail.FaultState.Info, Properties.Resources.XtraFormELMStatus_ShowSalaryDeclarationFault_Info));
            }

            if (bErr)
            {
                CommonsUI.NotificationHandler.ShowError(this, string.Format(Properties.Resources.XtraFormELMStatus_simpleButtonStatus_Click_Fehler____0_, sb));
            }
            else if (bWarn)
            {
                CommonsUI.NotificationHandler.ShowWarning(this, string.Format(Properties.Resources.XtraFormELMStatus_simpleButtonStatus_Click_Fehler____0_, sb));
            }
            else
            {
                CommonsUI.NotificationHandler.ShowInfo(this, string.Format(Properties.Resources.XtraFormELMStatus_simpleButtonStatus_Click_Fehler____0_, sb));
            }
        }

        /// <summary>
        /// Zeigt eine SalaryDeclarationFault an.
        /// </summary>
        /// <param name="sdFault">Fehler.</param>
        private void ShowSalaryDeclarationFault(FaultException<Brirelio.Elm.Transmitter.Proxy.Sd20150430.SalaryDeclarationContainer.SalaryDeclarationFaultType> sdFault)
        {
            // Same steps as the 2013 variant, for the 2015 schema types; the fault code is
            // converted with ToString before it is appended.
            Brirelio.Elm.Transmitter.Proxy.Sd20150430.SalaryDeclarationContainer.SalaryDeclarationFaultType detail =
                sdFault.Detail;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(sdFault.Message);
            sb.AppendLine(Properties.Resources.XtraFormELMStatus_GetNotifications_Code__ + detail.FaultState.Code.ToString());

            bool bErr = false;
            bool bWarn = false;
            if (detail.FaultState.Error != null)
            {
                sb.Append(GetNotifications(detail.FaultState.Error, Properties.Resources.XtraFormELMStatus_ShowSalaryDeclarationFault_Fehler));
                bErr = true;
            }

            if (detail.FaultState.Warning != null)
            {
                sb.Append(GetNotifications(detail.FaultState.Warning, Properties.Resources.XtraFormELMStatus_ShowSalaryDeclarationFault_Warnung));
                bWarn = true;
            }

            if (detail.FaultState.Info != null)
            {
                sb.Append(GetNotifications(detail.FaultState.Info, Properties.Resources.XtraFormELMStatus_ShowSalaryDeclarationFault_Info));
            }

            if (bErr)
            {
                CommonsUI.NotificationHandler.ShowError(this, string.Format(Properties.Resources.XtraFormELMStatus_simpleButtonStatus_Click_Fehler____0_, sb));
            }
            else if (bWarn)
            {
                CommonsUI.NotificationHandler.ShowWarning(this, string.Format(Properties.Resources.XtraFormELMStatus_simpleButtonStatus_Click_Fehler____0_, sb));
            }
            else
            {
                CommonsUI.NotificationHandler.ShowInfo(this, string.Format(Properties.Resources.XtraFormELMStatus_simpleButtonStatus_Click_Fehler____0_, sb));
            }
        }

        /// <summary>
        /// Gibt eine Zeichenfolge mit den in Benachrichtigungen enthaltenen Informationen zurück.
        /// </summary>
        /// <param name="notifications">Benachrichtigungen.</param>
        /// <param name="type">Typ der Benachrichtigung.</param>
        /// <returns>Zeichenfolge mit den enthaltenen Informationen.</returns>
        private static string GetNotifications(Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer.NotificationsType notifications, string type)
        {
            // Writes four lines per notification: type, level, description and code. An empty
            // collection returns an empty string.
            StringBuilder ret = new StringBuilder();

            foreach (Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer.NotificationType notification in notifications)
            {
                ret.AppendLine(Properties.Resources.XtraFormELMStatus_GetNotifications_Typ__ + type);
                ret.AppendLine(Properties.Resources.XtraFormELMStatus_GetNotifications_Level__ + notification.QualityLevel);
                ret.AppendLine(Properties.Resources.XtraFormELMStatus_GetNotifications_Beschreibung__ + notification.Description);
                ret.AppendLine(Properties.Resources.XtraFormELMStatus_GetNotifications_Code__ + notification.DescriptionCode.ToString());
            }

            return ret.ToString();
        }

        /// <summary>
        /// Gibt eine Zeichenfolge mit den in Benachrichtigungen enthaltenen Informationen zurück.
        /// </summary>
        /// <param name="notifications">Benachrichtigungen.</param>
        /// <param name="type">Typ der Benachrichtigung.</param>
        /// <returns>Zeichenfolge mit den enthaltenen Informationen.</returns>
        private static string GetNotifications(IEnumerable<Brirelio.Elm.Transmitter.Proxy.Sd20150430.SalaryDeclarationContainer.NotificationType1> notifications, string type)
        {
            // Same layout as the 2013 variant, for the 2015 notification type; here the level is
            // converted with ToString.
            StringBuilder ret = new StringBuilder();

            foreach (Brirelio.Elm.Transmitter.Proxy.Sd20150430.SalaryDeclarationContainer.NotificationType1 notification in notifications)
            {
                ret.AppendLine(Properties.Resources.XtraFormELMStatus_GetNotifications_Typ__ + type);
                ret.AppendLine(Properties.Resources.XtraFormELMStatus_GetNotifications_Level__ + notification.QualityLevel.ToString());
                ret.AppendLine(Properties.Resources.XtraFormELMStatus_GetNotifications_Beschreibung__ + notification.Description);
                ret.AppendLine(Properties.Resources.XtraFormELMStatus_GetNotifications_Code__ + notification.DescriptionCode);
            }

            return ret.ToString();
        }

        private void XtraFormELMStatus_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {

        }

        #region Designer

        /// <summary>
        /// Owns xpCollection1, imageList1, barManager1 and popupMenu1, so Dispose frees them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControlELMStatus;
        private CommonsUI.GridViewWithExport gridViewELMStatus;
        private LabelControl labelControl4;
        private TextEdit textEditUser;
        private LabelControl labelControl1;
        private TextEdit textEditPW;
        private LabelControl labelControl2;
        private TextEdit textEditDekID;
        private LabelControl labelControl3;
        private TextEdit textEditReqID;
        private LabelControl labelControl5;
        private TextEdit textEditRespID;
        private LabelControl labelControl6;
        private TextEdit textEditStatusReqID;
        private LabelControl labelControl7;
        private TextEdit textEditStatusRespID;
        private LabelControl labelControl8;
        private TextEdit textEditStatus;
        private LabelControl labelControl9;
        private DateEdit dateEditGueltigbis;
        private SimpleButton simpleButtonBestaetigung;
        private SimpleButton simpleButtonStatus;
        private LabelControl labelControl11;
        private TextEdit textEditURL;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private GridColumn colKey_ELMResult;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn colName;
        private GridColumn colURL;
        private GridColumn colKey;
        private GridColumn colPasswort;
        private GridColumn colStatus;
        private GridColumn colGueltig_bis;
        private GridColumn colWarnungen;
        private GridColumn colDeclarations_ID;
        private GridColumn colRequest_ID;
        private GridColumn colResponse_ID;
        private GridColumn colStatusReq_ID;
        private GridColumn colStatusRes_ID;
        private GridColumn colVersicherungsTyp;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDetailAnzeigen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBestätigen;
        private DevExpress.XtraBars.PopupMenu popupMenu1;

        /// <summary>
        /// Disposes the owned components before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls. The grid starts bound to xpCollection1 until SetData
        /// replaces the source, all fields are read-only, and Load, FocusedRowChanged, RowClick and
        /// the button and menu handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormELMStatus));
            this.gridControlELMStatus = new DevExpress.XtraGrid.GridControl();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            this.gridViewELMStatus = new CommonsUI.GridViewWithExport();
            this.colKey_ELMResult = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.colName = new GridColumn();
            this.colURL = new GridColumn();
            this.colKey = new GridColumn();
            this.colPasswort = new GridColumn();
            this.colStatus = new GridColumn();
            this.colGueltig_bis = new GridColumn();
            this.colWarnungen = new GridColumn();
            this.colDeclarations_ID = new GridColumn();
            this.colRequest_ID = new GridColumn();
            this.colResponse_ID = new GridColumn();
            this.colStatusReq_ID = new GridColumn();
            this.colStatusRes_ID = new GridColumn();
            this.colVersicherungsTyp = new GridColumn();
            this.labelControl4 = new LabelControl();
            this.textEditUser = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.textEditPW = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.textEditDekID = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.textEditReqID = new TextEdit();
            this.labelControl5 = new LabelControl();
            this.textEditRespID = new TextEdit();
            this.labelControl6 = new LabelControl();
            this.textEditStatusReqID = new TextEdit();
            this.labelControl7 = new LabelControl();
            this.textEditStatusRespID = new TextEdit();
            this.labelControl8 = new LabelControl();
            this.textEditStatus = new TextEdit();
            this.labelControl9 = new LabelControl();
            this.dateEditGueltigbis = new DateEdit();
            this.simpleButtonBestaetigung = new SimpleButton();
            this.simpleButtonStatus = new SimpleButton();
            this.labelControl11 = new LabelControl();
            this.textEditURL = new TextEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemDetailAnzeigen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBestätigen = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlELMStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewELMStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDekID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReqID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRespID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStatusReqID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStatusRespID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGueltigbis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGueltigbis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            //
            // gridControlELMStatus
            //
            this.gridControlELMStatus.DataSource = this.xpCollection1;
            resources.ApplyResources(this.gridControlELMStatus, "gridControlELMStatus");
            this.gridControlELMStatus.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlELMStatus.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlELMStatus.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlELMStatus.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlELMStatus.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControlELMStatus.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControlELMStatus.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlELMStatus.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
                new DevExpress.XtraEditors.NavigatorCustomButton(
                    (int)resources.GetObject("gridControlELMStatus.EmbeddedNavigator.CustomButtons"),
                    (int)resources.GetObject("gridControlELMStatus.EmbeddedNavigator.CustomButtons1"),
                    resources.GetString("gridControlELMStatus.EmbeddedNavigator.CustomButtons2"))});
            this.gridControlELMStatus.MainView = this.gridViewELMStatus;
            this.gridControlELMStatus.Name = "gridControlELMStatus";
            this.gridControlELMStatus.ShowOnlyPredefinedDetails = true;
            this.gridControlELMStatus.UseEmbeddedNavigator = true;
            this.gridControlELMStatus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridViewELMStatus});
            //
            // gridViewELMStatus
            //
            this.gridViewELMStatus.ColumnPanelRowHeight = 40;
            this.gridViewELMStatus.Columns.AddRange(new GridColumn[] {
                this.colKey_ELMResult,
                this.gridColumn1,
                this.gridColumn2,
                this.colName,
                this.colURL,
                this.colKey,
                this.colPasswort,
                this.colStatus,
                this.colGueltig_bis,
                this.colWarnungen,
                this.colDeclarations_ID,
                this.colRequest_ID,
                this.colResponse_ID,
                this.colStatusReq_ID,
                this.colStatusRes_ID,
                this.colVersicherungsTyp});
            this.gridViewELMStatus.GridControl = this.gridControlELMStatus;
            this.gridViewELMStatus.Name = "gridViewELMStatus";
            this.gridViewELMStatus.OptionsBehavior.Editable = false;
            this.gridViewELMStatus.OptionsCustomization.AllowGroup = false;
            this.gridViewELMStatus.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewELMStatus.OptionsView.ColumnAutoWidth = false;
            this.gridViewELMStatus.OptionsView.ShowGroupPanel = false;
            this.gridViewELMStatus.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewELMStatus.OptionsView.ShowIndicator = false;
            this.gridViewELMStatus.RowHeight = 25;
            this.gridViewELMStatus.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridViewELMStatus.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewELMStatus_RowClick);
            this.gridViewELMStatus.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewELMStatus_FocusedRowChanged);
            //
            // colKey_ELMResult
            //
            this.colKey_ELMResult.FieldName = "Key_ELMResult";
            this.colKey_ELMResult.Name = "colKey_ELMResult";
            //
            // gridColumn1
            //
            this.gridColumn1.FieldName = "ELMStatus!";
            this.gridColumn1.Name = "gridColumn1";
            //
            // gridColumn2
            //
            this.gridColumn2.FieldName = "ELMStatus!Key";
            this.gridColumn2.Name = "gridColumn2";
            //
            // colName
            //
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            //
            // colURL
            //
            this.colURL.FieldName = "URL";
            this.colURL.Name = "colURL";
            //
            // colKey
            //
            this.colKey.FieldName = "Key";
            this.colKey.Name = "colKey";
            //
            // colPasswort
            //
            this.colPasswort.FieldName = "Passwort";
            this.colPasswort.Name = "colPasswort";
            //
            // colStatus
            //
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            //
            // colGueltig_bis
            //
            this.colGueltig_bis.FieldName = "Gueltig_bis";
            this.colGueltig_bis.Name = "colGueltig_bis";
            //
            // colWarnungen
            //
            resources.ApplyResources(this.colWarnungen, "colWarnungen");
            this.colWarnungen.FieldName = "Warnungen";
            this.colWarnungen.Name = "colWarnungen";
            //
            // colDeclarations_ID
            //
            resources.ApplyResources(this.colDeclarations_ID, "colDeclarations_ID");
            this.colDeclarations_ID.FieldName = "ELMStatus.Declarations_ID";
            this.colDeclarations_ID.Name = "colDeclarations_ID";
            //
            // colRequest_ID
            //
            resources.ApplyResources(this.colRequest_ID, "colRequest_ID");
            this.colRequest_ID.FieldName = "ELMStatus.Request_ID";
            this.colRequest_ID.Name = "colRequest_ID";
            //
            // colResponse_ID
            //
            resources.ApplyResources(this.colResponse_ID, "colResponse_ID");
            this.colResponse_ID.FieldName = "ELMStatus.Response_ID";
            this.colResponse_ID.Name = "colResponse_ID";
            //
            // colStatusReq_ID
            //
            resources.ApplyResources(this.colStatusReq_ID, "colStatusReq_ID");
            this.colStatusReq_ID.FieldName = "ELMStatus.StatusReq_ID";
            this.colStatusReq_ID.Name = "colStatusReq_ID";
            //
            // colStatusRes_ID
            //
            resources.ApplyResources(this.colStatusRes_ID, "colStatusRes_ID");
            this.colStatusRes_ID.FieldName = "ELMStatus.StatusRes_ID";
            this.colStatusRes_ID.Name = "colStatusRes_ID";
            //
            // colVersicherungsTyp
            //
            resources.ApplyResources(this.colVersicherungsTyp, "colVersicherungsTyp");
            this.colVersicherungsTyp.FieldName = "VersicherungsTyp";
            this.colVersicherungsTyp.Name = "colVersicherungsTyp";
            //
            // labelControl4
            //
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            //
            // textEditUser
            //
            resources.ApplyResources(this.textEditUser, "textEditUser");
            this.textEditUser.Name = "textEditUser";
            this.textEditUser.Properties.ReadOnly = true;
            //
            // labelControl1
            //
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            //
            // textEditPW
            //
            resources.ApplyResources(this.textEditPW, "textEditPW");
            this.textEditPW.Name = "textEditPW";
            this.textEditPW.Properties.ReadOnly = true;
            //
            // labelControl2
            //
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            //
            // textEditDekID
            //
            resources.ApplyResources(this.textEditDekID, "textEditDekID");
            this.textEditDekID.Name = "textEditDekID";
            this.textEditDekID.Properties.ReadOnly = true;
            //
            // labelControl3
            //
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            //
            // textEditReqID
            //
            resources.ApplyResources(this.textEditReqID, "textEditReqID");
            this.textEditReqID.Name = "textEditReqID";
            this.textEditReqID.Properties.ReadOnly = true;
            //
            // labelControl5
            //
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            //
            // textEditRespID
            //
            resources.ApplyResources(this.textEditRespID, "textEditRespID");
            this.textEditRespID.Name = "textEditRespID";
            this.textEditRespID.Properties.ReadOnly = true;
            //
            // labelControl6
            //
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            //
            // textEditStatusReqID
            //
            resources.ApplyResources(this.textEditStatusReqID, "textEditStatusReqID");
            this.textEditStatusReqID.Name = "textEditStatusReqID";
            this.textEditStatusReqID.Properties.ReadOnly = true;
            //
            // labelControl7
            //
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            //
            // textEditStatusRespID
            //
            resources.ApplyResources(this.textEditStatusRespID, "textEditStatusRespID");
            this.textEditStatusRespID.Name = "textEditStatusRespID";
            this.textEditStatusRespID.Properties.ReadOnly = true;
            //
            // labelControl8
            //
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            //
            // textEditStatus
            //
            resources.ApplyResources(this.textEditStatus, "textEditStatus");
            this.textEditStatus.Name = "textEditStatus";
            this.textEditStatus.Properties.ReadOnly = true;
            //
            // labelControl9
            //
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            //
            // dateEditGueltigbis
            //
            resources.ApplyResources(this.dateEditGueltigbis, "dateEditGueltigbis");
            this.dateEditGueltigbis.Name = "dateEditGueltigbis";
            this.dateEditGueltigbis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEditGueltigbis.Properties.Buttons"))});
            this.dateEditGueltigbis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditGueltigbis.Properties.DisplayFormat.FormatString = "g";
            this.dateEditGueltigbis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditGueltigbis.Properties.ReadOnly = true;
            //
            // simpleButtonBestaetigung
            //
            resources.ApplyResources(this.simpleButtonBestaetigung, "simpleButtonBestaetigung");
            this.simpleButtonBestaetigung.Name = "simpleButtonBestaetigung";
            this.simpleButtonBestaetigung.Click += new EventHandler(this.simpleButtonBestaetigung_Click);
            //
            // simpleButtonStatus
            //
            this.simpleButtonStatus.ImageOptions.Image = Properties.Resources.Recurrence_16x16;
            resources.ApplyResources(this.simpleButtonStatus, "simpleButtonStatus");
            this.simpleButtonStatus.Name = "simpleButtonStatus";
            this.simpleButtonStatus.Click += new EventHandler(this.simpleButtonStatus_Click);
            //
            // labelControl11
            //
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            //
            // textEditURL
            //
            resources.ApplyResources(this.textEditURL, "textEditURL");
            this.textEditURL.Name = "textEditURL";
            this.textEditURL.Properties.ReadOnly = true;
            //
            // imageList1
            //
            this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "directories_16x16.png");
            this.imageList1.Images.SetKeyName(1, "documents_16x16.png");
            this.imageList1.Images.SetKeyName(2, "add box_16x16.png");
            this.imageList1.Images.SetKeyName(3, "delete box_24x24.png");
            this.imageList1.Images.SetKeyName(4, "edit_16x16.png");
            this.imageList1.Images.SetKeyName(5, "forward_16x16.png");
            this.imageList1.Images.SetKeyName(6, "save 2_16x16.png");
            this.imageList1.Images.SetKeyName(7, "undo_16x16.png");
            //
            // barManager1
            //
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                this.bar2,
                this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.barButtonItemDetailAnzeigen,
                this.barButtonItemBestätigen});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 5;
            this.barManager1.StatusBar = this.bar3;
            //
            // bar2
            //
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            //
            // bar3
            //
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            this.bar3.Visible = false;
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
            // barButtonItemDetailAnzeigen
            //
            resources.ApplyResources(this.barButtonItemDetailAnzeigen, "barButtonItemDetailAnzeigen");
            this.barButtonItemDetailAnzeigen.Id = 3;
            this.barButtonItemDetailAnzeigen.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemDetailAnzeigen.ImageOptions.ImageIndex");
            this.barButtonItemDetailAnzeigen.Name = "barButtonItemDetailAnzeigen";
            this.barButtonItemDetailAnzeigen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetailAnzeigen_ItemClick);
            //
            // barButtonItemBestätigen
            //
            resources.ApplyResources(this.barButtonItemBestätigen, "barButtonItemBestätigen");
            this.barButtonItemBestätigen.Id = 4;
            this.barButtonItemBestätigen.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemBestätigen.ImageOptions.ImageIndex");
            this.barButtonItemBestätigen.Name = "barButtonItemBestätigen";
            this.barButtonItemBestätigen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBestaetigen_ItemClick);
            //
            // popupMenu1
            //
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDetailAnzeigen),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBestätigen)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            //
            // XtraFormELMStatus
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonStatus);
            this.Controls.Add(this.simpleButtonBestaetigung);
            this.Controls.Add(this.dateEditGueltigbis);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.textEditStatus);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.textEditStatusRespID);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textEditStatusReqID);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textEditRespID);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEditReqID);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEditDekID);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEditPW);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEditURL);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.textEditUser);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.gridControlELMStatus);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "XtraFormELMStatus";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormELMStatus_FormClosed);
            this.Load += new EventHandler(this.XtraFormELMStatus_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlELMStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewELMStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDekID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReqID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRespID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStatusReqID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStatusRespID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGueltigbis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGueltigbis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
