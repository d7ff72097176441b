using CommonsUI.Controllers.Grid;
using CommonsUI.Dialogs;
using CommonsUI.ExportOptionsOptionsStore;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;

namespace SM2.Forms.Export
{
    partial class PersonalExportForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonalExportForm));
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barSubItemExport = new DevExpress.XtraBars.BarSubItem();
            barButtonItemCSVExport = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemJsonExport = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemXmlExport = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemXlsxExport = new DevExpress.XtraBars.BarButtonItem();
            standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            searchControl = new DevExpress.XtraEditors.SearchControl();
            checkEditAktive = new DevExpress.XtraEditors.CheckEdit();
            gridControlPersonal = new DevExpress.XtraGrid.GridControl();
            gridViewPersonal = new DevExpress.XtraGrid.Views.Grid.GridView();
            colAbteilungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colAbteilungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colAbteilungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colAbteilungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colAktiv = new DevExpress.XtraGrid.Columns.GridColumn();
            colAufenthaltsbewilligungFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            colAufenthaltsbewilligungTo = new DevExpress.XtraGrid.Columns.GridColumn();
            colAusweisDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colAusweisEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colAusweisFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colAusweisIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colCountryDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colCountryEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colCountryFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colCountryIso = new DevExpress.XtraGrid.Columns.GridColumn();
            colCountryIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colEinstufungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colEinstufungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colEinstufungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colEinstufungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colEMailBetrieb = new DevExpress.XtraGrid.Columns.GridColumn();
            colEMailPrivat = new DevExpress.XtraGrid.Columns.GridColumn();
            colZivilstand = new DevExpress.XtraGrid.Columns.GridColumn();
            colFunktionDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colFunktionEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colFunktionFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colFunktionIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colGebDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            colGeschlecht = new DevExpress.XtraGrid.Columns.GridColumn();
            colkey_mitarbeiter = new DevExpress.XtraGrid.Columns.GridColumn();
            colKstDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colKstEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colKstFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colKstIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colKuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
            colLohncodeDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colLohncodeEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colLohncodeFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colLohncodeIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            colPLZ = new DevExpress.XtraGrid.Columns.GridColumn();
            colQstAbzugDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colQstAbzugEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colQstAbzugFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colQstAbzugIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld10 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld11 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld12 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld13 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld14 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld15 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld16 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld17 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld18 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld19 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld20 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld21 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld22 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld23 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld24 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld25 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld26 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld27 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld28 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld29 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld30 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld31 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld32 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld33 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld34 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld35 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld36 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld37 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld38 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld39 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld40 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld41 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld42 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld43 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld44 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld45 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld46 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld47 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld48 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld49 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld5 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld50 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld51 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld52 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld53 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld54 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld6 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld7 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld8 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaerFeld9 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSozialversNummer = new DevExpress.XtraGrid.Columns.GridColumn();
            colStelle_Austritt = new DevExpress.XtraGrid.Columns.GridColumn();
            colStelle_Eintritt = new DevExpress.XtraGrid.Columns.GridColumn();
            colStelle_Pensum = new DevExpress.XtraGrid.Columns.GridColumn();
            colTelIntern = new DevExpress.XtraGrid.Columns.GridColumn();
            colTelMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            colWohnortOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            colWohnortPlz = new DevExpress.XtraGrid.Columns.GridColumn();
            colWohnortStrasse = new DevExpress.XtraGrid.Columns.GridColumn();
            colWohnortHausNr = new DevExpress.XtraGrid.Columns.GridColumn();
            colAusbildungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colAusbildungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colAusbildungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colAusbildungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colBeruflicheStellungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colBeruflicheStellungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colBeruflicheStellungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colBeruflicheStellungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colKorrespondenzsprache = new DevExpress.XtraGrid.Columns.GridColumn();
            colLohnartDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colLohnartEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colLohnartFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colLohnartIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colLohnvereinbarungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colLohnvereinbarungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colLohnvereinbarungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colLohnvereinbarungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrgCodeDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrgCodeEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrgCodeFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrgCodeIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colStellenBezeichnungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colStellenBezeichnungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colStellenBezeichnungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colStellenBezeichnungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colStelleStatBezDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colStelleStatBezEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colStelleStatBezFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colStelleStatBezIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colTechEintritt = new DevExpress.XtraGrid.Columns.GridColumn();
            colVertragsartDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colVertragsartEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colVertragsartFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colVertragsartIT = new DevExpress.XtraGrid.Columns.GridColumn();
            labelControlWarning = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchControl.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditAktive.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlPersonal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPersonal).BeginInit();
            SuspendLayout();
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemXlsxExport, barButtonItemCSVExport, barButtonItemJsonExport, barButtonItemXmlExport, barSubItemExport, barSubItem1 });
            barManager1.MaxItemId = 15;
            // 
            // bar1
            // 
            bar1.BarName = "Custom 2";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar1.FloatLocation = new System.Drawing.Point(801, 167);
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barSubItemExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.MinHeight = 34;
            bar1.OptionsBar.MultiLine = true;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.StandaloneBarDockControl = standaloneBarDockControl1;
            resources.ApplyResources(bar1, "bar1");
            // 
            // barSubItemExport
            // 
            resources.ApplyResources(barSubItemExport, "barSubItemExport");
            barSubItemExport.Id = 13;
            barSubItemExport.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barSubItemExport.ImageOptions.SvgImage");
            barSubItemExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemCSVExport, DevExpress.XtraBars.BarItemPaintStyle.Caption), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemJsonExport, DevExpress.XtraBars.BarItemPaintStyle.Caption), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemXmlExport, DevExpress.XtraBars.BarItemPaintStyle.Caption), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemXlsxExport, DevExpress.XtraBars.BarItemPaintStyle.Caption) });
            barSubItemExport.Name = "barSubItemExport";
            // 
            // barButtonItemCSVExport
            // 
            resources.ApplyResources(barButtonItemCSVExport, "barButtonItemCSVExport");
            barButtonItemCSVExport.Id = 9;
            barButtonItemCSVExport.Name = "barButtonItemCSVExport";
            barButtonItemCSVExport.ItemClick += barButtonItemCSVExport_ItemClick;
            // 
            // barButtonItemJsonExport
            // 
            resources.ApplyResources(barButtonItemJsonExport, "barButtonItemJsonExport");
            barButtonItemJsonExport.Id = 10;
            barButtonItemJsonExport.Name = "barButtonItemJsonExport";
            barButtonItemJsonExport.ItemClick += barButtonItemJsonExport_ItemClick;
            // 
            // barButtonItemXmlExport
            // 
            resources.ApplyResources(barButtonItemXmlExport, "barButtonItemXmlExport");
            barButtonItemXmlExport.Id = 11;
            barButtonItemXmlExport.Name = "barButtonItemXmlExport";
            barButtonItemXmlExport.ItemClick += barButtonItemXmlExport_ItemClick;
            // 
            // barButtonItemXlsxExport
            // 
            resources.ApplyResources(barButtonItemXlsxExport, "barButtonItemXlsxExport");
            barButtonItemXlsxExport.Id = 8;
            barButtonItemXlsxExport.Name = "barButtonItemXlsxExport";
            barButtonItemXlsxExport.ItemClick += barButtonItemXlsxExport_ItemClick;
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
            // barSubItem1
            // 
            resources.ApplyResources(barSubItem1, "barSubItem1");
            barSubItem1.Id = 14;
            barSubItem1.Name = "barSubItem1";
            // 
            // separatorControl1
            // 
            resources.ApplyResources(separatorControl1, "separatorControl1");
            separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Center;
            separatorControl1.Name = "separatorControl1";
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.Top;
            simpleButtonCustomizeColums.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage");
            simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
            simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.Top;
            simpleButtonRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage");
            simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(gridRowCountControl1, "gridRowCountControl1");
            gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // searchControl
            // 
            resources.ApplyResources(searchControl, "searchControl");
            searchControl.Name = "searchControl";
            searchControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
            // 
            // checkEditAktive
            // 
            resources.ApplyResources(checkEditAktive, "checkEditAktive");
            checkEditAktive.Name = "checkEditAktive";
            checkEditAktive.Properties.Appearance.Options.UseTextOptions = true;
            checkEditAktive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            checkEditAktive.Properties.AutoWidth = true;
            checkEditAktive.Properties.Caption = resources.GetString("checkEditAktive.Properties.Caption");
            checkEditAktive.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)resources.GetObject("checkEditAktive.Properties.GlyphAlignment");
            checkEditAktive.CheckedChanged += checkEditAktive_CheckedChanged;
            // 
            // gridControlPersonal
            // 
            resources.ApplyResources(gridControlPersonal, "gridControlPersonal");
            gridControlPersonal.DataSource = typeof(PersonDataExportModel);
            gridControlPersonal.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Append.Hint");
            gridControlPersonal.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Hint");
            gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Hint");
            gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Hint");
            gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControlPersonal.EmbeddedNavigator.Margin = (System.Windows.Forms.Padding)resources.GetObject("gridControlPersonal.EmbeddedNavigator.Margin");
            gridControlPersonal.MainView = gridViewPersonal;
            gridControlPersonal.Name = "gridControlPersonal";
            gridControlPersonal.ShowOnlyPredefinedDetails = true;
            gridControlPersonal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewPersonal });
            // 
            // gridViewPersonal
            // 
            gridViewPersonal.Appearance.HeaderPanel.Font = (System.Drawing.Font)resources.GetObject("gridViewPersonal.Appearance.HeaderPanel.Font");
            gridViewPersonal.Appearance.HeaderPanel.Options.UseFont = true;
            gridViewPersonal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridViewPersonal.ColumnPanelRowHeight = 58;
            gridViewPersonal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colAbteilungDE, colAbteilungEN, colAbteilungFR, colAbteilungIT, colAktiv, colAufenthaltsbewilligungFrom, colAufenthaltsbewilligungTo, colAusweisDE, colAusweisEN, colAusweisFR, colAusweisIT, colCountryDE, colCountryEN, colCountryFR, colCountryIso, colCountryIT, colEinstufungDE, colEinstufungEN, colEinstufungFR, colEinstufungIT, colEMailBetrieb, colEMailPrivat, colZivilstand, colFunktionDE, colFunktionEN, colFunktionFR, colFunktionIT, colGebDatum, colGeschlecht, colkey_mitarbeiter, colKstDE, colKstEN, colKstFR, colKstIT, colKuerzel, colLohncodeDE, colLohncodeEN, colLohncodeFR, colLohncodeIT, colName, colOrt, colPersNr, colPLZ, colQstAbzugDE, colQstAbzugEN, colQstAbzugFR, colQstAbzugIT, colSalaerFeld1, colSalaerFeld10, colSalaerFeld11, colSalaerFeld12, colSalaerFeld13, colSalaerFeld14, colSalaerFeld15, colSalaerFeld16, colSalaerFeld17, colSalaerFeld18, colSalaerFeld19, colSalaerFeld2, colSalaerFeld20, colSalaerFeld21, colSalaerFeld22, colSalaerFeld23, colSalaerFeld24, colSalaerFeld25, colSalaerFeld26, colSalaerFeld27, colSalaerFeld28, colSalaerFeld29, colSalaerFeld3, colSalaerFeld30, colSalaerFeld31, colSalaerFeld32, colSalaerFeld33, colSalaerFeld34, colSalaerFeld35, colSalaerFeld36, colSalaerFeld37, colSalaerFeld38, colSalaerFeld39, colSalaerFeld4, colSalaerFeld40, colSalaerFeld41, colSalaerFeld42, colSalaerFeld43, colSalaerFeld44, colSalaerFeld45, colSalaerFeld46, colSalaerFeld47, colSalaerFeld48, colSalaerFeld49, colSalaerFeld5, colSalaerFeld50, colSalaerFeld51, colSalaerFeld52, colSalaerFeld53, colSalaerFeld54, colSalaerFeld6, colSalaerFeld7, colSalaerFeld8, colSalaerFeld9, colSozialversNummer, colStelle_Austritt, colStelle_Eintritt, colStelle_Pensum, colTelIntern, colTelMobile, colVorname, colWohnortOrt, colWohnortPlz, colWohnortStrasse, colWohnortHausNr, colAusbildungDE, colAusbildungEN, colAusbildungFR, colAusbildungIT, colBeruflicheStellungDE, colBeruflicheStellungEN, colBeruflicheStellungFR, colBeruflicheStellungIT, colKorrespondenzsprache, colLohnartDE, colLohnartEN, colLohnartFR, colLohnartIT, colLohnvereinbarungDE, colLohnvereinbarungEN, colLohnvereinbarungFR, colLohnvereinbarungIT, colOrgCodeDE, colOrgCodeEN, colOrgCodeFR, colOrgCodeIT, colStellenBezeichnungDE, colStellenBezeichnungEN, colStellenBezeichnungFR, colStellenBezeichnungIT, colStelleStatBezDE, colStelleStatBezEN, colStelleStatBezFR, colStelleStatBezIT, colTechEintritt, colVertragsartDE, colVertragsartEN, colVertragsartFR, colVertragsartIT });
            gridViewPersonal.DetailHeight = 512;
            gridViewPersonal.GridControl = gridControlPersonal;
            gridViewPersonal.Name = "gridViewPersonal";
            gridViewPersonal.OptionsBehavior.AllowIncrementalSearch = true;
            gridViewPersonal.OptionsBehavior.Editable = false;
            gridViewPersonal.OptionsDetail.AllowZoomDetail = false;
            gridViewPersonal.OptionsDetail.EnableMasterViewMode = false;
            gridViewPersonal.OptionsDetail.ShowDetailTabs = false;
            gridViewPersonal.OptionsEditForm.PopupEditFormWidth = 914;
            gridViewPersonal.OptionsFind.AllowFindPanel = false;
            gridViewPersonal.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewPersonal.OptionsSelection.UseIndicatorForSelection = false;
            gridViewPersonal.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            gridViewPersonal.OptionsView.ShowAutoFilterRow = true;
            gridViewPersonal.OptionsView.ShowDetailButtons = false;
            gridViewPersonal.OptionsView.ShowGroupedColumns = true;
            gridViewPersonal.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewPersonal.OptionsView.ShowIndicator = false;
            gridViewPersonal.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewPersonal.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewPersonal.RowHeight = 37;
            gridViewPersonal.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            gridViewPersonal.SynchronizeClones = false;
            // 
            // colAbteilungDE
            // 
            colAbteilungDE.FieldName = "AbteilungDE";
            colAbteilungDE.Name = "colAbteilungDE";
            // 
            // colAbteilungEN
            // 
            colAbteilungEN.FieldName = "AbteilungEN";
            colAbteilungEN.Name = "colAbteilungEN";
            // 
            // colAbteilungFR
            // 
            colAbteilungFR.FieldName = "AbteilungFR";
            colAbteilungFR.Name = "colAbteilungFR";
            // 
            // colAbteilungIT
            // 
            colAbteilungIT.FieldName = "AbteilungIT";
            colAbteilungIT.Name = "colAbteilungIT";
            // 
            // colAktiv
            // 
            resources.ApplyResources(colAktiv, "colAktiv");
            colAktiv.FieldName = "Aktiv";
            colAktiv.Name = "colAktiv";
            // 
            // colAufenthaltsbewilligungFrom
            // 
            resources.ApplyResources(colAufenthaltsbewilligungFrom, "colAufenthaltsbewilligungFrom");
            colAufenthaltsbewilligungFrom.FieldName = "AufenthaltsbewilligungFrom";
            colAufenthaltsbewilligungFrom.Name = "colAufenthaltsbewilligungFrom";
            // 
            // colAufenthaltsbewilligungTo
            // 
            resources.ApplyResources(colAufenthaltsbewilligungTo, "colAufenthaltsbewilligungTo");
            colAufenthaltsbewilligungTo.FieldName = "AufenthaltsbewilligungTo";
            colAufenthaltsbewilligungTo.Name = "colAufenthaltsbewilligungTo";
            // 
            // colAusweisDE
            // 
            colAusweisDE.FieldName = "AusweisDE";
            colAusweisDE.Name = "colAusweisDE";
            // 
            // colAusweisEN
            // 
            colAusweisEN.FieldName = "AusweisEN";
            colAusweisEN.Name = "colAusweisEN";
            // 
            // colAusweisFR
            // 
            colAusweisFR.FieldName = "AusweisFR";
            colAusweisFR.Name = "colAusweisFR";
            // 
            // colAusweisIT
            // 
            colAusweisIT.FieldName = "AusweisIT";
            colAusweisIT.Name = "colAusweisIT";
            // 
            // colCountryDE
            // 
            colCountryDE.FieldName = "CountryDE";
            colCountryDE.Name = "colCountryDE";
            // 
            // colCountryEN
            // 
            colCountryEN.FieldName = "CountryEN";
            colCountryEN.Name = "colCountryEN";
            // 
            // colCountryFR
            // 
            colCountryFR.FieldName = "CountryFR";
            colCountryFR.Name = "colCountryFR";
            // 
            // colCountryIso
            // 
            resources.ApplyResources(colCountryIso, "colCountryIso");
            colCountryIso.FieldName = "CountryIso";
            colCountryIso.Name = "colCountryIso";
            // 
            // colCountryIT
            // 
            colCountryIT.FieldName = "CountryIT";
            colCountryIT.Name = "colCountryIT";
            // 
            // colEinstufungDE
            // 
            colEinstufungDE.FieldName = "EinstufungDE";
            colEinstufungDE.Name = "colEinstufungDE";
            // 
            // colEinstufungEN
            // 
            colEinstufungEN.FieldName = "EinstufungEN";
            colEinstufungEN.Name = "colEinstufungEN";
            // 
            // colEinstufungFR
            // 
            colEinstufungFR.FieldName = "EinstufungFR";
            colEinstufungFR.Name = "colEinstufungFR";
            // 
            // colEinstufungIT
            // 
            colEinstufungIT.FieldName = "EinstufungIT";
            colEinstufungIT.Name = "colEinstufungIT";
            // 
            // colEMailBetrieb
            // 
            resources.ApplyResources(colEMailBetrieb, "colEMailBetrieb");
            colEMailBetrieb.FieldName = "EMailBetrieb";
            colEMailBetrieb.Name = "colEMailBetrieb";
            // 
            // colEMailPrivat
            // 
            resources.ApplyResources(colEMailPrivat, "colEMailPrivat");
            colEMailPrivat.FieldName = "EMailPrivat";
            colEMailPrivat.Name = "colEMailPrivat";
            // 
            // colZivilstand
            // 
            resources.ApplyResources(colZivilstand, "colZivilstand");
            colZivilstand.FieldName = "FK_Zivilstand";
            colZivilstand.Name = "colZivilstand";
            // 
            // colFunktionDE
            // 
            colFunktionDE.FieldName = "FunktionDE";
            colFunktionDE.Name = "colFunktionDE";
            // 
            // colFunktionEN
            // 
            colFunktionEN.FieldName = "FunktionEN";
            colFunktionEN.Name = "colFunktionEN";
            // 
            // colFunktionFR
            // 
            colFunktionFR.FieldName = "FunktionFR";
            colFunktionFR.Name = "colFunktionFR";
            // 
            // colFunktionIT
            // 
            colFunktionIT.FieldName = "FunktionIT";
            colFunktionIT.Name = "colFunktionIT";
            // 
            // colGebDatum
            // 
            resources.ApplyResources(colGebDatum, "colGebDatum");
            colGebDatum.FieldName = "GebDatum";
            colGebDatum.Name = "colGebDatum";
            // 
            // colGeschlecht
            // 
            resources.ApplyResources(colGeschlecht, "colGeschlecht");
            colGeschlecht.FieldName = "Geschlecht";
            colGeschlecht.Name = "colGeschlecht";
            // 
            // colkey_mitarbeiter
            // 
            resources.ApplyResources(colkey_mitarbeiter, "colkey_mitarbeiter");
            colkey_mitarbeiter.FieldName = "key_mitarbeiter";
            colkey_mitarbeiter.Name = "colkey_mitarbeiter";
            // 
            // colKstDE
            // 
            colKstDE.FieldName = "KstDE";
            colKstDE.Name = "colKstDE";
            // 
            // colKstEN
            // 
            colKstEN.FieldName = "KstEN";
            colKstEN.Name = "colKstEN";
            // 
            // colKstFR
            // 
            colKstFR.FieldName = "KstFR";
            colKstFR.Name = "colKstFR";
            // 
            // colKstIT
            // 
            colKstIT.FieldName = "KstIT";
            colKstIT.Name = "colKstIT";
            // 
            // colKuerzel
            // 
            resources.ApplyResources(colKuerzel, "colKuerzel");
            colKuerzel.FieldName = "Kuerzel";
            colKuerzel.Name = "colKuerzel";
            // 
            // colLohncodeDE
            // 
            colLohncodeDE.FieldName = "LohncodeDE";
            colLohncodeDE.Name = "colLohncodeDE";
            // 
            // colLohncodeEN
            // 
            colLohncodeEN.FieldName = "LohncodeEN";
            colLohncodeEN.Name = "colLohncodeEN";
            // 
            // colLohncodeFR
            // 
            colLohncodeFR.FieldName = "LohncodeFR";
            colLohncodeFR.Name = "colLohncodeFR";
            // 
            // colLohncodeIT
            // 
            colLohncodeIT.FieldName = "LohncodeIT";
            colLohncodeIT.Name = "colLohncodeIT";
            // 
            // colName
            // 
            resources.ApplyResources(colName, "colName");
            colName.FieldName = "Name";
            colName.Name = "colName";
            // 
            // colOrt
            // 
            resources.ApplyResources(colOrt, "colOrt");
            colOrt.FieldName = "Ort";
            colOrt.Name = "colOrt";
            // 
            // colPersNr
            // 
            resources.ApplyResources(colPersNr, "colPersNr");
            colPersNr.FieldName = "PersNr";
            colPersNr.Name = "colPersNr";
            // 
            // colPLZ
            // 
            resources.ApplyResources(colPLZ, "colPLZ");
            colPLZ.FieldName = "PLZ";
            colPLZ.Name = "colPLZ";
            // 
            // colQstAbzugDE
            // 
            colQstAbzugDE.FieldName = "QstAbzugDE";
            colQstAbzugDE.Name = "colQstAbzugDE";
            // 
            // colQstAbzugEN
            // 
            colQstAbzugEN.FieldName = "QstAbzugEN";
            colQstAbzugEN.Name = "colQstAbzugEN";
            // 
            // colQstAbzugFR
            // 
            colQstAbzugFR.FieldName = "QstAbzugFR";
            colQstAbzugFR.Name = "colQstAbzugFR";
            // 
            // colQstAbzugIT
            // 
            colQstAbzugIT.FieldName = "QstAbzugIT";
            colQstAbzugIT.Name = "colQstAbzugIT";
            // 
            // colSalaerFeld1
            // 
            colSalaerFeld1.FieldName = "SalaerFeld1";
            colSalaerFeld1.Name = "colSalaerFeld1";
            // 
            // colSalaerFeld10
            // 
            colSalaerFeld10.FieldName = "SalaerFeld10";
            colSalaerFeld10.Name = "colSalaerFeld10";
            // 
            // colSalaerFeld11
            // 
            colSalaerFeld11.FieldName = "SalaerFeld11";
            colSalaerFeld11.Name = "colSalaerFeld11";
            // 
            // colSalaerFeld12
            // 
            colSalaerFeld12.FieldName = "SalaerFeld12";
            colSalaerFeld12.Name = "colSalaerFeld12";
            // 
            // colSalaerFeld13
            // 
            colSalaerFeld13.FieldName = "SalaerFeld13";
            colSalaerFeld13.Name = "colSalaerFeld13";
            // 
            // colSalaerFeld14
            // 
            colSalaerFeld14.FieldName = "SalaerFeld14";
            colSalaerFeld14.Name = "colSalaerFeld14";
            // 
            // colSalaerFeld15
            // 
            colSalaerFeld15.FieldName = "SalaerFeld15";
            colSalaerFeld15.Name = "colSalaerFeld15";
            // 
            // colSalaerFeld16
            // 
            colSalaerFeld16.FieldName = "SalaerFeld16";
            colSalaerFeld16.Name = "colSalaerFeld16";
            // 
            // colSalaerFeld17
            // 
            colSalaerFeld17.FieldName = "SalaerFeld17";
            colSalaerFeld17.Name = "colSalaerFeld17";
            // 
            // colSalaerFeld18
            // 
            colSalaerFeld18.FieldName = "SalaerFeld18";
            colSalaerFeld18.Name = "colSalaerFeld18";
            // 
            // colSalaerFeld19
            // 
            colSalaerFeld19.FieldName = "SalaerFeld19";
            colSalaerFeld19.Name = "colSalaerFeld19";
            // 
            // colSalaerFeld2
            // 
            colSalaerFeld2.FieldName = "SalaerFeld2";
            colSalaerFeld2.Name = "colSalaerFeld2";
            // 
            // colSalaerFeld20
            // 
            colSalaerFeld20.FieldName = "SalaerFeld20";
            colSalaerFeld20.Name = "colSalaerFeld20";
            // 
            // colSalaerFeld21
            // 
            colSalaerFeld21.FieldName = "SalaerFeld21";
            colSalaerFeld21.Name = "colSalaerFeld21";
            // 
            // colSalaerFeld22
            // 
            colSalaerFeld22.FieldName = "SalaerFeld22";
            colSalaerFeld22.Name = "colSalaerFeld22";
            // 
            // colSalaerFeld23
            // 
            colSalaerFeld23.FieldName = "SalaerFeld23";
            colSalaerFeld23.Name = "colSalaerFeld23";
            // 
            // colSalaerFeld24
            // 
            colSalaerFeld24.FieldName = "SalaerFeld24";
            colSalaerFeld24.Name = "colSalaerFeld24";
            // 
            // colSalaerFeld25
            // 
            colSalaerFeld25.FieldName = "SalaerFeld25";
            colSalaerFeld25.Name = "colSalaerFeld25";
            // 
            // colSalaerFeld26
            // 
            colSalaerFeld26.FieldName = "SalaerFeld26";
            colSalaerFeld26.Name = "colSalaerFeld26";
            // 
            // colSalaerFeld27
            // 
            colSalaerFeld27.FieldName = "SalaerFeld27";
            colSalaerFeld27.Name = "colSalaerFeld27";
            // 
            // colSalaerFeld28
            // 
            colSalaerFeld28.FieldName = "SalaerFeld28";
            colSalaerFeld28.Name = "colSalaerFeld28";
            // 
            // colSalaerFeld29
            // 
            colSalaerFeld29.FieldName = "SalaerFeld29";
            colSalaerFeld29.Name = "colSalaerFeld29";
            // 
            // colSalaerFeld3
            // 
            colSalaerFeld3.FieldName = "SalaerFeld3";
            colSalaerFeld3.Name = "colSalaerFeld3";
            // 
            // colSalaerFeld30
            // 
            colSalaerFeld30.FieldName = "SalaerFeld30";
            colSalaerFeld30.Name = "colSalaerFeld30";
            // 
            // colSalaerFeld31
            // 
            colSalaerFeld31.FieldName = "SalaerFeld31";
            colSalaerFeld31.Name = "colSalaerFeld31";
            // 
            // colSalaerFeld32
            // 
            colSalaerFeld32.FieldName = "SalaerFeld32";
            colSalaerFeld32.Name = "colSalaerFeld32";
            // 
            // colSalaerFeld33
            // 
            colSalaerFeld33.FieldName = "SalaerFeld33";
            colSalaerFeld33.Name = "colSalaerFeld33";
            // 
            // colSalaerFeld34
            // 
            colSalaerFeld34.FieldName = "SalaerFeld34";
            colSalaerFeld34.Name = "colSalaerFeld34";
            // 
            // colSalaerFeld35
            // 
            colSalaerFeld35.FieldName = "SalaerFeld35";
            colSalaerFeld35.Name = "colSalaerFeld35";
            // 
            // colSalaerFeld36
            // 
            colSalaerFeld36.FieldName = "SalaerFeld36";
            colSalaerFeld36.Name = "colSalaerFeld36";
            // 
            // colSalaerFeld37
            // 
            colSalaerFeld37.FieldName = "SalaerFeld37";
            colSalaerFeld37.Name = "colSalaerFeld37";
            // 
            // colSalaerFeld38
            // 
            colSalaerFeld38.FieldName = "SalaerFeld38";
            colSalaerFeld38.Name = "colSalaerFeld38";
            // 
            // colSalaerFeld39
            // 
            colSalaerFeld39.FieldName = "SalaerFeld39";
            colSalaerFeld39.Name = "colSalaerFeld39";
            // 
            // colSalaerFeld4
            // 
            colSalaerFeld4.FieldName = "SalaerFeld4";
            colSalaerFeld4.Name = "colSalaerFeld4";
            // 
            // colSalaerFeld40
            // 
            colSalaerFeld40.FieldName = "SalaerFeld40";
            colSalaerFeld40.Name = "colSalaerFeld40";
            // 
            // colSalaerFeld41
            // 
            colSalaerFeld41.FieldName = "SalaerFeld41";
            colSalaerFeld41.Name = "colSalaerFeld41";
            // 
            // colSalaerFeld42
            // 
            colSalaerFeld42.FieldName = "SalaerFeld42";
            colSalaerFeld42.Name = "colSalaerFeld42";
            // 
            // colSalaerFeld43
            // 
            colSalaerFeld43.FieldName = "SalaerFeld43";
            colSalaerFeld43.Name = "colSalaerFeld43";
            // 
            // colSalaerFeld44
            // 
            colSalaerFeld44.FieldName = "SalaerFeld44";
            colSalaerFeld44.Name = "colSalaerFeld44";
            // 
            // colSalaerFeld45
            // 
            colSalaerFeld45.FieldName = "SalaerFeld45";
            colSalaerFeld45.Name = "colSalaerFeld45";
            // 
            // colSalaerFeld46
            // 
            colSalaerFeld46.FieldName = "SalaerFeld46";
            colSalaerFeld46.Name = "colSalaerFeld46";
            // 
            // colSalaerFeld47
            // 
            colSalaerFeld47.FieldName = "SalaerFeld47";
            colSalaerFeld47.Name = "colSalaerFeld47";
            // 
            // colSalaerFeld48
            // 
            colSalaerFeld48.FieldName = "SalaerFeld48";
            colSalaerFeld48.Name = "colSalaerFeld48";
            // 
            // colSalaerFeld49
            // 
            colSalaerFeld49.FieldName = "SalaerFeld49";
            colSalaerFeld49.Name = "colSalaerFeld49";
            // 
            // colSalaerFeld5
            // 
            colSalaerFeld5.FieldName = "SalaerFeld5";
            colSalaerFeld5.Name = "colSalaerFeld5";
            // 
            // colSalaerFeld50
            // 
            colSalaerFeld50.FieldName = "SalaerFeld50";
            colSalaerFeld50.Name = "colSalaerFeld50";
            // 
            // colSalaerFeld51
            // 
            colSalaerFeld51.FieldName = "SalaerFeld51";
            colSalaerFeld51.Name = "colSalaerFeld51";
            // 
            // colSalaerFeld52
            // 
            colSalaerFeld52.FieldName = "SalaerFeld52";
            colSalaerFeld52.Name = "colSalaerFeld52";
            // 
            // colSalaerFeld53
            // 
            colSalaerFeld53.FieldName = "SalaerFeld53";
            colSalaerFeld53.Name = "colSalaerFeld53";
            // 
            // colSalaerFeld54
            // 
            colSalaerFeld54.FieldName = "SalaerFeld54";
            colSalaerFeld54.Name = "colSalaerFeld54";
            // 
            // colSalaerFeld6
            // 
            colSalaerFeld6.FieldName = "SalaerFeld6";
            colSalaerFeld6.Name = "colSalaerFeld6";
            // 
            // colSalaerFeld7
            // 
            colSalaerFeld7.FieldName = "SalaerFeld7";
            colSalaerFeld7.Name = "colSalaerFeld7";
            // 
            // colSalaerFeld8
            // 
            colSalaerFeld8.FieldName = "SalaerFeld8";
            colSalaerFeld8.Name = "colSalaerFeld8";
            // 
            // colSalaerFeld9
            // 
            colSalaerFeld9.FieldName = "SalaerFeld9";
            colSalaerFeld9.Name = "colSalaerFeld9";
            // 
            // colSozialversNummer
            // 
            resources.ApplyResources(colSozialversNummer, "colSozialversNummer");
            colSozialversNummer.FieldName = "SozialversNummer";
            colSozialversNummer.Name = "colSozialversNummer";
            // 
            // colStelle_Austritt
            // 
            resources.ApplyResources(colStelle_Austritt, "colStelle_Austritt");
            colStelle_Austritt.FieldName = "Stelle_Austritt";
            colStelle_Austritt.Name = "colStelle_Austritt";
            // 
            // colStelle_Eintritt
            // 
            resources.ApplyResources(colStelle_Eintritt, "colStelle_Eintritt");
            colStelle_Eintritt.FieldName = "Stelle_Eintritt";
            colStelle_Eintritt.Name = "colStelle_Eintritt";
            // 
            // colStelle_Pensum
            // 
            resources.ApplyResources(colStelle_Pensum, "colStelle_Pensum");
            colStelle_Pensum.FieldName = "Stelle_Pensum";
            colStelle_Pensum.Name = "colStelle_Pensum";
            // 
            // colTelIntern
            // 
            resources.ApplyResources(colTelIntern, "colTelIntern");
            colTelIntern.FieldName = "TelIntern";
            colTelIntern.Name = "colTelIntern";
            // 
            // colTelMobile
            // 
            resources.ApplyResources(colTelMobile, "colTelMobile");
            colTelMobile.FieldName = "TelMobile";
            colTelMobile.Name = "colTelMobile";
            // 
            // colVorname
            // 
            resources.ApplyResources(colVorname, "colVorname");
            colVorname.FieldName = "Vorname";
            colVorname.Name = "colVorname";
            // 
            // colWohnortOrt
            // 
            resources.ApplyResources(colWohnortOrt, "colWohnortOrt");
            colWohnortOrt.FieldName = "WohnortOrt";
            colWohnortOrt.Name = "colWohnortOrt";
            // 
            // colWohnortPlz
            // 
            resources.ApplyResources(colWohnortPlz, "colWohnortPlz");
            colWohnortPlz.FieldName = "WohnortPlz";
            colWohnortPlz.Name = "colWohnortPlz";
            // 
            // colWohnortStrasse
            // 
            resources.ApplyResources(colWohnortStrasse, "colWohnortStrasse");
            colWohnortStrasse.FieldName = "WohnortStrasseUndHausNr";
            colWohnortStrasse.Name = "colWohnortStrasse";
            // 
            // colWohnortHausNr
            // 
            resources.ApplyResources(colWohnortHausNr, "colWohnortHausNr");
            colWohnortHausNr.FieldName = "WohnortHausNr";
            colWohnortHausNr.Name = "colWohnortHausNr";
            // 
            // colAusbildungDE
            // 
            colAusbildungDE.FieldName = "AusbildungDE";
            colAusbildungDE.Name = "colAusbildungDE";
            // 
            // colAusbildungEN
            // 
            colAusbildungEN.FieldName = "AusbildungEN";
            colAusbildungEN.Name = "colAusbildungEN";
            // 
            // colAusbildungFR
            // 
            colAusbildungFR.FieldName = "AusbildungFR";
            colAusbildungFR.Name = "colAusbildungFR";
            // 
            // colAusbildungIT
            // 
            colAusbildungIT.FieldName = "AusbildungIT";
            colAusbildungIT.Name = "colAusbildungIT";
            // 
            // colBeruflicheStellungDE
            // 
            colBeruflicheStellungDE.FieldName = "BeruflicheStellungDE";
            colBeruflicheStellungDE.Name = "colBeruflicheStellungDE";
            // 
            // colBeruflicheStellungEN
            // 
            colBeruflicheStellungEN.FieldName = "BeruflicheStellungEN";
            colBeruflicheStellungEN.Name = "colBeruflicheStellungEN";
            // 
            // colBeruflicheStellungFR
            // 
            colBeruflicheStellungFR.FieldName = "BeruflicheStellungFR";
            colBeruflicheStellungFR.Name = "colBeruflicheStellungFR";
            // 
            // colBeruflicheStellungIT
            // 
            colBeruflicheStellungIT.FieldName = "BeruflicheStellungIT";
            colBeruflicheStellungIT.Name = "colBeruflicheStellungIT";
            // 
            // colKorrespondenzsprache
            // 
            colKorrespondenzsprache.FieldName = "Korrespondenzsprache";
            colKorrespondenzsprache.Name = "colKorrespondenzsprache";
            // 
            // colLohnartDE
            // 
            colLohnartDE.FieldName = "LohnartDE";
            colLohnartDE.Name = "colLohnartDE";
            // 
            // colLohnartEN
            // 
            colLohnartEN.FieldName = "LohnartEN";
            colLohnartEN.Name = "colLohnartEN";
            // 
            // colLohnartFR
            // 
            colLohnartFR.FieldName = "LohnartFR";
            colLohnartFR.Name = "colLohnartFR";
            // 
            // colLohnartIT
            // 
            colLohnartIT.FieldName = "LohnartIT";
            colLohnartIT.Name = "colLohnartIT";
            // 
            // colLohnvereinbarungDE
            // 
            colLohnvereinbarungDE.FieldName = "LohnvereinbarungDE";
            colLohnvereinbarungDE.Name = "colLohnvereinbarungDE";
            // 
            // colLohnvereinbarungEN
            // 
            colLohnvereinbarungEN.FieldName = "LohnvereinbarungEN";
            colLohnvereinbarungEN.Name = "colLohnvereinbarungEN";
            // 
            // colLohnvereinbarungFR
            // 
            colLohnvereinbarungFR.FieldName = "LohnvereinbarungFR";
            colLohnvereinbarungFR.Name = "colLohnvereinbarungFR";
            // 
            // colLohnvereinbarungIT
            // 
            colLohnvereinbarungIT.FieldName = "LohnvereinbarungIT";
            colLohnvereinbarungIT.Name = "colLohnvereinbarungIT";
            // 
            // colOrgCodeDE
            // 
            colOrgCodeDE.FieldName = "OrgCodeDE";
            colOrgCodeDE.Name = "colOrgCodeDE";
            // 
            // colOrgCodeEN
            // 
            colOrgCodeEN.FieldName = "OrgCodeEN";
            colOrgCodeEN.Name = "colOrgCodeEN";
            // 
            // colOrgCodeFR
            // 
            colOrgCodeFR.FieldName = "OrgCodeFR";
            colOrgCodeFR.Name = "colOrgCodeFR";
            // 
            // colOrgCodeIT
            // 
            colOrgCodeIT.FieldName = "OrgCodeIT";
            colOrgCodeIT.Name = "colOrgCodeIT";
            // 
            // colStellenBezeichnungDE
            // 
            colStellenBezeichnungDE.FieldName = "StellenBezeichnungDE";
            colStellenBezeichnungDE.Name = "colStellenBezeichnungDE";
            // 
            // colStellenBezeichnungEN
            // 
            colStellenBezeichnungEN.FieldName = "StellenBezeichnungEN";
            colStellenBezeichnungEN.Name = "colStellenBezeichnungEN";
            // 
            // colStellenBezeichnungFR
            // 
            colStellenBezeichnungFR.FieldName = "StellenBezeichnungFR";
            colStellenBezeichnungFR.Name = "colStellenBezeichnungFR";
            // 
            // colStellenBezeichnungIT
            // 
            colStellenBezeichnungIT.FieldName = "StellenBezeichnungIT";
            colStellenBezeichnungIT.Name = "colStellenBezeichnungIT";
            // 
            // colStelleStatBezDE
            // 
            colStelleStatBezDE.FieldName = "StelleStatBezDE";
            colStelleStatBezDE.Name = "colStelleStatBezDE";
            // 
            // colStelleStatBezEN
            // 
            colStelleStatBezEN.FieldName = "StelleStatBezEN";
            colStelleStatBezEN.Name = "colStelleStatBezEN";
            // 
            // colStelleStatBezFR
            // 
            colStelleStatBezFR.FieldName = "StelleStatBezFR";
            colStelleStatBezFR.Name = "colStelleStatBezFR";
            // 
            // colStelleStatBezIT
            // 
            colStelleStatBezIT.FieldName = "StelleStatBezIT";
            colStelleStatBezIT.Name = "colStelleStatBezIT";
            // 
            // colTechEintritt
            // 
            resources.ApplyResources(colTechEintritt, "colTechEintritt");
            colTechEintritt.FieldName = "TechEintritt";
            colTechEintritt.Name = "colTechEintritt";
            // 
            // colVertragsartDE
            // 
            colVertragsartDE.FieldName = "VertragsartDE";
            colVertragsartDE.Name = "colVertragsartDE";
            // 
            // colVertragsartEN
            // 
            colVertragsartEN.FieldName = "VertragsartEN";
            colVertragsartEN.Name = "colVertragsartEN";
            // 
            // colVertragsartFR
            // 
            colVertragsartFR.FieldName = "VertragsartFR";
            colVertragsartFR.Name = "colVertragsartFR";
            // 
            // colVertragsartIT
            // 
            colVertragsartIT.FieldName = "VertragsartIT";
            colVertragsartIT.Name = "colVertragsartIT";
            // 
            // labelControlWarning
            // 
            resources.ApplyResources(labelControlWarning, "labelControlWarning");
            labelControlWarning.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 244, 206);
            labelControlWarning.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlWarning.Appearance.Font");
            labelControlWarning.Appearance.Options.UseBackColor = true;
            labelControlWarning.Appearance.Options.UseFont = true;
            labelControlWarning.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControlWarning.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            labelControlWarning.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            labelControlWarning.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlWarning.ImageOptions.SvgImage");
            labelControlWarning.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            labelControlWarning.IndentBetweenImageAndText = 10;
            labelControlWarning.Name = "labelControlWarning";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(labelControlWarning);
            Controls.Add(simpleButtonCustomizeColums);
            Controls.Add(simpleButtonRefresh);
            Controls.Add(gridRowCountControl1);
            Controls.Add(searchControl);
            Controls.Add(checkEditAktive);
            Controls.Add(gridControlPersonal);
            Controls.Add(separatorControl1);
            Controls.Add(standaloneBarDockControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "PersonalExportForm";
            Load += LohnlaufplanungForm_Load;
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchControl.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditAktive.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlPersonal).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPersonal).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private MainExportForm _main;
        private readonly ExportOptionsStoreController<CsvOptions> _csvStoreController;

        private readonly ExportOptionsStoreController<JsonOptions> _jsonStoreController;

        private readonly ExportOptionsStoreController<XmlOptions> _xmlStoreController;

        private readonly ExportOptionsStoreController<XslxOptions> _xslxStoreController;
        private readonly SimpleGridController<PersonDataExportModel> _gridController;
        private readonly PersonalExportData _exportDataDao = Bootstrapper.GetInstance<PersonalExportData>();
        private readonly Feldbez _feldBezDao = Bootstrapper.GetInstance<Feldbez>();
        private readonly string _mandant;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarSubItem barSubItemExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCSVExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemJsonExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemXmlExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemXlsxExport;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SearchControl searchControl;
        private DevExpress.XtraEditors.CheckEdit checkEditAktive;
        private DevExpress.XtraGrid.GridControl gridControlPersonal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPersonal;
        private DevExpress.XtraEditors.LabelControl labelControlWarning;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungDE;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungEN;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungFR;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungIT;
        private DevExpress.XtraGrid.Columns.GridColumn colAktiv;
        private DevExpress.XtraGrid.Columns.GridColumn colAufenthaltsbewilligungFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colAufenthaltsbewilligungTo;
        private DevExpress.XtraGrid.Columns.GridColumn colAusweisDE;
        private DevExpress.XtraGrid.Columns.GridColumn colAusweisEN;
        private DevExpress.XtraGrid.Columns.GridColumn colAusweisFR;
        private DevExpress.XtraGrid.Columns.GridColumn colAusweisIT;
        private DevExpress.XtraGrid.Columns.GridColumn colCountryDE;
        private DevExpress.XtraGrid.Columns.GridColumn colCountryEN;
        private DevExpress.XtraGrid.Columns.GridColumn colCountryFR;
        private DevExpress.XtraGrid.Columns.GridColumn colCountryIso;
        private DevExpress.XtraGrid.Columns.GridColumn colCountryIT;
        private DevExpress.XtraGrid.Columns.GridColumn colEinstufungDE;
        private DevExpress.XtraGrid.Columns.GridColumn colEinstufungEN;
        private DevExpress.XtraGrid.Columns.GridColumn colEinstufungFR;
        private DevExpress.XtraGrid.Columns.GridColumn colEinstufungIT;
        private DevExpress.XtraGrid.Columns.GridColumn colEMailBetrieb;
        private DevExpress.XtraGrid.Columns.GridColumn colEMailPrivat;
        private DevExpress.XtraGrid.Columns.GridColumn colZivilstand;
        private DevExpress.XtraGrid.Columns.GridColumn colFunktionDE;
        private DevExpress.XtraGrid.Columns.GridColumn colFunktionEN;
        private DevExpress.XtraGrid.Columns.GridColumn colFunktionFR;
        private DevExpress.XtraGrid.Columns.GridColumn colFunktionIT;
        private DevExpress.XtraGrid.Columns.GridColumn colGebDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colGeschlecht;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_mitarbeiter;
        private DevExpress.XtraGrid.Columns.GridColumn colKstDE;
        private DevExpress.XtraGrid.Columns.GridColumn colKstEN;
        private DevExpress.XtraGrid.Columns.GridColumn colKstFR;
        private DevExpress.XtraGrid.Columns.GridColumn colKstIT;
        private DevExpress.XtraGrid.Columns.GridColumn colKuerzel;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeDE;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeEN;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeFR;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeIT;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colPLZ;
        private DevExpress.XtraGrid.Columns.GridColumn colQstAbzugDE;
        private DevExpress.XtraGrid.Columns.GridColumn colQstAbzugEN;
        private DevExpress.XtraGrid.Columns.GridColumn colQstAbzugFR;
        private DevExpress.XtraGrid.Columns.GridColumn colQstAbzugIT;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld1;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld10;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld11;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld12;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld13;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld14;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld15;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld16;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld17;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld18;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld19;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld2;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld20;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld21;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld22;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld23;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld24;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld25;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld26;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld27;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld28;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld29;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld3;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld30;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld31;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld32;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld33;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld34;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld35;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld36;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld37;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld38;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld39;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld4;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld40;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld41;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld42;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld43;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld44;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld45;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld46;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld47;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld48;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld49;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld5;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld50;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld51;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld52;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld53;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld54;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld6;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld7;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld8;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaerFeld9;
        private DevExpress.XtraGrid.Columns.GridColumn colSozialversNummer;
        private DevExpress.XtraGrid.Columns.GridColumn colStelle_Austritt;
        private DevExpress.XtraGrid.Columns.GridColumn colStelle_Eintritt;
        private DevExpress.XtraGrid.Columns.GridColumn colStelle_Pensum;
        private DevExpress.XtraGrid.Columns.GridColumn colTelIntern;
        private DevExpress.XtraGrid.Columns.GridColumn colTelMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colWohnortOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colWohnortPlz;
        private DevExpress.XtraGrid.Columns.GridColumn colWohnortStrasse;
        private DevExpress.XtraGrid.Columns.GridColumn colWohnortHausNr;
        private DevExpress.XtraGrid.Columns.GridColumn colAusbildungDE;
        private DevExpress.XtraGrid.Columns.GridColumn colAusbildungEN;
        private DevExpress.XtraGrid.Columns.GridColumn colAusbildungFR;
        private DevExpress.XtraGrid.Columns.GridColumn colAusbildungIT;
        private DevExpress.XtraGrid.Columns.GridColumn colBeruflicheStellungDE;
        private DevExpress.XtraGrid.Columns.GridColumn colBeruflicheStellungEN;
        private DevExpress.XtraGrid.Columns.GridColumn colBeruflicheStellungFR;
        private DevExpress.XtraGrid.Columns.GridColumn colBeruflicheStellungIT;
        private DevExpress.XtraGrid.Columns.GridColumn colKorrespondenzsprache;
        private DevExpress.XtraGrid.Columns.GridColumn colLohnartDE;
        private DevExpress.XtraGrid.Columns.GridColumn colLohnartEN;
        private DevExpress.XtraGrid.Columns.GridColumn colLohnartFR;
        private DevExpress.XtraGrid.Columns.GridColumn colLohnartIT;
        private DevExpress.XtraGrid.Columns.GridColumn colLohnvereinbarungDE;
        private DevExpress.XtraGrid.Columns.GridColumn colLohnvereinbarungEN;
        private DevExpress.XtraGrid.Columns.GridColumn colLohnvereinbarungFR;
        private DevExpress.XtraGrid.Columns.GridColumn colLohnvereinbarungIT;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCodeDE;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCodeEN;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCodeFR;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCodeIT;
        private DevExpress.XtraGrid.Columns.GridColumn colStellenBezeichnungDE;
        private DevExpress.XtraGrid.Columns.GridColumn colStellenBezeichnungEN;
        private DevExpress.XtraGrid.Columns.GridColumn colStellenBezeichnungFR;
        private DevExpress.XtraGrid.Columns.GridColumn colStellenBezeichnungIT;
        private DevExpress.XtraGrid.Columns.GridColumn colStelleStatBezDE;
        private DevExpress.XtraGrid.Columns.GridColumn colStelleStatBezEN;
        private DevExpress.XtraGrid.Columns.GridColumn colStelleStatBezFR;
        private DevExpress.XtraGrid.Columns.GridColumn colStelleStatBezIT;
        private DevExpress.XtraGrid.Columns.GridColumn colTechEintritt;
        private DevExpress.XtraGrid.Columns.GridColumn colVertragsartDE;
        private DevExpress.XtraGrid.Columns.GridColumn colVertragsartEN;
        private DevExpress.XtraGrid.Columns.GridColumn colVertragsartFR;
        private DevExpress.XtraGrid.Columns.GridColumn colVertragsartIT;
    }
}
