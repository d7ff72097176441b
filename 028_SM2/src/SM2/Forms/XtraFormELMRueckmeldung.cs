/*
 * Shows salary-declaration results in a read-only grid. SetData loads them from ELMResult.Data,
 * using the checkbox to decide whether collected entries are included, and reloads them when that
 * checkbox changes or a fetch finishes. The button and the grid's context menu both run
 * simpleButtonRueckmeldung_Click, which passes the focused row to HandleRueckmeldung. That method
 * rebuilds the stored status request and response from their XML text, reads the job state, and
 * lets the result-data class for the row's insurance type initialise and save it through the
 * shared ElmProxy. One detail window is looked up by type on each use, and FillMeldung writes a
 * summary of the focused row into it; when no such window is open, FillMeldung does nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using Commons;
using CommonsUI;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NLog;
using SM2.BIZ;
using SM2.Properties;
using Brirelio.Elm.Transmitter;
using Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer;
using Enum = System.Enum;
using Exception = System.Exception;

namespace SM2.Forms
{
    /// <summary>
    /// Tool window; the proxy passed to the constructor is kept for the form's lifetime.
    /// </summary>
    public class XtraFormELMRueckmeldung : PersistedForm
    {
        /// <summary>
        /// Handed unchanged to every result-data object that HandleRueckmeldung creates; this form
        /// makes no calls on it directly.
        /// </summary>
        private readonly ElmProxy _proxy;

		private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

		private IContainer components;
		private CheckEdit CheckeditAbgeholt;
		private SimpleButton simpleButtonRueckmeldung;
		private GridControl gridControlELMRueckmeldung;
		private GridViewWithExport gridViewELMRueckmeldung;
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
		private GridColumn colAbgeholt;
		private GridColumn colDatum;
		private GridColumn colMeldung;
		private ImageList imageList1;
		private Bar bar2;

		public XtraFormELMRueckmeldung(ElmProxy proxy)
        {
            _proxy = proxy;
            InitializeComponent();
            // InitializeComponent must run first so that the grid view exists before the
            // context-menu entries are added to it.
            gridViewELMRueckmeldung.Insert(getELMRueckmeldungMenuItems());
        }

        #region MenuHelpers

        /// <summary>
        /// The second entry reuses the button's click handler, so the menu and the button fetch a
        /// response in exactly the same way; neither entry starts a menu group.
        /// </summary>
        private List<IDxMenuExtended> getELMRueckmeldungMenuItems()
        {
            return new List<IDxMenuExtended>
            {
                CreateItem(Resources.XtraFormELMRueckmeldung_Detailsanzeigen, Resources.documents_16x16, barButtonItemDetailAnzeigen_ItemClick, false),
                CreateItem(Resources.XtraFormELMRueckmeldung_Rckmeldungabholen, Resources.Undo_16x16, simpleButtonRueckmeldung_Click, false)
            };
        }

        private IDxMenuExtended CreateItem(string caption, Image image, EventHandler eventHandler, bool beginGroup)
        {
            var item = new DXMenuItem
            {
                Caption = caption,
                Image = image,
                BeginGroup = beginGroup
            };
            item.Click += eventHandler;
            return new DxMenuExtendedSimple(item);
        }
        #endregion

        #region EventHandler

        /// <summary>
        /// Reuses an already open detail window or opens a new one owned by this form at the mouse
        /// position; in both cases the focused row is written into it afterwards.
        /// </summary>
        private void barButtonItemDetailAnzeigen_ItemClick(object sender, EventArgs e)
        {
            var hellDetailView = UIHelper.FindFormInstance(typeof(XtraFormELMDetails)) as XtraFormELMDetails;
            if (hellDetailView == null)
            {
                hellDetailView = new XtraFormELMDetails();
                hellDetailView.Show(this);
                hellDetailView.Location = Cursor.Position;
            }
            else
                hellDetailView.BringToFront();
            FillMeldung();
        }

        private void XtraFormELMRueckmeldung_Load(object sender, EventArgs e)
        {
            SetData();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rebinds the grid to a fresh query result. BeginUpdate and EndUpdate hold repainting
        /// until the new source is set, and pending UI messages run before RowCount is read, so the
        /// button is disabled whenever the list is empty.
        /// </summary>
        private void SetData()
        {
            gridControlELMRueckmeldung.BeginUpdate();
            gridControlELMRueckmeldung.DataSource = ELMResult.Data(CheckeditAbgeholt.Checked, true, null);
            gridControlELMRueckmeldung.EndUpdate();
            Application.DoEvents();
            simpleButtonRueckmeldung.Enabled = (gridViewELMRueckmeldung.RowCount > 0);
        }

        /// <summary>
        /// Runs the fetch as a UIAction on the main form without a wait form, with a check that a
        /// row is focused (handle not negative) and SetData as a post step to reload the list.
        /// </summary>
        private void simpleButtonRueckmeldung_Click(object sender, EventArgs e)
        {
            new UIAction(FormUtils.MainForm, Resources.XtraFormELMRueckmeldung_simpleButtonRueckmeldung_Click_Rückmeldung,
                    args =>
                    {
                        Logger.Debug($"Parsing Rückmeldung in row {gridViewELMRueckmeldung.FocusedRowHandle}");
                        // The as-cast gives null for any row object that is not a sal_ELMResult.
                        var elmresult =
                            gridViewELMRueckmeldung.GetRow(gridViewELMRueckmeldung.FocusedRowHandle) as
                                sal_ELMResult;
                        HandleRueckmeldung(elmresult);
                    }).NoWaitForm().
                    Validate(args => gridViewELMRueckmeldung.FocusedRowHandle >= 0).
                    PostProcess(args => SetData()).
                    Execute();
        }

        /// <summary>
        /// Every failure ends in a message, not a thrown exception. The checks below log, show an
        /// error and return; faults carrying a SalaryDeclarationFaultType show their code and error
        /// descriptions; any other exception shows its message.
        /// </summary>
        private void HandleRueckmeldung(sal_ELMResult elmresult)
        {
            try
            {
                // Only insurance types with a BrirelioAuswahl member reach the switch below; any
                // other stored number is logged and shown as an error.
                if (
                    !Enum.IsDefined(typeof (BrirelioAuswahl),
                        (BrirelioAuswahl) elmresult.VersicherungsTyp))
                {
                    Logger.Error(string.Format(Resources.XtraFormELMRueckmeldung_HandleRueckmeldung_Unerwarteter_Fehler__ELM_Result_enthält_ein__unbekanntes_Typ__0_, elmresult.VersicherungsTyp));
                    NotificationHandler.ShowError(this, string.Format(Resources.XtraFormELMRueckmeldung_HandleRueckmeldung_Unerwarteter_Fehler__ELM_Result_enthält_ein__unbekanntes_Typ__0_, elmresult.VersicherungsTyp));
                    return;
                }

                var gsds = new XmlSerializer(typeof(GetStatusFromDeclareSalaryResponse));
                var gsdr = new XmlSerializer(typeof(GetStatusFromDeclareSalaryRequest));
                var status = elmresult.ELMStatus;
                if (status == null)
                {
                    Logger.Error(Resources.XtraFormELMRueckmeldung_HandleRueckmeldung_Unerwarteter_Fehler__Datensatz_nicht_mehr_vorhanden___);
                    NotificationHandler.ShowError(this, Resources.XtraFormELMRueckmeldung_HandleRueckmeldung_Unerwarteter_Fehler__Datensatz_nicht_mehr_vorhanden___);
                    return;
                }
                // Both XML texts are required: the response supplies the job state, and the
                // request is passed on to the result-data class.
                if (string.IsNullOrWhiteSpace(status.SalaryResponseObj) || string.IsNullOrWhiteSpace(status.SalaryRequestObj))
                {
                    Logger.Error(Resources.XtraFormELMRueckmeldung_HandleRueckmeldung_Unerwarteter_Fehler__SalaryResponse_oder_SalaryRequest_nicht__vorhanden___);
                    NotificationHandler.ShowError(this, Resources.XtraFormELMRueckmeldung_HandleRueckmeldung_Unerwarteter_Fehler__SalaryResponse_oder_SalaryRequest_nicht__vorhanden___);
                    return;
                }
                GetStatusFromDeclareSalaryResponse salResp;
                GetStatusFromDeclareSalaryRequest salReq;
                // Each string is parsed with the serializer for its own type; malformed XML
                // throws, and the general catch turns that into an error message.
                using (var reader = new StringReader(status.SalaryResponseObj))
                {
                    salResp =
                        (GetStatusFromDeclareSalaryResponse)gsds.Deserialize(reader);
                }

                using (var reader = new StringReader(status.SalaryRequestObj))
                {
                    salReq =
                        (GetStatusFromDeclareSalaryRequest)gsdr.Deserialize(reader);
                }

                // The ?. only guards against a null Item. When no job state is found, the method
                // returns quietly, with no message and no FillMeldung.
                var jobState = ((PlausibleNotificationsType)salResp.PlausibilityState.Item)?.JobState;
                if (jobState == null)
                {
                    Logger.Debug($"Kein Job in response gefunden, exiting");
                    return;
                }
                // Each insurance type has its own result-data class; all are built from the same
                // four inputs and run Init before Save.
                switch ((BrirelioAuswahl) elmresult.VersicherungsTyp)
                {
                    case BrirelioAuswahl.AHV:
                        new AHVElmResultData(_proxy, jobState, elmresult, salReq).Init().Save();
                        break;
                    case BrirelioAuswahl.UVG:
                        new UVGElmResultData(_proxy, jobState, elmresult, salReq).Init().Save();
                        break;
                    case BrirelioAuswahl.QST:
                        new QSTElmResultData(_proxy, jobState, elmresult, salReq).Init().Save();
                        break;
                    case BrirelioAuswahl.KTG:
                        new KTGElmResultData(_proxy, jobState, elmresult, salReq).Init().Save();
                        break;
                    case BrirelioAuswahl.FAK:
                        new FAKElmResultData(_proxy, jobState, elmresult, salReq).Init().Save();
                        break;
                    case BrirelioAuswahl.UVGZ:
                        new UVGZElmResultData(_proxy, jobState, elmresult, salReq).Init().Save();
                        break;
                    case BrirelioAuswahl.Statistik:
                        new StatistikElmResultData(_proxy, jobState, elmresult, salReq).Init().Save();
                        break;
                }

                // Shown after saving. FillMeldung then refreshes the detail window, while the grid
                // itself is reloaded by the caller's SetData step.
                NotificationHandler.ShowInfo(this, Resources.XtraFormELMRueckmeldung_HandleRueckmeldung_Rückmeldung_erfolgreich_abgeholt);
                FillMeldung();
            }
            catch (FaultException<SalaryDeclarationFaultType> ex)
            {
                // The fault code goes on the first line and the error descriptions follow joined
                // by commas; for example, code X with errors A and B shows as X, a line break,
                // then A,B.
                var errorCode = ex.Detail.FaultState.Code;
                var errors = ex.Detail.FaultState.Error.Select(x => x.Description);
                NotificationHandler.ShowError(this,
                    errorCode + Environment.NewLine +
                    string.Join(",", errors));
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(this,
                    ex.Message ?? "");
            }
        }

		private void CheckeditAbgeholt_CheckedChanged(object sender, EventArgs e)
		{
			SetData();
		}

		/// <summary>
		/// Only a focused sal_ELMResult row is written, as transmission date, declaration ID, name,
		/// status and message joined by ", ". The status fields print empty when the row has no
		/// ELMStatus; for any other row, the memo keeps its previous text.
		/// </summary>
		private void FillMeldung()
		{
			var hellDetailView = UIHelper.FindFormInstance(typeof (XtraFormELMDetails)) as XtraFormELMDetails;
			if (hellDetailView == null)
			{
				return;
			}


			hellDetailView.memoEditMeldung.SuspendLayout();
			var dataRow = gridViewELMRueckmeldung.GetRow(gridViewELMRueckmeldung.FocusedRowHandle);
			if (dataRow != null && dataRow.GetType() == typeof (sal_ELMResult))
			{
				var row = (sal_ELMResult) dataRow;
				hellDetailView.memoEditMeldung.Text = string.Format("{0}, {1}, {2}, {3}, {4}", row.ELMStatus?.TransmissionDate,
					row.ELMStatus?.Declarations_ID, row.Name, row.Status, row.Meldung);
			}
			hellDetailView.memoEditMeldung.ResumeLayout();
		}

		private void gridViewELMRueckmeldung_FocusedRowChanged_1(object sender, FocusedRowChangedEventArgs e)
		{
			FillMeldung();
		}

		/// <summary>
		/// Only fills the message column when its own text is blank. The status is looked up by the
		/// row's declaration ID and shown as "Test", the replacement-notice label, or both joined
		/// by ", ", or as empty text when neither flag is set.
		/// </summary>
		private void gridViewELMRueckmeldung_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e == null || e.Column != colMeldung || !string.IsNullOrWhiteSpace(e.DisplayText))
				return;

			var val = string.Empty;
			var rowDeclareID = gridViewELMRueckmeldung.GetRowCellValue(e.ListSourceRowIndex, colDeclarations_ID);
			// A missing or non-string declaration ID leaves the cell text as it is.
			if (!(rowDeclareID is string))
				return;

			var elmStatus = ELMStatus.Data(Convert.ToString(rowDeclareID));
			if (elmStatus == null)
				return;

			if (elmStatus.TestCase)
				val += "Test";

			if (elmStatus.ErsatzMeldung)
			{
				if (!string.IsNullOrWhiteSpace(val))
					val += ", ";
				val += Resources.XtraFormELMRueckmeldung_Ersatzmeldung;
			}

			e.DisplayText = val;
		}

		private void XtraFormELMRueckmeldung_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		#endregion

		#region Designer

		/// <summary>
		/// Disposes the designer container, which owns imageList1, before the base form cleanup.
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
		/// Builds the controls and wires their events; texts, layout and images come from the
		/// form's resources. The grid is read-only, without grouping, and sorted by transmission
		/// date and then by result key, both descending. Several columns bind nested paths through
		/// ELMStatus. The FocusedRowChanged and CustomColumnDisplayText events connect the grid to
		/// FillMeldung and to the message-column logic.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			var resources = new ComponentResourceManager(typeof(XtraFormELMRueckmeldung));
			CheckeditAbgeholt = new CheckEdit();
			simpleButtonRueckmeldung = new SimpleButton();
			gridControlELMRueckmeldung = new GridControl();
			gridViewELMRueckmeldung = new GridViewWithExport();
			colKey_ELMResult = new GridColumn();
			gridColumn1 = new GridColumn();
			gridColumn2 = new GridColumn();
			colName = new GridColumn();
			colURL = new GridColumn();
			colKey = new GridColumn();
			colPasswort = new GridColumn();
			colStatus = new GridColumn();
			colGueltig_bis = new GridColumn();
			colWarnungen = new GridColumn();
			colDeclarations_ID = new GridColumn();
			colRequest_ID = new GridColumn();
			colResponse_ID = new GridColumn();
			colStatusReq_ID = new GridColumn();
			colStatusRes_ID = new GridColumn();
			colAbgeholt = new GridColumn();
			colDatum = new GridColumn();
			colMeldung = new GridColumn();
			imageList1 = new ImageList(components);
			bar2 = new Bar();
			((ISupportInitialize)CheckeditAbgeholt.Properties).BeginInit();
			((ISupportInitialize)gridControlELMRueckmeldung).BeginInit();
			((ISupportInitialize)gridViewELMRueckmeldung).BeginInit();
			SuspendLayout();
			// 
			// CheckeditAbgeholt
			// 
			resources.ApplyResources(CheckeditAbgeholt, "CheckeditAbgeholt");
			CheckeditAbgeholt.Name = "CheckeditAbgeholt";
			CheckeditAbgeholt.Properties.AutoWidth = true;
			CheckeditAbgeholt.Properties.Caption = resources.GetString("CheckeditAbgeholt.Properties.Caption");
			CheckeditAbgeholt.CheckedChanged += CheckeditAbgeholt_CheckedChanged;
			// 
			// simpleButtonRueckmeldung
			// 
			simpleButtonRueckmeldung.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButtonRueckmeldung.ImageOptions.SvgImage");
			simpleButtonRueckmeldung.ImageOptions.SvgImageSize = new Size(20, 20);
			resources.ApplyResources(simpleButtonRueckmeldung, "simpleButtonRueckmeldung");
			simpleButtonRueckmeldung.Name = "simpleButtonRueckmeldung";
			simpleButtonRueckmeldung.Click += simpleButtonRueckmeldung_Click;
			// 
			// gridControlELMRueckmeldung
			// 
			resources.ApplyResources(gridControlELMRueckmeldung, "gridControlELMRueckmeldung");
			gridControlELMRueckmeldung.EmbeddedNavigator.Buttons.Append.Visible = false;
			gridControlELMRueckmeldung.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			gridControlELMRueckmeldung.EmbeddedNavigator.Buttons.Edit.Visible = false;
			gridControlELMRueckmeldung.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			gridControlELMRueckmeldung.EmbeddedNavigator.Buttons.NextPage.Visible = false;
			gridControlELMRueckmeldung.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
			gridControlELMRueckmeldung.EmbeddedNavigator.Buttons.Remove.Visible = false;
			gridControlELMRueckmeldung.EmbeddedNavigator.CustomButtons.AddRange(new[]
			{
				new NavigatorCustomButton((int)resources.GetObject("gridControlELMRueckmeldung.EmbeddedNavigator.CustomButtons"),
					(int)resources.GetObject("gridControlELMRueckmeldung.EmbeddedNavigator.CustomButtons1"),
					resources.GetString("gridControlELMRueckmeldung.EmbeddedNavigator.CustomButtons2"))
			});
			gridControlELMRueckmeldung.MainView = gridViewELMRueckmeldung;
			gridControlELMRueckmeldung.Name = "gridControlELMRueckmeldung";
			gridControlELMRueckmeldung.ShowOnlyPredefinedDetails = true;
			gridControlELMRueckmeldung.ViewCollection.AddRange(new BaseView[] { gridViewELMRueckmeldung });
			// 
			// gridViewELMRueckmeldung
			// 
			gridViewELMRueckmeldung.ColumnPanelRowHeight = 40;
			gridViewELMRueckmeldung.Columns.AddRange(new[]
			{
				colKey_ELMResult, gridColumn1, gridColumn2, colName, colURL, colKey, colPasswort, colStatus, colGueltig_bis,
				colWarnungen, colDeclarations_ID, colRequest_ID, colResponse_ID, colStatusReq_ID, colStatusRes_ID, colAbgeholt,
				colDatum, colMeldung
			});
			gridViewELMRueckmeldung.GridControl = gridControlELMRueckmeldung;
			gridViewELMRueckmeldung.Name = "gridViewELMRueckmeldung";
			gridViewELMRueckmeldung.OptionsBehavior.Editable = false;
			gridViewELMRueckmeldung.OptionsCustomization.AllowGroup = false;
			gridViewELMRueckmeldung.OptionsDetail.EnableMasterViewMode = false;
			gridViewELMRueckmeldung.OptionsView.ColumnAutoWidth = false;
			gridViewELMRueckmeldung.OptionsView.ShowGroupPanel = false;
			gridViewELMRueckmeldung.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
			gridViewELMRueckmeldung.OptionsView.ShowIndicator = false;
			gridViewELMRueckmeldung.RowHeight = 25;
			gridViewELMRueckmeldung.ScrollStyle = ScrollStyleFlags.LiveVertScroll;
			gridViewELMRueckmeldung.SortInfo.AddRange(new[]
			{
				new GridColumnSortInfo(colDatum, ColumnSortOrder.Descending),
				new GridColumnSortInfo(colKey_ELMResult, ColumnSortOrder.Descending)
			});
			gridViewELMRueckmeldung.FocusedRowChanged += gridViewELMRueckmeldung_FocusedRowChanged_1;
			gridViewELMRueckmeldung.CustomColumnDisplayText += gridViewELMRueckmeldung_CustomColumnDisplayText;
			// 
			// colKey_ELMResult
			// 
			colKey_ELMResult.FieldName = "Key_ELMResult";
			colKey_ELMResult.Name = "colKey_ELMResult";
			// 
			// gridColumn1
			// 
			gridColumn1.FieldName = "ELMStatus!";
			gridColumn1.Name = "gridColumn1";
			// 
			// gridColumn2
			// 
			gridColumn2.FieldName = "ELMStatus!Key";
			gridColumn2.Name = "gridColumn2";
			// 
			// colName
			// 
			resources.ApplyResources(colName, "colName");
			colName.FieldName = "Name";
			colName.Name = "colName";
			// 
			// colURL
			// 
			colURL.FieldName = "URL";
			colURL.Name = "colURL";
			// 
			// colKey
			// 
			colKey.FieldName = "Key";
			colKey.Name = "colKey";
			// 
			// colPasswort
			// 
			colPasswort.FieldName = "Passwort";
			colPasswort.Name = "colPasswort";
			// 
			// colStatus
			// 
			resources.ApplyResources(colStatus, "colStatus");
			colStatus.FieldName = "Status";
			colStatus.Name = "colStatus";
			// 
			// colGueltig_bis
			// 
			colGueltig_bis.FieldName = "Gueltig_bis";
			colGueltig_bis.Name = "colGueltig_bis";
			// 
			// colWarnungen
			// 
			colWarnungen.FieldName = "Warnungen";
			colWarnungen.Name = "colWarnungen";
			resources.ApplyResources(colWarnungen, "colWarnungen");
			// 
			// colDeclarations_ID
			// 
			resources.ApplyResources(colDeclarations_ID, "colDeclarations_ID");
			colDeclarations_ID.FieldName = "ELMStatus.Declarations_ID";
			colDeclarations_ID.Name = "colDeclarations_ID";
			// 
			// colRequest_ID
			// 
			resources.ApplyResources(colRequest_ID, "colRequest_ID");
			colRequest_ID.FieldName = "ELMStatus.Request_ID";
			colRequest_ID.Name = "colRequest_ID";
			// 
			// colResponse_ID
			// 
			resources.ApplyResources(colResponse_ID, "colResponse_ID");
			colResponse_ID.FieldName = "ELMStatus.Response_ID";
			colResponse_ID.Name = "colResponse_ID";
			// 
			// colStatusReq_ID
			// 
			resources.ApplyResources(colStatusReq_ID, "colStatusReq_ID");
			colStatusReq_ID.FieldName = "ELMStatus.StatusReq_ID";
			colStatusReq_ID.Name = "colStatusReq_ID";
			// 
			// colStatusRes_ID
			// 
			resources.ApplyResources(colStatusRes_ID, "colStatusRes_ID");
			colStatusRes_ID.FieldName = "ELMStatus.StatusRes_ID";
			colStatusRes_ID.Name = "colStatusRes_ID";
			// 
			// colAbgeholt
			// 
			resources.ApplyResources(colAbgeholt, "colAbgeholt");
			colAbgeholt.FieldName = "Abgeholt";
			colAbgeholt.Name = "colAbgeholt";
			// 
			// colDatum
			// 
			resources.ApplyResources(colDatum, "colDatum");
			colDatum.DisplayFormat.FormatString = "g";
			colDatum.DisplayFormat.FormatType = FormatType.DateTime;
			colDatum.FieldName = "ELMStatus.TransmissionDate";
			colDatum.Name = "colDatum";
			// 
			// colMeldung
			// 
			resources.ApplyResources(colMeldung, "colMeldung");
			colMeldung.FieldName = "Meldung";
			colMeldung.Name = "colMeldung";
			// 
			// imageList1
			// 
			imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
			imageList1.TransparentColor = Color.Transparent;
			imageList1.Images.SetKeyName(0, "directories_16x16.png");
			imageList1.Images.SetKeyName(1, "documents_16x16.png");
			imageList1.Images.SetKeyName(2, "add box_16x16.png");
			imageList1.Images.SetKeyName(3, "delete box_24x24.png");
			imageList1.Images.SetKeyName(4, "edit_16x16.png");
			imageList1.Images.SetKeyName(5, "forward_16x16.png");
			imageList1.Images.SetKeyName(6, "save 2_16x16.png");
			imageList1.Images.SetKeyName(7, "undo_16x16.png");
			// 
			// bar2
			// 
			bar2.BarName = "Main menu";
			bar2.DockCol = 0;
			bar2.DockRow = 0;
			bar2.DockStyle = BarDockStyle.Top;
			bar2.OptionsBar.MultiLine = true;
			bar2.OptionsBar.UseWholeRow = true;
			resources.ApplyResources(bar2, "bar2");
			// 
			// XtraFormELMRueckmeldung
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(gridControlELMRueckmeldung);
			Controls.Add(simpleButtonRueckmeldung);
			Controls.Add(CheckeditAbgeholt);
			FormBorderStyle = FormBorderStyle.SizableToolWindow;
			IconOptions.ShowIcon = false;
			Name = "XtraFormELMRueckmeldung";
			ShowInTaskbar = false;
			FormClosed += XtraFormELMRueckmeldung_FormClosed;
			Load += XtraFormELMRueckmeldung_Load;
			((ISupportInitialize)CheckeditAbgeholt.Properties).EndInit();
			((ISupportInitialize)gridControlELMRueckmeldung).EndInit();
			((ISupportInitialize)gridViewELMRueckmeldung).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
