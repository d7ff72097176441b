using DevExpress.XtraBars;
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils.Drawing;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminUI.Forms.Client
{
    partial class ClientImportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl;
        private GridView gridView;
        private GridColumn colCatalog;
        private GridColumn colName;
        private SimpleButton simpleButtonClose;
        private SimpleButton simpleButtonCancel;
        private LabelControl labelControlInfo;
        private SimpleButton simpleButtonMigrate;
        private GridColumn gridColumnStatus;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private GridColumn gridColumnErrors;
        private ProgressBarControl progressBarControl1;
        private GridColumn gridColServer;
        private GridColumn gridColVersion;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientImportForm));
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCatalog = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            gridColumnErrors = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColServer = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            simpleButtonMigrate = new DevExpress.XtraEditors.SimpleButton();
            progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)progressBarControl1.Properties).BeginInit();
            SuspendLayout();
            // 
            // gridControl
            // 
            resources.ApplyResources(gridControl, "gridControl");
            gridControl.DataSource = typeof(IClient);
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemImageComboBox1 });
            gridControl.ViewCollection.AddRange(new BaseView[] { gridView });
            gridControl.Load += gridControl_Load;
            // 
            // gridView
            // 
            gridView.ColumnPanelRowHeight = 30;
            gridView.Columns.AddRange(new GridColumn[] { colCatalog, colName, gridColumnStatus, gridColumnErrors, gridColServer, gridColVersion });
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsCustomization.AllowGroup = false;
            gridView.OptionsCustomization.AllowQuickHideColumns = false;
            gridView.OptionsDetail.EnableMasterViewMode = false;
            gridView.OptionsFind.AllowFindPanel = false;
            gridView.OptionsMenu.EnableColumnMenu = false;
            gridView.OptionsMenu.EnableFooterMenu = false;
            gridView.OptionsMenu.EnableGroupPanelMenu = false;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridView.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsView.ShowIndicator = false;
            gridView.RowHeight = 25;
            gridView.CustomDrawColumnHeader += gridView_CustomDrawColumnHeader;
            gridView.CustomUnboundColumnData += gridView_CustomUnboundColumnData;
            gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
            // 
            // colCatalog
            // 
            colCatalog.FieldName = "Catalog";
            colCatalog.Name = "colCatalog";
            colCatalog.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(colCatalog, "colCatalog");
            // 
            // colName
            // 
            resources.ApplyResources(colName, "colName");
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnStatus
            // 
            resources.ApplyResources(gridColumnStatus, "gridColumnStatus");
            gridColumnStatus.ColumnEdit = repositoryItemImageComboBox1;
            gridColumnStatus.FieldName = "gridColumnStatus";
            gridColumnStatus.Name = "gridColumnStatus";
            gridColumnStatus.OptionsColumn.ReadOnly = true;
            gridColumnStatus.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemImageComboBox1.Buttons")) });
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // gridColumnErrors
            // 
            resources.ApplyResources(gridColumnErrors, "gridColumnErrors");
            gridColumnErrors.FieldName = "gridColumnErrors";
            gridColumnErrors.Name = "gridColumnErrors";
            gridColumnErrors.OptionsColumn.ReadOnly = true;
            gridColumnErrors.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColServer
            // 
            resources.ApplyResources(gridColServer, "gridColServer");
            gridColServer.FieldName = "gridColServer";
            gridColServer.Name = "gridColServer";
            gridColServer.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColVersion
            // 
            resources.ApplyResources(gridColVersion, "gridColVersion");
            gridColVersion.FieldName = "gridColVersion";
            gridColVersion.Name = "gridColVersion";
            gridColVersion.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // simpleButtonClose
            // 
            resources.ApplyResources(simpleButtonClose, "simpleButtonClose");
            simpleButtonClose.Name = "simpleButtonClose";
            simpleButtonClose.Click += simpleButtonOK_Click;
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.DialogResult = DialogResult.Cancel;
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += simpleButtonCancel_Click;
            // 
            // labelControlInfo
            // 
            resources.ApplyResources(labelControlInfo, "labelControlInfo");
            labelControlInfo.Name = "labelControlInfo";
            // 
            // simpleButtonMigrate
            // 
            resources.ApplyResources(simpleButtonMigrate, "simpleButtonMigrate");
            simpleButtonMigrate.Name = "simpleButtonMigrate";
            simpleButtonMigrate.Click += simpleButtonMigrate_Click;
            // 
            // progressBarControl1
            // 
            resources.ApplyResources(progressBarControl1, "progressBarControl1");
            progressBarControl1.Name = "progressBarControl1";
            progressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            progressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            // 
            // ClientImportForm
            // 
            AcceptButton = simpleButtonClose;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            Controls.Add(progressBarControl1);
            Controls.Add(simpleButtonMigrate);
            Controls.Add(labelControlInfo);
            Controls.Add(simpleButtonCancel);
            Controls.Add(simpleButtonClose);
            Controls.Add(gridControl);
            Name = "ClientImportForm";
            ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)progressBarControl1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
