using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using CommonsUI.UserControls;
using SM2.BIZ;
using SM2.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Commons.API.Model.Reports;
using Commons;
using Commons.Model;
using Payroll.EmailService.Models;
using Payroll.LinkedService;
using Payroll.Model.API;
using Payroll.Model.Impl;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace SM2.UserControls.LinkedServiceToken
{
    public class LinkedServiceTokenEditDlg : XtraForm
    {
        private readonly MouseScrollController _mouseController;

        private readonly SimpleGridController<ILocalizedPlaceHolderItem> _controller;

        private IContainer components;
        private GridControl gridControlTokens;
        private GridView gridView1;
        private GridColumn gridColumnLabel;
        private LabelControl labelControlTokens;
        private TextEdit textEditToken;
        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonOK;

        public LinkedServiceTokenEditDlg()
        {
            InitializeComponent();

            this._mouseController = new MouseScrollController(this);

            this._controller = new SimpleGridController<ILocalizedPlaceHolderItem>(this.gridControlTokens, SessionManager.Current.LoggedInUser.Loginname)
                .DataSourceAction(this.LoadData)
                .CustomColumnDisplayText((x, args) =>
                {
                    if (args.Column != this.gridColumnLabel)
                    {
                        return;
                    }

                    args.DisplayText = x.Token + ": " + x.Label;
                })
                .DoubleClicAction(x =>
                {
                    int selIdx = this.textEditToken.SelectionStart;

                    string placeholder = x.Token;

                    this.textEditToken.Text = selIdx < this.textEditToken.Text.Length
                        ? this.textEditToken.Text.Insert(selIdx, placeholder)
                        : this.textEditToken.Text + placeholder;
                    this.textEditToken.SelectionStart = selIdx + placeholder.Length;
                    this.textEditToken.Focus();
                })
                .Initialize(false);
        }

        public string Token
        {
            get { return this.textEditToken.Text; }
            set { this.textEditToken.Text = value; }
        }

        private List<ILocalizedPlaceHolderItem> LoadData()
        {
            return LinkedServiceTokens.PlaceholdersByLanguage(CultureInfoProvider.GetCurrent().Language);
        }

        private void LinkedServiceTokenEditDlg_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            this._controller.Refresh();
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Token = null;

            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LinkedServiceTokenEditDlg));
            this.gridControlTokens = new GridControl();
            this.gridView1 = new GridView();
            this.gridColumnLabel = new GridColumn();
            this.labelControlTokens = new LabelControl();
            this.textEditToken = new TextEdit();
            this.simpleButtonCancel = new SimpleButton();
            this.simpleButtonOK = new SimpleButton();
            ((ISupportInitialize)(this.gridControlTokens)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.textEditToken.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlTokens
            // 
            resources.ApplyResources(this.gridControlTokens, "gridControlTokens");
            this.gridControlTokens.Cursor = Cursors.Default;
            this.gridControlTokens.EmbeddedNavigator.Margin = ((Padding)(resources.GetObject("gridControlTokens.EmbeddedNavigator.Margin")));
            this.gridControlTokens.MainView = this.gridView1;
            this.gridControlTokens.Name = "gridControlTokens";
            this.gridControlTokens.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] { this.gridColumnLabel });
            this.gridView1.DetailHeight = 416;
            this.gridView1.GridControl = this.gridControlTokens;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.AllowZoomDetail = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsDetail.SmartDetailExpand = false;
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView1.OptionsFilter.AllowFilterEditor = false;
            this.gridView1.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridView1.OptionsFilter.AllowMRUFilterList = false;
            this.gridView1.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsFind.ClearFindOnClose = false;
            this.gridView1.OptionsFind.HighlightFindResults = false;
            this.gridView1.OptionsFind.ShowCloseButton = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView1.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridView1.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridView1.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DefaultBoolean.False;
            this.gridView1.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            // 
            // gridColumnLabel
            // 
            resources.ApplyResources(this.gridColumnLabel, "gridColumnLabel");
            this.gridColumnLabel.MinWidth = 23;
            this.gridColumnLabel.Name = "gridColumnLabel";
            this.gridColumnLabel.OptionsColumn.AllowEdit = false;
            this.gridColumnLabel.OptionsColumn.AllowShowHide = false;
            this.gridColumnLabel.OptionsColumn.ReadOnly = true;
            this.gridColumnLabel.OptionsColumn.ShowCaption = false;
            this.gridColumnLabel.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // labelControlTokens
            // 
            this.labelControlTokens.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTokens.Appearance.Font")));
            this.labelControlTokens.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTokens, "labelControlTokens");
            this.labelControlTokens.Name = "labelControlTokens";
            // 
            // textEditToken
            // 
            resources.ApplyResources(this.textEditToken, "textEditToken");
            this.textEditToken.Name = "textEditToken";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
            // 
            // LinkedServiceTokenEditDlg
            // 
            this.AcceptButton = this.simpleButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.textEditToken);
            this.Controls.Add(this.labelControlTokens);
            this.Controls.Add(this.gridControlTokens);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "LinkedServiceTokenEditDlg";
            this.Load += new EventHandler(this.LinkedServiceTokenEditDlg_Load);
            ((ISupportInitialize)(this.gridControlTokens)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.textEditToken.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
