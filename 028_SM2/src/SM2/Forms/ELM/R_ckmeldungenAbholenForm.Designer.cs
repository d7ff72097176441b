using System.Windows.Forms;

namespace SM2.Forms.ELM
{
    internal partial class RückmeldungenAbholenForm
    {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     Clean up any resources being used.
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
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(RückmeldungenAbholenForm));
            gridControlELMRueckmeldung = new DevExpress.XtraGrid.GridControl();
            gridViewELMRueckmeldung = new DevExpress.XtraGrid.Views.Grid.GridView();
            colYear = new DevExpress.XtraGrid.Columns.GridColumn();
            colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colVersicherungsTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            colInstitutionIDRef = new DevExpress.XtraGrid.Columns.GridColumn();
            colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colMeldung = new DevExpress.XtraGrid.Columns.GridColumn();
            colWarnungen = new DevExpress.XtraGrid.Columns.GridColumn();
            colURL = new DevExpress.XtraGrid.Columns.GridColumn();
            colGueltigBis = new DevExpress.XtraGrid.Columns.GridColumn();
            colAbgeholt = new DevExpress.XtraGrid.Columns.GridColumn();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar2 = new DevExpress.XtraBars.Bar();
            barButtonItemConfirm = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemGetResult = new DevExpress.XtraBars.BarButtonItem();
            standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            searchControl = new DevExpress.XtraEditors.SearchControl();
            ((System.ComponentModel.ISupportInitialize)(gridControlELMRueckmeldung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewELMRueckmeldung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(searchControl.Properties)).BeginInit();
            SuspendLayout();
            // 
            // gridControlELMRueckmeldung
            // 
            resources.ApplyResources(gridControlELMRueckmeldung, "gridControlELMRueckmeldung");
            gridControlELMRueckmeldung.DataSource = typeof(SM2.BIZ.Model.ElmResultModel);
            // 
            // gridControlELMRueckmeldung.EmbeddedNavigator
            // 
            gridControlELMRueckmeldung.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControlELMRueckmeldung.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControlELMRueckmeldung.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControlELMRueckmeldung.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControlELMRueckmeldung.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            gridControlELMRueckmeldung.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            gridControlELMRueckmeldung.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControlELMRueckmeldung.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] { new DevExpress.XtraEditors.NavigatorCustomButton((int)resources.GetObject("gridControlELMRueckmeldung.EmbeddedNavigator.CustomButtons"), (int)resources.GetObject("gridControlELMRueckmeldung.EmbeddedNavigator.CustomButtons1"), resources.GetString("gridControlELMRueckmeldung.EmbeddedNavigator.CustomButtons2")) });
            gridControlELMRueckmeldung.MainView = gridViewELMRueckmeldung;
            gridControlELMRueckmeldung.Name = "gridControlELMRueckmeldung";
            gridControlELMRueckmeldung.ShowOnlyPredefinedDetails = true;
            gridControlELMRueckmeldung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewELMRueckmeldung });
            // 
            // gridViewELMRueckmeldung
            // 
            gridViewELMRueckmeldung.ColumnPanelRowHeight = 40;
            gridViewELMRueckmeldung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colYear, colDate, colPeriod, colName, colVersicherungsTyp, colInstitutionIDRef, colStatus, colMeldung, colWarnungen, colURL, colGueltigBis, colAbgeholt });
            gridViewELMRueckmeldung.GridControl = gridControlELMRueckmeldung;
            gridViewELMRueckmeldung.GroupCount = 2;
            gridViewELMRueckmeldung.Name = "gridViewELMRueckmeldung";
            gridViewELMRueckmeldung.OptionsBehavior.Editable = false;
            gridViewELMRueckmeldung.OptionsDetail.EnableMasterViewMode = false;
            gridViewELMRueckmeldung.OptionsView.ColumnAutoWidth = false;
            gridViewELMRueckmeldung.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewELMRueckmeldung.OptionsView.ShowIndicator = false;
            gridViewELMRueckmeldung.RowHeight = 25;
            gridViewELMRueckmeldung.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            gridViewELMRueckmeldung.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colYear, DevExpress.Data.ColumnSortOrder.Ascending), new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colAbgeholt, DevExpress.Data.ColumnSortOrder.Ascending), new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colDate, DevExpress.Data.ColumnSortOrder.Descending) });
            // 
            // colYear
            // 
            resources.ApplyResources(colYear, "colYear");
            colYear.FieldName = "Year";
            colYear.Name = "colYear";
            // 
            // colDate
            // 
            resources.ApplyResources(colDate, "colDate");
            colDate.DisplayFormat.FormatString = "g";
            colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colDate.FieldName = "ElmStatus.TransmissionDate";
            colDate.Name = "colDate";
            // 
            // colPeriod
            // 
            resources.ApplyResources(colPeriod, "colPeriod");
            colPeriod.FieldName = "ElmStatus.Period";
            colPeriod.Name = "colPeriod";
            // 
            // colName
            // 
            colName.FieldName = "Name";
            colName.Name = "colName";
            resources.ApplyResources(colName, "colName");
            // 
            // colVersicherungsTyp
            // 
            resources.ApplyResources(colVersicherungsTyp, "colVersicherungsTyp");
            colVersicherungsTyp.FieldName = "VersicherungsTyp";
            colVersicherungsTyp.Name = "colVersicherungsTyp";
            // 
            // colInstitutionIDRef
            // 
            resources.ApplyResources(colInstitutionIDRef, "colInstitutionIDRef");
            colInstitutionIDRef.FieldName = "InstitutionIDRef";
            colInstitutionIDRef.Name = "colInstitutionIDRef";
            // 
            // colStatus
            // 
            resources.ApplyResources(colStatus, "colStatus");
            colStatus.FieldName = "Status";
            colStatus.Name = "colStatus";
            // 
            // colMeldung
            // 
            resources.ApplyResources(colMeldung, "colMeldung");
            colMeldung.FieldName = "Meldung";
            colMeldung.Name = "colMeldung";
            // 
            // colWarnungen
            // 
            resources.ApplyResources(colWarnungen, "colWarnungen");
            colWarnungen.FieldName = "Warnungen";
            colWarnungen.Name = "colWarnungen";
            // 
            // colURL
            // 
            resources.ApplyResources(colURL, "colURL");
            colURL.FieldName = "URL";
            colURL.Name = "colURL";
            // 
            // colGueltigBis
            // 
            resources.ApplyResources(colGueltigBis, "colGueltigBis");
            colGueltigBis.FieldName = "GueltigBis";
            colGueltigBis.Name = "colGueltigBis";
            // 
            // colAbgeholt
            // 
            resources.ApplyResources(colAbgeholt, "colAbgeholt");
            colAbgeholt.FieldName = "Abgeholt";
            colAbgeholt.Name = "colAbgeholt";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar2 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemGetResult, barButtonItemConfirm });
            barManager1.MaxItemId = 2;
            // 
            // bar2
            // 
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar2.FloatLocation = new System.Drawing.Point(531, 165);
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemConfirm, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemGetResult, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.DisableClose = true;
            bar2.OptionsBar.DisableCustomization = true;
            bar2.OptionsBar.DrawBorder = false;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.StandaloneBarDockControl = standaloneBarDockControl1;
            resources.ApplyResources(bar2, "bar2");
            // 
            // barButtonItemConfirm
            // 
            resources.ApplyResources(barButtonItemConfirm, "barButtonItemConfirm");
            barButtonItemConfirm.Id = 1;
            barButtonItemConfirm.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemConfirm.ImageOptions.SvgImage");
            barButtonItemConfirm.Name = "barButtonItemConfirm";
            barButtonItemConfirm.ItemClick += barButtonItemConfirm_ItemClick;
            // 
            // barButtonItemGetResult
            // 
            resources.ApplyResources(barButtonItemGetResult, "barButtonItemGetResult");
            barButtonItemGetResult.Id = 0;
            barButtonItemGetResult.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemGetResult.ImageOptions.SvgImage");
            barButtonItemGetResult.Name = "barButtonItemGetResult";
            barButtonItemGetResult.ItemClick += barButtonItemGetResult_ItemClick;
            // 
            // standaloneBarDockControl1
            // 
            standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            standaloneBarDockControl1.CausesValidation = false;
            resources.ApplyResources(standaloneBarDockControl1, "standaloneBarDockControl1");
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
            // separatorControl1
            // 
            resources.ApplyResources(separatorControl1, "separatorControl1");
            separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            separatorControl1.Name = "separatorControl1";
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            simpleButtonCustomizeColums.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage");
            simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
            simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
            // RückmeldungenAbholenForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(simpleButtonCustomizeColums);
            Controls.Add(simpleButtonRefresh);
            Controls.Add(gridRowCountControl1);
            Controls.Add(searchControl);
            Controls.Add(separatorControl1);
            Controls.Add(standaloneBarDockControl1);
            Controls.Add(gridControlELMRueckmeldung);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "RückmeldungenAbholenForm";
            Load += JahresmeldungForm_Load;
            ((System.ComponentModel.ISupportInitialize)(gridControlELMRueckmeldung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewELMRueckmeldung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(searchControl.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlELMRueckmeldung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewELMRueckmeldung;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGetResult;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SearchControl searchControl;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConfirm;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriod;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colVersicherungsTyp;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colMeldung;
        private DevExpress.XtraGrid.Columns.GridColumn colWarnungen;
        private DevExpress.XtraGrid.Columns.GridColumn colURL;
        private DevExpress.XtraGrid.Columns.GridColumn colGueltigBis;
        private DevExpress.XtraGrid.Columns.GridColumn colAbgeholt;
        private DevExpress.XtraGrid.Columns.GridColumn colInstitutionIDRef;
        private DevExpress.XtraGrid.Columns.GridColumn colYear;
    }
}
