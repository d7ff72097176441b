namespace SM2.Forms
{
    partial class VorerfassungTabelleForm
    {
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VorerfassungTabelleForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.checkEditLohnartFilterungDeaktivieren = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShowDistribution = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonColumnAuswahlVorerf = new DevExpress.XtraEditors.SimpleButton();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.gridControlVorList = new DevExpress.XtraGrid.GridControl();
            this.gridViewVorList = new CommonsUI.GridViewWithExport();
            this.colVorerfassungPersonPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxPersNr = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colVorerfassungPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxName = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colVorerfassungPersonVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxVorname = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colVorerfassungLohnart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEditLoa = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridViewLoa = new CommonsUI.GridViewWithExport();
            this.gridColumnLohnart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoa_Nr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.loa_colbezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.loa_colbezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.loa_colbezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.loa_colbezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorerfassungEinheit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorerfassungAnsatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorerfassungBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorerfassungZusatzzeile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorerfassungEinheit0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditEinheit0 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colVorerfassungAnsatz0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditAnsatz0 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colVorerfassungZusatzzeile0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditZusatz0 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colVorerfassungVon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEditVon = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colVorerfassungBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEditBis = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colVorerfassungVortragenBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEditVortragenBis = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colVorerfassungLohnstatusDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorerfassungLohnstatusFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorerfassungLohnstatusIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorerfassungLohnstatusEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorerfassungArbeitsort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorerfassungArbeitsortPlz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorerfassungAbteilungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorerfassungAbteilungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorerfassungAbteilungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorerfassungAbteilungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorerfassungPensum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorerfassungFibuH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEditFibuH = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridViewFibuH = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFibuHKontonr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuHBezeichnungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuHBezeichnungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuHBezeichnungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuHBezeichnungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorerfassungFibuS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEditFibuS = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridViewFibuS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colfibuskontonr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuSBezeichnungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuSBezeichnungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuSBezeichnungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuSBezeichnungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorerfassungKst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEditKst = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridViewKst = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKstKstNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstBezeichnungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstBezeichnungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstBezeichnungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstBezeichnungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorerfassungSicht3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEditSicht = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridViewSicht3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSicht3Nr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSicht3BezeichnungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSicht3BezeichnungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSicht3BezeichnungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSicht3BezeichnungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorerfassungSicht4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEditSicht4 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridViewSicht4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSicht4Nr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSicht4BezeichnungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSicht4BezeichnungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSicht4BezeichnungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSicht4BezeichnungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKeyVorerfassung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditPopup = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonAktualisierung = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRWError = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonColumnChooserVert = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelVerteilung = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlRWVerteilung = new DevExpress.XtraGrid.GridControl();
            this.gridViewRWVerteilung = new CommonsUI.GridViewWithExport();
            this.colVerteilungLohnart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerteilungMenge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditMenge = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colVerteilungStamm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditStamm = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colVerteilungFibuSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEditFibuVerteilung = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridViewWithExportFibuVerteilung = new CommonsUI.GridViewWithExport();
            this.colkey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerteilungFibuHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerteilungKst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEditKstVert = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridViewLookupKstVert = new CommonsUI.GridViewWithExport();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerteilungSicht3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEditSicht3Verteilung = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridViewSicht3Verteilung = new CommonsUI.GridViewWithExport();
            this.gridColumn94 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn95 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn96 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn97 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn98 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn99 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerteilungSicht4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEditSicht4Verteilung = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridViewWithExportSicht4Verteilung = new CommonsUI.GridViewWithExport();
            this.gridColumn100 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn101 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn102 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn103 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn104 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn105 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonVerteilen = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddToPerson = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelVorerf = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddVorerf = new DevExpress.XtraEditors.SimpleButton();
            this.xtraUserControlLL1 = new CommonsUI.UserControls.XtraUserControlLL();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLohnartFilterungDeaktivieren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDistribution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVorList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVorList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxPersNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxVorname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditLoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditEinheit0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditAnsatz0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditZusatz0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditVon.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditBis.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditVortragenBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditVortragenBis.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditFibuH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFibuH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditFibuS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFibuS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditKst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditSicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSicht3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditSicht4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSicht4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPopup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRWVerteilung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRWVerteilung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditMenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditStamm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditFibuVerteilung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWithExportFibuVerteilung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditKstVert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLookupKstVert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditSicht3Verteilung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSicht3Verteilung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditSicht4Verteilung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWithExportSicht4Verteilung)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.checkEditLohnartFilterungDeaktivieren);
            this.splitContainerControl1.Panel1.Controls.Add(this.checkEditShowDistribution);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonColumnAuswahlVorerf);
            this.splitContainerControl1.Panel1.Controls.Add(this.searchControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.checkEditPopup);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonAktualisierung);
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlVorList);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControlTitle);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControlRWError);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonColumnChooserVert);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonDelVerteilung);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlRWVerteilung);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonVerteilen);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 404;
            // 
            // checkEditLohnartFilterungDeaktivieren
            // 
            resources.ApplyResources(this.checkEditLohnartFilterungDeaktivieren, "checkEditLohnartFilterungDeaktivieren");
            this.checkEditLohnartFilterungDeaktivieren.Name = "checkEditLohnartFilterungDeaktivieren";
            this.checkEditLohnartFilterungDeaktivieren.Properties.Caption = resources.GetString("checkEditLohnartFilterungDeaktivieren.Properties.Caption");
            // 
            // checkEditShowDistribution
            // 
            resources.ApplyResources(this.checkEditShowDistribution, "checkEditShowDistribution");
            this.checkEditShowDistribution.Name = "checkEditShowDistribution";
            this.checkEditShowDistribution.Properties.Caption = resources.GetString("checkEditShowDistribution.Properties.Caption");
            this.checkEditShowDistribution.CheckedChanged += new System.EventHandler(this.checkEditShowDistribution_CheckedChanged);
            // 
            // simpleButtonColumnAuswahlVorerf
            // 
            resources.ApplyResources(this.simpleButtonColumnAuswahlVorerf, "simpleButtonColumnAuswahlVorerf");
            this.simpleButtonColumnAuswahlVorerf.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonColumnAuswahlVorerf.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonColumnAuswahlVorerf.ImageOptions.SvgImage")));
            this.simpleButtonColumnAuswahlVorerf.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonColumnAuswahlVorerf.Name = "simpleButtonColumnAuswahlVorerf";
            this.simpleButtonColumnAuswahlVorerf.Click += new System.EventHandler(this.simpleButtonColumnAuswahlVorerf_Click);
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.gridControlVorList;
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            // 
            // searchControl1.Properties
            // 
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.gridControlVorList;
            this.searchControl1.Properties.NullValuePrompt = resources.GetString("searchControl1.Properties.NullValuePrompt");
            // 
            // gridControlVorList
            // 
            resources.ApplyResources(this.gridControlVorList, "gridControlVorList");
            this.gridControlVorList.DataSource = typeof(SM2.UIModel.VorerfassungModel);
            // 
            // gridControlVorList.EmbeddedNavigator
            // 
            this.gridControlVorList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlVorList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlVorList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlVorList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlVorList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlVorList.MainView = this.gridViewVorList;
            this.gridControlVorList.Name = "gridControlVorList";
            this.gridControlVorList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemGridLookUpEditLoa,
            this.repositoryItemCheckEditEinheit0,
            this.repositoryItemCheckEditAnsatz0,
            this.repositoryItemCheckEditZusatz0,
            this.repositoryItemDateEditVon,
            this.repositoryItemDateEditBis,
            this.repositoryItemDateEditVortragenBis,
            this.repositoryItemGridLookUpEditFibuS,
            this.repositoryItemGridLookUpEditFibuH,
            this.repositoryItemGridLookUpEditKst,
            this.repositoryItemGridLookUpEditSicht,
            this.repositoryItemGridLookUpEditSicht4,
            this.repositoryItemComboBoxPersNr,
            this.repositoryItemComboBoxName,
            this.repositoryItemComboBoxVorname});
            this.gridControlVorList.UseEmbeddedNavigator = true;
            this.gridControlVorList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVorList});
            this.gridControlVorList.Load += new System.EventHandler(this.gridControlVorList_Load);
            // 
            // gridViewVorList
            // 
            this.gridViewVorList.ColumnPanelRowHeight = 40;
            this.gridViewVorList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVorerfassungPersonPersNr,
            this.colVorerfassungPersonName,
            this.colVorerfassungPersonVorname,
            this.colVorerfassungLohnart,
            this.colVorerfassungEinheit,
            this.colVorerfassungAnsatz,
            this.colVorerfassungBezeichnung,
            this.colVorerfassungZusatzzeile,
            this.colVorerfassungEinheit0,
            this.colVorerfassungAnsatz0,
            this.colVorerfassungZusatzzeile0,
            this.colVorerfassungVon,
            this.colVorerfassungBis,
            this.colVorerfassungVortragenBis,
            this.colVorerfassungLohnstatusDE,
            this.colVorerfassungLohnstatusFR,
            this.colVorerfassungLohnstatusIT,
            this.colVorerfassungLohnstatusEN,
            this.colVorerfassungArbeitsort,
            this.colVorerfassungArbeitsortPlz,
            this.colVorerfassungAbteilungDE,
            this.colVorerfassungAbteilungFR,
            this.colVorerfassungAbteilungIT,
            this.colVorerfassungAbteilungEN,
            this.colVorerfassungPensum,
            this.colVorerfassungFibuH,
            this.colVorerfassungFibuS,
            this.colVorerfassungKst,
            this.colVorerfassungSicht3,
            this.colVorerfassungSicht4,
            this.colKeyVorerfassung});
            this.gridViewVorList.GridControl = this.gridControlVorList;
            this.gridViewVorList.Name = "gridViewVorList";
            resources.ApplyResources(this.gridViewVorList, "gridViewVorList");
            this.gridViewVorList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewVorList.OptionsView.ColumnAutoWidth = false;
            this.gridViewVorList.OptionsView.ShowGroupedColumns = true;
            this.gridViewVorList.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewVorList.OptionsView.ShowIndicator = false;
            this.gridViewVorList.RowHeight = 25;
            this.gridViewVorList.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveHorzScroll;
            this.gridViewVorList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewVorList_CustomDrawCell);
            this.gridViewVorList.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewVorList_ShowingEditor);
            this.gridViewVorList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewVorList_FocusedRowChanged);
            this.gridViewVorList.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewVorList_InvalidRowException);
            this.gridViewVorList.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewVorList_ValidateRow);
            this.gridViewVorList.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewVorList_RowUpdated);
            this.gridViewVorList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewVorList_CustomColumnDisplayText);
            this.gridViewVorList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewVorList_KeyDown);
            this.gridViewVorList.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gridViewVorList_InvalidValueException);
            // 
            // colVorerfassungPersonPersNr
            // 
            this.colVorerfassungPersonPersNr.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungPersonPersNr.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungPersonPersNr, "colVorerfassungPersonPersNr");
            this.colVorerfassungPersonPersNr.ColumnEdit = this.repositoryItemComboBoxPersNr;
            this.colVorerfassungPersonPersNr.FieldName = "PersNr";
            this.colVorerfassungPersonPersNr.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colVorerfassungPersonPersNr.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colVorerfassungPersonPersNr.Name = "colVorerfassungPersonPersNr";
            this.colVorerfassungPersonPersNr.OptionsColumn.AllowShowHide = false;
            this.colVorerfassungPersonPersNr.OptionsColumn.ShowInCustomizationForm = false;
            this.colVorerfassungPersonPersNr.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // repositoryItemComboBoxPersNr
            // 
            resources.ApplyResources(this.repositoryItemComboBoxPersNr, "repositoryItemComboBoxPersNr");
            this.repositoryItemComboBoxPersNr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxPersNr.Buttons"))))});
            this.repositoryItemComboBoxPersNr.Name = "repositoryItemComboBoxPersNr";
            this.repositoryItemComboBoxPersNr.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colVorerfassungPersonName
            // 
            this.colVorerfassungPersonName.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungPersonName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungPersonName, "colVorerfassungPersonName");
            this.colVorerfassungPersonName.ColumnEdit = this.repositoryItemComboBoxName;
            this.colVorerfassungPersonName.FieldName = "Name";
            this.colVorerfassungPersonName.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colVorerfassungPersonName.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colVorerfassungPersonName.Name = "colVorerfassungPersonName";
            this.colVorerfassungPersonName.OptionsColumn.AllowShowHide = false;
            this.colVorerfassungPersonName.OptionsColumn.ShowInCustomizationForm = false;
            this.colVorerfassungPersonName.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // repositoryItemComboBoxName
            // 
            resources.ApplyResources(this.repositoryItemComboBoxName, "repositoryItemComboBoxName");
            this.repositoryItemComboBoxName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxName.Buttons"))))});
            this.repositoryItemComboBoxName.Name = "repositoryItemComboBoxName";
            this.repositoryItemComboBoxName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colVorerfassungPersonVorname
            // 
            this.colVorerfassungPersonVorname.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungPersonVorname.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungPersonVorname, "colVorerfassungPersonVorname");
            this.colVorerfassungPersonVorname.ColumnEdit = this.repositoryItemComboBoxVorname;
            this.colVorerfassungPersonVorname.FieldName = "Vorname";
            this.colVorerfassungPersonVorname.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colVorerfassungPersonVorname.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colVorerfassungPersonVorname.Name = "colVorerfassungPersonVorname";
            this.colVorerfassungPersonVorname.OptionsColumn.AllowShowHide = false;
            this.colVorerfassungPersonVorname.OptionsColumn.ShowInCustomizationForm = false;
            this.colVorerfassungPersonVorname.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // repositoryItemComboBoxVorname
            // 
            resources.ApplyResources(this.repositoryItemComboBoxVorname, "repositoryItemComboBoxVorname");
            this.repositoryItemComboBoxVorname.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxVorname.Buttons"))))});
            this.repositoryItemComboBoxVorname.Name = "repositoryItemComboBoxVorname";
            this.repositoryItemComboBoxVorname.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colVorerfassungLohnart
            // 
            this.colVorerfassungLohnart.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungLohnart.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungLohnart, "colVorerfassungLohnart");
            this.colVorerfassungLohnart.ColumnEdit = this.repositoryItemGridLookUpEditLoa;
            this.colVorerfassungLohnart.FieldName = "Lohnart";
            this.colVorerfassungLohnart.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colVorerfassungLohnart.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colVorerfassungLohnart.Name = "colVorerfassungLohnart";
            this.colVorerfassungLohnart.OptionsColumn.AllowShowHide = false;
            this.colVorerfassungLohnart.OptionsColumn.ShowInCustomizationForm = false;
            this.colVorerfassungLohnart.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // repositoryItemGridLookUpEditLoa
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEditLoa, "repositoryItemGridLookUpEditLoa");
            this.repositoryItemGridLookUpEditLoa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEditLoa.Buttons"))))});
            this.repositoryItemGridLookUpEditLoa.DisplayMember = "Key_Lohnart";
            this.repositoryItemGridLookUpEditLoa.Name = "repositoryItemGridLookUpEditLoa";
            this.repositoryItemGridLookUpEditLoa.PopupView = this.gridViewLoa;
            this.repositoryItemGridLookUpEditLoa.EditValueChanged += new System.EventHandler(this.repositoryItemGridLookUpEditLoa_EditValueChanged);
            this.repositoryItemGridLookUpEditLoa.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemGridLookUpEditLoa_CustomDisplayText);
            // 
            // gridViewLoa
            // 
            this.gridViewLoa.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLohnart,
            this.colLoa_Nr,
            this.loa_colbezeichnung0,
            this.loa_colbezeichnung1,
            this.loa_colbezeichnung2,
            this.loa_colbezeichnung3});
            this.gridViewLoa.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewLoa.Name = "gridViewLoa";
            this.gridViewLoa.OptionsFind.AlwaysVisible = true;
            this.gridViewLoa.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLoa.OptionsView.ShowAutoFilterRow = true;
            this.gridViewLoa.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnLohnart
            // 
            this.gridColumnLohnart.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLohnart.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumnLohnart, "gridColumnLohnart");
            this.gridColumnLohnart.FieldName = "Key_Lohnart";
            this.gridColumnLohnart.Name = "gridColumnLohnart";
            this.gridColumnLohnart.OptionsColumn.AllowEdit = false;
            // 
            // colLoa_Nr
            // 
            resources.ApplyResources(this.colLoa_Nr, "colLoa_Nr");
            this.colLoa_Nr.FieldName = "Loa_Nr";
            this.colLoa_Nr.Name = "colLoa_Nr";
            this.colLoa_Nr.OptionsColumn.AllowEdit = false;
            // 
            // loa_colbezeichnung0
            // 
            resources.ApplyResources(this.loa_colbezeichnung0, "loa_colbezeichnung0");
            this.loa_colbezeichnung0.FieldName = "Bezeichnung0";
            this.loa_colbezeichnung0.Name = "loa_colbezeichnung0";
            this.loa_colbezeichnung0.OptionsColumn.AllowEdit = false;
            // 
            // loa_colbezeichnung1
            // 
            resources.ApplyResources(this.loa_colbezeichnung1, "loa_colbezeichnung1");
            this.loa_colbezeichnung1.FieldName = "Bezeichnung1";
            this.loa_colbezeichnung1.Name = "loa_colbezeichnung1";
            // 
            // loa_colbezeichnung2
            // 
            resources.ApplyResources(this.loa_colbezeichnung2, "loa_colbezeichnung2");
            this.loa_colbezeichnung2.FieldName = "Bezeichnung2";
            this.loa_colbezeichnung2.Name = "loa_colbezeichnung2";
            // 
            // loa_colbezeichnung3
            // 
            resources.ApplyResources(this.loa_colbezeichnung3, "loa_colbezeichnung3");
            this.loa_colbezeichnung3.FieldName = "Bezeichnung3";
            this.loa_colbezeichnung3.Name = "loa_colbezeichnung3";
            // 
            // colVorerfassungEinheit
            // 
            this.colVorerfassungEinheit.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungEinheit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungEinheit, "colVorerfassungEinheit");
            this.colVorerfassungEinheit.FieldName = "Vorerfassung.einheit";
            this.colVorerfassungEinheit.Name = "colVorerfassungEinheit";
            this.colVorerfassungEinheit.OptionsColumn.AllowShowHide = false;
            this.colVorerfassungEinheit.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colVorerfassungAnsatz
            // 
            this.colVorerfassungAnsatz.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungAnsatz.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungAnsatz, "colVorerfassungAnsatz");
            this.colVorerfassungAnsatz.FieldName = "Vorerfassung.ansatz";
            this.colVorerfassungAnsatz.Name = "colVorerfassungAnsatz";
            this.colVorerfassungAnsatz.OptionsColumn.AllowShowHide = false;
            this.colVorerfassungAnsatz.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colVorerfassungBezeichnung
            // 
            this.colVorerfassungBezeichnung.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungBezeichnung.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungBezeichnung, "colVorerfassungBezeichnung");
            this.colVorerfassungBezeichnung.FieldName = "Vorerfassung.Bezeichnung";
            this.colVorerfassungBezeichnung.Name = "colVorerfassungBezeichnung";
            this.colVorerfassungBezeichnung.OptionsColumn.AllowShowHide = false;
            this.colVorerfassungBezeichnung.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colVorerfassungZusatzzeile
            // 
            this.colVorerfassungZusatzzeile.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungZusatzzeile.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungZusatzzeile, "colVorerfassungZusatzzeile");
            this.colVorerfassungZusatzzeile.FieldName = "Vorerfassung.Zusatzzeile";
            this.colVorerfassungZusatzzeile.Name = "colVorerfassungZusatzzeile";
            // 
            // colVorerfassungEinheit0
            // 
            this.colVorerfassungEinheit0.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungEinheit0.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungEinheit0, "colVorerfassungEinheit0");
            this.colVorerfassungEinheit0.ColumnEdit = this.repositoryItemCheckEditEinheit0;
            this.colVorerfassungEinheit0.FieldName = "Vorerfassung.IsEinheitNull";
            this.colVorerfassungEinheit0.Name = "colVorerfassungEinheit0";
            // 
            // repositoryItemCheckEditEinheit0
            // 
            resources.ApplyResources(this.repositoryItemCheckEditEinheit0, "repositoryItemCheckEditEinheit0");
            this.repositoryItemCheckEditEinheit0.Name = "repositoryItemCheckEditEinheit0";
            // 
            // colVorerfassungAnsatz0
            // 
            this.colVorerfassungAnsatz0.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungAnsatz0.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungAnsatz0, "colVorerfassungAnsatz0");
            this.colVorerfassungAnsatz0.ColumnEdit = this.repositoryItemCheckEditAnsatz0;
            this.colVorerfassungAnsatz0.FieldName = "Vorerfassung.IsAnsatzNull";
            this.colVorerfassungAnsatz0.Name = "colVorerfassungAnsatz0";
            // 
            // repositoryItemCheckEditAnsatz0
            // 
            resources.ApplyResources(this.repositoryItemCheckEditAnsatz0, "repositoryItemCheckEditAnsatz0");
            this.repositoryItemCheckEditAnsatz0.Name = "repositoryItemCheckEditAnsatz0";
            // 
            // colVorerfassungZusatzzeile0
            // 
            this.colVorerfassungZusatzzeile0.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungZusatzzeile0.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungZusatzzeile0, "colVorerfassungZusatzzeile0");
            this.colVorerfassungZusatzzeile0.ColumnEdit = this.repositoryItemCheckEditZusatz0;
            this.colVorerfassungZusatzzeile0.FieldName = "Vorerfassung.Zusatzzeilenull";
            this.colVorerfassungZusatzzeile0.Name = "colVorerfassungZusatzzeile0";
            // 
            // repositoryItemCheckEditZusatz0
            // 
            resources.ApplyResources(this.repositoryItemCheckEditZusatz0, "repositoryItemCheckEditZusatz0");
            this.repositoryItemCheckEditZusatz0.Name = "repositoryItemCheckEditZusatz0";
            // 
            // colVorerfassungVon
            // 
            this.colVorerfassungVon.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungVon.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungVon, "colVorerfassungVon");
            this.colVorerfassungVon.ColumnEdit = this.repositoryItemDateEditVon;
            this.colVorerfassungVon.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colVorerfassungVon.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colVorerfassungVon.FieldName = "Vorerfassung.gueltig_von";
            this.colVorerfassungVon.Name = "colVorerfassungVon";
            // 
            // repositoryItemDateEditVon
            // 
            resources.ApplyResources(this.repositoryItemDateEditVon, "repositoryItemDateEditVon");
            this.repositoryItemDateEditVon.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEditVon.Buttons"))))});
            this.repositoryItemDateEditVon.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEditVon.CalendarTimeProperties.Buttons"))))});
            this.repositoryItemDateEditVon.Name = "repositoryItemDateEditVon";
            // 
            // colVorerfassungBis
            // 
            this.colVorerfassungBis.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungBis.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungBis, "colVorerfassungBis");
            this.colVorerfassungBis.ColumnEdit = this.repositoryItemDateEditBis;
            this.colVorerfassungBis.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colVorerfassungBis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colVorerfassungBis.FieldName = "Vorerfassung.gueltig_bis";
            this.colVorerfassungBis.Name = "colVorerfassungBis";
            // 
            // repositoryItemDateEditBis
            // 
            resources.ApplyResources(this.repositoryItemDateEditBis, "repositoryItemDateEditBis");
            this.repositoryItemDateEditBis.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEditBis.Buttons"))))});
            this.repositoryItemDateEditBis.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEditBis.CalendarTimeProperties.Buttons"))))});
            this.repositoryItemDateEditBis.Name = "repositoryItemDateEditBis";
            // 
            // colVorerfassungVortragenBis
            // 
            this.colVorerfassungVortragenBis.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungVortragenBis.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungVortragenBis, "colVorerfassungVortragenBis");
            this.colVorerfassungVortragenBis.ColumnEdit = this.repositoryItemDateEditVortragenBis;
            this.colVorerfassungVortragenBis.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colVorerfassungVortragenBis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colVorerfassungVortragenBis.FieldName = "Vorerfassung.vortragen_bis";
            this.colVorerfassungVortragenBis.Name = "colVorerfassungVortragenBis";
            // 
            // repositoryItemDateEditVortragenBis
            // 
            resources.ApplyResources(this.repositoryItemDateEditVortragenBis, "repositoryItemDateEditVortragenBis");
            this.repositoryItemDateEditVortragenBis.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEditVortragenBis.Buttons"))))});
            this.repositoryItemDateEditVortragenBis.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEditVortragenBis.CalendarTimeProperties.Buttons"))))});
            this.repositoryItemDateEditVortragenBis.Name = "repositoryItemDateEditVortragenBis";
            // 
            // colVorerfassungLohnstatusDE
            // 
            this.colVorerfassungLohnstatusDE.AppearanceCell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.colVorerfassungLohnstatusDE.AppearanceCell.Options.UseBackColor = true;
            this.colVorerfassungLohnstatusDE.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungLohnstatusDE.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colVorerfassungLohnstatusDE.FieldName = "Person.LohncodeDE";
            this.colVorerfassungLohnstatusDE.Name = "colVorerfassungLohnstatusDE";
            this.colVorerfassungLohnstatusDE.OptionsColumn.AllowEdit = false;
            // 
            // colVorerfassungLohnstatusFR
            // 
            this.colVorerfassungLohnstatusFR.AppearanceCell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.colVorerfassungLohnstatusFR.AppearanceCell.Options.UseBackColor = true;
            this.colVorerfassungLohnstatusFR.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungLohnstatusFR.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colVorerfassungLohnstatusFR.FieldName = "Person.LohncodeFR";
            this.colVorerfassungLohnstatusFR.Name = "colVorerfassungLohnstatusFR";
            this.colVorerfassungLohnstatusFR.OptionsColumn.AllowEdit = false;
            // 
            // colVorerfassungLohnstatusIT
            // 
            this.colVorerfassungLohnstatusIT.AppearanceCell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.colVorerfassungLohnstatusIT.AppearanceCell.Options.UseBackColor = true;
            this.colVorerfassungLohnstatusIT.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungLohnstatusIT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colVorerfassungLohnstatusIT.FieldName = "Person.LohncodeIT";
            this.colVorerfassungLohnstatusIT.Name = "colVorerfassungLohnstatusIT";
            this.colVorerfassungLohnstatusIT.OptionsColumn.AllowEdit = false;
            // 
            // colVorerfassungLohnstatusEN
            // 
            this.colVorerfassungLohnstatusEN.AppearanceCell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.colVorerfassungLohnstatusEN.AppearanceCell.Options.UseBackColor = true;
            this.colVorerfassungLohnstatusEN.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungLohnstatusEN.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colVorerfassungLohnstatusEN.FieldName = "Person.LohncodeEN";
            this.colVorerfassungLohnstatusEN.Name = "colVorerfassungLohnstatusEN";
            this.colVorerfassungLohnstatusEN.OptionsColumn.AllowEdit = false;
            // 
            // colVorerfassungArbeitsort
            // 
            this.colVorerfassungArbeitsort.AppearanceCell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.colVorerfassungArbeitsort.AppearanceCell.Options.UseBackColor = true;
            this.colVorerfassungArbeitsort.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungArbeitsort.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungArbeitsort, "colVorerfassungArbeitsort");
            this.colVorerfassungArbeitsort.FieldName = "Person.Ort";
            this.colVorerfassungArbeitsort.Name = "colVorerfassungArbeitsort";
            this.colVorerfassungArbeitsort.OptionsColumn.AllowEdit = false;
            // 
            // colVorerfassungArbeitsortPlz
            // 
            this.colVorerfassungArbeitsortPlz.AppearanceCell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.colVorerfassungArbeitsortPlz.AppearanceCell.Options.UseBackColor = true;
            this.colVorerfassungArbeitsortPlz.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungArbeitsortPlz.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungArbeitsortPlz, "colVorerfassungArbeitsortPlz");
            this.colVorerfassungArbeitsortPlz.FieldName = "Person.PLZ";
            this.colVorerfassungArbeitsortPlz.Name = "colVorerfassungArbeitsortPlz";
            this.colVorerfassungArbeitsortPlz.OptionsColumn.AllowEdit = false;
            // 
            // colVorerfassungAbteilungDE
            // 
            this.colVorerfassungAbteilungDE.AppearanceCell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.colVorerfassungAbteilungDE.AppearanceCell.Options.UseBackColor = true;
            this.colVorerfassungAbteilungDE.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungAbteilungDE.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colVorerfassungAbteilungDE.FieldName = "Person.AbteilungDE";
            this.colVorerfassungAbteilungDE.Name = "colVorerfassungAbteilungDE";
            this.colVorerfassungAbteilungDE.OptionsColumn.AllowEdit = false;
            // 
            // colVorerfassungAbteilungFR
            // 
            this.colVorerfassungAbteilungFR.AppearanceCell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.colVorerfassungAbteilungFR.AppearanceCell.Options.UseBackColor = true;
            this.colVorerfassungAbteilungFR.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungAbteilungFR.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colVorerfassungAbteilungFR.FieldName = "Person.AbteilungFR";
            this.colVorerfassungAbteilungFR.Name = "colVorerfassungAbteilungFR";
            this.colVorerfassungAbteilungFR.OptionsColumn.AllowEdit = false;
            // 
            // colVorerfassungAbteilungIT
            // 
            this.colVorerfassungAbteilungIT.AppearanceCell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.colVorerfassungAbteilungIT.AppearanceCell.Options.UseBackColor = true;
            this.colVorerfassungAbteilungIT.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungAbteilungIT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colVorerfassungAbteilungIT.FieldName = "Person.AbteilungIT";
            this.colVorerfassungAbteilungIT.Name = "colVorerfassungAbteilungIT";
            this.colVorerfassungAbteilungIT.OptionsColumn.AllowEdit = false;
            // 
            // colVorerfassungAbteilungEN
            // 
            this.colVorerfassungAbteilungEN.AppearanceCell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.colVorerfassungAbteilungEN.AppearanceCell.Options.UseBackColor = true;
            this.colVorerfassungAbteilungEN.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungAbteilungEN.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colVorerfassungAbteilungEN.FieldName = "Person.AbteilungEN";
            this.colVorerfassungAbteilungEN.Name = "colVorerfassungAbteilungEN";
            this.colVorerfassungAbteilungEN.OptionsColumn.AllowEdit = false;
            // 
            // colVorerfassungPensum
            // 
            this.colVorerfassungPensum.AppearanceCell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.colVorerfassungPensum.AppearanceCell.Options.UseBackColor = true;
            this.colVorerfassungPensum.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungPensum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungPensum, "colVorerfassungPensum");
            this.colVorerfassungPensum.FieldName = "Stelle.Stelle_Pensum";
            this.colVorerfassungPensum.Name = "colVorerfassungPensum";
            this.colVorerfassungPensum.OptionsColumn.AllowEdit = false;
            // 
            // colVorerfassungFibuH
            // 
            this.colVorerfassungFibuH.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungFibuH.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungFibuH, "colVorerfassungFibuH");
            this.colVorerfassungFibuH.ColumnEdit = this.repositoryItemGridLookUpEditFibuH;
            this.colVorerfassungFibuH.FieldName = "Vorerfassung.fibuhaben";
            this.colVorerfassungFibuH.Name = "colVorerfassungFibuH";
            // 
            // repositoryItemGridLookUpEditFibuH
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEditFibuH, "repositoryItemGridLookUpEditFibuH");
            this.repositoryItemGridLookUpEditFibuH.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEditFibuH.Buttons"))))});
            this.repositoryItemGridLookUpEditFibuH.DisplayMember = "fibukontonr";
            this.repositoryItemGridLookUpEditFibuH.Name = "repositoryItemGridLookUpEditFibuH";
            this.repositoryItemGridLookUpEditFibuH.PopupView = this.gridViewFibuH;
            this.repositoryItemGridLookUpEditFibuH.EditValueChanged += new System.EventHandler(this.repositoryItemGridLookUpEditFibuH_EditValueChanged);
            this.repositoryItemGridLookUpEditFibuH.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemGridLookUpEditFibuH_CustomDisplayText);
            // 
            // gridViewFibuH
            // 
            this.gridViewFibuH.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFibuHKontonr,
            this.colFibuHBezeichnungDE,
            this.colFibuHBezeichnungFR,
            this.colFibuHBezeichnungIT,
            this.colFibuHBezeichnungEN});
            this.gridViewFibuH.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewFibuH.Name = "gridViewFibuH";
            this.gridViewFibuH.OptionsFind.AlwaysVisible = true;
            this.gridViewFibuH.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFibuH.OptionsView.ShowGroupPanel = false;
            // 
            // colFibuHKontonr
            // 
            resources.ApplyResources(this.colFibuHKontonr, "colFibuHKontonr");
            this.colFibuHKontonr.FieldName = "fibukontonr";
            this.colFibuHKontonr.Name = "colFibuHKontonr";
            // 
            // colFibuHBezeichnungDE
            // 
            resources.ApplyResources(this.colFibuHBezeichnungDE, "colFibuHBezeichnungDE");
            this.colFibuHBezeichnungDE.FieldName = "Bezeichnung0";
            this.colFibuHBezeichnungDE.Name = "colFibuHBezeichnungDE";
            // 
            // colFibuHBezeichnungFR
            // 
            resources.ApplyResources(this.colFibuHBezeichnungFR, "colFibuHBezeichnungFR");
            this.colFibuHBezeichnungFR.FieldName = "Bezeichnung1";
            this.colFibuHBezeichnungFR.Name = "colFibuHBezeichnungFR";
            // 
            // colFibuHBezeichnungIT
            // 
            resources.ApplyResources(this.colFibuHBezeichnungIT, "colFibuHBezeichnungIT");
            this.colFibuHBezeichnungIT.FieldName = "Bezeichnung2";
            this.colFibuHBezeichnungIT.Name = "colFibuHBezeichnungIT";
            // 
            // colFibuHBezeichnungEN
            // 
            resources.ApplyResources(this.colFibuHBezeichnungEN, "colFibuHBezeichnungEN");
            this.colFibuHBezeichnungEN.FieldName = "Bezeichnung3";
            this.colFibuHBezeichnungEN.Name = "colFibuHBezeichnungEN";
            // 
            // colVorerfassungFibuS
            // 
            this.colVorerfassungFibuS.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungFibuS.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungFibuS, "colVorerfassungFibuS");
            this.colVorerfassungFibuS.ColumnEdit = this.repositoryItemGridLookUpEditFibuS;
            this.colVorerfassungFibuS.FieldName = "Vorerfassung.fibusoll";
            this.colVorerfassungFibuS.Name = "colVorerfassungFibuS";
            // 
            // repositoryItemGridLookUpEditFibuS
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEditFibuS, "repositoryItemGridLookUpEditFibuS");
            this.repositoryItemGridLookUpEditFibuS.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEditFibuS.Buttons"))))});
            this.repositoryItemGridLookUpEditFibuS.DisplayMember = "fibukontonr";
            this.repositoryItemGridLookUpEditFibuS.Name = "repositoryItemGridLookUpEditFibuS";
            this.repositoryItemGridLookUpEditFibuS.PopupView = this.gridViewFibuS;
            this.repositoryItemGridLookUpEditFibuS.EditValueChanged += new System.EventHandler(this.repositoryItemGridLookUpEditFibuS_EditValueChanged);
            this.repositoryItemGridLookUpEditFibuS.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemGridLookUpEditFibuS_CustomDisplayText);
            // 
            // gridViewFibuS
            // 
            this.gridViewFibuS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colfibuskontonr,
            this.colFibuSBezeichnungDE,
            this.colFibuSBezeichnungFR,
            this.colFibuSBezeichnungIT,
            this.colFibuSBezeichnungEN});
            this.gridViewFibuS.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewFibuS.Name = "gridViewFibuS";
            this.gridViewFibuS.OptionsFind.AlwaysVisible = true;
            this.gridViewFibuS.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFibuS.OptionsView.ShowGroupPanel = false;
            // 
            // colfibuskontonr
            // 
            resources.ApplyResources(this.colfibuskontonr, "colfibuskontonr");
            this.colfibuskontonr.FieldName = "fibukontonr";
            this.colfibuskontonr.Name = "colfibuskontonr";
            // 
            // colFibuSBezeichnungDE
            // 
            resources.ApplyResources(this.colFibuSBezeichnungDE, "colFibuSBezeichnungDE");
            this.colFibuSBezeichnungDE.FieldName = "Bezeichnung0";
            this.colFibuSBezeichnungDE.Name = "colFibuSBezeichnungDE";
            // 
            // colFibuSBezeichnungFR
            // 
            resources.ApplyResources(this.colFibuSBezeichnungFR, "colFibuSBezeichnungFR");
            this.colFibuSBezeichnungFR.FieldName = "Bezeichnung1";
            this.colFibuSBezeichnungFR.Name = "colFibuSBezeichnungFR";
            // 
            // colFibuSBezeichnungIT
            // 
            resources.ApplyResources(this.colFibuSBezeichnungIT, "colFibuSBezeichnungIT");
            this.colFibuSBezeichnungIT.FieldName = "Bezeichnung2";
            this.colFibuSBezeichnungIT.Name = "colFibuSBezeichnungIT";
            // 
            // colFibuSBezeichnungEN
            // 
            resources.ApplyResources(this.colFibuSBezeichnungEN, "colFibuSBezeichnungEN");
            this.colFibuSBezeichnungEN.FieldName = "Bezeichnung3";
            this.colFibuSBezeichnungEN.Name = "colFibuSBezeichnungEN";
            // 
            // colVorerfassungKst
            // 
            this.colVorerfassungKst.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungKst.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungKst, "colVorerfassungKst");
            this.colVorerfassungKst.ColumnEdit = this.repositoryItemGridLookUpEditKst;
            this.colVorerfassungKst.FieldName = "Vorerfassung.kstkey";
            this.colVorerfassungKst.Name = "colVorerfassungKst";
            // 
            // repositoryItemGridLookUpEditKst
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEditKst, "repositoryItemGridLookUpEditKst");
            this.repositoryItemGridLookUpEditKst.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEditKst.Buttons"))))});
            this.repositoryItemGridLookUpEditKst.DisplayMember = "kstnr";
            this.repositoryItemGridLookUpEditKst.Name = "repositoryItemGridLookUpEditKst";
            this.repositoryItemGridLookUpEditKst.PopupView = this.gridViewKst;
            this.repositoryItemGridLookUpEditKst.EditValueChanged += new System.EventHandler(this.repositoryItemGridLookUpEditKst_EditValueChanged);
            this.repositoryItemGridLookUpEditKst.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemGridLookUpEditKst_CustomDisplayText);
            // 
            // gridViewKst
            // 
            this.gridViewKst.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKstKstNr,
            this.colKstBezeichnungDE,
            this.colKstBezeichnungFR,
            this.colKstBezeichnungIT,
            this.colKstBezeichnungEN});
            this.gridViewKst.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewKst.Name = "gridViewKst";
            this.gridViewKst.OptionsFind.AlwaysVisible = true;
            this.gridViewKst.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewKst.OptionsView.ShowGroupPanel = false;
            // 
            // colKstKstNr
            // 
            resources.ApplyResources(this.colKstKstNr, "colKstKstNr");
            this.colKstKstNr.FieldName = "kstnr";
            this.colKstKstNr.Name = "colKstKstNr";
            // 
            // colKstBezeichnungDE
            // 
            resources.ApplyResources(this.colKstBezeichnungDE, "colKstBezeichnungDE");
            this.colKstBezeichnungDE.FieldName = "Bezeichnung0";
            this.colKstBezeichnungDE.Name = "colKstBezeichnungDE";
            // 
            // colKstBezeichnungFR
            // 
            resources.ApplyResources(this.colKstBezeichnungFR, "colKstBezeichnungFR");
            this.colKstBezeichnungFR.FieldName = "Bezeichnung1";
            this.colKstBezeichnungFR.Name = "colKstBezeichnungFR";
            // 
            // colKstBezeichnungIT
            // 
            resources.ApplyResources(this.colKstBezeichnungIT, "colKstBezeichnungIT");
            this.colKstBezeichnungIT.FieldName = "Bezeichnung2";
            this.colKstBezeichnungIT.Name = "colKstBezeichnungIT";
            // 
            // colKstBezeichnungEN
            // 
            resources.ApplyResources(this.colKstBezeichnungEN, "colKstBezeichnungEN");
            this.colKstBezeichnungEN.FieldName = "Bezeichnung3";
            this.colKstBezeichnungEN.Name = "colKstBezeichnungEN";
            // 
            // colVorerfassungSicht3
            // 
            this.colVorerfassungSicht3.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungSicht3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungSicht3, "colVorerfassungSicht3");
            this.colVorerfassungSicht3.ColumnEdit = this.repositoryItemGridLookUpEditSicht;
            this.colVorerfassungSicht3.FieldName = "Vorerfassung.s3key";
            this.colVorerfassungSicht3.Name = "colVorerfassungSicht3";
            // 
            // repositoryItemGridLookUpEditSicht
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEditSicht, "repositoryItemGridLookUpEditSicht");
            this.repositoryItemGridLookUpEditSicht.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEditSicht.Buttons"))))});
            this.repositoryItemGridLookUpEditSicht.DisplayMember = "kstnr";
            this.repositoryItemGridLookUpEditSicht.Name = "repositoryItemGridLookUpEditSicht";
            this.repositoryItemGridLookUpEditSicht.PopupView = this.gridViewSicht3;
            this.repositoryItemGridLookUpEditSicht.EditValueChanged += new System.EventHandler(this.repositoryItemGridLookUpEditSicht_EditValueChanged);
            this.repositoryItemGridLookUpEditSicht.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemGridLookUpEditSicht_CustomDisplayText);
            // 
            // gridViewSicht3
            // 
            this.gridViewSicht3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSicht3Nr,
            this.colSicht3BezeichnungDE,
            this.colSicht3BezeichnungFR,
            this.colSicht3BezeichnungIT,
            this.colSicht3BezeichnungEN});
            this.gridViewSicht3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewSicht3.Name = "gridViewSicht3";
            this.gridViewSicht3.OptionsFind.AlwaysVisible = true;
            this.gridViewSicht3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSicht3.OptionsView.ShowGroupPanel = false;
            // 
            // colSicht3Nr
            // 
            resources.ApplyResources(this.colSicht3Nr, "colSicht3Nr");
            this.colSicht3Nr.FieldName = "kstnr";
            this.colSicht3Nr.Name = "colSicht3Nr";
            // 
            // colSicht3BezeichnungDE
            // 
            resources.ApplyResources(this.colSicht3BezeichnungDE, "colSicht3BezeichnungDE");
            this.colSicht3BezeichnungDE.FieldName = "Bezeichnung0";
            this.colSicht3BezeichnungDE.Name = "colSicht3BezeichnungDE";
            // 
            // colSicht3BezeichnungFR
            // 
            resources.ApplyResources(this.colSicht3BezeichnungFR, "colSicht3BezeichnungFR");
            this.colSicht3BezeichnungFR.FieldName = "Bezeichnung1";
            this.colSicht3BezeichnungFR.Name = "colSicht3BezeichnungFR";
            // 
            // colSicht3BezeichnungIT
            // 
            resources.ApplyResources(this.colSicht3BezeichnungIT, "colSicht3BezeichnungIT");
            this.colSicht3BezeichnungIT.FieldName = "Bezeichnung2";
            this.colSicht3BezeichnungIT.Name = "colSicht3BezeichnungIT";
            // 
            // colSicht3BezeichnungEN
            // 
            resources.ApplyResources(this.colSicht3BezeichnungEN, "colSicht3BezeichnungEN");
            this.colSicht3BezeichnungEN.FieldName = "Bezeichnung3";
            this.colSicht3BezeichnungEN.Name = "colSicht3BezeichnungEN";
            // 
            // colVorerfassungSicht4
            // 
            this.colVorerfassungSicht4.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorerfassungSicht4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colVorerfassungSicht4, "colVorerfassungSicht4");
            this.colVorerfassungSicht4.ColumnEdit = this.repositoryItemGridLookUpEditSicht4;
            this.colVorerfassungSicht4.FieldName = "Vorerfassung.s4key";
            this.colVorerfassungSicht4.Name = "colVorerfassungSicht4";
            // 
            // repositoryItemGridLookUpEditSicht4
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEditSicht4, "repositoryItemGridLookUpEditSicht4");
            this.repositoryItemGridLookUpEditSicht4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEditSicht4.Buttons"))))});
            this.repositoryItemGridLookUpEditSicht4.DisplayMember = "kstnr";
            this.repositoryItemGridLookUpEditSicht4.Name = "repositoryItemGridLookUpEditSicht4";
            this.repositoryItemGridLookUpEditSicht4.PopupView = this.gridViewSicht4;
            this.repositoryItemGridLookUpEditSicht4.EditValueChanged += new System.EventHandler(this.repositoryItemGridLookUpEditSicht4_EditValueChanged);
            this.repositoryItemGridLookUpEditSicht4.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemGridLookUpEditSicht4_CustomDisplayText);
            // 
            // gridViewSicht4
            // 
            this.gridViewSicht4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSicht4Nr,
            this.colSicht4BezeichnungDE,
            this.colSicht4BezeichnungFR,
            this.colSicht4BezeichnungIT,
            this.colSicht4BezeichnungEN});
            this.gridViewSicht4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewSicht4.Name = "gridViewSicht4";
            this.gridViewSicht4.OptionsFind.AlwaysVisible = true;
            this.gridViewSicht4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSicht4.OptionsView.ShowGroupPanel = false;
            // 
            // colSicht4Nr
            // 
            resources.ApplyResources(this.colSicht4Nr, "colSicht4Nr");
            this.colSicht4Nr.FieldName = "kstnr";
            this.colSicht4Nr.Name = "colSicht4Nr";
            // 
            // colSicht4BezeichnungDE
            // 
            resources.ApplyResources(this.colSicht4BezeichnungDE, "colSicht4BezeichnungDE");
            this.colSicht4BezeichnungDE.FieldName = "Bezeichnung0";
            this.colSicht4BezeichnungDE.Name = "colSicht4BezeichnungDE";
            // 
            // colSicht4BezeichnungFR
            // 
            resources.ApplyResources(this.colSicht4BezeichnungFR, "colSicht4BezeichnungFR");
            this.colSicht4BezeichnungFR.FieldName = "Bezeichnung1";
            this.colSicht4BezeichnungFR.Name = "colSicht4BezeichnungFR";
            // 
            // colSicht4BezeichnungIT
            // 
            resources.ApplyResources(this.colSicht4BezeichnungIT, "colSicht4BezeichnungIT");
            this.colSicht4BezeichnungIT.FieldName = "Bezeichnung2";
            this.colSicht4BezeichnungIT.Name = "colSicht4BezeichnungIT";
            // 
            // colSicht4BezeichnungEN
            // 
            resources.ApplyResources(this.colSicht4BezeichnungEN, "colSicht4BezeichnungEN");
            this.colSicht4BezeichnungEN.FieldName = "Bezeichnung3";
            this.colSicht4BezeichnungEN.Name = "colSicht4BezeichnungEN";
            // 
            // colKeyVorerfassung
            // 
            resources.ApplyResources(this.colKeyVorerfassung, "colKeyVorerfassung");
            this.colKeyVorerfassung.FieldName = "Vorerfassung.key_vorerfassung";
            this.colKeyVorerfassung.Name = "colKeyVorerfassung";
            this.colKeyVorerfassung.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // checkEditPopup
            // 
            resources.ApplyResources(this.checkEditPopup, "checkEditPopup");
            this.checkEditPopup.Name = "checkEditPopup";
            this.checkEditPopup.Properties.Caption = resources.GetString("checkEditPopup.Properties.Caption");
            this.checkEditPopup.CheckedChanged += new System.EventHandler(this.checkEditPopup_CheckedChanged);
            // 
            // simpleButtonAktualisierung
            // 
            resources.ApplyResources(this.simpleButtonAktualisierung, "simpleButtonAktualisierung");
            this.simpleButtonAktualisierung.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonAktualisierung.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAktualisierung.ImageOptions.SvgImage")));
            this.simpleButtonAktualisierung.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonAktualisierung.Name = "simpleButtonAktualisierung";
            this.simpleButtonAktualisierung.Click += new System.EventHandler(this.simpleButtonAktualisierung_Click_1);
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlTitle.Appearance.Options.UseBackColor = true;
            this.labelControlTitle.Appearance.Options.UseFont = true;
            this.labelControlTitle.Appearance.Options.UseForeColor = true;
            this.labelControlTitle.Appearance.Options.UseTextOptions = true;
            this.labelControlTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // labelControlRWError
            // 
            this.labelControlRWError.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.labelControlRWError.Appearance.BorderColor = System.Drawing.Color.Red;
            this.labelControlRWError.Appearance.Options.UseBackColor = true;
            this.labelControlRWError.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(this.labelControlRWError, "labelControlRWError");
            this.labelControlRWError.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControlRWError.Name = "labelControlRWError";
            // 
            // simpleButtonColumnChooserVert
            // 
            resources.ApplyResources(this.simpleButtonColumnChooserVert, "simpleButtonColumnChooserVert");
            this.simpleButtonColumnChooserVert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonColumnChooserVert.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonColumnChooserVert.ImageOptions.SvgImage")));
            this.simpleButtonColumnChooserVert.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonColumnChooserVert.Name = "simpleButtonColumnChooserVert";
            this.simpleButtonColumnChooserVert.Click += new System.EventHandler(this.simpleButtonColumnChooserVert_Click);
            // 
            // simpleButtonDelVerteilung
            // 
            this.simpleButtonDelVerteilung.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonDelVerteilung.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonDelVerteilung.ImageOptions.SvgImage")));
            this.simpleButtonDelVerteilung.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonDelVerteilung, "simpleButtonDelVerteilung");
            this.simpleButtonDelVerteilung.Name = "simpleButtonDelVerteilung";
            this.simpleButtonDelVerteilung.Click += new System.EventHandler(this.simpleButtonDelVerteilung_Click);
            // 
            // gridControlRWVerteilung
            // 
            this.gridControlRWVerteilung.AllowDrop = true;
            resources.ApplyResources(this.gridControlRWVerteilung, "gridControlRWVerteilung");
            // 
            // gridControlRWVerteilung.EmbeddedNavigator
            // 
            this.gridControlRWVerteilung.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlRWVerteilung.EmbeddedNavigator.Buttons.Append.Hint");
            this.gridControlRWVerteilung.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlRWVerteilung.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlRWVerteilung.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlRWVerteilung.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlRWVerteilung.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlRWVerteilung.MainView = this.gridViewRWVerteilung;
            this.gridControlRWVerteilung.Name = "gridControlRWVerteilung";
            this.gridControlRWVerteilung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemGridLookUpEditKstVert,
            this.repositoryItemGridLookUpEditFibuVerteilung,
            this.repositoryItemGridLookUpEditSicht3Verteilung,
            this.repositoryItemGridLookUpEditSicht4Verteilung,
            this.repositoryItemCheckEditStamm,
            this.repositoryItemSpinEditMenge});
            this.gridControlRWVerteilung.UseEmbeddedNavigator = true;
            this.gridControlRWVerteilung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRWVerteilung});
            // 
            // gridViewRWVerteilung
            // 
            this.gridViewRWVerteilung.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridViewRWVerteilung.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewRWVerteilung.ColumnPanelRowHeight = 40;
            this.gridViewRWVerteilung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVerteilungLohnart,
            this.colVerteilungMenge,
            this.colVerteilungStamm,
            this.colVerteilungFibuSoll,
            this.colVerteilungFibuHaben,
            this.colVerteilungKst,
            this.colVerteilungSicht3,
            this.colVerteilungSicht4});
            this.gridViewRWVerteilung.GridControl = this.gridControlRWVerteilung;
            this.gridViewRWVerteilung.Name = "gridViewRWVerteilung";
            this.gridViewRWVerteilung.OptionsCustomization.AllowGroup = false;
            this.gridViewRWVerteilung.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewRWVerteilung.OptionsView.ColumnAutoWidth = false;
            this.gridViewRWVerteilung.OptionsView.ShowGroupPanel = false;
            this.gridViewRWVerteilung.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewRWVerteilung.OptionsView.ShowIndicator = false;
            this.gridViewRWVerteilung.RowHeight = 25;
            this.gridViewRWVerteilung.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            this.gridViewRWVerteilung.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewRWVerteilung_CustomDrawCell);
            this.gridViewRWVerteilung.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewRWVerteilung_RowStyle);
            this.gridViewRWVerteilung.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewRWVerteilung_ShowingEditor);
            this.gridViewRWVerteilung.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewRWVerteilung_InvalidRowException);
            this.gridViewRWVerteilung.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewRWVerteilung_RowUpdated);
            this.gridViewRWVerteilung.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewRWVerteilung_CustomColumnDisplayText);
            this.gridViewRWVerteilung.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gridViewRWVerteilung_InvalidValueException);
            // 
            // colVerteilungLohnart
            // 
            this.colVerteilungLohnart.AppearanceCell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.colVerteilungLohnart.AppearanceCell.Options.UseBackColor = true;
            resources.ApplyResources(this.colVerteilungLohnart, "colVerteilungLohnart");
            this.colVerteilungLohnart.FieldName = "fk_lohnart";
            this.colVerteilungLohnart.Name = "colVerteilungLohnart";
            this.colVerteilungLohnart.OptionsColumn.AllowEdit = false;
            this.colVerteilungLohnart.OptionsColumn.ReadOnly = true;
            // 
            // colVerteilungMenge
            // 
            resources.ApplyResources(this.colVerteilungMenge, "colVerteilungMenge");
            this.colVerteilungMenge.ColumnEdit = this.repositoryItemSpinEditMenge;
            this.colVerteilungMenge.FieldName = "Betrag";
            this.colVerteilungMenge.Name = "colVerteilungMenge";
            this.colVerteilungMenge.OptionsColumn.AllowShowHide = false;
            // 
            // repositoryItemSpinEditMenge
            // 
            resources.ApplyResources(this.repositoryItemSpinEditMenge, "repositoryItemSpinEditMenge");
            this.repositoryItemSpinEditMenge.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEditMenge.Buttons"))))});
            this.repositoryItemSpinEditMenge.Name = "repositoryItemSpinEditMenge";
            this.repositoryItemSpinEditMenge.EditValueChanged += new System.EventHandler(this.repositoryItemSpinEditMenge_EditValueChanged);
            // 
            // colVerteilungStamm
            // 
            this.colVerteilungStamm.AppearanceCell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.colVerteilungStamm.AppearanceCell.Options.UseBackColor = true;
            resources.ApplyResources(this.colVerteilungStamm, "colVerteilungStamm");
            this.colVerteilungStamm.ColumnEdit = this.repositoryItemCheckEditStamm;
            this.colVerteilungStamm.FieldName = "Stamm";
            this.colVerteilungStamm.Name = "colVerteilungStamm";
            this.colVerteilungStamm.OptionsColumn.AllowEdit = false;
            this.colVerteilungStamm.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEditStamm
            // 
            resources.ApplyResources(this.repositoryItemCheckEditStamm, "repositoryItemCheckEditStamm");
            this.repositoryItemCheckEditStamm.Name = "repositoryItemCheckEditStamm";
            // 
            // colVerteilungFibuSoll
            // 
            resources.ApplyResources(this.colVerteilungFibuSoll, "colVerteilungFibuSoll");
            this.colVerteilungFibuSoll.ColumnEdit = this.repositoryItemGridLookUpEditFibuVerteilung;
            this.colVerteilungFibuSoll.FieldName = "fk_fibusoll";
            this.colVerteilungFibuSoll.Name = "colVerteilungFibuSoll";
            this.colVerteilungFibuSoll.OptionsColumn.AllowShowHide = false;
            // 
            // repositoryItemGridLookUpEditFibuVerteilung
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEditFibuVerteilung, "repositoryItemGridLookUpEditFibuVerteilung");
            this.repositoryItemGridLookUpEditFibuVerteilung.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEditFibuVerteilung.Buttons"))))});
            this.repositoryItemGridLookUpEditFibuVerteilung.DisplayMember = "fibukontonr";
            this.repositoryItemGridLookUpEditFibuVerteilung.Name = "repositoryItemGridLookUpEditFibuVerteilung";
            this.repositoryItemGridLookUpEditFibuVerteilung.PopupView = this.gridViewWithExportFibuVerteilung;
            this.repositoryItemGridLookUpEditFibuVerteilung.EditValueChanged += new System.EventHandler(this.repositoryItemGridLookUpEditFibuVerteilung_EditValueChanged);
            this.repositoryItemGridLookUpEditFibuVerteilung.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemGridLookUpEditFibuVerteilung_CustomDisplayText);
            // 
            // gridViewWithExportFibuVerteilung
            // 
            this.gridViewWithExportFibuVerteilung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey,
            this.gridColumn68,
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn74,
            this.gridColumn75,
            this.gridColumn76});
            this.gridViewWithExportFibuVerteilung.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewWithExportFibuVerteilung.Name = "gridViewWithExportFibuVerteilung";
            this.gridViewWithExportFibuVerteilung.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewWithExportFibuVerteilung.OptionsView.ShowGroupPanel = false;
            this.gridViewWithExportFibuVerteilung.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewWithExportFibuVerteilung.OptionsView.ShowIndicator = false;
            // 
            // colkey
            // 
            this.colkey.FieldName = "key";
            this.colkey.Name = "colkey";
            // 
            // gridColumn68
            // 
            this.gridColumn68.FieldName = "key.key_konto";
            this.gridColumn68.Name = "gridColumn68";
            // 
            // gridColumn72
            // 
            resources.ApplyResources(this.gridColumn72, "gridColumn72");
            this.gridColumn72.FieldName = "fibukontonr";
            this.gridColumn72.Name = "gridColumn72";
            // 
            // gridColumn73
            // 
            resources.ApplyResources(this.gridColumn73, "gridColumn73");
            this.gridColumn73.FieldName = "Bezeichnung0";
            this.gridColumn73.Name = "gridColumn73";
            // 
            // gridColumn74
            // 
            this.gridColumn74.FieldName = "Bezeichnung1";
            this.gridColumn74.Name = "gridColumn74";
            // 
            // gridColumn75
            // 
            this.gridColumn75.FieldName = "Bezeichnung2";
            this.gridColumn75.Name = "gridColumn75";
            // 
            // gridColumn76
            // 
            this.gridColumn76.FieldName = "Bezeichnung3";
            this.gridColumn76.Name = "gridColumn76";
            // 
            // colVerteilungFibuHaben
            // 
            resources.ApplyResources(this.colVerteilungFibuHaben, "colVerteilungFibuHaben");
            this.colVerteilungFibuHaben.ColumnEdit = this.repositoryItemGridLookUpEditFibuVerteilung;
            this.colVerteilungFibuHaben.FieldName = "fk_fibuhaben";
            this.colVerteilungFibuHaben.Name = "colVerteilungFibuHaben";
            this.colVerteilungFibuHaben.OptionsColumn.AllowShowHide = false;
            // 
            // colVerteilungKst
            // 
            resources.ApplyResources(this.colVerteilungKst, "colVerteilungKst");
            this.colVerteilungKst.ColumnEdit = this.repositoryItemGridLookUpEditKstVert;
            this.colVerteilungKst.FieldName = "fk_kst";
            this.colVerteilungKst.Name = "colVerteilungKst";
            this.colVerteilungKst.OptionsColumn.AllowShowHide = false;
            // 
            // repositoryItemGridLookUpEditKstVert
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEditKstVert, "repositoryItemGridLookUpEditKstVert");
            this.repositoryItemGridLookUpEditKstVert.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEditKstVert.Buttons"))))});
            this.repositoryItemGridLookUpEditKstVert.DisplayMember = "kstnr";
            this.repositoryItemGridLookUpEditKstVert.Name = "repositoryItemGridLookUpEditKstVert";
            this.repositoryItemGridLookUpEditKstVert.PopupView = this.gridViewLookupKstVert;
            this.repositoryItemGridLookUpEditKstVert.EditValueChanged += new System.EventHandler(this.repositoryItemGridLookUpEditKstVert_EditValueChanged);
            this.repositoryItemGridLookUpEditKstVert.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemGridLookUpEditKstVert_CustomDisplayText);
            // 
            // gridViewLookupKstVert
            // 
            this.gridViewLookupKstVert.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn52,
            this.gridColumn53,
            this.gridColumn54});
            this.gridViewLookupKstVert.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewLookupKstVert.Name = "gridViewLookupKstVert";
            this.gridViewLookupKstVert.OptionsFind.AlwaysVisible = true;
            this.gridViewLookupKstVert.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLookupKstVert.OptionsView.ShowGroupPanel = false;
            this.gridViewLookupKstVert.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLookupKstVert.OptionsView.ShowIndicator = false;
            // 
            // gridColumn49
            // 
            this.gridColumn49.FieldName = "kstnr";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn49, "gridColumn49");
            // 
            // gridColumn50
            // 
            this.gridColumn50.FieldName = "key.key_kst";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn51
            // 
            this.gridColumn51.FieldName = "Bezeichnung0";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn51, "gridColumn51");
            // 
            // gridColumn52
            // 
            this.gridColumn52.FieldName = "Bezeichnung1";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn52, "gridColumn52");
            // 
            // gridColumn53
            // 
            this.gridColumn53.FieldName = "Bezeichnung2";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn53, "gridColumn53");
            // 
            // gridColumn54
            // 
            this.gridColumn54.FieldName = "Bezeichnung3";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn54, "gridColumn54");
            // 
            // colVerteilungSicht3
            // 
            resources.ApplyResources(this.colVerteilungSicht3, "colVerteilungSicht3");
            this.colVerteilungSicht3.ColumnEdit = this.repositoryItemGridLookUpEditSicht3Verteilung;
            this.colVerteilungSicht3.FieldName = "fk_sicht3";
            this.colVerteilungSicht3.Name = "colVerteilungSicht3";
            // 
            // repositoryItemGridLookUpEditSicht3Verteilung
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEditSicht3Verteilung, "repositoryItemGridLookUpEditSicht3Verteilung");
            this.repositoryItemGridLookUpEditSicht3Verteilung.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEditSicht3Verteilung.Buttons"))))});
            this.repositoryItemGridLookUpEditSicht3Verteilung.DisplayMember = "kstnr";
            this.repositoryItemGridLookUpEditSicht3Verteilung.Name = "repositoryItemGridLookUpEditSicht3Verteilung";
            this.repositoryItemGridLookUpEditSicht3Verteilung.PopupView = this.gridViewSicht3Verteilung;
            this.repositoryItemGridLookUpEditSicht3Verteilung.EditValueChanged += new System.EventHandler(this.repositoryItemGridLookUpEditSicht3Verteilung_EditValueChanged);
            this.repositoryItemGridLookUpEditSicht3Verteilung.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemGridLookUpEditSicht3Verteilung_CustomDisplayText);
            // 
            // gridViewSicht3Verteilung
            // 
            this.gridViewSicht3Verteilung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn94,
            this.gridColumn95,
            this.gridColumn96,
            this.gridColumn97,
            this.gridColumn98,
            this.gridColumn99});
            this.gridViewSicht3Verteilung.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewSicht3Verteilung.Name = "gridViewSicht3Verteilung";
            this.gridViewSicht3Verteilung.OptionsFind.AlwaysVisible = true;
            this.gridViewSicht3Verteilung.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSicht3Verteilung.OptionsView.ShowGroupPanel = false;
            this.gridViewSicht3Verteilung.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSicht3Verteilung.OptionsView.ShowIndicator = false;
            // 
            // gridColumn94
            // 
            this.gridColumn94.FieldName = "key.key_kst";
            this.gridColumn94.Name = "gridColumn94";
            this.gridColumn94.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn95
            // 
            this.gridColumn95.FieldName = "kstnr";
            this.gridColumn95.Name = "gridColumn95";
            this.gridColumn95.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn95, "gridColumn95");
            // 
            // gridColumn96
            // 
            this.gridColumn96.FieldName = "Bezeichnung0";
            this.gridColumn96.Name = "gridColumn96";
            this.gridColumn96.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn96, "gridColumn96");
            // 
            // gridColumn97
            // 
            this.gridColumn97.FieldName = "Bezeichnung1";
            this.gridColumn97.Name = "gridColumn97";
            this.gridColumn97.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn97, "gridColumn97");
            // 
            // gridColumn98
            // 
            this.gridColumn98.FieldName = "Bezeichnung2";
            this.gridColumn98.Name = "gridColumn98";
            this.gridColumn98.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn98, "gridColumn98");
            // 
            // gridColumn99
            // 
            this.gridColumn99.FieldName = "Bezeichnung3";
            this.gridColumn99.Name = "gridColumn99";
            this.gridColumn99.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn99, "gridColumn99");
            // 
            // colVerteilungSicht4
            // 
            resources.ApplyResources(this.colVerteilungSicht4, "colVerteilungSicht4");
            this.colVerteilungSicht4.ColumnEdit = this.repositoryItemGridLookUpEditSicht4Verteilung;
            this.colVerteilungSicht4.FieldName = "fk_sicht4";
            this.colVerteilungSicht4.Name = "colVerteilungSicht4";
            // 
            // repositoryItemGridLookUpEditSicht4Verteilung
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEditSicht4Verteilung, "repositoryItemGridLookUpEditSicht4Verteilung");
            this.repositoryItemGridLookUpEditSicht4Verteilung.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEditSicht4Verteilung.Buttons"))))});
            this.repositoryItemGridLookUpEditSicht4Verteilung.DisplayMember = "kstnr";
            this.repositoryItemGridLookUpEditSicht4Verteilung.Name = "repositoryItemGridLookUpEditSicht4Verteilung";
            this.repositoryItemGridLookUpEditSicht4Verteilung.PopupView = this.gridViewWithExportSicht4Verteilung;
            this.repositoryItemGridLookUpEditSicht4Verteilung.EditValueChanged += new System.EventHandler(this.repositoryItemGridLookUpEditSicht4Verteilung_EditValueChanged);
            this.repositoryItemGridLookUpEditSicht4Verteilung.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemGridLookUpEditSicht4Verteilung_CustomDisplayText);
            // 
            // gridViewWithExportSicht4Verteilung
            // 
            this.gridViewWithExportSicht4Verteilung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn100,
            this.gridColumn101,
            this.gridColumn102,
            this.gridColumn103,
            this.gridColumn104,
            this.gridColumn105});
            this.gridViewWithExportSicht4Verteilung.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewWithExportSicht4Verteilung.Name = "gridViewWithExportSicht4Verteilung";
            this.gridViewWithExportSicht4Verteilung.OptionsFind.AlwaysVisible = true;
            this.gridViewWithExportSicht4Verteilung.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewWithExportSicht4Verteilung.OptionsView.ShowGroupPanel = false;
            this.gridViewWithExportSicht4Verteilung.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewWithExportSicht4Verteilung.OptionsView.ShowIndicator = false;
            // 
            // gridColumn100
            // 
            this.gridColumn100.FieldName = "key.key_kst";
            this.gridColumn100.Name = "gridColumn100";
            this.gridColumn100.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn101
            // 
            this.gridColumn101.FieldName = "kstnr";
            this.gridColumn101.Name = "gridColumn101";
            this.gridColumn101.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn101, "gridColumn101");
            // 
            // gridColumn102
            // 
            this.gridColumn102.FieldName = "Bezeichnung0";
            this.gridColumn102.Name = "gridColumn102";
            this.gridColumn102.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn102, "gridColumn102");
            // 
            // gridColumn103
            // 
            this.gridColumn103.FieldName = "Bezeichnung1";
            this.gridColumn103.Name = "gridColumn103";
            this.gridColumn103.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn103, "gridColumn103");
            // 
            // gridColumn104
            // 
            this.gridColumn104.FieldName = "Bezeichnung2";
            this.gridColumn104.Name = "gridColumn104";
            this.gridColumn104.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn104, "gridColumn104");
            // 
            // gridColumn105
            // 
            this.gridColumn105.FieldName = "Bezeichnung3";
            this.gridColumn105.Name = "gridColumn105";
            this.gridColumn105.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn105, "gridColumn105");
            // 
            // simpleButtonVerteilen
            // 
            this.simpleButtonVerteilen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonVerteilen.ImageOptions.SvgImage")));
            this.simpleButtonVerteilen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonVerteilen, "simpleButtonVerteilen");
            this.simpleButtonVerteilen.Name = "simpleButtonVerteilen";
            this.simpleButtonVerteilen.Click += new System.EventHandler(this.simpleButtonVerteilen_Click);
            // 
            // simpleButtonAddToPerson
            // 
            this.simpleButtonAddToPerson.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonAddToPerson.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAddToPerson.ImageOptions.SvgImage")));
            this.simpleButtonAddToPerson.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonAddToPerson, "simpleButtonAddToPerson");
            this.simpleButtonAddToPerson.Name = "simpleButtonAddToPerson";
            this.simpleButtonAddToPerson.Click += new System.EventHandler(this.simpleButtonAddToPerson_Click);
            // 
            // simpleButtonDelVorerf
            // 
            this.simpleButtonDelVorerf.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonDelVorerf.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonDelVorerf.ImageOptions.SvgImage")));
            this.simpleButtonDelVorerf.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonDelVorerf, "simpleButtonDelVorerf");
            this.simpleButtonDelVorerf.Name = "simpleButtonDelVorerf";
            this.simpleButtonDelVorerf.Click += new System.EventHandler(this.simpleButtonDelVorerf_Click);
            // 
            // simpleButtonAddVorerf
            // 
            this.simpleButtonAddVorerf.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonAddVorerf.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAddVorerf.ImageOptions.SvgImage")));
            this.simpleButtonAddVorerf.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonAddVorerf, "simpleButtonAddVorerf");
            this.simpleButtonAddVorerf.Name = "simpleButtonAddVorerf";
            this.simpleButtonAddVorerf.Click += new System.EventHandler(this.simpleButtonAddVorerf_Click);
            // 
            // xtraUserControlLL1
            // 
            resources.ApplyResources(this.xtraUserControlLL1, "xtraUserControlLL1");
            this.xtraUserControlLL1.Name = "xtraUserControlLL1";
            this.xtraUserControlLL1.NotifyEnabled = true;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // VorerfassungTabelleForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.simpleButtonAddToPerson);
            this.Controls.Add(this.xtraUserControlLL1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButtonAddVorerf);
            this.Controls.Add(this.simpleButtonDelVorerf);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("VorerfassungTabelleForm.IconOptions.Icon")));
            this.Name = "VorerfassungTabelleForm";
            this.Activated += new System.EventHandler(this.VorerfassungTabelleForm_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLohnartFilterungDeaktivieren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDistribution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVorList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVorList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxPersNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxVorname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditLoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditEinheit0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditAnsatz0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditZusatz0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditVon.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditBis.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditVortragenBis.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditVortragenBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditFibuH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFibuH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditFibuS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFibuS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditKst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditSicht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSicht3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditSicht4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSicht4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPopup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRWVerteilung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRWVerteilung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditMenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditStamm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditFibuVerteilung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWithExportFibuVerteilung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditKstVert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLookupKstVert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditSicht3Verteilung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSicht3Verteilung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditSicht4Verteilung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWithExportSicht4Verteilung)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
