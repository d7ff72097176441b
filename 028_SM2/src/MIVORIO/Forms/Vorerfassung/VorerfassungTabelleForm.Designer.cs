using CommonsUI;
using CommonsUI.Controllers.Grid;
using CommonsUI.Properties;
using DevExpress.Utils;
using DevExpress.Utils.MessageData;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using SM2.UIModel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using CommonsUI.UserControls;
using SM2.BIZ.Commons;
using DevExpress.Drawing;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraGrid.Views.Layout;
using static CommonsUI.Controllers.LookupGrid.LayoutEditController;
using static SM2.BIZ.ResourceHelper;
using DevExpress.CodeParser;
using SM2.BIZ.VO;
using SM2.BIZ.BelegSplit;
using CommonsUI.API;
using Payroll.Model;

namespace SM2.Forms.Vorerfassung
{
    partial class VorerfassungTabelleForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VorerfassungTabelleForm));
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            simpleButtonColumnAuswahlVorerf = new DevExpress.XtraEditors.SimpleButton();
            searchControl1 = new DevExpress.XtraEditors.SearchControl();
            gridControlVorList = new DevExpress.XtraGrid.GridControl();
            gridViewVorList = new DevExpress.XtraGrid.Views.Grid.GridView();
            colVorerfassungPersonPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBoxPersNr = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colVorerfassungPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBoxName = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colVorerfassungPersonVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBoxVorname = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colVorerfassungLohnart = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemGridLookUpEditLoa = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridViewLoa = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnLohnart = new DevExpress.XtraGrid.Columns.GridColumn();
            colLoa_Nr = new DevExpress.XtraGrid.Columns.GridColumn();
            loa_colbezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            loa_colbezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            loa_colbezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            loa_colbezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorerfassungEinheit = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorerfassungAnsatz = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorerfassungBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorerfassungZusatzzeile = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorerfassungEinheit0 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEditEinheit0 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colVorerfassungAnsatz0 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEditAnsatz0 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colVorerfassungZusatzzeile0 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEditZusatz0 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colVorerfassungVon = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDateEditVon = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            colVorerfassungBis = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDateEditBis = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            colVorerfassungVortragenBis = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDateEditVortragenBis = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            colVorerfassungLohnstatusDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorerfassungLohnstatusFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorerfassungLohnstatusIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorerfassungLohnstatusEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorerfassungArbeitsort = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorerfassungArbeitsortPlz = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorerfassungAbteilungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorerfassungAbteilungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorerfassungAbteilungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorerfassungAbteilungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorerfassungPensum = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorerfassungFibuH = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemGridLookUpEditFibuH = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridViewFibuH = new DevExpress.XtraGrid.Views.Grid.GridView();
            colFibuHKontonr = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuHBezeichnungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuHBezeichnungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuHBezeichnungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuHBezeichnungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorerfassungFibuS = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemGridLookUpEditFibuS = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridViewFibuS = new DevExpress.XtraGrid.Views.Grid.GridView();
            colfibuskontonr = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuSBezeichnungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuSBezeichnungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuSBezeichnungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuSBezeichnungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorerfassungKst = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemGridLookUpEditKst = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridViewKst = new DevExpress.XtraGrid.Views.Grid.GridView();
            colKstKstNr = new DevExpress.XtraGrid.Columns.GridColumn();
            colKstBezeichnungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colKstBezeichnungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colKstBezeichnungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colKstBezeichnungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorerfassungSicht3 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemGridLookUpEditSicht = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridViewSicht3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSicht3Nr = new DevExpress.XtraGrid.Columns.GridColumn();
            colSicht3BezeichnungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colSicht3BezeichnungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colSicht3BezeichnungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colSicht3BezeichnungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorerfassungSicht4 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemGridLookUpEditSicht4 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridViewSicht4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSicht4Nr = new DevExpress.XtraGrid.Columns.GridColumn();
            colSicht4BezeichnungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colSicht4BezeichnungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colSicht4BezeichnungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colSicht4BezeichnungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colKeyVorerfassung = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnFibuFreeText = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEditFreeFibuText = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            checkEditPopup = new DevExpress.XtraEditors.CheckEdit();
            simpleButtonAktualisierung = new DevExpress.XtraEditors.SimpleButton();
            separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            standaloneBarDockControl2 = new DevExpress.XtraBars.StandaloneBarDockControl();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barButtonItemNew = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemAddPerson = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemImport = new DevExpress.XtraBars.BarButtonItem();
            standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            bar3 = new DevExpress.XtraBars.Bar();
            barButtonItemAddDistribution = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDelDistribution = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            labelControlRWError = new DevExpress.XtraEditors.LabelControl();
            simpleButtonColumnChooserVert = new DevExpress.XtraEditors.SimpleButton();
            gridControlRWVerteilung = new DevExpress.XtraGrid.GridControl();
            gridViewRWVerteilung = new DevExpress.XtraGrid.Views.Grid.GridView();
            colVerteilungLohnart = new DevExpress.XtraGrid.Columns.GridColumn();
            colVerteilungMenge = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEditMenge = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colVerteilungStamm = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEditStamm = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colVerteilungFibuSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemGridLookUpEditFibuVerteilung = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridViewWithExportFibuVerteilung = new DevExpress.XtraGrid.Views.Grid.GridView();
            colkey = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            colVerteilungFibuHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            colVerteilungKst = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemGridLookUpEditKstVert = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridViewLookupKstVert = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            colVerteilungSicht3 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemGridLookUpEditSicht3Verteilung = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridViewSicht3Verteilung = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn94 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn95 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn96 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn97 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn98 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn99 = new DevExpress.XtraGrid.Columns.GridColumn();
            colVerteilungSicht4 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemGridLookUpEditSicht4Verteilung = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridViewWithExportSicht4Verteilung = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn100 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn101 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn102 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn103 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn104 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn105 = new DevExpress.XtraGrid.Columns.GridColumn();
            xtraUserControlLL1 = new CommonsUI.UserControls.XtraUserControlLL();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            bar2 = new DevExpress.XtraBars.Bar();
            separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            pageTitleControl1 = new CommonsUI.UserControls.PageTitleControl();
            xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            barButtonItemDownloadTemplate = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)searchControl1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlVorList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewVorList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBoxPersNr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBoxName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBoxVorname).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEditLoa).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewLoa).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditEinheit0).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditAnsatz0).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditZusatz0).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEditVon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEditVon.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEditBis).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEditBis.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEditVortragenBis).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEditVortragenBis.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEditFibuH).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewFibuH).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEditFibuS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewFibuS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEditKst).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewKst).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEditSicht).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewSicht3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEditSicht4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewSicht4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEditFreeFibuText).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditPopup.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlRWVerteilung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewRWVerteilung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEditMenge).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditStamm).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEditFibuVerteilung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewWithExportFibuVerteilung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEditKstVert).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewLookupKstVert).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEditSicht3Verteilung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewSicht3Verteilung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEditSicht4Verteilung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewWithExportSicht4Verteilung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).BeginInit();
            xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHyperLinkEdit1).BeginInit();
            SuspendLayout();
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.CaptionImageOptions.ImageKey = (string)resources.GetObject("splitContainerControl1.CaptionImageOptions.ImageKey");
            resources.ApplyResources(splitContainerControl1, "splitContainerControl1");
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(gridRowCountControl1);
            splitContainerControl1.Panel1.Controls.Add(simpleButtonColumnAuswahlVorerf);
            splitContainerControl1.Panel1.Controls.Add(searchControl1);
            splitContainerControl1.Panel1.Controls.Add(checkEditPopup);
            splitContainerControl1.Panel1.Controls.Add(simpleButtonAktualisierung);
            splitContainerControl1.Panel1.Controls.Add(gridControlVorList);
            splitContainerControl1.Panel1.MinSize = 300;
            resources.ApplyResources(splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(separatorControl2);
            splitContainerControl1.Panel2.Controls.Add(standaloneBarDockControl2);
            splitContainerControl1.Panel2.Controls.Add(simpleButton1);
            splitContainerControl1.Panel2.Controls.Add(labelControlTitle);
            splitContainerControl1.Panel2.Controls.Add(labelControlRWError);
            splitContainerControl1.Panel2.Controls.Add(simpleButtonColumnChooserVert);
            splitContainerControl1.Panel2.Controls.Add(gridControlRWVerteilung);
            splitContainerControl1.Panel2.MinSize = 300;
            resources.ApplyResources(splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            splitContainerControl1.SplitterPosition = 310;
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(gridRowCountControl1, "gridRowCountControl1");
            gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // simpleButtonColumnAuswahlVorerf
            // 
            resources.ApplyResources(simpleButtonColumnAuswahlVorerf, "simpleButtonColumnAuswahlVorerf");
            simpleButtonColumnAuswahlVorerf.ImageOptions.ImageKey = (string)resources.GetObject("simpleButtonColumnAuswahlVorerf.ImageOptions.ImageKey");
            simpleButtonColumnAuswahlVorerf.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            simpleButtonColumnAuswahlVorerf.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonColumnAuswahlVorerf.ImageOptions.SvgImage");
            simpleButtonColumnAuswahlVorerf.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonColumnAuswahlVorerf.Name = "simpleButtonColumnAuswahlVorerf";
            simpleButtonColumnAuswahlVorerf.Click += simpleButtonColumnAuswahlVorerf_Click;
            // 
            // searchControl1
            // 
            searchControl1.Client = gridControlVorList;
            resources.ApplyResources(searchControl1, "searchControl1");
            searchControl1.Name = "searchControl1";
            searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
            searchControl1.Properties.Client = gridControlVorList;
            searchControl1.Properties.NullValuePrompt = resources.GetString("searchControl1.Properties.NullValuePrompt");
            // 
            // gridControlVorList
            // 
            resources.ApplyResources(gridControlVorList, "gridControlVorList");
            gridControlVorList.DataSource = typeof(VorerfassungModel);
            gridControlVorList.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlVorList.EmbeddedNavigator.Buttons.Append.Hint");
            gridControlVorList.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControlVorList.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControlVorList.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            gridControlVorList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControlVorList.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControlVorList.EmbeddedNavigator.Buttons.Edit.Hint");
            gridControlVorList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControlVorList.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControlVorList.EmbeddedNavigator.Buttons.EndEdit.Hint");
            gridControlVorList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControlVorList.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlVorList.EmbeddedNavigator.Buttons.Remove.Hint");
            gridControlVorList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControlVorList.EmbeddedNavigator.Margin = (System.Windows.Forms.Padding)resources.GetObject("gridControlVorList.EmbeddedNavigator.Margin");
            gridControlVorList.MainView = gridViewVorList;
            gridControlVorList.Name = "gridControlVorList";
            gridControlVorList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemGridLookUpEditLoa, repositoryItemCheckEditEinheit0, repositoryItemCheckEditAnsatz0, repositoryItemCheckEditZusatz0, repositoryItemDateEditVon, repositoryItemDateEditBis, repositoryItemDateEditVortragenBis, repositoryItemGridLookUpEditFibuS, repositoryItemGridLookUpEditFibuH, repositoryItemGridLookUpEditKst, repositoryItemGridLookUpEditSicht, repositoryItemGridLookUpEditSicht4, repositoryItemComboBoxPersNr, repositoryItemComboBoxName, repositoryItemComboBoxVorname, repositoryItemTextEditFreeFibuText });
            gridControlVorList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewVorList });
            gridControlVorList.Load += gridControlVorList_Load;
            // 
            // gridViewVorList
            // 
            gridViewVorList.ColumnPanelRowHeight = 58;
            gridViewVorList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colVorerfassungPersonPersNr, colVorerfassungPersonName, colVorerfassungPersonVorname, colVorerfassungLohnart, colVorerfassungEinheit, colVorerfassungAnsatz, colVorerfassungBezeichnung, colVorerfassungZusatzzeile, colVorerfassungEinheit0, colVorerfassungAnsatz0, colVorerfassungZusatzzeile0, colVorerfassungVon, colVorerfassungBis, colVorerfassungVortragenBis, colVorerfassungLohnstatusDE, colVorerfassungLohnstatusFR, colVorerfassungLohnstatusIT, colVorerfassungLohnstatusEN, colVorerfassungArbeitsort, colVorerfassungArbeitsortPlz, colVorerfassungAbteilungDE, colVorerfassungAbteilungFR, colVorerfassungAbteilungIT, colVorerfassungAbteilungEN, colVorerfassungPensum, colVorerfassungFibuH, colVorerfassungFibuS, colVorerfassungKst, colVorerfassungSicht3, colVorerfassungSicht4, colKeyVorerfassung, gridColumnFibuFreeText });
            gridViewVorList.DetailHeight = 512;
            gridViewVorList.GridControl = gridControlVorList;
            gridViewVorList.Name = "gridViewVorList";
            resources.ApplyResources(gridViewVorList, "gridViewVorList");
            gridViewVorList.OptionsEditForm.PopupEditFormWidth = 914;
            gridViewVorList.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewVorList.OptionsView.ColumnAutoWidth = false;
            gridViewVorList.OptionsView.ShowGroupedColumns = true;
            gridViewVorList.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewVorList.OptionsView.ShowIndicator = false;
            gridViewVorList.RowHeight = 37;
            gridViewVorList.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveHorzScroll;
            gridViewVorList.CustomDrawCell += gridViewVorList_CustomDrawCell;
            gridViewVorList.ShowingEditor += gridViewVorList_ShowingEditor;
            gridViewVorList.FocusedRowChanged += gridViewVorList_FocusedRowChanged;
            gridViewVorList.InvalidRowException += gridViewVorList_InvalidRowException;
            gridViewVorList.ValidateRow += gridViewVorList_ValidateRow;
            gridViewVorList.RowUpdated += gridViewVorList_RowUpdated;
            gridViewVorList.CustomColumnDisplayText += gridViewVorList_CustomColumnDisplayText;
            gridViewVorList.KeyDown += gridViewVorList_KeyDown;
            gridViewVorList.InvalidValueException += gridViewVorList_InvalidValueException;
            // 
            // colVorerfassungPersonPersNr
            // 
            colVorerfassungPersonPersNr.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungPersonPersNr.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungPersonPersNr, "colVorerfassungPersonPersNr");
            colVorerfassungPersonPersNr.ColumnEdit = repositoryItemComboBoxPersNr;
            colVorerfassungPersonPersNr.FieldName = "PersNr";
            colVorerfassungPersonPersNr.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            colVorerfassungPersonPersNr.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            colVorerfassungPersonPersNr.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungPersonPersNr.ImageOptions.ImageKey");
            colVorerfassungPersonPersNr.MinWidth = 26;
            colVorerfassungPersonPersNr.Name = "colVorerfassungPersonPersNr";
            colVorerfassungPersonPersNr.OptionsColumn.AllowShowHide = false;
            colVorerfassungPersonPersNr.OptionsColumn.ShowInCustomizationForm = false;
            colVorerfassungPersonPersNr.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // repositoryItemComboBoxPersNr
            // 
            resources.ApplyResources(repositoryItemComboBoxPersNr, "repositoryItemComboBoxPersNr");
            repositoryItemComboBoxPersNr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemComboBoxPersNr.Buttons")) });
            repositoryItemComboBoxPersNr.Name = "repositoryItemComboBoxPersNr";
            repositoryItemComboBoxPersNr.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colVorerfassungPersonName
            // 
            colVorerfassungPersonName.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungPersonName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungPersonName, "colVorerfassungPersonName");
            colVorerfassungPersonName.ColumnEdit = repositoryItemComboBoxName;
            colVorerfassungPersonName.FieldName = "Name";
            colVorerfassungPersonName.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            colVorerfassungPersonName.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            colVorerfassungPersonName.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungPersonName.ImageOptions.ImageKey");
            colVorerfassungPersonName.MinWidth = 26;
            colVorerfassungPersonName.Name = "colVorerfassungPersonName";
            colVorerfassungPersonName.OptionsColumn.AllowShowHide = false;
            colVorerfassungPersonName.OptionsColumn.ShowInCustomizationForm = false;
            colVorerfassungPersonName.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // repositoryItemComboBoxName
            // 
            resources.ApplyResources(repositoryItemComboBoxName, "repositoryItemComboBoxName");
            repositoryItemComboBoxName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemComboBoxName.Buttons")) });
            repositoryItemComboBoxName.Name = "repositoryItemComboBoxName";
            repositoryItemComboBoxName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colVorerfassungPersonVorname
            // 
            colVorerfassungPersonVorname.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungPersonVorname.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungPersonVorname, "colVorerfassungPersonVorname");
            colVorerfassungPersonVorname.ColumnEdit = repositoryItemComboBoxVorname;
            colVorerfassungPersonVorname.FieldName = "Vorname";
            colVorerfassungPersonVorname.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            colVorerfassungPersonVorname.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            colVorerfassungPersonVorname.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungPersonVorname.ImageOptions.ImageKey");
            colVorerfassungPersonVorname.MinWidth = 26;
            colVorerfassungPersonVorname.Name = "colVorerfassungPersonVorname";
            colVorerfassungPersonVorname.OptionsColumn.AllowShowHide = false;
            colVorerfassungPersonVorname.OptionsColumn.ShowInCustomizationForm = false;
            colVorerfassungPersonVorname.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // repositoryItemComboBoxVorname
            // 
            resources.ApplyResources(repositoryItemComboBoxVorname, "repositoryItemComboBoxVorname");
            repositoryItemComboBoxVorname.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemComboBoxVorname.Buttons")) });
            repositoryItemComboBoxVorname.Name = "repositoryItemComboBoxVorname";
            repositoryItemComboBoxVorname.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colVorerfassungLohnart
            // 
            colVorerfassungLohnart.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungLohnart.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungLohnart, "colVorerfassungLohnart");
            colVorerfassungLohnart.ColumnEdit = repositoryItemGridLookUpEditLoa;
            colVorerfassungLohnart.FieldName = "Lohnart";
            colVorerfassungLohnart.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            colVorerfassungLohnart.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            colVorerfassungLohnart.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungLohnart.ImageOptions.ImageKey");
            colVorerfassungLohnart.MinWidth = 26;
            colVorerfassungLohnart.Name = "colVorerfassungLohnart";
            colVorerfassungLohnart.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // repositoryItemGridLookUpEditLoa
            // 
            resources.ApplyResources(repositoryItemGridLookUpEditLoa, "repositoryItemGridLookUpEditLoa");
            repositoryItemGridLookUpEditLoa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemGridLookUpEditLoa.Buttons")) });
            repositoryItemGridLookUpEditLoa.DisplayMember = "Key_Lohnart";
            repositoryItemGridLookUpEditLoa.Name = "repositoryItemGridLookUpEditLoa";
            repositoryItemGridLookUpEditLoa.PopupView = gridViewLoa;
            repositoryItemGridLookUpEditLoa.EditValueChanged += repositoryItemGridLookUpEditLoa_EditValueChanged;
            repositoryItemGridLookUpEditLoa.CustomDisplayText += repositoryItemGridLookUpEditLoa_CustomDisplayText;
            // 
            // gridViewLoa
            // 
            gridViewLoa.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumnLohnart, colLoa_Nr, loa_colbezeichnung0, loa_colbezeichnung1, loa_colbezeichnung2, loa_colbezeichnung3 });
            gridViewLoa.DetailHeight = 512;
            gridViewLoa.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridViewLoa.Name = "gridViewLoa";
            gridViewLoa.OptionsEditForm.PopupEditFormWidth = 914;
            gridViewLoa.OptionsFind.AlwaysVisible = true;
            gridViewLoa.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewLoa.OptionsView.ShowAutoFilterRow = true;
            gridViewLoa.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnLohnart
            // 
            gridColumnLohnart.AppearanceCell.Options.UseTextOptions = true;
            gridColumnLohnart.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gridColumnLohnart, "gridColumnLohnart");
            gridColumnLohnart.FieldName = "Key_Lohnart";
            gridColumnLohnart.ImageOptions.ImageKey = (string)resources.GetObject("gridColumnLohnart.ImageOptions.ImageKey");
            gridColumnLohnart.MinWidth = 26;
            gridColumnLohnart.Name = "gridColumnLohnart";
            gridColumnLohnart.OptionsColumn.AllowEdit = false;
            // 
            // colLoa_Nr
            // 
            resources.ApplyResources(colLoa_Nr, "colLoa_Nr");
            colLoa_Nr.FieldName = "Loa_Nr";
            colLoa_Nr.ImageOptions.ImageKey = (string)resources.GetObject("colLoa_Nr.ImageOptions.ImageKey");
            colLoa_Nr.MinWidth = 26;
            colLoa_Nr.Name = "colLoa_Nr";
            colLoa_Nr.OptionsColumn.AllowEdit = false;
            // 
            // loa_colbezeichnung0
            // 
            resources.ApplyResources(loa_colbezeichnung0, "loa_colbezeichnung0");
            loa_colbezeichnung0.FieldName = "Bezeichnung0";
            loa_colbezeichnung0.ImageOptions.ImageKey = (string)resources.GetObject("loa_colbezeichnung0.ImageOptions.ImageKey");
            loa_colbezeichnung0.MinWidth = 26;
            loa_colbezeichnung0.Name = "loa_colbezeichnung0";
            loa_colbezeichnung0.OptionsColumn.AllowEdit = false;
            // 
            // loa_colbezeichnung1
            // 
            resources.ApplyResources(loa_colbezeichnung1, "loa_colbezeichnung1");
            loa_colbezeichnung1.FieldName = "Bezeichnung1";
            loa_colbezeichnung1.ImageOptions.ImageKey = (string)resources.GetObject("loa_colbezeichnung1.ImageOptions.ImageKey");
            loa_colbezeichnung1.MinWidth = 26;
            loa_colbezeichnung1.Name = "loa_colbezeichnung1";
            // 
            // loa_colbezeichnung2
            // 
            resources.ApplyResources(loa_colbezeichnung2, "loa_colbezeichnung2");
            loa_colbezeichnung2.FieldName = "Bezeichnung2";
            loa_colbezeichnung2.ImageOptions.ImageKey = (string)resources.GetObject("loa_colbezeichnung2.ImageOptions.ImageKey");
            loa_colbezeichnung2.MinWidth = 26;
            loa_colbezeichnung2.Name = "loa_colbezeichnung2";
            // 
            // loa_colbezeichnung3
            // 
            resources.ApplyResources(loa_colbezeichnung3, "loa_colbezeichnung3");
            loa_colbezeichnung3.FieldName = "Bezeichnung3";
            loa_colbezeichnung3.ImageOptions.ImageKey = (string)resources.GetObject("loa_colbezeichnung3.ImageOptions.ImageKey");
            loa_colbezeichnung3.MinWidth = 26;
            loa_colbezeichnung3.Name = "loa_colbezeichnung3";
            // 
            // colVorerfassungEinheit
            // 
            colVorerfassungEinheit.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungEinheit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungEinheit, "colVorerfassungEinheit");
            colVorerfassungEinheit.FieldName = "Vorerfassung.einheit";
            colVorerfassungEinheit.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungEinheit.ImageOptions.ImageKey");
            colVorerfassungEinheit.MinWidth = 26;
            colVorerfassungEinheit.Name = "colVorerfassungEinheit";
            colVorerfassungEinheit.OptionsColumn.AllowShowHide = false;
            colVorerfassungEinheit.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colVorerfassungAnsatz
            // 
            colVorerfassungAnsatz.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungAnsatz.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungAnsatz, "colVorerfassungAnsatz");
            colVorerfassungAnsatz.FieldName = "Vorerfassung.ansatz";
            colVorerfassungAnsatz.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungAnsatz.ImageOptions.ImageKey");
            colVorerfassungAnsatz.MinWidth = 26;
            colVorerfassungAnsatz.Name = "colVorerfassungAnsatz";
            colVorerfassungAnsatz.OptionsColumn.AllowShowHide = false;
            colVorerfassungAnsatz.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colVorerfassungBezeichnung
            // 
            colVorerfassungBezeichnung.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungBezeichnung.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungBezeichnung, "colVorerfassungBezeichnung");
            colVorerfassungBezeichnung.FieldName = "Vorerfassung.Bezeichnung";
            colVorerfassungBezeichnung.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungBezeichnung.ImageOptions.ImageKey");
            colVorerfassungBezeichnung.MinWidth = 26;
            colVorerfassungBezeichnung.Name = "colVorerfassungBezeichnung";
            colVorerfassungBezeichnung.OptionsColumn.AllowShowHide = false;
            colVorerfassungBezeichnung.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colVorerfassungZusatzzeile
            // 
            colVorerfassungZusatzzeile.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungZusatzzeile.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungZusatzzeile, "colVorerfassungZusatzzeile");
            colVorerfassungZusatzzeile.FieldName = "Vorerfassung.Zusatzzeile";
            colVorerfassungZusatzzeile.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungZusatzzeile.ImageOptions.ImageKey");
            colVorerfassungZusatzzeile.MinWidth = 26;
            colVorerfassungZusatzzeile.Name = "colVorerfassungZusatzzeile";
            // 
            // colVorerfassungEinheit0
            // 
            colVorerfassungEinheit0.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungEinheit0.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungEinheit0, "colVorerfassungEinheit0");
            colVorerfassungEinheit0.ColumnEdit = repositoryItemCheckEditEinheit0;
            colVorerfassungEinheit0.FieldName = "Vorerfassung.IsEinheitNull";
            colVorerfassungEinheit0.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungEinheit0.ImageOptions.ImageKey");
            colVorerfassungEinheit0.MinWidth = 26;
            colVorerfassungEinheit0.Name = "colVorerfassungEinheit0";
            // 
            // repositoryItemCheckEditEinheit0
            // 
            resources.ApplyResources(repositoryItemCheckEditEinheit0, "repositoryItemCheckEditEinheit0");
            repositoryItemCheckEditEinheit0.Name = "repositoryItemCheckEditEinheit0";
            // 
            // colVorerfassungAnsatz0
            // 
            colVorerfassungAnsatz0.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungAnsatz0.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungAnsatz0, "colVorerfassungAnsatz0");
            colVorerfassungAnsatz0.ColumnEdit = repositoryItemCheckEditAnsatz0;
            colVorerfassungAnsatz0.FieldName = "Vorerfassung.IsAnsatzNull";
            colVorerfassungAnsatz0.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungAnsatz0.ImageOptions.ImageKey");
            colVorerfassungAnsatz0.MinWidth = 26;
            colVorerfassungAnsatz0.Name = "colVorerfassungAnsatz0";
            // 
            // repositoryItemCheckEditAnsatz0
            // 
            resources.ApplyResources(repositoryItemCheckEditAnsatz0, "repositoryItemCheckEditAnsatz0");
            repositoryItemCheckEditAnsatz0.Name = "repositoryItemCheckEditAnsatz0";
            // 
            // colVorerfassungZusatzzeile0
            // 
            colVorerfassungZusatzzeile0.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungZusatzzeile0.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungZusatzzeile0, "colVorerfassungZusatzzeile0");
            colVorerfassungZusatzzeile0.ColumnEdit = repositoryItemCheckEditZusatz0;
            colVorerfassungZusatzzeile0.FieldName = "Vorerfassung.Zusatzzeilenull";
            colVorerfassungZusatzzeile0.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungZusatzzeile0.ImageOptions.ImageKey");
            colVorerfassungZusatzzeile0.MinWidth = 26;
            colVorerfassungZusatzzeile0.Name = "colVorerfassungZusatzzeile0";
            // 
            // repositoryItemCheckEditZusatz0
            // 
            resources.ApplyResources(repositoryItemCheckEditZusatz0, "repositoryItemCheckEditZusatz0");
            repositoryItemCheckEditZusatz0.Name = "repositoryItemCheckEditZusatz0";
            // 
            // colVorerfassungVon
            // 
            colVorerfassungVon.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungVon.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungVon, "colVorerfassungVon");
            colVorerfassungVon.ColumnEdit = repositoryItemDateEditVon;
            colVorerfassungVon.DisplayFormat.FormatString = "dd.MM.yyyy";
            colVorerfassungVon.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colVorerfassungVon.FieldName = "Vorerfassung.gueltig_von";
            colVorerfassungVon.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungVon.ImageOptions.ImageKey");
            colVorerfassungVon.MinWidth = 26;
            colVorerfassungVon.Name = "colVorerfassungVon";
            // 
            // repositoryItemDateEditVon
            // 
            resources.ApplyResources(repositoryItemDateEditVon, "repositoryItemDateEditVon");
            repositoryItemDateEditVon.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemDateEditVon.Buttons")) });
            repositoryItemDateEditVon.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemDateEditVon.CalendarTimeProperties.Buttons")) });
            repositoryItemDateEditVon.Name = "repositoryItemDateEditVon";
            // 
            // colVorerfassungBis
            // 
            colVorerfassungBis.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungBis.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungBis, "colVorerfassungBis");
            colVorerfassungBis.ColumnEdit = repositoryItemDateEditBis;
            colVorerfassungBis.DisplayFormat.FormatString = "dd.MM.yyyy";
            colVorerfassungBis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colVorerfassungBis.FieldName = "Vorerfassung.gueltig_bis";
            colVorerfassungBis.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungBis.ImageOptions.ImageKey");
            colVorerfassungBis.MinWidth = 26;
            colVorerfassungBis.Name = "colVorerfassungBis";
            // 
            // repositoryItemDateEditBis
            // 
            resources.ApplyResources(repositoryItemDateEditBis, "repositoryItemDateEditBis");
            repositoryItemDateEditBis.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemDateEditBis.Buttons")) });
            repositoryItemDateEditBis.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemDateEditBis.CalendarTimeProperties.Buttons")) });
            repositoryItemDateEditBis.Name = "repositoryItemDateEditBis";
            // 
            // colVorerfassungVortragenBis
            // 
            colVorerfassungVortragenBis.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungVortragenBis.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungVortragenBis, "colVorerfassungVortragenBis");
            colVorerfassungVortragenBis.ColumnEdit = repositoryItemDateEditVortragenBis;
            colVorerfassungVortragenBis.DisplayFormat.FormatString = "dd.MM.yyyy";
            colVorerfassungVortragenBis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colVorerfassungVortragenBis.FieldName = "Vorerfassung.vortragen_bis";
            colVorerfassungVortragenBis.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungVortragenBis.ImageOptions.ImageKey");
            colVorerfassungVortragenBis.MinWidth = 26;
            colVorerfassungVortragenBis.Name = "colVorerfassungVortragenBis";
            // 
            // repositoryItemDateEditVortragenBis
            // 
            resources.ApplyResources(repositoryItemDateEditVortragenBis, "repositoryItemDateEditVortragenBis");
            repositoryItemDateEditVortragenBis.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemDateEditVortragenBis.Buttons")) });
            repositoryItemDateEditVortragenBis.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemDateEditVortragenBis.CalendarTimeProperties.Buttons")) });
            repositoryItemDateEditVortragenBis.Name = "repositoryItemDateEditVortragenBis";
            // 
            // colVorerfassungLohnstatusDE
            // 
            colVorerfassungLohnstatusDE.AppearanceCell.BackColor = SystemColors.ButtonFace;
            colVorerfassungLohnstatusDE.AppearanceCell.Options.UseBackColor = true;
            colVorerfassungLohnstatusDE.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungLohnstatusDE.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            colVorerfassungLohnstatusDE.FieldName = "Person.LohncodeDE";
            colVorerfassungLohnstatusDE.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungLohnstatusDE.ImageOptions.ImageKey");
            colVorerfassungLohnstatusDE.MinWidth = 26;
            colVorerfassungLohnstatusDE.Name = "colVorerfassungLohnstatusDE";
            colVorerfassungLohnstatusDE.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colVorerfassungLohnstatusDE, "colVorerfassungLohnstatusDE");
            // 
            // colVorerfassungLohnstatusFR
            // 
            colVorerfassungLohnstatusFR.AppearanceCell.BackColor = SystemColors.ButtonFace;
            colVorerfassungLohnstatusFR.AppearanceCell.Options.UseBackColor = true;
            colVorerfassungLohnstatusFR.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungLohnstatusFR.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            colVorerfassungLohnstatusFR.FieldName = "Person.LohncodeFR";
            colVorerfassungLohnstatusFR.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungLohnstatusFR.ImageOptions.ImageKey");
            colVorerfassungLohnstatusFR.MinWidth = 26;
            colVorerfassungLohnstatusFR.Name = "colVorerfassungLohnstatusFR";
            colVorerfassungLohnstatusFR.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colVorerfassungLohnstatusFR, "colVorerfassungLohnstatusFR");
            // 
            // colVorerfassungLohnstatusIT
            // 
            colVorerfassungLohnstatusIT.AppearanceCell.BackColor = SystemColors.ButtonFace;
            colVorerfassungLohnstatusIT.AppearanceCell.Options.UseBackColor = true;
            colVorerfassungLohnstatusIT.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungLohnstatusIT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            colVorerfassungLohnstatusIT.FieldName = "Person.LohncodeIT";
            colVorerfassungLohnstatusIT.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungLohnstatusIT.ImageOptions.ImageKey");
            colVorerfassungLohnstatusIT.MinWidth = 26;
            colVorerfassungLohnstatusIT.Name = "colVorerfassungLohnstatusIT";
            colVorerfassungLohnstatusIT.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colVorerfassungLohnstatusIT, "colVorerfassungLohnstatusIT");
            // 
            // colVorerfassungLohnstatusEN
            // 
            colVorerfassungLohnstatusEN.AppearanceCell.BackColor = SystemColors.ButtonFace;
            colVorerfassungLohnstatusEN.AppearanceCell.Options.UseBackColor = true;
            colVorerfassungLohnstatusEN.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungLohnstatusEN.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            colVorerfassungLohnstatusEN.FieldName = "Person.LohncodeEN";
            colVorerfassungLohnstatusEN.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungLohnstatusEN.ImageOptions.ImageKey");
            colVorerfassungLohnstatusEN.MinWidth = 26;
            colVorerfassungLohnstatusEN.Name = "colVorerfassungLohnstatusEN";
            colVorerfassungLohnstatusEN.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colVorerfassungLohnstatusEN, "colVorerfassungLohnstatusEN");
            // 
            // colVorerfassungArbeitsort
            // 
            colVorerfassungArbeitsort.AppearanceCell.BackColor = SystemColors.ButtonFace;
            colVorerfassungArbeitsort.AppearanceCell.Options.UseBackColor = true;
            colVorerfassungArbeitsort.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungArbeitsort.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungArbeitsort, "colVorerfassungArbeitsort");
            colVorerfassungArbeitsort.FieldName = "Person.Ort";
            colVorerfassungArbeitsort.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungArbeitsort.ImageOptions.ImageKey");
            colVorerfassungArbeitsort.MinWidth = 26;
            colVorerfassungArbeitsort.Name = "colVorerfassungArbeitsort";
            colVorerfassungArbeitsort.OptionsColumn.AllowEdit = false;
            // 
            // colVorerfassungArbeitsortPlz
            // 
            colVorerfassungArbeitsortPlz.AppearanceCell.BackColor = SystemColors.ButtonFace;
            colVorerfassungArbeitsortPlz.AppearanceCell.Options.UseBackColor = true;
            colVorerfassungArbeitsortPlz.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungArbeitsortPlz.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungArbeitsortPlz, "colVorerfassungArbeitsortPlz");
            colVorerfassungArbeitsortPlz.FieldName = "Person.PLZ";
            colVorerfassungArbeitsortPlz.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungArbeitsortPlz.ImageOptions.ImageKey");
            colVorerfassungArbeitsortPlz.MinWidth = 26;
            colVorerfassungArbeitsortPlz.Name = "colVorerfassungArbeitsortPlz";
            colVorerfassungArbeitsortPlz.OptionsColumn.AllowEdit = false;
            // 
            // colVorerfassungAbteilungDE
            // 
            colVorerfassungAbteilungDE.AppearanceCell.BackColor = SystemColors.ButtonFace;
            colVorerfassungAbteilungDE.AppearanceCell.Options.UseBackColor = true;
            colVorerfassungAbteilungDE.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungAbteilungDE.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            colVorerfassungAbteilungDE.FieldName = "Person.AbteilungDE";
            colVorerfassungAbteilungDE.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungAbteilungDE.ImageOptions.ImageKey");
            colVorerfassungAbteilungDE.MinWidth = 26;
            colVorerfassungAbteilungDE.Name = "colVorerfassungAbteilungDE";
            colVorerfassungAbteilungDE.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colVorerfassungAbteilungDE, "colVorerfassungAbteilungDE");
            // 
            // colVorerfassungAbteilungFR
            // 
            colVorerfassungAbteilungFR.AppearanceCell.BackColor = SystemColors.ButtonFace;
            colVorerfassungAbteilungFR.AppearanceCell.Options.UseBackColor = true;
            colVorerfassungAbteilungFR.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungAbteilungFR.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            colVorerfassungAbteilungFR.FieldName = "Person.AbteilungFR";
            colVorerfassungAbteilungFR.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungAbteilungFR.ImageOptions.ImageKey");
            colVorerfassungAbteilungFR.MinWidth = 26;
            colVorerfassungAbteilungFR.Name = "colVorerfassungAbteilungFR";
            colVorerfassungAbteilungFR.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colVorerfassungAbteilungFR, "colVorerfassungAbteilungFR");
            // 
            // colVorerfassungAbteilungIT
            // 
            colVorerfassungAbteilungIT.AppearanceCell.BackColor = SystemColors.ButtonFace;
            colVorerfassungAbteilungIT.AppearanceCell.Options.UseBackColor = true;
            colVorerfassungAbteilungIT.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungAbteilungIT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            colVorerfassungAbteilungIT.FieldName = "Person.AbteilungIT";
            colVorerfassungAbteilungIT.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungAbteilungIT.ImageOptions.ImageKey");
            colVorerfassungAbteilungIT.MinWidth = 26;
            colVorerfassungAbteilungIT.Name = "colVorerfassungAbteilungIT";
            colVorerfassungAbteilungIT.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colVorerfassungAbteilungIT, "colVorerfassungAbteilungIT");
            // 
            // colVorerfassungAbteilungEN
            // 
            colVorerfassungAbteilungEN.AppearanceCell.BackColor = SystemColors.ButtonFace;
            colVorerfassungAbteilungEN.AppearanceCell.Options.UseBackColor = true;
            colVorerfassungAbteilungEN.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungAbteilungEN.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            colVorerfassungAbteilungEN.FieldName = "Person.AbteilungEN";
            colVorerfassungAbteilungEN.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungAbteilungEN.ImageOptions.ImageKey");
            colVorerfassungAbteilungEN.MinWidth = 26;
            colVorerfassungAbteilungEN.Name = "colVorerfassungAbteilungEN";
            colVorerfassungAbteilungEN.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colVorerfassungAbteilungEN, "colVorerfassungAbteilungEN");
            // 
            // colVorerfassungPensum
            // 
            colVorerfassungPensum.AppearanceCell.BackColor = SystemColors.ButtonFace;
            colVorerfassungPensum.AppearanceCell.Options.UseBackColor = true;
            colVorerfassungPensum.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungPensum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungPensum, "colVorerfassungPensum");
            colVorerfassungPensum.FieldName = "Stelle.Stelle_Pensum";
            colVorerfassungPensum.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungPensum.ImageOptions.ImageKey");
            colVorerfassungPensum.MinWidth = 26;
            colVorerfassungPensum.Name = "colVorerfassungPensum";
            colVorerfassungPensum.OptionsColumn.AllowEdit = false;
            // 
            // colVorerfassungFibuH
            // 
            colVorerfassungFibuH.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungFibuH.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungFibuH, "colVorerfassungFibuH");
            colVorerfassungFibuH.ColumnEdit = repositoryItemGridLookUpEditFibuH;
            colVorerfassungFibuH.FieldName = "Vorerfassung.fibuhaben";
            colVorerfassungFibuH.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungFibuH.ImageOptions.ImageKey");
            colVorerfassungFibuH.MinWidth = 26;
            colVorerfassungFibuH.Name = "colVorerfassungFibuH";
            // 
            // repositoryItemGridLookUpEditFibuH
            // 
            resources.ApplyResources(repositoryItemGridLookUpEditFibuH, "repositoryItemGridLookUpEditFibuH");
            repositoryItemGridLookUpEditFibuH.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemGridLookUpEditFibuH.Buttons")) });
            repositoryItemGridLookUpEditFibuH.DisplayMember = "fibukontonr";
            repositoryItemGridLookUpEditFibuH.Name = "repositoryItemGridLookUpEditFibuH";
            repositoryItemGridLookUpEditFibuH.PopupView = gridViewFibuH;
            repositoryItemGridLookUpEditFibuH.EditValueChanged += repositoryItemGridLookUpEditFibuH_EditValueChanged;
            repositoryItemGridLookUpEditFibuH.CustomDisplayText += repositoryItemGridLookUpEditFibuH_CustomDisplayText;
            // 
            // gridViewFibuH
            // 
            gridViewFibuH.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colFibuHKontonr, colFibuHBezeichnungDE, colFibuHBezeichnungFR, colFibuHBezeichnungIT, colFibuHBezeichnungEN });
            gridViewFibuH.DetailHeight = 512;
            gridViewFibuH.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridViewFibuH.Name = "gridViewFibuH";
            gridViewFibuH.OptionsEditForm.PopupEditFormWidth = 914;
            gridViewFibuH.OptionsFind.AlwaysVisible = true;
            gridViewFibuH.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewFibuH.OptionsView.ShowGroupPanel = false;
            // 
            // colFibuHKontonr
            // 
            resources.ApplyResources(colFibuHKontonr, "colFibuHKontonr");
            colFibuHKontonr.FieldName = "fibukontonr";
            colFibuHKontonr.ImageOptions.ImageKey = (string)resources.GetObject("colFibuHKontonr.ImageOptions.ImageKey");
            colFibuHKontonr.MinWidth = 26;
            colFibuHKontonr.Name = "colFibuHKontonr";
            // 
            // colFibuHBezeichnungDE
            // 
            resources.ApplyResources(colFibuHBezeichnungDE, "colFibuHBezeichnungDE");
            colFibuHBezeichnungDE.FieldName = "Bezeichnung0";
            colFibuHBezeichnungDE.ImageOptions.ImageKey = (string)resources.GetObject("colFibuHBezeichnungDE.ImageOptions.ImageKey");
            colFibuHBezeichnungDE.MinWidth = 26;
            colFibuHBezeichnungDE.Name = "colFibuHBezeichnungDE";
            // 
            // colFibuHBezeichnungFR
            // 
            resources.ApplyResources(colFibuHBezeichnungFR, "colFibuHBezeichnungFR");
            colFibuHBezeichnungFR.FieldName = "Bezeichnung1";
            colFibuHBezeichnungFR.ImageOptions.ImageKey = (string)resources.GetObject("colFibuHBezeichnungFR.ImageOptions.ImageKey");
            colFibuHBezeichnungFR.MinWidth = 26;
            colFibuHBezeichnungFR.Name = "colFibuHBezeichnungFR";
            // 
            // colFibuHBezeichnungIT
            // 
            resources.ApplyResources(colFibuHBezeichnungIT, "colFibuHBezeichnungIT");
            colFibuHBezeichnungIT.FieldName = "Bezeichnung2";
            colFibuHBezeichnungIT.ImageOptions.ImageKey = (string)resources.GetObject("colFibuHBezeichnungIT.ImageOptions.ImageKey");
            colFibuHBezeichnungIT.MinWidth = 26;
            colFibuHBezeichnungIT.Name = "colFibuHBezeichnungIT";
            // 
            // colFibuHBezeichnungEN
            // 
            resources.ApplyResources(colFibuHBezeichnungEN, "colFibuHBezeichnungEN");
            colFibuHBezeichnungEN.FieldName = "Bezeichnung3";
            colFibuHBezeichnungEN.ImageOptions.ImageKey = (string)resources.GetObject("colFibuHBezeichnungEN.ImageOptions.ImageKey");
            colFibuHBezeichnungEN.MinWidth = 26;
            colFibuHBezeichnungEN.Name = "colFibuHBezeichnungEN";
            // 
            // colVorerfassungFibuS
            // 
            colVorerfassungFibuS.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungFibuS.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungFibuS, "colVorerfassungFibuS");
            colVorerfassungFibuS.ColumnEdit = repositoryItemGridLookUpEditFibuS;
            colVorerfassungFibuS.FieldName = "Vorerfassung.fibusoll";
            colVorerfassungFibuS.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungFibuS.ImageOptions.ImageKey");
            colVorerfassungFibuS.MinWidth = 26;
            colVorerfassungFibuS.Name = "colVorerfassungFibuS";
            // 
            // repositoryItemGridLookUpEditFibuS
            // 
            resources.ApplyResources(repositoryItemGridLookUpEditFibuS, "repositoryItemGridLookUpEditFibuS");
            repositoryItemGridLookUpEditFibuS.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemGridLookUpEditFibuS.Buttons")) });
            repositoryItemGridLookUpEditFibuS.DisplayMember = "fibukontonr";
            repositoryItemGridLookUpEditFibuS.Name = "repositoryItemGridLookUpEditFibuS";
            repositoryItemGridLookUpEditFibuS.PopupView = gridViewFibuS;
            repositoryItemGridLookUpEditFibuS.EditValueChanged += repositoryItemGridLookUpEditFibuS_EditValueChanged;
            repositoryItemGridLookUpEditFibuS.CustomDisplayText += repositoryItemGridLookUpEditFibuS_CustomDisplayText;
            // 
            // gridViewFibuS
            // 
            gridViewFibuS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colfibuskontonr, colFibuSBezeichnungDE, colFibuSBezeichnungFR, colFibuSBezeichnungIT, colFibuSBezeichnungEN });
            gridViewFibuS.DetailHeight = 512;
            gridViewFibuS.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridViewFibuS.Name = "gridViewFibuS";
            gridViewFibuS.OptionsEditForm.PopupEditFormWidth = 914;
            gridViewFibuS.OptionsFind.AlwaysVisible = true;
            gridViewFibuS.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewFibuS.OptionsView.ShowGroupPanel = false;
            // 
            // colfibuskontonr
            // 
            resources.ApplyResources(colfibuskontonr, "colfibuskontonr");
            colfibuskontonr.FieldName = "fibukontonr";
            colfibuskontonr.ImageOptions.ImageKey = (string)resources.GetObject("colfibuskontonr.ImageOptions.ImageKey");
            colfibuskontonr.MinWidth = 26;
            colfibuskontonr.Name = "colfibuskontonr";
            // 
            // colFibuSBezeichnungDE
            // 
            resources.ApplyResources(colFibuSBezeichnungDE, "colFibuSBezeichnungDE");
            colFibuSBezeichnungDE.FieldName = "Bezeichnung0";
            colFibuSBezeichnungDE.ImageOptions.ImageKey = (string)resources.GetObject("colFibuSBezeichnungDE.ImageOptions.ImageKey");
            colFibuSBezeichnungDE.MinWidth = 26;
            colFibuSBezeichnungDE.Name = "colFibuSBezeichnungDE";
            // 
            // colFibuSBezeichnungFR
            // 
            resources.ApplyResources(colFibuSBezeichnungFR, "colFibuSBezeichnungFR");
            colFibuSBezeichnungFR.FieldName = "Bezeichnung1";
            colFibuSBezeichnungFR.ImageOptions.ImageKey = (string)resources.GetObject("colFibuSBezeichnungFR.ImageOptions.ImageKey");
            colFibuSBezeichnungFR.MinWidth = 26;
            colFibuSBezeichnungFR.Name = "colFibuSBezeichnungFR";
            // 
            // colFibuSBezeichnungIT
            // 
            resources.ApplyResources(colFibuSBezeichnungIT, "colFibuSBezeichnungIT");
            colFibuSBezeichnungIT.FieldName = "Bezeichnung2";
            colFibuSBezeichnungIT.ImageOptions.ImageKey = (string)resources.GetObject("colFibuSBezeichnungIT.ImageOptions.ImageKey");
            colFibuSBezeichnungIT.MinWidth = 26;
            colFibuSBezeichnungIT.Name = "colFibuSBezeichnungIT";
            // 
            // colFibuSBezeichnungEN
            // 
            resources.ApplyResources(colFibuSBezeichnungEN, "colFibuSBezeichnungEN");
            colFibuSBezeichnungEN.FieldName = "Bezeichnung3";
            colFibuSBezeichnungEN.ImageOptions.ImageKey = (string)resources.GetObject("colFibuSBezeichnungEN.ImageOptions.ImageKey");
            colFibuSBezeichnungEN.MinWidth = 26;
            colFibuSBezeichnungEN.Name = "colFibuSBezeichnungEN";
            // 
            // colVorerfassungKst
            // 
            colVorerfassungKst.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungKst.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungKst, "colVorerfassungKst");
            colVorerfassungKst.ColumnEdit = repositoryItemGridLookUpEditKst;
            colVorerfassungKst.FieldName = "Vorerfassung.kstkey";
            colVorerfassungKst.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungKst.ImageOptions.ImageKey");
            colVorerfassungKst.MinWidth = 26;
            colVorerfassungKst.Name = "colVorerfassungKst";
            // 
            // repositoryItemGridLookUpEditKst
            // 
            resources.ApplyResources(repositoryItemGridLookUpEditKst, "repositoryItemGridLookUpEditKst");
            repositoryItemGridLookUpEditKst.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemGridLookUpEditKst.Buttons")) });
            repositoryItemGridLookUpEditKst.DisplayMember = "kstnr";
            repositoryItemGridLookUpEditKst.Name = "repositoryItemGridLookUpEditKst";
            repositoryItemGridLookUpEditKst.PopupView = gridViewKst;
            repositoryItemGridLookUpEditKst.EditValueChanged += repositoryItemGridLookUpEditKst_EditValueChanged;
            repositoryItemGridLookUpEditKst.CustomDisplayText += repositoryItemGridLookUpEditKst_CustomDisplayText;
            // 
            // gridViewKst
            // 
            gridViewKst.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colKstKstNr, colKstBezeichnungDE, colKstBezeichnungFR, colKstBezeichnungIT, colKstBezeichnungEN });
            gridViewKst.DetailHeight = 512;
            gridViewKst.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridViewKst.Name = "gridViewKst";
            gridViewKst.OptionsEditForm.PopupEditFormWidth = 914;
            gridViewKst.OptionsFind.AlwaysVisible = true;
            gridViewKst.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewKst.OptionsView.ShowGroupPanel = false;
            // 
            // colKstKstNr
            // 
            resources.ApplyResources(colKstKstNr, "colKstKstNr");
            colKstKstNr.FieldName = "kstnr";
            colKstKstNr.ImageOptions.ImageKey = (string)resources.GetObject("colKstKstNr.ImageOptions.ImageKey");
            colKstKstNr.MinWidth = 26;
            colKstKstNr.Name = "colKstKstNr";
            // 
            // colKstBezeichnungDE
            // 
            resources.ApplyResources(colKstBezeichnungDE, "colKstBezeichnungDE");
            colKstBezeichnungDE.FieldName = "Bezeichnung0";
            colKstBezeichnungDE.ImageOptions.ImageKey = (string)resources.GetObject("colKstBezeichnungDE.ImageOptions.ImageKey");
            colKstBezeichnungDE.MinWidth = 26;
            colKstBezeichnungDE.Name = "colKstBezeichnungDE";
            // 
            // colKstBezeichnungFR
            // 
            resources.ApplyResources(colKstBezeichnungFR, "colKstBezeichnungFR");
            colKstBezeichnungFR.FieldName = "Bezeichnung1";
            colKstBezeichnungFR.ImageOptions.ImageKey = (string)resources.GetObject("colKstBezeichnungFR.ImageOptions.ImageKey");
            colKstBezeichnungFR.MinWidth = 26;
            colKstBezeichnungFR.Name = "colKstBezeichnungFR";
            // 
            // colKstBezeichnungIT
            // 
            resources.ApplyResources(colKstBezeichnungIT, "colKstBezeichnungIT");
            colKstBezeichnungIT.FieldName = "Bezeichnung2";
            colKstBezeichnungIT.ImageOptions.ImageKey = (string)resources.GetObject("colKstBezeichnungIT.ImageOptions.ImageKey");
            colKstBezeichnungIT.MinWidth = 26;
            colKstBezeichnungIT.Name = "colKstBezeichnungIT";
            // 
            // colKstBezeichnungEN
            // 
            resources.ApplyResources(colKstBezeichnungEN, "colKstBezeichnungEN");
            colKstBezeichnungEN.FieldName = "Bezeichnung3";
            colKstBezeichnungEN.ImageOptions.ImageKey = (string)resources.GetObject("colKstBezeichnungEN.ImageOptions.ImageKey");
            colKstBezeichnungEN.MinWidth = 26;
            colKstBezeichnungEN.Name = "colKstBezeichnungEN";
            // 
            // colVorerfassungSicht3
            // 
            colVorerfassungSicht3.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungSicht3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungSicht3, "colVorerfassungSicht3");
            colVorerfassungSicht3.ColumnEdit = repositoryItemGridLookUpEditSicht;
            colVorerfassungSicht3.FieldName = "Vorerfassung.s3key";
            colVorerfassungSicht3.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungSicht3.ImageOptions.ImageKey");
            colVorerfassungSicht3.MinWidth = 26;
            colVorerfassungSicht3.Name = "colVorerfassungSicht3";
            // 
            // repositoryItemGridLookUpEditSicht
            // 
            resources.ApplyResources(repositoryItemGridLookUpEditSicht, "repositoryItemGridLookUpEditSicht");
            repositoryItemGridLookUpEditSicht.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemGridLookUpEditSicht.Buttons")) });
            repositoryItemGridLookUpEditSicht.DisplayMember = "kstnr";
            repositoryItemGridLookUpEditSicht.Name = "repositoryItemGridLookUpEditSicht";
            repositoryItemGridLookUpEditSicht.PopupView = gridViewSicht3;
            repositoryItemGridLookUpEditSicht.EditValueChanged += repositoryItemGridLookUpEditSicht_EditValueChanged;
            repositoryItemGridLookUpEditSicht.CustomDisplayText += repositoryItemGridLookUpEditSicht_CustomDisplayText;
            // 
            // gridViewSicht3
            // 
            gridViewSicht3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSicht3Nr, colSicht3BezeichnungDE, colSicht3BezeichnungFR, colSicht3BezeichnungIT, colSicht3BezeichnungEN });
            gridViewSicht3.DetailHeight = 512;
            gridViewSicht3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridViewSicht3.Name = "gridViewSicht3";
            gridViewSicht3.OptionsEditForm.PopupEditFormWidth = 914;
            gridViewSicht3.OptionsFind.AlwaysVisible = true;
            gridViewSicht3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewSicht3.OptionsView.ShowGroupPanel = false;
            // 
            // colSicht3Nr
            // 
            resources.ApplyResources(colSicht3Nr, "colSicht3Nr");
            colSicht3Nr.FieldName = "kstnr";
            colSicht3Nr.ImageOptions.ImageKey = (string)resources.GetObject("colSicht3Nr.ImageOptions.ImageKey");
            colSicht3Nr.MinWidth = 26;
            colSicht3Nr.Name = "colSicht3Nr";
            // 
            // colSicht3BezeichnungDE
            // 
            resources.ApplyResources(colSicht3BezeichnungDE, "colSicht3BezeichnungDE");
            colSicht3BezeichnungDE.FieldName = "Bezeichnung0";
            colSicht3BezeichnungDE.ImageOptions.ImageKey = (string)resources.GetObject("colSicht3BezeichnungDE.ImageOptions.ImageKey");
            colSicht3BezeichnungDE.MinWidth = 26;
            colSicht3BezeichnungDE.Name = "colSicht3BezeichnungDE";
            // 
            // colSicht3BezeichnungFR
            // 
            resources.ApplyResources(colSicht3BezeichnungFR, "colSicht3BezeichnungFR");
            colSicht3BezeichnungFR.FieldName = "Bezeichnung1";
            colSicht3BezeichnungFR.ImageOptions.ImageKey = (string)resources.GetObject("colSicht3BezeichnungFR.ImageOptions.ImageKey");
            colSicht3BezeichnungFR.MinWidth = 26;
            colSicht3BezeichnungFR.Name = "colSicht3BezeichnungFR";
            // 
            // colSicht3BezeichnungIT
            // 
            resources.ApplyResources(colSicht3BezeichnungIT, "colSicht3BezeichnungIT");
            colSicht3BezeichnungIT.FieldName = "Bezeichnung2";
            colSicht3BezeichnungIT.ImageOptions.ImageKey = (string)resources.GetObject("colSicht3BezeichnungIT.ImageOptions.ImageKey");
            colSicht3BezeichnungIT.MinWidth = 26;
            colSicht3BezeichnungIT.Name = "colSicht3BezeichnungIT";
            // 
            // colSicht3BezeichnungEN
            // 
            resources.ApplyResources(colSicht3BezeichnungEN, "colSicht3BezeichnungEN");
            colSicht3BezeichnungEN.FieldName = "Bezeichnung3";
            colSicht3BezeichnungEN.ImageOptions.ImageKey = (string)resources.GetObject("colSicht3BezeichnungEN.ImageOptions.ImageKey");
            colSicht3BezeichnungEN.MinWidth = 26;
            colSicht3BezeichnungEN.Name = "colSicht3BezeichnungEN";
            // 
            // colVorerfassungSicht4
            // 
            colVorerfassungSicht4.AppearanceHeader.Options.UseTextOptions = true;
            colVorerfassungSicht4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(colVorerfassungSicht4, "colVorerfassungSicht4");
            colVorerfassungSicht4.ColumnEdit = repositoryItemGridLookUpEditSicht4;
            colVorerfassungSicht4.FieldName = "Vorerfassung.s4key";
            colVorerfassungSicht4.ImageOptions.ImageKey = (string)resources.GetObject("colVorerfassungSicht4.ImageOptions.ImageKey");
            colVorerfassungSicht4.MinWidth = 26;
            colVorerfassungSicht4.Name = "colVorerfassungSicht4";
            // 
            // repositoryItemGridLookUpEditSicht4
            // 
            resources.ApplyResources(repositoryItemGridLookUpEditSicht4, "repositoryItemGridLookUpEditSicht4");
            repositoryItemGridLookUpEditSicht4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemGridLookUpEditSicht4.Buttons")) });
            repositoryItemGridLookUpEditSicht4.DisplayMember = "kstnr";
            repositoryItemGridLookUpEditSicht4.Name = "repositoryItemGridLookUpEditSicht4";
            repositoryItemGridLookUpEditSicht4.PopupView = gridViewSicht4;
            repositoryItemGridLookUpEditSicht4.EditValueChanged += repositoryItemGridLookUpEditSicht4_EditValueChanged;
            repositoryItemGridLookUpEditSicht4.CustomDisplayText += repositoryItemGridLookUpEditSicht4_CustomDisplayText;
            // 
            // gridViewSicht4
            // 
            gridViewSicht4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSicht4Nr, colSicht4BezeichnungDE, colSicht4BezeichnungFR, colSicht4BezeichnungIT, colSicht4BezeichnungEN });
            gridViewSicht4.DetailHeight = 512;
            gridViewSicht4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridViewSicht4.Name = "gridViewSicht4";
            gridViewSicht4.OptionsEditForm.PopupEditFormWidth = 914;
            gridViewSicht4.OptionsFind.AlwaysVisible = true;
            gridViewSicht4.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewSicht4.OptionsView.ShowGroupPanel = false;
            // 
            // colSicht4Nr
            // 
            resources.ApplyResources(colSicht4Nr, "colSicht4Nr");
            colSicht4Nr.FieldName = "kstnr";
            colSicht4Nr.ImageOptions.ImageKey = (string)resources.GetObject("colSicht4Nr.ImageOptions.ImageKey");
            colSicht4Nr.MinWidth = 26;
            colSicht4Nr.Name = "colSicht4Nr";
            // 
            // colSicht4BezeichnungDE
            // 
            resources.ApplyResources(colSicht4BezeichnungDE, "colSicht4BezeichnungDE");
            colSicht4BezeichnungDE.FieldName = "Bezeichnung0";
            colSicht4BezeichnungDE.ImageOptions.ImageKey = (string)resources.GetObject("colSicht4BezeichnungDE.ImageOptions.ImageKey");
            colSicht4BezeichnungDE.MinWidth = 26;
            colSicht4BezeichnungDE.Name = "colSicht4BezeichnungDE";
            // 
            // colSicht4BezeichnungFR
            // 
            resources.ApplyResources(colSicht4BezeichnungFR, "colSicht4BezeichnungFR");
            colSicht4BezeichnungFR.FieldName = "Bezeichnung1";
            colSicht4BezeichnungFR.ImageOptions.ImageKey = (string)resources.GetObject("colSicht4BezeichnungFR.ImageOptions.ImageKey");
            colSicht4BezeichnungFR.MinWidth = 26;
            colSicht4BezeichnungFR.Name = "colSicht4BezeichnungFR";
            // 
            // colSicht4BezeichnungIT
            // 
            resources.ApplyResources(colSicht4BezeichnungIT, "colSicht4BezeichnungIT");
            colSicht4BezeichnungIT.FieldName = "Bezeichnung2";
            colSicht4BezeichnungIT.ImageOptions.ImageKey = (string)resources.GetObject("colSicht4BezeichnungIT.ImageOptions.ImageKey");
            colSicht4BezeichnungIT.MinWidth = 26;
            colSicht4BezeichnungIT.Name = "colSicht4BezeichnungIT";
            // 
            // colSicht4BezeichnungEN
            // 
            resources.ApplyResources(colSicht4BezeichnungEN, "colSicht4BezeichnungEN");
            colSicht4BezeichnungEN.FieldName = "Bezeichnung3";
            colSicht4BezeichnungEN.ImageOptions.ImageKey = (string)resources.GetObject("colSicht4BezeichnungEN.ImageOptions.ImageKey");
            colSicht4BezeichnungEN.MinWidth = 26;
            colSicht4BezeichnungEN.Name = "colSicht4BezeichnungEN";
            // 
            // colKeyVorerfassung
            // 
            resources.ApplyResources(colKeyVorerfassung, "colKeyVorerfassung");
            colKeyVorerfassung.FieldName = "Vorerfassung.key_vorerfassung";
            colKeyVorerfassung.ImageOptions.ImageKey = (string)resources.GetObject("colKeyVorerfassung.ImageOptions.ImageKey");
            colKeyVorerfassung.MinWidth = 26;
            colKeyVorerfassung.Name = "colKeyVorerfassung";
            colKeyVorerfassung.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumnFibuFreeText
            // 
            resources.ApplyResources(gridColumnFibuFreeText, "gridColumnFibuFreeText");
            gridColumnFibuFreeText.ColumnEdit = repositoryItemTextEditFreeFibuText;
            gridColumnFibuFreeText.FieldName = "Vorerfassung.FibuFreeText";
            gridColumnFibuFreeText.ImageOptions.ImageKey = (string)resources.GetObject("gridColumnFibuFreeText.ImageOptions.ImageKey");
            gridColumnFibuFreeText.MinWidth = 23;
            gridColumnFibuFreeText.Name = "gridColumnFibuFreeText";
            // 
            // repositoryItemTextEditFreeFibuText
            // 
            resources.ApplyResources(repositoryItemTextEditFreeFibuText, "repositoryItemTextEditFreeFibuText");
            repositoryItemTextEditFreeFibuText.MaxLength = 13;
            repositoryItemTextEditFreeFibuText.Name = "repositoryItemTextEditFreeFibuText";
            // 
            // checkEditPopup
            // 
            resources.ApplyResources(checkEditPopup, "checkEditPopup");
            checkEditPopup.Name = "checkEditPopup";
            checkEditPopup.Properties.AutoWidth = true;
            checkEditPopup.Properties.Caption = resources.GetString("checkEditPopup.Properties.Caption");
            checkEditPopup.CheckedChanged += checkEditPopup_CheckedChanged;
            // 
            // simpleButtonAktualisierung
            // 
            resources.ApplyResources(simpleButtonAktualisierung, "simpleButtonAktualisierung");
            simpleButtonAktualisierung.ImageOptions.ImageKey = (string)resources.GetObject("simpleButtonAktualisierung.ImageOptions.ImageKey");
            simpleButtonAktualisierung.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            simpleButtonAktualisierung.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonAktualisierung.ImageOptions.SvgImage");
            simpleButtonAktualisierung.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonAktualisierung.Name = "simpleButtonAktualisierung";
            simpleButtonAktualisierung.Click += simpleButtonAktualisierung_Click_1;
            // 
            // separatorControl2
            // 
            resources.ApplyResources(separatorControl2, "separatorControl2");
            separatorControl2.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            separatorControl2.Name = "separatorControl2";
            // 
            // standaloneBarDockControl2
            // 
            resources.ApplyResources(standaloneBarDockControl2, "standaloneBarDockControl2");
            standaloneBarDockControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            standaloneBarDockControl2.Appearance.Options.UseBackColor = true;
            standaloneBarDockControl2.CausesValidation = false;
            standaloneBarDockControl2.Manager = barManager1;
            standaloneBarDockControl2.Name = "standaloneBarDockControl2";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1, bar3 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.DockControls.Add(standaloneBarDockControl2);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemNew, barButtonItemAddPerson, barButtonItemDelete, barButtonItemAddDistribution, barButtonItemDelDistribution, barButtonItemImport, barButtonItemDownloadTemplate });
            barManager1.MaxItemId = 8;
            barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemHyperLinkEdit1 });
            // 
            // bar1
            // 
            bar1.BarName = "Custom 3";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemNew, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemAddPerson, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDelete, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemImport, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDownloadTemplate, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawBorder = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.MultiLine = true;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.StandaloneBarDockControl = standaloneBarDockControl1;
            resources.ApplyResources(bar1, "bar1");
            // 
            // barButtonItemNew
            // 
            resources.ApplyResources(barButtonItemNew, "barButtonItemNew");
            barButtonItemNew.Id = 0;
            barButtonItemNew.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemNew.ImageOptions.ImageIndex");
            barButtonItemNew.ImageOptions.ImageKey = (string)resources.GetObject("barButtonItemNew.ImageOptions.ImageKey");
            barButtonItemNew.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemNew.ImageOptions.LargeImageIndex");
            barButtonItemNew.ImageOptions.LargeImageKey = (string)resources.GetObject("barButtonItemNew.ImageOptions.LargeImageKey");
            barButtonItemNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemNew.ImageOptions.SvgImage");
            barButtonItemNew.Name = "barButtonItemNew";
            barButtonItemNew.ItemClick += barButtonItemNew_ItemClick;
            // 
            // barButtonItemAddPerson
            // 
            resources.ApplyResources(barButtonItemAddPerson, "barButtonItemAddPerson");
            barButtonItemAddPerson.Id = 1;
            barButtonItemAddPerson.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemAddPerson.ImageOptions.ImageIndex");
            barButtonItemAddPerson.ImageOptions.ImageKey = (string)resources.GetObject("barButtonItemAddPerson.ImageOptions.ImageKey");
            barButtonItemAddPerson.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemAddPerson.ImageOptions.LargeImageIndex");
            barButtonItemAddPerson.ImageOptions.LargeImageKey = (string)resources.GetObject("barButtonItemAddPerson.ImageOptions.LargeImageKey");
            barButtonItemAddPerson.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemAddPerson.ImageOptions.SvgImage");
            barButtonItemAddPerson.Name = "barButtonItemAddPerson";
            barButtonItemAddPerson.ItemClick += barButtonItemAdd_ItemClick;
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(barButtonItemDelete, "barButtonItemDelete");
            barButtonItemDelete.Id = 2;
            barButtonItemDelete.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemDelete.ImageOptions.ImageIndex");
            barButtonItemDelete.ImageOptions.ImageKey = (string)resources.GetObject("barButtonItemDelete.ImageOptions.ImageKey");
            barButtonItemDelete.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemDelete.ImageOptions.LargeImageIndex");
            barButtonItemDelete.ImageOptions.LargeImageKey = (string)resources.GetObject("barButtonItemDelete.ImageOptions.LargeImageKey");
            barButtonItemDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage");
            barButtonItemDelete.Name = "barButtonItemDelete";
            barButtonItemDelete.ItemClick += barButtonItemDelete_ItemClick;
            // 
            // barButtonItemImport
            // 
            resources.ApplyResources(barButtonItemImport, "barButtonItemImport");
            barButtonItemImport.Id = 5;
            barButtonItemImport.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemImport.ImageOptions.ImageIndex");
            barButtonItemImport.ImageOptions.ImageKey = (string)resources.GetObject("barButtonItemImport.ImageOptions.ImageKey");
            barButtonItemImport.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemImport.ImageOptions.LargeImageIndex");
            barButtonItemImport.ImageOptions.LargeImageKey = (string)resources.GetObject("barButtonItemImport.ImageOptions.LargeImageKey");
            barButtonItemImport.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemImport.ImageOptions.SvgImage");
            barButtonItemImport.Name = "barButtonItemImport";
            barButtonItemImport.ItemClick += barButtonItemImport_ItemClick;
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(standaloneBarDockControl1, "standaloneBarDockControl1");
            standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            standaloneBarDockControl1.CausesValidation = false;
            standaloneBarDockControl1.Manager = barManager1;
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // bar3
            // 
            bar3.BarName = "Custom 4";
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar3.FloatLocation = new System.Drawing.Point(678, 817);
            bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemAddDistribution, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDelDistribution, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DisableClose = true;
            bar3.OptionsBar.DisableCustomization = true;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.StandaloneBarDockControl = standaloneBarDockControl2;
            resources.ApplyResources(bar3, "bar3");
            // 
            // barButtonItemAddDistribution
            // 
            resources.ApplyResources(barButtonItemAddDistribution, "barButtonItemAddDistribution");
            barButtonItemAddDistribution.Id = 3;
            barButtonItemAddDistribution.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemAddDistribution.ImageOptions.ImageIndex");
            barButtonItemAddDistribution.ImageOptions.ImageKey = (string)resources.GetObject("barButtonItemAddDistribution.ImageOptions.ImageKey");
            barButtonItemAddDistribution.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemAddDistribution.ImageOptions.LargeImageIndex");
            barButtonItemAddDistribution.ImageOptions.LargeImageKey = (string)resources.GetObject("barButtonItemAddDistribution.ImageOptions.LargeImageKey");
            barButtonItemAddDistribution.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemAddDistribution.ImageOptions.SvgImage");
            barButtonItemAddDistribution.Name = "barButtonItemAddDistribution";
            barButtonItemAddDistribution.ItemClick += barButtonItemAddDistribution_ItemClick;
            // 
            // barButtonItemDelDistribution
            // 
            resources.ApplyResources(barButtonItemDelDistribution, "barButtonItemDelDistribution");
            barButtonItemDelDistribution.Id = 4;
            barButtonItemDelDistribution.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemDelDistribution.ImageOptions.ImageIndex");
            barButtonItemDelDistribution.ImageOptions.ImageKey = (string)resources.GetObject("barButtonItemDelDistribution.ImageOptions.ImageKey");
            barButtonItemDelDistribution.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemDelDistribution.ImageOptions.LargeImageIndex");
            barButtonItemDelDistribution.ImageOptions.LargeImageKey = (string)resources.GetObject("barButtonItemDelDistribution.ImageOptions.LargeImageKey");
            barButtonItemDelDistribution.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemDelDistribution.ImageOptions.SvgImage");
            barButtonItemDelDistribution.Name = "barButtonItemDelDistribution";
            barButtonItemDelDistribution.ItemClick += barButtonItemDelDistribution_ItemClick;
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
            // simpleButton1
            // 
            resources.ApplyResources(simpleButton1, "simpleButton1");
            simpleButton1.ImageOptions.ImageKey = (string)resources.GetObject("simpleButton1.ImageOptions.ImageKey");
            simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            simpleButton1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton1.ImageOptions.SvgImage");
            simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButton1.Name = "simpleButton1";
            // 
            // labelControlTitle
            // 
            labelControlTitle.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlTitle.Appearance.Font");
            labelControlTitle.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControlTitle.Appearance.Options.UseFont = true;
            labelControlTitle.Appearance.Options.UseForeColor = true;
            labelControlTitle.Appearance.Options.UseTextOptions = true;
            labelControlTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(labelControlTitle, "labelControlTitle");
            labelControlTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControlTitle.Name = "labelControlTitle";
            // 
            // labelControlRWError
            // 
            resources.ApplyResources(labelControlRWError, "labelControlRWError");
            labelControlRWError.Appearance.BackColor = System.Drawing.Color.Transparent;
            labelControlRWError.Appearance.BorderColor = System.Drawing.Color.Red;
            labelControlRWError.Appearance.Options.UseBackColor = true;
            labelControlRWError.Appearance.Options.UseBorderColor = true;
            labelControlRWError.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControlRWError.Name = "labelControlRWError";
            // 
            // simpleButtonColumnChooserVert
            // 
            resources.ApplyResources(simpleButtonColumnChooserVert, "simpleButtonColumnChooserVert");
            simpleButtonColumnChooserVert.ImageOptions.ImageKey = (string)resources.GetObject("simpleButtonColumnChooserVert.ImageOptions.ImageKey");
            simpleButtonColumnChooserVert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            simpleButtonColumnChooserVert.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonColumnChooserVert.ImageOptions.SvgImage");
            simpleButtonColumnChooserVert.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonColumnChooserVert.Name = "simpleButtonColumnChooserVert";
            simpleButtonColumnChooserVert.Click += simpleButtonColumnChooserVert_Click;
            // 
            // gridControlRWVerteilung
            // 
            gridControlRWVerteilung.AllowDrop = true;
            resources.ApplyResources(gridControlRWVerteilung, "gridControlRWVerteilung");
            gridControlRWVerteilung.EmbeddedNavigator.AllowHtmlTextInToolTip = (DevExpress.Utils.DefaultBoolean)resources.GetObject("gridControlRWVerteilung.EmbeddedNavigator.AllowHtmlTextInToolTip");
            gridControlRWVerteilung.EmbeddedNavigator.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("gridControlRWVerteilung.EmbeddedNavigator.Anchor");
            gridControlRWVerteilung.EmbeddedNavigator.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)resources.GetObject("gridControlRWVerteilung.EmbeddedNavigator.BackgroundImageLayout");
            gridControlRWVerteilung.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlRWVerteilung.EmbeddedNavigator.Buttons.Append.Hint");
            gridControlRWVerteilung.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControlRWVerteilung.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControlRWVerteilung.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            gridControlRWVerteilung.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControlRWVerteilung.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControlRWVerteilung.EmbeddedNavigator.Buttons.Edit.Hint");
            gridControlRWVerteilung.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControlRWVerteilung.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControlRWVerteilung.EmbeddedNavigator.Buttons.EndEdit.Hint");
            gridControlRWVerteilung.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControlRWVerteilung.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlRWVerteilung.EmbeddedNavigator.Buttons.Remove.Hint");
            gridControlRWVerteilung.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControlRWVerteilung.EmbeddedNavigator.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("gridControlRWVerteilung.EmbeddedNavigator.ImeMode");
            gridControlRWVerteilung.EmbeddedNavigator.Margin = (System.Windows.Forms.Padding)resources.GetObject("gridControlRWVerteilung.EmbeddedNavigator.Margin");
            gridControlRWVerteilung.EmbeddedNavigator.TextLocation = (DevExpress.XtraEditors.NavigatorButtonsTextLocation)resources.GetObject("gridControlRWVerteilung.EmbeddedNavigator.TextLocation");
            gridControlRWVerteilung.EmbeddedNavigator.ToolTipIconType = (DevExpress.Utils.ToolTipIconType)resources.GetObject("gridControlRWVerteilung.EmbeddedNavigator.ToolTipIconType");
            gridControlRWVerteilung.MainView = gridViewRWVerteilung;
            gridControlRWVerteilung.Name = "gridControlRWVerteilung";
            gridControlRWVerteilung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemGridLookUpEditKstVert, repositoryItemGridLookUpEditFibuVerteilung, repositoryItemGridLookUpEditSicht3Verteilung, repositoryItemGridLookUpEditSicht4Verteilung, repositoryItemCheckEditStamm, repositoryItemSpinEditMenge });
            gridControlRWVerteilung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewRWVerteilung });
            // 
            // gridViewRWVerteilung
            // 
            gridViewRWVerteilung.Appearance.ViewCaption.Options.UseTextOptions = true;
            gridViewRWVerteilung.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridViewRWVerteilung.ColumnPanelRowHeight = 58;
            gridViewRWVerteilung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colVerteilungLohnart, colVerteilungMenge, colVerteilungStamm, colVerteilungFibuSoll, colVerteilungFibuHaben, colVerteilungKst, colVerteilungSicht3, colVerteilungSicht4 });
            gridViewRWVerteilung.DetailHeight = 512;
            gridViewRWVerteilung.GridControl = gridControlRWVerteilung;
            gridViewRWVerteilung.Name = "gridViewRWVerteilung";
            gridViewRWVerteilung.OptionsCustomization.AllowGroup = false;
            gridViewRWVerteilung.OptionsDetail.EnableMasterViewMode = false;
            gridViewRWVerteilung.OptionsEditForm.PopupEditFormWidth = 914;
            gridViewRWVerteilung.OptionsView.ColumnAutoWidth = false;
            gridViewRWVerteilung.OptionsView.ShowGroupPanel = false;
            gridViewRWVerteilung.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewRWVerteilung.OptionsView.ShowIndicator = false;
            gridViewRWVerteilung.RowHeight = 37;
            gridViewRWVerteilung.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            gridViewRWVerteilung.CustomDrawCell += gridViewRWVerteilung_CustomDrawCell;
            gridViewRWVerteilung.RowStyle += gridViewRWVerteilung_RowStyle;
            gridViewRWVerteilung.ShowingEditor += gridViewRWVerteilung_ShowingEditor;
            gridViewRWVerteilung.InvalidRowException += gridViewRWVerteilung_InvalidRowException;
            gridViewRWVerteilung.RowUpdated += gridViewRWVerteilung_RowUpdated;
            gridViewRWVerteilung.CustomColumnDisplayText += gridViewRWVerteilung_CustomColumnDisplayText;
            gridViewRWVerteilung.InvalidValueException += gridViewRWVerteilung_InvalidValueException;
            // 
            // colVerteilungLohnart
            // 
            colVerteilungLohnart.AppearanceCell.BackColor = SystemColors.ButtonFace;
            colVerteilungLohnart.AppearanceCell.Options.UseBackColor = true;
            resources.ApplyResources(colVerteilungLohnart, "colVerteilungLohnart");
            colVerteilungLohnart.FieldName = "fk_lohnart";
            colVerteilungLohnart.ImageOptions.ImageKey = (string)resources.GetObject("colVerteilungLohnart.ImageOptions.ImageKey");
            colVerteilungLohnart.MinWidth = 26;
            colVerteilungLohnart.Name = "colVerteilungLohnart";
            colVerteilungLohnart.OptionsColumn.AllowEdit = false;
            colVerteilungLohnart.OptionsColumn.ReadOnly = true;
            // 
            // colVerteilungMenge
            // 
            resources.ApplyResources(colVerteilungMenge, "colVerteilungMenge");
            colVerteilungMenge.ColumnEdit = repositoryItemSpinEditMenge;
            colVerteilungMenge.FieldName = "Betrag";
            colVerteilungMenge.ImageOptions.ImageKey = (string)resources.GetObject("colVerteilungMenge.ImageOptions.ImageKey");
            colVerteilungMenge.MinWidth = 26;
            colVerteilungMenge.Name = "colVerteilungMenge";
            colVerteilungMenge.OptionsColumn.AllowShowHide = false;
            // 
            // repositoryItemSpinEditMenge
            // 
            resources.ApplyResources(repositoryItemSpinEditMenge, "repositoryItemSpinEditMenge");
            repositoryItemSpinEditMenge.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemSpinEditMenge.Buttons")) });
            repositoryItemSpinEditMenge.Name = "repositoryItemSpinEditMenge";
            repositoryItemSpinEditMenge.EditValueChanged += repositoryItemSpinEditMenge_EditValueChanged;
            // 
            // colVerteilungStamm
            // 
            colVerteilungStamm.AppearanceCell.BackColor = SystemColors.ButtonFace;
            colVerteilungStamm.AppearanceCell.Options.UseBackColor = true;
            resources.ApplyResources(colVerteilungStamm, "colVerteilungStamm");
            colVerteilungStamm.ColumnEdit = repositoryItemCheckEditStamm;
            colVerteilungStamm.FieldName = "Stamm";
            colVerteilungStamm.ImageOptions.ImageKey = (string)resources.GetObject("colVerteilungStamm.ImageOptions.ImageKey");
            colVerteilungStamm.MinWidth = 26;
            colVerteilungStamm.Name = "colVerteilungStamm";
            colVerteilungStamm.OptionsColumn.AllowEdit = false;
            colVerteilungStamm.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEditStamm
            // 
            resources.ApplyResources(repositoryItemCheckEditStamm, "repositoryItemCheckEditStamm");
            repositoryItemCheckEditStamm.Name = "repositoryItemCheckEditStamm";
            // 
            // colVerteilungFibuSoll
            // 
            resources.ApplyResources(colVerteilungFibuSoll, "colVerteilungFibuSoll");
            colVerteilungFibuSoll.ColumnEdit = repositoryItemGridLookUpEditFibuVerteilung;
            colVerteilungFibuSoll.FieldName = "fk_fibusoll";
            colVerteilungFibuSoll.ImageOptions.ImageKey = (string)resources.GetObject("colVerteilungFibuSoll.ImageOptions.ImageKey");
            colVerteilungFibuSoll.MinWidth = 26;
            colVerteilungFibuSoll.Name = "colVerteilungFibuSoll";
            colVerteilungFibuSoll.OptionsColumn.AllowShowHide = false;
            // 
            // repositoryItemGridLookUpEditFibuVerteilung
            // 
            resources.ApplyResources(repositoryItemGridLookUpEditFibuVerteilung, "repositoryItemGridLookUpEditFibuVerteilung");
            repositoryItemGridLookUpEditFibuVerteilung.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemGridLookUpEditFibuVerteilung.Buttons")) });
            repositoryItemGridLookUpEditFibuVerteilung.DisplayMember = "fibukontonr";
            repositoryItemGridLookUpEditFibuVerteilung.Name = "repositoryItemGridLookUpEditFibuVerteilung";
            repositoryItemGridLookUpEditFibuVerteilung.PopupView = gridViewWithExportFibuVerteilung;
            repositoryItemGridLookUpEditFibuVerteilung.EditValueChanged += repositoryItemGridLookUpEditFibuVerteilung_EditValueChanged;
            repositoryItemGridLookUpEditFibuVerteilung.CustomDisplayText += repositoryItemGridLookUpEditFibuVerteilung_CustomDisplayText;
            // 
            // gridViewWithExportFibuVerteilung
            // 
            gridViewWithExportFibuVerteilung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colkey, gridColumn68, gridColumn72, gridColumn73, gridColumn74, gridColumn75, gridColumn76 });
            gridViewWithExportFibuVerteilung.DetailHeight = 512;
            gridViewWithExportFibuVerteilung.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridViewWithExportFibuVerteilung.Name = "gridViewWithExportFibuVerteilung";
            gridViewWithExportFibuVerteilung.OptionsEditForm.PopupEditFormWidth = 914;
            gridViewWithExportFibuVerteilung.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewWithExportFibuVerteilung.OptionsView.ShowGroupPanel = false;
            gridViewWithExportFibuVerteilung.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewWithExportFibuVerteilung.OptionsView.ShowIndicator = false;
            // 
            // colkey
            // 
            colkey.FieldName = "key";
            colkey.ImageOptions.ImageKey = (string)resources.GetObject("colkey.ImageOptions.ImageKey");
            colkey.MinWidth = 26;
            colkey.Name = "colkey";
            resources.ApplyResources(colkey, "colkey");
            // 
            // gridColumn68
            // 
            gridColumn68.FieldName = "key.key_konto";
            gridColumn68.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn68.ImageOptions.ImageKey");
            gridColumn68.MinWidth = 26;
            gridColumn68.Name = "gridColumn68";
            resources.ApplyResources(gridColumn68, "gridColumn68");
            // 
            // gridColumn72
            // 
            resources.ApplyResources(gridColumn72, "gridColumn72");
            gridColumn72.FieldName = "fibukontonr";
            gridColumn72.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn72.ImageOptions.ImageKey");
            gridColumn72.MinWidth = 26;
            gridColumn72.Name = "gridColumn72";
            // 
            // gridColumn73
            // 
            resources.ApplyResources(gridColumn73, "gridColumn73");
            gridColumn73.FieldName = "Bezeichnung0";
            gridColumn73.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn73.ImageOptions.ImageKey");
            gridColumn73.MinWidth = 26;
            gridColumn73.Name = "gridColumn73";
            // 
            // gridColumn74
            // 
            gridColumn74.FieldName = "Bezeichnung1";
            gridColumn74.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn74.ImageOptions.ImageKey");
            gridColumn74.MinWidth = 26;
            gridColumn74.Name = "gridColumn74";
            resources.ApplyResources(gridColumn74, "gridColumn74");
            // 
            // gridColumn75
            // 
            gridColumn75.FieldName = "Bezeichnung2";
            gridColumn75.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn75.ImageOptions.ImageKey");
            gridColumn75.MinWidth = 26;
            gridColumn75.Name = "gridColumn75";
            resources.ApplyResources(gridColumn75, "gridColumn75");
            // 
            // gridColumn76
            // 
            gridColumn76.FieldName = "Bezeichnung3";
            gridColumn76.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn76.ImageOptions.ImageKey");
            gridColumn76.MinWidth = 26;
            gridColumn76.Name = "gridColumn76";
            resources.ApplyResources(gridColumn76, "gridColumn76");
            // 
            // colVerteilungFibuHaben
            // 
            resources.ApplyResources(colVerteilungFibuHaben, "colVerteilungFibuHaben");
            colVerteilungFibuHaben.ColumnEdit = repositoryItemGridLookUpEditFibuVerteilung;
            colVerteilungFibuHaben.FieldName = "fk_fibuhaben";
            colVerteilungFibuHaben.ImageOptions.ImageKey = (string)resources.GetObject("colVerteilungFibuHaben.ImageOptions.ImageKey");
            colVerteilungFibuHaben.MinWidth = 26;
            colVerteilungFibuHaben.Name = "colVerteilungFibuHaben";
            colVerteilungFibuHaben.OptionsColumn.AllowShowHide = false;
            // 
            // colVerteilungKst
            // 
            resources.ApplyResources(colVerteilungKst, "colVerteilungKst");
            colVerteilungKst.ColumnEdit = repositoryItemGridLookUpEditKstVert;
            colVerteilungKst.FieldName = "fk_kst";
            colVerteilungKst.ImageOptions.ImageKey = (string)resources.GetObject("colVerteilungKst.ImageOptions.ImageKey");
            colVerteilungKst.MinWidth = 26;
            colVerteilungKst.Name = "colVerteilungKst";
            colVerteilungKst.OptionsColumn.AllowShowHide = false;
            // 
            // repositoryItemGridLookUpEditKstVert
            // 
            resources.ApplyResources(repositoryItemGridLookUpEditKstVert, "repositoryItemGridLookUpEditKstVert");
            repositoryItemGridLookUpEditKstVert.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemGridLookUpEditKstVert.Buttons")) });
            repositoryItemGridLookUpEditKstVert.DisplayMember = "kstnr";
            repositoryItemGridLookUpEditKstVert.Name = "repositoryItemGridLookUpEditKstVert";
            repositoryItemGridLookUpEditKstVert.PopupView = gridViewLookupKstVert;
            repositoryItemGridLookUpEditKstVert.EditValueChanged += repositoryItemGridLookUpEditKstVert_EditValueChanged;
            repositoryItemGridLookUpEditKstVert.CustomDisplayText += repositoryItemGridLookUpEditKstVert_CustomDisplayText;
            // 
            // gridViewLookupKstVert
            // 
            gridViewLookupKstVert.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn49, gridColumn50, gridColumn51, gridColumn52, gridColumn53, gridColumn54 });
            gridViewLookupKstVert.DetailHeight = 512;
            gridViewLookupKstVert.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridViewLookupKstVert.Name = "gridViewLookupKstVert";
            gridViewLookupKstVert.OptionsEditForm.PopupEditFormWidth = 914;
            gridViewLookupKstVert.OptionsFind.AlwaysVisible = true;
            gridViewLookupKstVert.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewLookupKstVert.OptionsView.ShowGroupPanel = false;
            gridViewLookupKstVert.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewLookupKstVert.OptionsView.ShowIndicator = false;
            // 
            // gridColumn49
            // 
            gridColumn49.FieldName = "kstnr";
            gridColumn49.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn49.ImageOptions.ImageKey");
            gridColumn49.MinWidth = 26;
            gridColumn49.Name = "gridColumn49";
            gridColumn49.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(gridColumn49, "gridColumn49");
            // 
            // gridColumn50
            // 
            gridColumn50.FieldName = "key.key_kst";
            gridColumn50.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn50.ImageOptions.ImageKey");
            gridColumn50.MinWidth = 26;
            gridColumn50.Name = "gridColumn50";
            gridColumn50.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(gridColumn50, "gridColumn50");
            // 
            // gridColumn51
            // 
            resources.ApplyResources(gridColumn51, "gridColumn51");
            gridColumn51.FieldName = "Bezeichnung0";
            gridColumn51.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn51.ImageOptions.ImageKey");
            gridColumn51.MinWidth = 26;
            gridColumn51.Name = "gridColumn51";
            gridColumn51.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn52
            // 
            resources.ApplyResources(gridColumn52, "gridColumn52");
            gridColumn52.FieldName = "Bezeichnung1";
            gridColumn52.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn52.ImageOptions.ImageKey");
            gridColumn52.MinWidth = 26;
            gridColumn52.Name = "gridColumn52";
            gridColumn52.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn53
            // 
            resources.ApplyResources(gridColumn53, "gridColumn53");
            gridColumn53.FieldName = "Bezeichnung2";
            gridColumn53.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn53.ImageOptions.ImageKey");
            gridColumn53.MinWidth = 26;
            gridColumn53.Name = "gridColumn53";
            gridColumn53.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn54
            // 
            resources.ApplyResources(gridColumn54, "gridColumn54");
            gridColumn54.FieldName = "Bezeichnung3";
            gridColumn54.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn54.ImageOptions.ImageKey");
            gridColumn54.MinWidth = 26;
            gridColumn54.Name = "gridColumn54";
            gridColumn54.OptionsColumn.AllowEdit = false;
            // 
            // colVerteilungSicht3
            // 
            resources.ApplyResources(colVerteilungSicht3, "colVerteilungSicht3");
            colVerteilungSicht3.ColumnEdit = repositoryItemGridLookUpEditSicht3Verteilung;
            colVerteilungSicht3.FieldName = "fk_sicht3";
            colVerteilungSicht3.ImageOptions.ImageKey = (string)resources.GetObject("colVerteilungSicht3.ImageOptions.ImageKey");
            colVerteilungSicht3.MinWidth = 26;
            colVerteilungSicht3.Name = "colVerteilungSicht3";
            // 
            // repositoryItemGridLookUpEditSicht3Verteilung
            // 
            resources.ApplyResources(repositoryItemGridLookUpEditSicht3Verteilung, "repositoryItemGridLookUpEditSicht3Verteilung");
            repositoryItemGridLookUpEditSicht3Verteilung.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemGridLookUpEditSicht3Verteilung.Buttons")) });
            repositoryItemGridLookUpEditSicht3Verteilung.DisplayMember = "kstnr";
            repositoryItemGridLookUpEditSicht3Verteilung.Name = "repositoryItemGridLookUpEditSicht3Verteilung";
            repositoryItemGridLookUpEditSicht3Verteilung.PopupView = gridViewSicht3Verteilung;
            repositoryItemGridLookUpEditSicht3Verteilung.EditValueChanged += repositoryItemGridLookUpEditSicht3Verteilung_EditValueChanged;
            repositoryItemGridLookUpEditSicht3Verteilung.CustomDisplayText += repositoryItemGridLookUpEditSicht3Verteilung_CustomDisplayText;
            // 
            // gridViewSicht3Verteilung
            // 
            gridViewSicht3Verteilung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn94, gridColumn95, gridColumn96, gridColumn97, gridColumn98, gridColumn99 });
            gridViewSicht3Verteilung.DetailHeight = 512;
            gridViewSicht3Verteilung.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridViewSicht3Verteilung.Name = "gridViewSicht3Verteilung";
            gridViewSicht3Verteilung.OptionsEditForm.PopupEditFormWidth = 914;
            gridViewSicht3Verteilung.OptionsFind.AlwaysVisible = true;
            gridViewSicht3Verteilung.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewSicht3Verteilung.OptionsView.ShowGroupPanel = false;
            gridViewSicht3Verteilung.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewSicht3Verteilung.OptionsView.ShowIndicator = false;
            // 
            // gridColumn94
            // 
            gridColumn94.FieldName = "key.key_kst";
            gridColumn94.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn94.ImageOptions.ImageKey");
            gridColumn94.MinWidth = 26;
            gridColumn94.Name = "gridColumn94";
            gridColumn94.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(gridColumn94, "gridColumn94");
            // 
            // gridColumn95
            // 
            resources.ApplyResources(gridColumn95, "gridColumn95");
            gridColumn95.FieldName = "kstnr";
            gridColumn95.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn95.ImageOptions.ImageKey");
            gridColumn95.MinWidth = 26;
            gridColumn95.Name = "gridColumn95";
            gridColumn95.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn96
            // 
            resources.ApplyResources(gridColumn96, "gridColumn96");
            gridColumn96.FieldName = "Bezeichnung0";
            gridColumn96.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn96.ImageOptions.ImageKey");
            gridColumn96.MinWidth = 26;
            gridColumn96.Name = "gridColumn96";
            gridColumn96.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn97
            // 
            gridColumn97.FieldName = "Bezeichnung1";
            gridColumn97.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn97.ImageOptions.ImageKey");
            gridColumn97.MinWidth = 26;
            gridColumn97.Name = "gridColumn97";
            gridColumn97.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(gridColumn97, "gridColumn97");
            // 
            // gridColumn98
            // 
            gridColumn98.FieldName = "Bezeichnung2";
            gridColumn98.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn98.ImageOptions.ImageKey");
            gridColumn98.MinWidth = 26;
            gridColumn98.Name = "gridColumn98";
            gridColumn98.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(gridColumn98, "gridColumn98");
            // 
            // gridColumn99
            // 
            gridColumn99.FieldName = "Bezeichnung3";
            gridColumn99.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn99.ImageOptions.ImageKey");
            gridColumn99.MinWidth = 26;
            gridColumn99.Name = "gridColumn99";
            gridColumn99.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(gridColumn99, "gridColumn99");
            // 
            // colVerteilungSicht4
            // 
            resources.ApplyResources(colVerteilungSicht4, "colVerteilungSicht4");
            colVerteilungSicht4.ColumnEdit = repositoryItemGridLookUpEditSicht4Verteilung;
            colVerteilungSicht4.FieldName = "fk_sicht4";
            colVerteilungSicht4.ImageOptions.ImageKey = (string)resources.GetObject("colVerteilungSicht4.ImageOptions.ImageKey");
            colVerteilungSicht4.MinWidth = 26;
            colVerteilungSicht4.Name = "colVerteilungSicht4";
            // 
            // repositoryItemGridLookUpEditSicht4Verteilung
            // 
            resources.ApplyResources(repositoryItemGridLookUpEditSicht4Verteilung, "repositoryItemGridLookUpEditSicht4Verteilung");
            repositoryItemGridLookUpEditSicht4Verteilung.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemGridLookUpEditSicht4Verteilung.Buttons")) });
            repositoryItemGridLookUpEditSicht4Verteilung.DisplayMember = "kstnr";
            repositoryItemGridLookUpEditSicht4Verteilung.Name = "repositoryItemGridLookUpEditSicht4Verteilung";
            repositoryItemGridLookUpEditSicht4Verteilung.PopupView = gridViewWithExportSicht4Verteilung;
            repositoryItemGridLookUpEditSicht4Verteilung.EditValueChanged += repositoryItemGridLookUpEditSicht4Verteilung_EditValueChanged;
            repositoryItemGridLookUpEditSicht4Verteilung.CustomDisplayText += repositoryItemGridLookUpEditSicht4Verteilung_CustomDisplayText;
            // 
            // gridViewWithExportSicht4Verteilung
            // 
            gridViewWithExportSicht4Verteilung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn100, gridColumn101, gridColumn102, gridColumn103, gridColumn104, gridColumn105 });
            gridViewWithExportSicht4Verteilung.DetailHeight = 512;
            gridViewWithExportSicht4Verteilung.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridViewWithExportSicht4Verteilung.Name = "gridViewWithExportSicht4Verteilung";
            gridViewWithExportSicht4Verteilung.OptionsEditForm.PopupEditFormWidth = 914;
            gridViewWithExportSicht4Verteilung.OptionsFind.AlwaysVisible = true;
            gridViewWithExportSicht4Verteilung.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewWithExportSicht4Verteilung.OptionsView.ShowGroupPanel = false;
            gridViewWithExportSicht4Verteilung.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewWithExportSicht4Verteilung.OptionsView.ShowIndicator = false;
            // 
            // gridColumn100
            // 
            gridColumn100.FieldName = "key.key_kst";
            gridColumn100.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn100.ImageOptions.ImageKey");
            gridColumn100.MinWidth = 26;
            gridColumn100.Name = "gridColumn100";
            gridColumn100.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(gridColumn100, "gridColumn100");
            // 
            // gridColumn101
            // 
            resources.ApplyResources(gridColumn101, "gridColumn101");
            gridColumn101.FieldName = "kstnr";
            gridColumn101.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn101.ImageOptions.ImageKey");
            gridColumn101.MinWidth = 26;
            gridColumn101.Name = "gridColumn101";
            gridColumn101.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn102
            // 
            resources.ApplyResources(gridColumn102, "gridColumn102");
            gridColumn102.FieldName = "Bezeichnung0";
            gridColumn102.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn102.ImageOptions.ImageKey");
            gridColumn102.MinWidth = 26;
            gridColumn102.Name = "gridColumn102";
            gridColumn102.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn103
            // 
            gridColumn103.FieldName = "Bezeichnung1";
            gridColumn103.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn103.ImageOptions.ImageKey");
            gridColumn103.MinWidth = 26;
            gridColumn103.Name = "gridColumn103";
            gridColumn103.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(gridColumn103, "gridColumn103");
            // 
            // gridColumn104
            // 
            gridColumn104.FieldName = "Bezeichnung2";
            gridColumn104.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn104.ImageOptions.ImageKey");
            gridColumn104.MinWidth = 26;
            gridColumn104.Name = "gridColumn104";
            gridColumn104.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(gridColumn104, "gridColumn104");
            // 
            // gridColumn105
            // 
            gridColumn105.FieldName = "Bezeichnung3";
            gridColumn105.ImageOptions.ImageKey = (string)resources.GetObject("gridColumn105.ImageOptions.ImageKey");
            gridColumn105.MinWidth = 26;
            gridColumn105.Name = "gridColumn105";
            gridColumn105.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(gridColumn105, "gridColumn105");
            // 
            // xtraUserControlLL1
            // 
            xtraUserControlLL1.ErrorText = "";
            resources.ApplyResources(xtraUserControlLL1, "xtraUserControlLL1");
            xtraUserControlLL1.Name = "xtraUserControlLL1";
            xtraUserControlLL1.NotifyEnabled = true;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl1.Appearance.Font");
            labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // bar2
            // 
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar2.FloatLocation = new System.Drawing.Point(571, 186);
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemNew, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemAddPerson, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            bar2.OptionsBar.DisableClose = true;
            bar2.OptionsBar.DisableCustomization = true;
            bar2.OptionsBar.DrawBorder = false;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.StandaloneBarDockControl = standaloneBarDockControl1;
            resources.ApplyResources(bar2, "bar2");
            // 
            // separatorControl1
            // 
            resources.ApplyResources(separatorControl1, "separatorControl1");
            separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            separatorControl1.Name = "separatorControl1";
            // 
            // pageTitleControl1
            // 
            pageTitleControl1.Appearance.Font = (System.Drawing.Font)resources.GetObject("pageTitleControl1.Appearance.Font");
            pageTitleControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(pageTitleControl1, "pageTitleControl1");
            pageTitleControl1.Name = "pageTitleControl1";
            // 
            // xtraScrollableControl1
            // 
            resources.ApplyResources(xtraScrollableControl1, "xtraScrollableControl1");
            xtraScrollableControl1.Controls.Add(splitContainerControl1);
            xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            resources.ApplyResources(repositoryItemHyperLinkEdit1, "repositoryItemHyperLinkEdit1");
            repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // barButtonItemDownloadTemplate
            // 
            resources.ApplyResources(barButtonItemDownloadTemplate, "barButtonItemDownloadTemplate");
            barButtonItemDownloadTemplate.Id = 7;
            barButtonItemDownloadTemplate.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem1.ImageOptions.SvgImage");
            barButtonItemDownloadTemplate.Name = "barButtonItemDownloadTemplate";
            barButtonItemDownloadTemplate.ItemClick += barButtonItemDownloadTemplate_ItemClick;
            // 
            // VorerfassungTabelleForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(xtraScrollableControl1);
            Controls.Add(pageTitleControl1);
            Controls.Add(separatorControl1);
            Controls.Add(xtraUserControlLL1);
            Controls.Add(labelControl1);
            Controls.Add(standaloneBarDockControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("VorerfassungTabelleForm.IconOptions.SvgImage");
            Name = "VorerfassungTabelleForm";
            Activated += VorerfassungTabelleForm_Activated;
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            splitContainerControl1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            splitContainerControl1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)searchControl1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlVorList).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewVorList).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBoxPersNr).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBoxName).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBoxVorname).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEditLoa).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewLoa).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditEinheit0).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditAnsatz0).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditZusatz0).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEditVon.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEditVon).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEditBis.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEditBis).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEditVortragenBis.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEditVortragenBis).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEditFibuH).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewFibuH).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEditFibuS).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewFibuS).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEditKst).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewKst).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEditSicht).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewSicht3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEditSicht4).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewSicht4).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEditFreeFibuText).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditPopup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlRWVerteilung).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewRWVerteilung).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEditMenge).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditStamm).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEditFibuVerteilung).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewWithExportFibuVerteilung).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEditKstVert).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewLookupKstVert).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEditSicht3Verteilung).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewSicht3Verteilung).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEditSicht4Verteilung).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewWithExportSicht4Verteilung).EndInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).EndInit();
            xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)repositoryItemHyperLinkEdit1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
