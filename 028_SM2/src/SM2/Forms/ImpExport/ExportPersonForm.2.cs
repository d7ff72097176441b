/*
 * Lets the user select persons in a multi-select grid and export them to a CSV, XML or JSON file.
 * On load, the form selects CSV, fills the format info text, and builds a grid controller whose
 * rows come from the Mitarbeiter DAO, called with the state of the active check box. The export
 * button asks for a target file, gets an export service for the chosen format from
 * ImpExpServiceProvider, and runs the export in a UIAction that shows a progress wait form and is
 * validated by ValidateUI plus a non-empty file name. The designer section builds the controls and
 * wires the event handlers.
 */
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using ImportExportService.API;
using ImportExportService.API.Definitions;
using ImportExportService.API.Service;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace SM2.Forms.ImpExport
{
	public class ExportPersonForm : XtraForm
	{
		private IPersonenDataExportService _exportService;
		/// <summary>
		/// Receives the error list from the out parameter of the most recent Export call.
		/// </summary>
		private List<IErrorLog> _exportErrors;
		/// <summary>
		/// Comma, semicolon and tab; ValidateUI accepts only these exact strings, and the editor
		/// allows one character.
		/// </summary>
		private readonly List<string> _supportedCsvDelimiters = new List<string> { ",", ";", "\t" };
		private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
		private readonly Optionen _optionen = Bootstrapper.GetInstance<Optionen>();
		private readonly MouseScrollController _mouseController;
		/// <summary>
		/// Created in ExportPersonForm_Load, so it is null until the form has loaded.
		/// </summary>
		private GridWithMultiSelectionController<PersBrowserStruct> _gridController;
		private System.ComponentModel.IContainer components;
		public ExportPersonForm()
		{
			InitializeComponent();
			_mouseController = new MouseScrollController(this);
		}
        #region EventHandler
        /// <summary>
        /// Only the CSV format is checked; XML and JSON always pass. ErrorText is cleared first so
        /// an earlier message does not stay. For an empty field both checks fail, and the second
        /// message replaces the first because the empty string is not in the list. For example, "|"
        /// fails with the supported-list message and ";" passes.
        /// </summary>
        private bool ValidateUI()
		{
			var isValid = true;
			textEditCsvDelimiter.ErrorText = null;
			if(GetSelectedFormat() == Format.Csv)
			{
				if(textEditCsvDelimiter.Text.IsNullOrEmpty())
				{
					textEditCsvDelimiter.ErrorText = CommonsUI.Properties.Resources.Bitte_ausfüllen;
					isValid = false;
				}
				if(!_supportedCsvDelimiters.Contains(textEditCsvDelimiter.Text))
				{
					textEditCsvDelimiter.ErrorText = string.Format(Resources.ImportPersonForm_ValidateUI_Nicht_unterstütze_Trennzeichen__Untertstüzt_sind__0_, string.Join(",", _supportedCsvDelimiters));
					isValid = false;
				}
			}
			return isValid;
		}

		/// <summary>
		/// Returns the save dialog filter for the format; any value other than the three cases
		/// throws.
		/// </summary>
		private string GetFilter(Format format)
		{
			switch(format)
			{
				case Format.Csv:
					return "CSV Datei(*.csv)|*.csv";
				case Format.Xml:
					return "XML Datei(*.xml)|*.xml";
				case Format.Json:
					return "JSON Datei(*.json)|*.json";
				default:
					throw new ArgumentOutOfRangeException(nameof(format), format, null);
			}
		}

		/// <summary>
		/// Returns the default file name offered in the save dialog; unknown formats throw.
		/// </summary>
		private string GetFileName(Format format)
		{
			switch(format)
			{
				case Format.Csv:
					return "Payroll_PersonData_Export.csv";
				case Format.Xml:
					return "Payroll_PersonData_Export.xml";
				case Format.Json:
					return "Payroll_PersonData_Export.json";
				default:
					throw new ArgumentOutOfRangeException(nameof(format), format, null);
			}
		}

		/// <summary>
		/// The cast requires EditValue to hold a Format value.
		/// </summary>
		private Format GetSelectedFormat()
		{
			return (Format)radioGroupTyp.EditValue;
		}

		/// <summary>
		/// Maps SelectedIndex, not EditValue, to Format, so the item order must match the enum
		/// numbering. The delimiter options are shown only for CSV. Any index without a case
		/// throws.
		/// </summary>
		private void radioGroupTyp_EditValueChanged(object sender, EventArgs e)
		{
			switch((Format)radioGroupTyp.SelectedIndex)
			{
				case Format.Csv:
					memoEditInfo.Text = Resources.ExportPersonForm_radioGroupTyp_EditValueChanged_Unterstützt_nur_eine_Adresse__Lohnblattadresse___eine_Auszahlung___keine_Kinder_und_keine_Salärdaten;
					groupControlOptionen.Visible = true;
					break;
				case Format.Xml:
					memoEditInfo.Text = Resources.ExportPersonForm_radioGroupTyp_EditValueChanged_Unterstützt_mehrere_Adressen__Auszahlungen__Kinder_und_Salärdaten;
					groupControlOptionen.Visible = false;
					break;
				case Format.Json:
					memoEditInfo.Text = Resources.ExportPersonForm_radioGroupTyp_EditValueChanged_Unterstützt_mehrere_Adressen__Auszahlungen__Kinder_und_Salärdaten;
					groupControlOptionen.Visible = false;
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Runs whenever the grid controller loads or refreshes its data, so each call reads the
		/// check box's current state.
		/// </summary>
		private List<PersBrowserStruct> LoadData()
		{
			return _mitarbeiterDao.AllePersonenData(checkEditAktive.Checked);
		}

		/// <summary>
		/// The export button stays disabled until the first selection change. The change handler is
		/// also called directly, so the info text and options visibility match CSV from the start.
		/// The selection callback enables export only if no selected row has an empty PersNr or
		/// Name. An empty selection also leaves it enabled, because Any returns false for it.
		/// </summary>
		private void ExportPersonForm_Load(object sender, EventArgs args)
		{
			if(DesignMode)
				return;
			barButtonItemExport.Enabled = false;

			radioGroupTyp.SelectedIndex = (int)Format.Csv;
			radioGroupTyp_EditValueChanged(null,null);

			_gridController = (GridWithMultiSelectionController<PersBrowserStruct>)new GridWithMultiSelectionController<PersBrowserStruct>(gridControlPersonal, SessionManager.Current.LoggedInUser.Loginname)
				.SelectionChangedAction((item, e) => { barButtonItemExport.Enabled = !item.Any(x => x.PersNr.IsNullOrEmpty() || x.Name.IsNullOrEmpty());
				})
				.UseI18nViewDecorator(x => x.UseI18nBezeichnung().UseI18nAbteilung().UseI18nLohnstatus())
				.DataSourceAction(LoadData)
				.SearchControl(searchControl1)
				.RowCountControl(gridRowCountControl1)
				.CustomizeColumnsButton(simpleButtonCustomizeColums)
				.RefreshButton(simpleButtonRefresh)
				.Initialize(true);
		}

		/// <summary>
		/// Refresh reloads the rows through LoadData with the new check box state.
		/// </summary>
		private void checkEditAktive_CheckedChanged(object sender, EventArgs e)
		{
			_gridController.Refresh();
		}

		/// <summary>
		/// The format is read once and used for the filter, the file name and the service. If the
		/// dialog is cancelled, filename stays empty and the UIAction's Validate step rejects the
		/// run.
		/// </summary>
		private void barButtonItemExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			var orgFormat = GetSelectedFormat();
			var filename = string.Empty;
			using(var fileDialog = new XtraSaveFileDialog())
			{
				fileDialog.ShowHelp = true;
				fileDialog.OverwritePrompt = true;
				fileDialog.Filter = GetFilter(orgFormat);
				fileDialog.FilterIndex = 1;
				fileDialog.RestoreDirectory = true;
				fileDialog.InitialDirectory = _optionen.DataStru().pfad3;
				fileDialog.FileName = GetFileName(orgFormat);
				if(fileDialog.ShowDialog() == DialogResult.OK)
				{
					filename = fileDialog.FileName;
				}
			}
			// Forwards each progress report to the wait form that the UIAction shows: current
			// value, description text and maximum.
			_exportService = ImpExpServiceProvider.GetPersonenDataExportService(orgFormat)
				.ProgressAction((progress, maxCount, text) =>
				{
					SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, progress);
					SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetDescription, text);
					SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMaxcount, maxCount);
				});
			new UIAction(FormUtils.MainForm, Resources.ExportPersonForm_barButtonItemExport_ItemClick_Daten_werden_exportiert,
				args =>
				{
					// The delimiter text is passed for every format. The selected rows are read
					// from the grid when the action runs.
					_exportService.Export(new WriterOptions
					{
						CsvDelimiter = textEditCsvDelimiter.Text,
						File = filename
					}, _gridController.GetSelectedItems(), out List<IErrorLog> exportErrors);
					_exportErrors = exportErrors;
				})
				.Validate(args => ValidateUI() && filename.IsNotNullOrEmpty())
				.WaitForm(typeof(WaitFormWithProgBar))
				.Execute();
		}

        #endregion EventHandler
        #region Designer

        /// <summary>
        /// Disposes the designer container and the components it owns before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Texts, positions and radio item values come from the resource file. The grid is
		/// read-only and selects rows by check box. The delimiter editor is limited to one
		/// character. The Load, EditValueChanged, CheckedChanged and ItemClick handlers are
		/// attached here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportPersonForm));
			this.labelControlTyp = new DevExpress.XtraEditors.LabelControl();
			this.radioGroupTyp = new DevExpress.XtraEditors.RadioGroup();
			this.groupControlFormat = new DevExpress.XtraEditors.GroupControl();
			this.memoEditInfo = new DevExpress.XtraEditors.MemoEdit();
			this.groupControlOptionen = new DevExpress.XtraEditors.GroupControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.textEditCsvDelimiter = new DevExpress.XtraEditors.TextEdit();
			this.checkEditAktive = new DevExpress.XtraEditors.CheckEdit();
			this.gridControlPersonal = new DevExpress.XtraGrid.GridControl();
			this.gridViewPersonal = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colkey_mitarbeiter = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnGeschlecht = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGebDatum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPLZ = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLohncodeIT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLohncodeFR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLohncodeEN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLohncodeDE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAbteilungIT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAbteilungFR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAbteilungEN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAbteilungDE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBewilligungDE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBewilligungFR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBewilligungIT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBewilligungEN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBewilligungFrom = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBewilligungTo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.barButtonItemExport = new DevExpress.XtraBars.BarButtonItem();
			this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
			this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
			this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
			this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
			this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupTyp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlFormat)).BeginInit();
			this.groupControlFormat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.memoEditInfo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlOptionen)).BeginInit();
			this.groupControlOptionen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditCsvDelimiter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAktive.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlPersonal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPersonal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControlTyp
			// 
			resources.ApplyResources(this.labelControlTyp, "labelControlTyp");
			this.labelControlTyp.Name = "labelControlTyp";
			// 
			// radioGroupTyp
			// 
			resources.ApplyResources(this.radioGroupTyp, "radioGroupTyp");
			this.radioGroupTyp.Name = "radioGroupTyp";
			this.radioGroupTyp.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.radioGroupTyp.Properties.Appearance.Options.UseBackColor = true;
			this.radioGroupTyp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radioGroupTyp.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupTyp.Properties.Items"))), resources.GetString("radioGroupTyp.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupTyp.Properties.Items2"))), resources.GetString("radioGroupTyp.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupTyp.Properties.Items4"))), resources.GetString("radioGroupTyp.Properties.Items5"))});
			this.radioGroupTyp.EditValueChanged += new System.EventHandler(this.radioGroupTyp_EditValueChanged);
			// 
			// groupControlFormat
			// 
			resources.ApplyResources(this.groupControlFormat, "groupControlFormat");
			this.groupControlFormat.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlFormat.AppearanceCaption.Font")));
			this.groupControlFormat.AppearanceCaption.Options.UseFont = true;
			this.groupControlFormat.Controls.Add(this.memoEditInfo);
			this.groupControlFormat.Controls.Add(this.radioGroupTyp);
			this.groupControlFormat.Name = "groupControlFormat";
			// 
			// memoEditInfo
			// 
			resources.ApplyResources(this.memoEditInfo, "memoEditInfo");
			this.memoEditInfo.Name = "memoEditInfo";
			this.memoEditInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.memoEditInfo.Properties.Appearance.Options.UseBackColor = true;
			this.memoEditInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEditInfo.Properties.ReadOnly = true;
			// 
			// groupControlOptionen
			// 
			resources.ApplyResources(this.groupControlOptionen, "groupControlOptionen");
			this.groupControlOptionen.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlOptionen.AppearanceCaption.Font")));
			this.groupControlOptionen.AppearanceCaption.Options.UseFont = true;
			this.groupControlOptionen.Controls.Add(this.labelControl1);
			this.groupControlOptionen.Controls.Add(this.textEditCsvDelimiter);
			this.groupControlOptionen.Name = "groupControlOptionen";
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// textEditCsvDelimiter
			// 
			resources.ApplyResources(this.textEditCsvDelimiter, "textEditCsvDelimiter");
			this.textEditCsvDelimiter.Name = "textEditCsvDelimiter";
			this.textEditCsvDelimiter.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditCsvDelimiter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditCsvDelimiter.Properties.MaxLength = 1;
			// 
			// checkEditAktive
			// 
			resources.ApplyResources(this.checkEditAktive, "checkEditAktive");
			this.checkEditAktive.Name = "checkEditAktive";
			this.checkEditAktive.Properties.Appearance.Options.UseTextOptions = true;
			this.checkEditAktive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.checkEditAktive.Properties.Caption = resources.GetString("checkEditAktive.Properties.Caption");
			this.checkEditAktive.Properties.DisplayValueChecked = resources.GetString("checkEditAktive.Properties.DisplayValueChecked");
			this.checkEditAktive.Properties.DisplayValueGrayed = resources.GetString("checkEditAktive.Properties.DisplayValueGrayed");
			this.checkEditAktive.Properties.DisplayValueUnchecked = resources.GetString("checkEditAktive.Properties.DisplayValueUnchecked");
			this.checkEditAktive.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("checkEditAktive.Properties.GlyphAlignment")));
			this.checkEditAktive.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditAktive.Properties.GlyphVerticalAlignment")));
			this.checkEditAktive.CheckedChanged += new System.EventHandler(this.checkEditAktive_CheckedChanged);
			// 
			// gridControlPersonal
			// 
			resources.ApplyResources(this.gridControlPersonal, "gridControlPersonal");
			// 
			// gridControlPersonal.EmbeddedNavigator
			// 
			this.gridControlPersonal.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlPersonal.EmbeddedNavigator.AccessibleDescription");
			this.gridControlPersonal.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlPersonal.EmbeddedNavigator.AccessibleName");
			this.gridControlPersonal.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlPersonal.EmbeddedNavigator.AllowHtmlTextInToolTip")));
			this.gridControlPersonal.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlPersonal.EmbeddedNavigator.Anchor")));
			this.gridControlPersonal.EmbeddedNavigator.AutoSize = ((bool)(resources.GetObject("gridControlPersonal.EmbeddedNavigator.AutoSize")));
			this.gridControlPersonal.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlPersonal.EmbeddedNavigator.BackgroundImage")));
			this.gridControlPersonal.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlPersonal.EmbeddedNavigator.BackgroundImageLayout")));
			this.gridControlPersonal.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Append.Hint");
			this.gridControlPersonal.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Hint");
			this.gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Hint");
			this.gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Hint");
			this.gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Hint");
			this.gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.gridControlPersonal.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlPersonal.EmbeddedNavigator.ImeMode")));
			this.gridControlPersonal.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlPersonal.EmbeddedNavigator.Margin")));
			this.gridControlPersonal.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlPersonal.EmbeddedNavigator.MaximumSize")));
			this.gridControlPersonal.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlPersonal.EmbeddedNavigator.TextLocation")));
			this.gridControlPersonal.EmbeddedNavigator.ToolTip = resources.GetString("gridControlPersonal.EmbeddedNavigator.ToolTip");
			this.gridControlPersonal.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlPersonal.EmbeddedNavigator.ToolTipIconType")));
			this.gridControlPersonal.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlPersonal.EmbeddedNavigator.ToolTipTitle");
			this.gridControlPersonal.MainView = this.gridViewPersonal;
			this.gridControlPersonal.Name = "gridControlPersonal";
			this.gridControlPersonal.ShowOnlyPredefinedDetails = true;
			this.gridControlPersonal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPersonal});
			// 
			// gridViewPersonal
			// 
			resources.ApplyResources(this.gridViewPersonal, "gridViewPersonal");
			this.gridViewPersonal.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewPersonal.Appearance.HeaderPanel.Font")));
			this.gridViewPersonal.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridViewPersonal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.gridViewPersonal.ColumnPanelRowHeight = 58;
			this.gridViewPersonal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_mitarbeiter,
            this.colPersNr,
            this.colName,
            this.colVorname,
            this.colKuerzel,
            this.gridColumnGeschlecht,
            this.colGebDatum,
            this.colOrt,
            this.colPLZ,
            this.colLohncodeIT,
            this.colLohncodeFR,
            this.colLohncodeEN,
            this.colLohncodeDE,
            this.colAbteilungIT,
            this.colAbteilungFR,
            this.colAbteilungEN,
            this.colAbteilungDE,
            this.colBewilligungDE,
            this.colBewilligungFR,
            this.colBewilligungIT,
            this.colBewilligungEN,
            this.colBewilligungFrom,
            this.colBewilligungTo});
			this.gridViewPersonal.DetailHeight = 512;
			this.gridViewPersonal.GridControl = this.gridControlPersonal;
			this.gridViewPersonal.Name = "gridViewPersonal";
			this.gridViewPersonal.OptionsBehavior.AllowIncrementalSearch = true;
			this.gridViewPersonal.OptionsBehavior.Editable = false;
			this.gridViewPersonal.OptionsDetail.AllowZoomDetail = false;
			this.gridViewPersonal.OptionsDetail.EnableMasterViewMode = false;
			this.gridViewPersonal.OptionsDetail.ShowDetailTabs = false;
			this.gridViewPersonal.OptionsEditForm.PopupEditFormWidth = 914;
			this.gridViewPersonal.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewPersonal.OptionsSelection.MultiSelect = true;
			this.gridViewPersonal.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			this.gridViewPersonal.OptionsSelection.UseIndicatorForSelection = false;
			this.gridViewPersonal.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			this.gridViewPersonal.OptionsView.ShowAutoFilterRow = true;
			this.gridViewPersonal.OptionsView.ShowDetailButtons = false;
			this.gridViewPersonal.OptionsView.ShowGroupedColumns = true;
			this.gridViewPersonal.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewPersonal.OptionsView.ShowIndicator = false;
			this.gridViewPersonal.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewPersonal.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewPersonal.RowHeight = 37;
			this.gridViewPersonal.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
			this.gridViewPersonal.SynchronizeClones = false;
			// 
			// colkey_mitarbeiter
			// 
			resources.ApplyResources(this.colkey_mitarbeiter, "colkey_mitarbeiter");
			this.colkey_mitarbeiter.FieldName = "key_mitarbeiter";
			this.colkey_mitarbeiter.ImageOptions.ImageKey = ((string)(resources.GetObject("colkey_mitarbeiter.ImageOptions.ImageKey")));
			this.colkey_mitarbeiter.MinWidth = 26;
			this.colkey_mitarbeiter.Name = "colkey_mitarbeiter";
			// 
			// colPersNr
			// 
			resources.ApplyResources(this.colPersNr, "colPersNr");
			this.colPersNr.FieldName = "PersNr";
			this.colPersNr.ImageOptions.ImageKey = ((string)(resources.GetObject("colPersNr.ImageOptions.ImageKey")));
			this.colPersNr.MinWidth = 26;
			this.colPersNr.Name = "colPersNr";
			this.colPersNr.OptionsColumn.AllowShowHide = false;
			// 
			// colName
			// 
			resources.ApplyResources(this.colName, "colName");
			this.colName.FieldName = "Name";
			this.colName.ImageOptions.ImageKey = ((string)(resources.GetObject("colName.ImageOptions.ImageKey")));
			this.colName.MinWidth = 26;
			this.colName.Name = "colName";
			this.colName.OptionsColumn.AllowShowHide = false;
			// 
			// colVorname
			// 
			resources.ApplyResources(this.colVorname, "colVorname");
			this.colVorname.FieldName = "Vorname";
			this.colVorname.ImageOptions.ImageKey = ((string)(resources.GetObject("colVorname.ImageOptions.ImageKey")));
			this.colVorname.MinWidth = 26;
			this.colVorname.Name = "colVorname";
			this.colVorname.OptionsColumn.AllowShowHide = false;
			// 
			// colKuerzel
			// 
			resources.ApplyResources(this.colKuerzel, "colKuerzel");
			this.colKuerzel.FieldName = "Kuerzel";
			this.colKuerzel.ImageOptions.ImageKey = ((string)(resources.GetObject("colKuerzel.ImageOptions.ImageKey")));
			this.colKuerzel.MinWidth = 26;
			this.colKuerzel.Name = "colKuerzel";
			// 
			// gridColumnGeschlecht
			// 
			resources.ApplyResources(this.gridColumnGeschlecht, "gridColumnGeschlecht");
			this.gridColumnGeschlecht.FieldName = "Geschlecht";
			this.gridColumnGeschlecht.ImageOptions.ImageKey = ((string)(resources.GetObject("gridColumnGeschlecht.ImageOptions.ImageKey")));
			this.gridColumnGeschlecht.MinWidth = 26;
			this.gridColumnGeschlecht.Name = "gridColumnGeschlecht";
			// 
			// colGebDatum
			// 
			resources.ApplyResources(this.colGebDatum, "colGebDatum");
			this.colGebDatum.FieldName = "GebDatum";
			this.colGebDatum.ImageOptions.ImageKey = ((string)(resources.GetObject("colGebDatum.ImageOptions.ImageKey")));
			this.colGebDatum.MinWidth = 26;
			this.colGebDatum.Name = "colGebDatum";
			// 
			// colOrt
			// 
			resources.ApplyResources(this.colOrt, "colOrt");
			this.colOrt.FieldName = "Ort";
			this.colOrt.ImageOptions.ImageKey = ((string)(resources.GetObject("colOrt.ImageOptions.ImageKey")));
			this.colOrt.MinWidth = 26;
			this.colOrt.Name = "colOrt";
			// 
			// colPLZ
			// 
			resources.ApplyResources(this.colPLZ, "colPLZ");
			this.colPLZ.FieldName = "PLZ";
			this.colPLZ.ImageOptions.ImageKey = ((string)(resources.GetObject("colPLZ.ImageOptions.ImageKey")));
			this.colPLZ.MinWidth = 26;
			this.colPLZ.Name = "colPLZ";
			// 
			// colLohncodeIT
			// 
			resources.ApplyResources(this.colLohncodeIT, "colLohncodeIT");
			this.colLohncodeIT.FieldName = "LohncodeIT";
			this.colLohncodeIT.ImageOptions.ImageKey = ((string)(resources.GetObject("colLohncodeIT.ImageOptions.ImageKey")));
			this.colLohncodeIT.MinWidth = 26;
			this.colLohncodeIT.Name = "colLohncodeIT";
			// 
			// colLohncodeFR
			// 
			resources.ApplyResources(this.colLohncodeFR, "colLohncodeFR");
			this.colLohncodeFR.FieldName = "LohncodeFR";
			this.colLohncodeFR.ImageOptions.ImageKey = ((string)(resources.GetObject("colLohncodeFR.ImageOptions.ImageKey")));
			this.colLohncodeFR.MinWidth = 26;
			this.colLohncodeFR.Name = "colLohncodeFR";
			// 
			// colLohncodeEN
			// 
			resources.ApplyResources(this.colLohncodeEN, "colLohncodeEN");
			this.colLohncodeEN.FieldName = "LohncodeEN";
			this.colLohncodeEN.ImageOptions.ImageKey = ((string)(resources.GetObject("colLohncodeEN.ImageOptions.ImageKey")));
			this.colLohncodeEN.MinWidth = 26;
			this.colLohncodeEN.Name = "colLohncodeEN";
			// 
			// colLohncodeDE
			// 
			resources.ApplyResources(this.colLohncodeDE, "colLohncodeDE");
			this.colLohncodeDE.FieldName = "LohncodeDE";
			this.colLohncodeDE.ImageOptions.ImageKey = ((string)(resources.GetObject("colLohncodeDE.ImageOptions.ImageKey")));
			this.colLohncodeDE.MinWidth = 26;
			this.colLohncodeDE.Name = "colLohncodeDE";
			// 
			// colAbteilungIT
			// 
			resources.ApplyResources(this.colAbteilungIT, "colAbteilungIT");
			this.colAbteilungIT.FieldName = "AbteilungIT";
			this.colAbteilungIT.ImageOptions.ImageKey = ((string)(resources.GetObject("colAbteilungIT.ImageOptions.ImageKey")));
			this.colAbteilungIT.MinWidth = 26;
			this.colAbteilungIT.Name = "colAbteilungIT";
			// 
			// colAbteilungFR
			// 
			resources.ApplyResources(this.colAbteilungFR, "colAbteilungFR");
			this.colAbteilungFR.FieldName = "AbteilungFR";
			this.colAbteilungFR.ImageOptions.ImageKey = ((string)(resources.GetObject("colAbteilungFR.ImageOptions.ImageKey")));
			this.colAbteilungFR.MinWidth = 26;
			this.colAbteilungFR.Name = "colAbteilungFR";
			// 
			// colAbteilungEN
			// 
			resources.ApplyResources(this.colAbteilungEN, "colAbteilungEN");
			this.colAbteilungEN.FieldName = "AbteilungEN";
			this.colAbteilungEN.ImageOptions.ImageKey = ((string)(resources.GetObject("colAbteilungEN.ImageOptions.ImageKey")));
			this.colAbteilungEN.MinWidth = 26;
			this.colAbteilungEN.Name = "colAbteilungEN";
			// 
			// colAbteilungDE
			// 
			resources.ApplyResources(this.colAbteilungDE, "colAbteilungDE");
			this.colAbteilungDE.FieldName = "AbteilungDE";
			this.colAbteilungDE.ImageOptions.ImageKey = ((string)(resources.GetObject("colAbteilungDE.ImageOptions.ImageKey")));
			this.colAbteilungDE.MinWidth = 26;
			this.colAbteilungDE.Name = "colAbteilungDE";
			// 
			// colBewilligungDE
			// 
			resources.ApplyResources(this.colBewilligungDE, "colBewilligungDE");
			this.colBewilligungDE.FieldName = "AufenthaltsbewilligungDE";
			this.colBewilligungDE.ImageOptions.ImageKey = ((string)(resources.GetObject("colBewilligungDE.ImageOptions.ImageKey")));
			this.colBewilligungDE.MinWidth = 26;
			this.colBewilligungDE.Name = "colBewilligungDE";
			// 
			// colBewilligungFR
			// 
			resources.ApplyResources(this.colBewilligungFR, "colBewilligungFR");
			this.colBewilligungFR.FieldName = "AufenthaltsbewilligungFR";
			this.colBewilligungFR.ImageOptions.ImageKey = ((string)(resources.GetObject("colBewilligungFR.ImageOptions.ImageKey")));
			this.colBewilligungFR.MinWidth = 26;
			this.colBewilligungFR.Name = "colBewilligungFR";
			// 
			// colBewilligungIT
			// 
			resources.ApplyResources(this.colBewilligungIT, "colBewilligungIT");
			this.colBewilligungIT.FieldName = "AufenthaltsbewilligungIT";
			this.colBewilligungIT.ImageOptions.ImageKey = ((string)(resources.GetObject("colBewilligungIT.ImageOptions.ImageKey")));
			this.colBewilligungIT.MinWidth = 26;
			this.colBewilligungIT.Name = "colBewilligungIT";
			// 
			// colBewilligungEN
			// 
			resources.ApplyResources(this.colBewilligungEN, "colBewilligungEN");
			this.colBewilligungEN.FieldName = "AufenthaltsbewilligungEN";
			this.colBewilligungEN.ImageOptions.ImageKey = ((string)(resources.GetObject("colBewilligungEN.ImageOptions.ImageKey")));
			this.colBewilligungEN.MinWidth = 26;
			this.colBewilligungEN.Name = "colBewilligungEN";
			// 
			// colBewilligungFrom
			// 
			resources.ApplyResources(this.colBewilligungFrom, "colBewilligungFrom");
			this.colBewilligungFrom.DisplayFormat.FormatString = "dd.MM.yyyy";
			this.colBewilligungFrom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colBewilligungFrom.FieldName = "AufenthaltsbewilligungFrom";
			this.colBewilligungFrom.ImageOptions.ImageKey = ((string)(resources.GetObject("colBewilligungFrom.ImageOptions.ImageKey")));
			this.colBewilligungFrom.MinWidth = 26;
			this.colBewilligungFrom.Name = "colBewilligungFrom";
			// 
			// colBewilligungTo
			// 
			resources.ApplyResources(this.colBewilligungTo, "colBewilligungTo");
			this.colBewilligungTo.DisplayFormat.FormatString = "dd.MM.yyyy";
			this.colBewilligungTo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colBewilligungTo.FieldName = "AufenthaltsbewilligungTo";
			this.colBewilligungTo.ImageOptions.ImageKey = ((string)(resources.GetObject("colBewilligungTo.ImageOptions.ImageKey")));
			this.colBewilligungTo.MinWidth = 26;
			this.colBewilligungTo.Name = "colBewilligungTo";
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemExport});
			this.barManager1.MaxItemId = 4;
			// 
			// bar1
			// 
			resources.ApplyResources(this.bar1, "bar1");
			this.bar1.BarName = "Custom 2";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
			this.bar1.FloatLocation = new System.Drawing.Point(407, 187);
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.DisableClose = true;
			this.bar1.OptionsBar.DisableCustomization = true;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
			// 
			// barButtonItemExport
			// 
			resources.ApplyResources(this.barButtonItemExport, "barButtonItemExport");
			this.barButtonItemExport.Id = 3;
			this.barButtonItemExport.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemExport.ImageOptions.ImageIndex")));
			this.barButtonItemExport.ImageOptions.ImageKey = ((string)(resources.GetObject("barButtonItemExport.ImageOptions.ImageKey")));
			this.barButtonItemExport.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemExport.ImageOptions.LargeImageIndex")));
			this.barButtonItemExport.ImageOptions.LargeImageKey = ((string)(resources.GetObject("barButtonItemExport.ImageOptions.LargeImageKey")));
			this.barButtonItemExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemExport.ImageOptions.SvgImage")));
			this.barButtonItemExport.Name = "barButtonItemExport";
			this.barButtonItemExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExport_ItemClick);
			// 
			// standaloneBarDockControl1
			// 
			resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
			this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
			this.standaloneBarDockControl1.CausesValidation = false;
			this.standaloneBarDockControl1.Manager = this.barManager1;
			this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
			// 
			// barDockControlTop
			// 
			resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Manager = this.barManager1;
			// 
			// barDockControlBottom
			// 
			resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Manager = this.barManager1;
			// 
			// barDockControlLeft
			// 
			resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Manager = this.barManager1;
			// 
			// barDockControlRight
			// 
			resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Manager = this.barManager1;
			// 
			// separatorControl1
			// 
			resources.ApplyResources(this.separatorControl1, "separatorControl1");
			this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Center;
			this.separatorControl1.Name = "separatorControl1";
			// 
			// simpleButtonRefresh
			// 
			resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
			this.simpleButtonRefresh.ImageOptions.ImageKey = ((string)(resources.GetObject("simpleButtonRefresh.ImageOptions.ImageKey")));
			this.simpleButtonRefresh.ImageOptions.Location = ImageLocation.MiddleCenter;
			this.simpleButtonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage")));
			this.simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.simpleButtonRefresh.Name = "simpleButtonRefresh";
			// 
			// gridRowCountControl1
			// 
			resources.ApplyResources(this.gridRowCountControl1, "gridRowCountControl1");
			this.gridRowCountControl1.Name = "gridRowCountControl1";
			// 
			// searchControl1
			// 
			resources.ApplyResources(this.searchControl1, "searchControl1");
			this.searchControl1.Name = "searchControl1";
			// 
			// Search properties
			// 
			this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
			// 
			// simpleButtonCustomizeColums
			// 
			resources.ApplyResources(this.simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
			this.simpleButtonCustomizeColums.ImageOptions.ImageKey = ((string)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.ImageKey")));
			this.simpleButtonCustomizeColums.ImageOptions.Location = ImageLocation.MiddleCenter;
			this.simpleButtonCustomizeColums.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage")));
			this.simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.simpleButtonCustomizeColums);
			this.Controls.Add(this.simpleButtonRefresh);
			this.Controls.Add(this.gridRowCountControl1);
			this.Controls.Add(this.searchControl1);
			this.Controls.Add(this.separatorControl1);
			this.Controls.Add(this.standaloneBarDockControl1);
			this.Controls.Add(this.gridControlPersonal);
			this.Controls.Add(this.checkEditAktive);
			this.Controls.Add(this.groupControlOptionen);
			this.Controls.Add(this.groupControlFormat);
			this.Controls.Add(this.labelControlTyp);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.IconOptions.ShowIcon = false;
			this.Name = "ExportPersonForm";
			this.Load += new System.EventHandler(this.ExportPersonForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.radioGroupTyp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlFormat)).EndInit();
			this.groupControlFormat.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.memoEditInfo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlOptionen)).EndInit();
			this.groupControlOptionen.ResumeLayout(false);
			this.groupControlOptionen.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditCsvDelimiter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAktive.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlPersonal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPersonal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private LabelControl labelControlTyp;
		private RadioGroup radioGroupTyp;
		private GroupControl groupControlFormat;
		private GroupControl groupControlOptionen;
		private LabelControl labelControl1;
		private TextEdit textEditCsvDelimiter;
		private MemoEdit memoEditInfo;
		private CheckEdit checkEditAktive;
		private DevExpress.XtraGrid.GridControl gridControlPersonal;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewPersonal;
		private DevExpress.XtraGrid.Columns.GridColumn colkey_mitarbeiter;
		private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Columns.GridColumn colVorname;
		private DevExpress.XtraGrid.Columns.GridColumn colKuerzel;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnGeschlecht;
		private DevExpress.XtraGrid.Columns.GridColumn colGebDatum;
		private DevExpress.XtraGrid.Columns.GridColumn colOrt;
		private DevExpress.XtraGrid.Columns.GridColumn colPLZ;
		private DevExpress.XtraGrid.Columns.GridColumn colLohncodeIT;
		private DevExpress.XtraGrid.Columns.GridColumn colLohncodeFR;
		private DevExpress.XtraGrid.Columns.GridColumn colLohncodeEN;
		private DevExpress.XtraGrid.Columns.GridColumn colLohncodeDE;
		private DevExpress.XtraGrid.Columns.GridColumn colAbteilungIT;
		private DevExpress.XtraGrid.Columns.GridColumn colAbteilungFR;
		private DevExpress.XtraGrid.Columns.GridColumn colAbteilungEN;
		private DevExpress.XtraGrid.Columns.GridColumn colAbteilungDE;
		private DevExpress.XtraGrid.Columns.GridColumn colBewilligungDE;
		private DevExpress.XtraGrid.Columns.GridColumn colBewilligungFR;
		private DevExpress.XtraGrid.Columns.GridColumn colBewilligungIT;
		private DevExpress.XtraGrid.Columns.GridColumn colBewilligungEN;
		private DevExpress.XtraGrid.Columns.GridColumn colBewilligungFrom;
		private DevExpress.XtraGrid.Columns.GridColumn colBewilligungTo;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private SeparatorControl separatorControl1;
		private SimpleButton simpleButtonRefresh;
		private GridRowCountControl gridRowCountControl1;
		private SearchControl searchControl1;
		private DevExpress.XtraBars.BarButtonItem barButtonItemExport;
		private SimpleButton simpleButtonCustomizeColums;
		private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();
	}
	#endregion
}
