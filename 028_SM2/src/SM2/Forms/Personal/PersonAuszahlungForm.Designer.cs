using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Payroll.Model;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.UserControls;

namespace SM2.Forms.Personal;

partial class PersonAuszahlungForm
{
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Component Designer generated code

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(PersonAuszahlungForm));
		this.gridControlAuszahlungen = new GridControl();
		this.mitarbeiterAuszahlungStructBindingSource = new BindingSource(this.components);
		this.gridViewAuszahlungen = new GridView();
		this.colauszahlungstyp = new GridColumn();
		this.colkontonr = new GridColumn();
		this.colClearing = new GridColumn();
		this.colbetrag = new GridColumn();
		this.colstatus = new GridColumn();
		this.repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
		this.barManager1 = new BarManager(this.components);
		this.bar2 = new Bar();
		this.barButtonItemDistrAdd = new BarButtonItem();
		this.barButtonItemDistrEdit = new BarButtonItem();
		this.barButtonItemDistDelete = new BarButtonItem();
		this.standaloneBarDockControlDistribution = new StandaloneBarDockControl();
		this.barDockControlTop = new BarDockControl();
		this.barDockControlBottom = new BarDockControl();
		this.barDockControlLeft = new BarDockControl();
		this.barDockControlRight = new BarDockControl();
		this.labelControlRestBetrag = new LabelControl();
		this.labelControlDistribution = new LabelControl();
		this.separatorControl2 = new SeparatorControl();
		this.panelControlKOnto = new PanelControl();
		this.xtraUserControlClearing1 = new XtraUserControlClearing2();
		this.gridLookUpEditFirmenAuszahlungskonto = new GridLookUpEdit();
		this.gridViewWithExport1 = new GridView();
		this.gridColumn3 = new GridColumn();
		this.gridColumn4 = new GridColumn();
		this.textEditKontoNr = new TextEdit();
		this.comboBoxEditDTASalaerZahl = new ComboBoxEdit();
		this.labelControl1 = new LabelControl();
		this.labelControl9 = new LabelControl();
		this.labelControl2 = new LabelControl();
		this.labelControl7 = new LabelControl();
		this.comboBoxEditDTAArt = new ComboBoxEdit();
		this.radioGroupKOntoAuswahl = new RadioGroup();
		this.panelControlAndZahlungsempf = new PanelControl();
		this.labelControlHausNr = new LabelControl();
		this.textEditHausNr = new TextEdit();
		this.labelControl8 = new LabelControl();
		this.memoEditDTA = new MemoEdit();
		this.labelControlName = new LabelControl();
		this.labelControlMitteilung = new LabelControl();
		this.xtraUserControlPLZOrtAuzahlung = new XtraUserControlPLZOrt2();
		this.labelControlPLZ = new LabelControl();
		this.textEditStrasse = new TextEdit();
		this.labelControl10 = new LabelControl();
		this.textEditZusatz = new TextEdit();
		this.labelControlStrasse = new LabelControl();
		this.textEditName = new TextEdit();
		this.xtraUserControlAnreden1 = new AnredeControl();
		this.checkEditAndererZahlungsempfaenger = new CheckEdit();
		((ISupportInitialize)(this.gridControlAuszahlungen)).BeginInit();
		((ISupportInitialize)(this.mitarbeiterAuszahlungStructBindingSource)).BeginInit();
		((ISupportInitialize)(this.gridViewAuszahlungen)).BeginInit();
		((ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
		((ISupportInitialize)(this.barManager1)).BeginInit();
		((ISupportInitialize)(this.separatorControl2)).BeginInit();
		((ISupportInitialize)(this.panelControlKOnto)).BeginInit();
		this.panelControlKOnto.SuspendLayout();
		((ISupportInitialize)(this.gridLookUpEditFirmenAuszahlungskonto.Properties)).BeginInit();
		((ISupportInitialize)(this.gridViewWithExport1)).BeginInit();
		((ISupportInitialize)(this.textEditKontoNr.Properties)).BeginInit();
		((ISupportInitialize)(this.comboBoxEditDTASalaerZahl.Properties)).BeginInit();
		((ISupportInitialize)(this.comboBoxEditDTAArt.Properties)).BeginInit();
		((ISupportInitialize)(this.radioGroupKOntoAuswahl.Properties)).BeginInit();
		((ISupportInitialize)(this.panelControlAndZahlungsempf)).BeginInit();
		this.panelControlAndZahlungsempf.SuspendLayout();
		((ISupportInitialize)(this.textEditHausNr.Properties)).BeginInit();
		((ISupportInitialize)(this.memoEditDTA.Properties)).BeginInit();
		((ISupportInitialize)(this.textEditStrasse.Properties)).BeginInit();
		((ISupportInitialize)(this.textEditZusatz.Properties)).BeginInit();
		((ISupportInitialize)(this.textEditName.Properties)).BeginInit();
		((ISupportInitialize)(this.checkEditAndererZahlungsempfaenger.Properties)).BeginInit();
		this.SuspendLayout();
		// 
		// gridControlAuszahlungen
		// 
		resources.ApplyResources(this.gridControlAuszahlungen, "gridControlAuszahlungen");
		this.gridControlAuszahlungen.DataSource = this.mitarbeiterAuszahlungStructBindingSource;
		this.gridControlAuszahlungen.MainView = this.gridViewAuszahlungen;
		this.gridControlAuszahlungen.Name = "gridControlAuszahlungen";
		this.gridControlAuszahlungen.RepositoryItems.AddRange(new RepositoryItem[] {
			this.repositoryItemImageComboBox1});
		this.gridControlAuszahlungen.ViewCollection.AddRange(new BaseView[] {
			this.gridViewAuszahlungen});
		// 
		// mitarbeiterAuszahlungStructBindingSource
		// 
		this.mitarbeiterAuszahlungStructBindingSource.DataSource = typeof(MitarbeiterAuszahlungStruct);
		// 
		// gridViewAuszahlungen
		// 
		this.gridViewAuszahlungen.Appearance.ViewCaption.Font = ((Font)(resources.GetObject("gridViewAuszahlungen.Appearance.ViewCaption.Font")));
		this.gridViewAuszahlungen.Appearance.ViewCaption.Options.UseFont = true;
		this.gridViewAuszahlungen.Appearance.ViewCaption.Options.UseTextOptions = true;
		this.gridViewAuszahlungen.Appearance.ViewCaption.TextOptions.HAlignment = HorzAlignment.Near;
		this.gridViewAuszahlungen.ColumnPanelRowHeight = 35;
		this.gridViewAuszahlungen.Columns.AddRange(new GridColumn[] {
			this.colauszahlungstyp,
			this.colkontonr,
			this.colClearing,
			this.colbetrag,
			this.colstatus});
		this.gridViewAuszahlungen.GridControl = this.gridControlAuszahlungen;
		this.gridViewAuszahlungen.Name = "gridViewAuszahlungen";
		this.gridViewAuszahlungen.OptionsBehavior.Editable = false;
		this.gridViewAuszahlungen.OptionsBehavior.ReadOnly = true;
		this.gridViewAuszahlungen.OptionsCustomization.AllowSort = false;
		this.gridViewAuszahlungen.OptionsDetail.EnableMasterViewMode = false;
		this.gridViewAuszahlungen.OptionsMenu.EnableColumnMenu = false;
		this.gridViewAuszahlungen.OptionsSelection.EnableAppearanceFocusedCell = false;
		this.gridViewAuszahlungen.OptionsSelection.UseIndicatorForSelection = false;
		this.gridViewAuszahlungen.OptionsView.ShowGroupPanel = false;
		this.gridViewAuszahlungen.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
		this.gridViewAuszahlungen.OptionsView.ShowIndicator = false;
		this.gridViewAuszahlungen.RowHeight = 25;
		resources.ApplyResources(this.gridViewAuszahlungen, "gridViewAuszahlungen");
		// 
		// colauszahlungstyp
		// 
		resources.ApplyResources(this.colauszahlungstyp, "colauszahlungstyp");
		this.colauszahlungstyp.FieldName = "colauszahlungstyp";
		this.colauszahlungstyp.Name = "colauszahlungstyp";
		this.colauszahlungstyp.OptionsColumn.AllowEdit = false;
		this.colauszahlungstyp.OptionsColumn.ReadOnly = true;
		this.colauszahlungstyp.UnboundType = UnboundColumnType.String;
		// 
		// colkontonr
		// 
		resources.ApplyResources(this.colkontonr, "colkontonr");
		this.colkontonr.FieldName = "kontonr";
		this.colkontonr.Name = "colkontonr";
		this.colkontonr.OptionsColumn.AllowEdit = false;
		this.colkontonr.OptionsColumn.ReadOnly = true;
		// 
		// colClearing
		// 
		resources.ApplyResources(this.colClearing, "colClearing");
		this.colClearing.FieldName = "colClearing";
		this.colClearing.Name = "colClearing";
		this.colClearing.OptionsColumn.AllowEdit = false;
		this.colClearing.OptionsColumn.ReadOnly = true;
		this.colClearing.UnboundType = UnboundColumnType.String;
		// 
		// colbetrag
		// 
		resources.ApplyResources(this.colbetrag, "colbetrag");
		this.colbetrag.FieldName = "colbetrag";
		this.colbetrag.Name = "colbetrag";
		this.colbetrag.OptionsColumn.AllowEdit = false;
		this.colbetrag.OptionsColumn.ReadOnly = true;
		this.colbetrag.UnboundType = UnboundColumnType.String;
		// 
		// colstatus
		// 
		resources.ApplyResources(this.colstatus, "colstatus");
		this.colstatus.ColumnEdit = this.repositoryItemImageComboBox1;
		this.colstatus.FieldName = "colstatus";
		this.colstatus.Name = "colstatus";
		this.colstatus.OptionsColumn.AllowEdit = false;
		this.colstatus.OptionsColumn.ReadOnly = true;
		this.colstatus.UnboundType = UnboundColumnType.Object;
		// 
		// repositoryItemImageComboBox1
		// 
		resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
		this.repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] {
			new EditorButton(((ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox1.Buttons"))))});
		this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
		// 
		// barManager1
		// 
		this.barManager1.Bars.AddRange(new Bar[] {
			this.bar2});
		this.barManager1.DockControls.Add(this.barDockControlTop);
		this.barManager1.DockControls.Add(this.barDockControlBottom);
		this.barManager1.DockControls.Add(this.barDockControlLeft);
		this.barManager1.DockControls.Add(this.barDockControlRight);
		this.barManager1.DockControls.Add(this.standaloneBarDockControlDistribution);
		this.barManager1.Form = this;
		this.barManager1.Items.AddRange(new BarItem[] {
			this.barButtonItemDistrAdd,
			this.barButtonItemDistrEdit,
			this.barButtonItemDistDelete});
		this.barManager1.MaxItemId = 4;
		// 
		// bar2
		// 
		this.bar2.BarName = "Custom 3";
		this.bar2.DockCol = 0;
		this.bar2.DockRow = 0;
		this.bar2.DockStyle = BarDockStyle.Standalone;
		this.bar2.FloatLocation = new Point(983, 258);
		this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
			new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItemDistrAdd, BarItemPaintStyle.CaptionGlyph),
			new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItemDistrEdit, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
			new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItemDistDelete, BarItemPaintStyle.CaptionGlyph)});
		this.bar2.OptionsBar.AllowQuickCustomization = false;
		this.bar2.OptionsBar.DisableClose = true;
		this.bar2.OptionsBar.DisableCustomization = true;
		this.bar2.OptionsBar.DrawBorder = false;
		this.bar2.OptionsBar.DrawDragBorder = false;
		this.bar2.OptionsBar.UseWholeRow = true;
		this.bar2.StandaloneBarDockControl = this.standaloneBarDockControlDistribution;
		resources.ApplyResources(this.bar2, "bar2");
		// 
		// barButtonItemDistrAdd
		// 
		resources.ApplyResources(this.barButtonItemDistrAdd, "barButtonItemDistrAdd");
		this.barButtonItemDistrAdd.Id = 1;
		this.barButtonItemDistrAdd.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("barButtonItemDistrAdd.ImageOptions.SvgImage")));
		this.barButtonItemDistrAdd.Name = "barButtonItemDistrAdd";
		// 
		// barButtonItemDistrEdit
		// 
		resources.ApplyResources(this.barButtonItemDistrEdit, "barButtonItemDistrEdit");
		this.barButtonItemDistrEdit.Id = 2;
		this.barButtonItemDistrEdit.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("barButtonItemDistrEdit.ImageOptions.SvgImage")));
		this.barButtonItemDistrEdit.Name = "barButtonItemDistrEdit";
		// 
		// barButtonItemDistDelete
		// 
		resources.ApplyResources(this.barButtonItemDistDelete, "barButtonItemDistDelete");
		this.barButtonItemDistDelete.Id = 3;
		this.barButtonItemDistDelete.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("barButtonItemDistDelete.ImageOptions.SvgImage")));
		this.barButtonItemDistDelete.Name = "barButtonItemDistDelete";
		// 
		// standaloneBarDockControlDistribution
		// 
		this.standaloneBarDockControlDistribution.Appearance.BackColor = Color.FromArgb(244, 244, 244);
		this.standaloneBarDockControlDistribution.Appearance.Options.UseBackColor = true;
		this.standaloneBarDockControlDistribution.CausesValidation = false;
		resources.ApplyResources(this.standaloneBarDockControlDistribution, "standaloneBarDockControlDistribution");
		this.standaloneBarDockControlDistribution.Manager = this.barManager1;
		this.standaloneBarDockControlDistribution.Name = "standaloneBarDockControlDistribution";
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
		// labelControlRestBetrag
		// 
		resources.ApplyResources(this.labelControlRestBetrag, "labelControlRestBetrag");
		this.labelControlRestBetrag.Appearance.Font = ((Font)(resources.GetObject("labelControlRestBetrag.Appearance.Font")));
		this.labelControlRestBetrag.Appearance.Options.UseFont = true;
		this.labelControlRestBetrag.Name = "labelControlRestBetrag";
		// 
		// labelControlDistribution
		// 
		resources.ApplyResources(this.labelControlDistribution, "labelControlDistribution");
		this.labelControlDistribution.Appearance.Font = ((Font)(resources.GetObject("labelControlDistribution.Appearance.Font")));
		this.labelControlDistribution.Appearance.Options.UseFont = true;
		this.labelControlDistribution.Name = "labelControlDistribution";
		// 
		// separatorControl2
		// 
		resources.ApplyResources(this.separatorControl2, "separatorControl2");
		this.separatorControl2.LineAlignment = Alignment.Near;
		this.separatorControl2.Name = "separatorControl2";
		// 
		// panelControlKOnto
		// 
		this.panelControlKOnto.BorderStyle = BorderStyles.NoBorder;
		this.panelControlKOnto.Controls.Add(this.xtraUserControlClearing1);
		this.panelControlKOnto.Controls.Add(this.gridLookUpEditFirmenAuszahlungskonto);
		this.panelControlKOnto.Controls.Add(this.textEditKontoNr);
		this.panelControlKOnto.Controls.Add(this.comboBoxEditDTASalaerZahl);
		this.panelControlKOnto.Controls.Add(this.labelControl1);
		this.panelControlKOnto.Controls.Add(this.labelControl9);
		this.panelControlKOnto.Controls.Add(this.labelControl2);
		this.panelControlKOnto.Controls.Add(this.labelControl7);
		this.panelControlKOnto.Controls.Add(this.comboBoxEditDTAArt);
		resources.ApplyResources(this.panelControlKOnto, "panelControlKOnto");
		this.panelControlKOnto.Name = "panelControlKOnto";
		// 
		// xtraUserControlClearing1
		// 
		this.xtraUserControlClearing1.Bankenstamm = null;
		this.xtraUserControlClearing1.ErrorText = "";
		resources.ApplyResources(this.xtraUserControlClearing1, "xtraUserControlClearing1");
		this.xtraUserControlClearing1.Name = "xtraUserControlClearing1";
		this.xtraUserControlClearing1.NotifyEnabled = true;
		this.xtraUserControlClearing1.Value = null;
		this.xtraUserControlClearing1.WarnText = "";
		// 
		// gridLookUpEditFirmenAuszahlungskonto
		// 
		resources.ApplyResources(this.gridLookUpEditFirmenAuszahlungskonto, "gridLookUpEditFirmenAuszahlungskonto");
		this.gridLookUpEditFirmenAuszahlungskonto.Name = "gridLookUpEditFirmenAuszahlungskonto";
		this.gridLookUpEditFirmenAuszahlungskonto.Properties.AutoHeight = ((bool)(resources.GetObject("gridLookUpEditFirmenAuszahlungskonto.Properties.AutoHeight")));
		this.gridLookUpEditFirmenAuszahlungskonto.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(((ButtonPredefines)(resources.GetObject("gridLookUpEditFirmenAuszahlungskonto.Properties.Buttons"))))});
		this.gridLookUpEditFirmenAuszahlungskonto.Properties.DataSource = typeof(FirmakontoStruct);
		this.gridLookUpEditFirmenAuszahlungskonto.Properties.NullText = resources.GetString("gridLookUpEditFirmenAuszahlungskonto.Properties.NullText");
		this.gridLookUpEditFirmenAuszahlungskonto.Properties.PopupView = this.gridViewWithExport1;
		this.gridLookUpEditFirmenAuszahlungskonto.CustomDisplayText += new CustomDisplayTextEventHandler(this.gridLookUpEditFirmenAuszahlungskonto_CustomDisplayText);
		// 
		// gridViewWithExport1
		// 
		this.gridViewWithExport1.ColumnPanelRowHeight = 43;
		this.gridViewWithExport1.Columns.AddRange(new GridColumn[] {
			this.gridColumn3,
			this.gridColumn4});
		this.gridViewWithExport1.DetailHeight = 431;
		this.gridViewWithExport1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
		this.gridViewWithExport1.Name = "gridViewWithExport1";
		this.gridViewWithExport1.OptionsDetail.EnableMasterViewMode = false;
		this.gridViewWithExport1.OptionsSelection.EnableAppearanceFocusedCell = false;
		this.gridViewWithExport1.OptionsView.ColumnAutoWidth = false;
		this.gridViewWithExport1.OptionsView.ShowGroupPanel = false;
		this.gridViewWithExport1.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
		this.gridViewWithExport1.OptionsView.ShowIndicator = false;
		this.gridViewWithExport1.OptionsView.ShowVerticalLines = DefaultBoolean.False;
		this.gridViewWithExport1.RowHeight = 31;
		this.gridViewWithExport1.ScrollStyle = ScrollStyleFlags.LiveVertScroll;
		// 
		// gridColumn3
		// 
		resources.ApplyResources(this.gridColumn3, "gridColumn3");
		this.gridColumn3.FieldName = "kontonr";
		this.gridColumn3.MinWidth = 23;
		this.gridColumn3.Name = "gridColumn3";
		// 
		// gridColumn4
		// 
		resources.ApplyResources(this.gridColumn4, "gridColumn4");
		this.gridColumn4.FieldName = "Institut";
		this.gridColumn4.MinWidth = 23;
		this.gridColumn4.Name = "gridColumn4";
		// 
		// textEditKontoNr
		// 
		resources.ApplyResources(this.textEditKontoNr, "textEditKontoNr");
		this.textEditKontoNr.Name = "textEditKontoNr";
		this.textEditKontoNr.Properties.AutoHeight = ((bool)(resources.GetObject("textEditKontoNr.Properties.AutoHeight")));
		this.textEditKontoNr.Properties.MaxLength = 35;
		this.textEditKontoNr.Leave += new System.EventHandler(this.textEditKontoNr_Leave);
		// 
		// comboBoxEditDTASalaerZahl
		// 
		resources.ApplyResources(this.comboBoxEditDTASalaerZahl, "comboBoxEditDTASalaerZahl");
		this.comboBoxEditDTASalaerZahl.Name = "comboBoxEditDTASalaerZahl";
		this.comboBoxEditDTASalaerZahl.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditDTASalaerZahl.Properties.AutoHeight")));
		this.comboBoxEditDTASalaerZahl.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(((ButtonPredefines)(resources.GetObject("comboBoxEditDTASalaerZahl.Properties.Buttons"))))});
		this.comboBoxEditDTASalaerZahl.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		// 
		// labelControl1
		// 
		resources.ApplyResources(this.labelControl1, "labelControl1");
		this.labelControl1.Name = "labelControl1";
		// 
		// labelControl9
		// 
		resources.ApplyResources(this.labelControl9, "labelControl9");
		this.labelControl9.Name = "labelControl9";
		// 
		// labelControl2
		// 
		resources.ApplyResources(this.labelControl2, "labelControl2");
		this.labelControl2.Name = "labelControl2";
		// 
		// labelControl7
		// 
		resources.ApplyResources(this.labelControl7, "labelControl7");
		this.labelControl7.Name = "labelControl7";
		// 
		// comboBoxEditDTAArt
		// 
		resources.ApplyResources(this.comboBoxEditDTAArt, "comboBoxEditDTAArt");
		this.comboBoxEditDTAArt.Name = "comboBoxEditDTAArt";
		this.comboBoxEditDTAArt.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditDTAArt.Properties.AutoHeight")));
		this.comboBoxEditDTAArt.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(((ButtonPredefines)(resources.GetObject("comboBoxEditDTAArt.Properties.Buttons"))))});
		this.comboBoxEditDTAArt.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		// 
		// radioGroupKOntoAuswahl
		// 
		resources.ApplyResources(this.radioGroupKOntoAuswahl, "radioGroupKOntoAuswahl");
		this.radioGroupKOntoAuswahl.Name = "radioGroupKOntoAuswahl";
		this.radioGroupKOntoAuswahl.Properties.Appearance.BackColor = Color.Transparent;
		this.radioGroupKOntoAuswahl.Properties.Appearance.Options.UseBackColor = true;
		this.radioGroupKOntoAuswahl.Properties.BorderStyle = BorderStyles.NoBorder;
		this.radioGroupKOntoAuswahl.Properties.Columns = 1;
		this.radioGroupKOntoAuswahl.Properties.Items.AddRange(new RadioGroupItem[] {
			new RadioGroupItem(resources.GetObject("radioGroupKOntoAuswahl.Properties.Items"), resources.GetString("radioGroupKOntoAuswahl.Properties.Items1")),
			new RadioGroupItem(resources.GetObject("radioGroupKOntoAuswahl.Properties.Items2"), resources.GetString("radioGroupKOntoAuswahl.Properties.Items3"))});
		this.radioGroupKOntoAuswahl.SelectedIndexChanged += new System.EventHandler(this.radioGroupKOntoAuswahl_SelectedIndexChanged);
		// 
		// panelControlAndZahlungsempf
		// 
		this.panelControlAndZahlungsempf.BorderStyle = BorderStyles.NoBorder;
		this.panelControlAndZahlungsempf.Controls.Add(this.labelControlHausNr);
		this.panelControlAndZahlungsempf.Controls.Add(this.textEditHausNr);
		this.panelControlAndZahlungsempf.Controls.Add(this.labelControl8);
		this.panelControlAndZahlungsempf.Controls.Add(this.memoEditDTA);
		this.panelControlAndZahlungsempf.Controls.Add(this.labelControlName);
		this.panelControlAndZahlungsempf.Controls.Add(this.labelControlMitteilung);
		this.panelControlAndZahlungsempf.Controls.Add(this.xtraUserControlPLZOrtAuzahlung);
		this.panelControlAndZahlungsempf.Controls.Add(this.labelControlPLZ);
		this.panelControlAndZahlungsempf.Controls.Add(this.textEditStrasse);
		this.panelControlAndZahlungsempf.Controls.Add(this.labelControl10);
		this.panelControlAndZahlungsempf.Controls.Add(this.textEditZusatz);
		this.panelControlAndZahlungsempf.Controls.Add(this.labelControlStrasse);
		this.panelControlAndZahlungsempf.Controls.Add(this.textEditName);
		this.panelControlAndZahlungsempf.Controls.Add(this.xtraUserControlAnreden1);
		resources.ApplyResources(this.panelControlAndZahlungsempf, "panelControlAndZahlungsempf");
		this.panelControlAndZahlungsempf.Name = "panelControlAndZahlungsempf";
		// 
		// labelControlHausNr
		// 
		resources.ApplyResources(this.labelControlHausNr, "labelControlHausNr");
		this.labelControlHausNr.Name = "labelControlHausNr";
		// 
		// textEditHausNr
		// 
		resources.ApplyResources(this.textEditHausNr, "textEditHausNr");
		this.textEditHausNr.Name = "textEditHausNr";
		this.textEditHausNr.Properties.AutoHeight = ((bool)(resources.GetObject("textEditHausNr.Properties.AutoHeight")));
		this.textEditHausNr.Properties.MaxLength = 10;
		// 
		// labelControl8
		// 
		resources.ApplyResources(this.labelControl8, "labelControl8");
		this.labelControl8.Name = "labelControl8";
		// 
		// memoEditDTA
		// 
		resources.ApplyResources(this.memoEditDTA, "memoEditDTA");
		this.memoEditDTA.Name = "memoEditDTA";
		this.memoEditDTA.Properties.MaxLength = 100;
		// 
		// labelControlName
		// 
		resources.ApplyResources(this.labelControlName, "labelControlName");
		this.labelControlName.Name = "labelControlName";
		// 
		// labelControlMitteilung
		// 
		resources.ApplyResources(this.labelControlMitteilung, "labelControlMitteilung");
		this.labelControlMitteilung.Name = "labelControlMitteilung";
		// 
		// xtraUserControlPLZOrtAuzahlung
		// 
		this.xtraUserControlPLZOrtAuzahlung.AutoLoad = false;
		this.xtraUserControlPLZOrtAuzahlung.AutoValidate = AutoValidate.EnableAllowFocusChange;
		this.xtraUserControlPLZOrtAuzahlung.CHOnly = false;
		this.xtraUserControlPLZOrtAuzahlung.ErrorText = "";
		resources.ApplyResources(this.xtraUserControlPLZOrtAuzahlung, "xtraUserControlPLZOrtAuzahlung");
		this.xtraUserControlPLZOrtAuzahlung.Name = "xtraUserControlPLZOrtAuzahlung";
		this.xtraUserControlPLZOrtAuzahlung.NotifyEnabled = true;
		// 
		// labelControlPLZ
		// 
		resources.ApplyResources(this.labelControlPLZ, "labelControlPLZ");
		this.labelControlPLZ.Name = "labelControlPLZ";
		// 
		// textEditStrasse
		// 
		resources.ApplyResources(this.textEditStrasse, "textEditStrasse");
		this.textEditStrasse.Name = "textEditStrasse";
		this.textEditStrasse.Properties.AutoHeight = ((bool)(resources.GetObject("textEditStrasse.Properties.AutoHeight")));
		this.textEditStrasse.Properties.MaxLength = 50;
		// 
		// labelControl10
		// 
		resources.ApplyResources(this.labelControl10, "labelControl10");
		this.labelControl10.Name = "labelControl10";
		// 
		// textEditZusatz
		// 
		resources.ApplyResources(this.textEditZusatz, "textEditZusatz");
		this.textEditZusatz.Name = "textEditZusatz";
		this.textEditZusatz.Properties.AutoHeight = ((bool)(resources.GetObject("textEditZusatz.Properties.AutoHeight")));
		this.textEditZusatz.Properties.MaxLength = 50;
		// 
		// labelControlStrasse
		// 
		resources.ApplyResources(this.labelControlStrasse, "labelControlStrasse");
		this.labelControlStrasse.Name = "labelControlStrasse";
		// 
		// textEditName
		// 
		resources.ApplyResources(this.textEditName, "textEditName");
		this.textEditName.Name = "textEditName";
		this.textEditName.Properties.AutoHeight = ((bool)(resources.GetObject("textEditName.Properties.AutoHeight")));
		this.textEditName.Properties.MaxLength = 50;
		// 
		// xtraUserControlAnreden1
		// 
		this.xtraUserControlAnreden1.ErrorText = "";
		resources.ApplyResources(this.xtraUserControlAnreden1, "xtraUserControlAnreden1");
		this.xtraUserControlAnreden1.Name = "xtraUserControlAnreden1";
		this.xtraUserControlAnreden1.NotifyEnabled = true;
		this.xtraUserControlAnreden1.Selected = null;
		this.xtraUserControlAnreden1.Value = null;
		// 
		// checkEditAndererZahlungsempfaenger
		// 
		resources.ApplyResources(this.checkEditAndererZahlungsempfaenger, "checkEditAndererZahlungsempfaenger");
		this.checkEditAndererZahlungsempfaenger.Name = "checkEditAndererZahlungsempfaenger";
		this.checkEditAndererZahlungsempfaenger.Properties.AutoWidth = true;
		this.checkEditAndererZahlungsempfaenger.Properties.Caption = resources.GetString("checkEditAndererZahlungsempfaenger.Properties.Caption");
		this.checkEditAndererZahlungsempfaenger.TabStop = false;
		this.checkEditAndererZahlungsempfaenger.CheckedChanged += new System.EventHandler(this.checkEditAndererZahlungsempfaenger_CheckedChanged);
		// 
		// PersonAuszahlungForm
		// 
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(this.panelControlAndZahlungsempf);
		this.Controls.Add(this.checkEditAndererZahlungsempfaenger);
		this.Controls.Add(this.radioGroupKOntoAuswahl);
		this.Controls.Add(this.panelControlKOnto);
		this.Controls.Add(this.separatorControl2);
		this.Controls.Add(this.labelControlDistribution);
		this.Controls.Add(this.labelControlRestBetrag);
		this.Controls.Add(this.standaloneBarDockControlDistribution);
		this.Controls.Add(this.gridControlAuszahlungen);
		this.Controls.Add(this.barDockControlLeft);
		this.Controls.Add(this.barDockControlRight);
		this.Controls.Add(this.barDockControlBottom);
		this.Controls.Add(this.barDockControlTop);
		this.Name = "PersonAuszahlungForm";
		this.Load += new System.EventHandler(this.PersonAuszahlungForm_Load);
		((ISupportInitialize)(this.gridControlAuszahlungen)).EndInit();
		((ISupportInitialize)(this.mitarbeiterAuszahlungStructBindingSource)).EndInit();
		((ISupportInitialize)(this.gridViewAuszahlungen)).EndInit();
		((ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
		((ISupportInitialize)(this.barManager1)).EndInit();
		((ISupportInitialize)(this.separatorControl2)).EndInit();
		((ISupportInitialize)(this.panelControlKOnto)).EndInit();
		this.panelControlKOnto.ResumeLayout(false);
		this.panelControlKOnto.PerformLayout();
		((ISupportInitialize)(this.gridLookUpEditFirmenAuszahlungskonto.Properties)).EndInit();
		((ISupportInitialize)(this.gridViewWithExport1)).EndInit();
		((ISupportInitialize)(this.textEditKontoNr.Properties)).EndInit();
		((ISupportInitialize)(this.comboBoxEditDTASalaerZahl.Properties)).EndInit();
		((ISupportInitialize)(this.comboBoxEditDTAArt.Properties)).EndInit();
		((ISupportInitialize)(this.radioGroupKOntoAuswahl.Properties)).EndInit();
		((ISupportInitialize)(this.panelControlAndZahlungsempf)).EndInit();
		this.panelControlAndZahlungsempf.ResumeLayout(false);
		this.panelControlAndZahlungsempf.PerformLayout();
		((ISupportInitialize)(this.textEditHausNr.Properties)).EndInit();
		((ISupportInitialize)(this.memoEditDTA.Properties)).EndInit();
		((ISupportInitialize)(this.textEditStrasse.Properties)).EndInit();
		((ISupportInitialize)(this.textEditZusatz.Properties)).EndInit();
		((ISupportInitialize)(this.textEditName.Properties)).EndInit();
		((ISupportInitialize)(this.checkEditAndererZahlungsempfaenger.Properties)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	#endregion

	#region DevExpress UI stuff

	private IContainer components = null!;
	private GridControl gridControlAuszahlungen;
	private GridView gridViewAuszahlungen;
	private BindingSource mitarbeiterAuszahlungStructBindingSource;
	private GridColumn colauszahlungstyp;
	private GridColumn colkontonr;
	private GridColumn colClearing;
	private GridColumn colbetrag;
	private GridColumn colstatus;
	private RepositoryItemImageComboBox repositoryItemImageComboBox1;
	private BarManager barManager1;
	private Bar bar2;
	private BarButtonItem barButtonItemDistrAdd;
	private BarButtonItem barButtonItemDistrEdit;
	private BarButtonItem barButtonItemDistDelete;
	private StandaloneBarDockControl standaloneBarDockControlDistribution;
	private BarDockControl barDockControlTop;
	private BarDockControl barDockControlBottom;
	private BarDockControl barDockControlLeft;
	private BarDockControl barDockControlRight;
	private SeparatorControl separatorControl2;
	private LabelControl labelControlDistribution;
	private LabelControl labelControlRestBetrag;
	private PanelControl panelControlKOnto;
	private XtraUserControlClearing2 xtraUserControlClearing1;
	private TextEdit textEditKontoNr;
	private ComboBoxEdit comboBoxEditDTASalaerZahl;
	private LabelControl labelControl1;
	private LabelControl labelControl9;
	private LabelControl labelControl2;
	private LabelControl labelControl7;
	private ComboBoxEdit comboBoxEditDTAArt;
	private RadioGroup radioGroupKOntoAuswahl;
	private GridLookUpEdit gridLookUpEditFirmenAuszahlungskonto;
	private GridView gridViewWithExport1;
	private GridColumn gridColumn3;
	private GridColumn gridColumn4;
	private PanelControl panelControlAndZahlungsempf;
	private LabelControl labelControl8;
	private MemoEdit memoEditDTA;
	private LabelControl labelControlName;
	private LabelControl labelControlMitteilung;
	private XtraUserControlPLZOrt2 xtraUserControlPLZOrtAuzahlung;
	private LabelControl labelControlPLZ;
	private TextEdit textEditStrasse;
	private LabelControl labelControl10;
	private TextEdit textEditZusatz;
	private LabelControl labelControlStrasse;
	private TextEdit textEditName;
	private AnredeControl xtraUserControlAnreden1;
	private CheckEdit checkEditAndererZahlungsempfaenger;
	private LabelControl labelControlHausNr;
	private TextEdit textEditHausNr;
	#endregion
}
