/*
 * Lists all import log records, oldest first, in a grid. The constructor loads all users into a
 * dictionary by id and binds the records from ImportLogDao. While drawing, the
 * CustomColumnDisplayText handler replaces the numeric CreatedBy value with that user's login and
 * name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using PayrollAdminBIZ.API.Service;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using Commons.API.Model;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.Forms
{
    public class ImportLogsForm : XtraForm
    {
        private readonly MouseScrollController _mouseController;
        private readonly ImportLogDao _importLogDao = Bootstrapper.GetInstance<ImportLogDao>();
        private readonly IUserService _userService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IUserService>();
        /// <summary>
        /// Built once in the constructor, so users added while the form is open show their raw id.
        /// </summary>
        private readonly Dictionary<int, IUser> _users;

        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn colTyp;
        private GridColumn colSource;
        private GridColumn colErrors;
        private GridColumn colCreatedOn;
        private GridColumn colCreatedBy;
        private GridColumn colFilename;

        public ImportLogsForm()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            // Users without an Id are skipped. ToDictionary throws if two users share an id, which
            // stops the form from opening.
            _users = _userService.GetAll().Where(x => x.Id.HasValue).ToDictionary(x => x.Id.Value);

            gridControl1.BeginUpdate();
            gridControl1.DataSource = null;
            // Records are sorted ascending by CreatedOn before binding, so the newest import
            // appears last.
            gridControl1.DataSource = _importLogDao.GetModels().OrderBy(x => x.CreatedOn);
            gridControl1.EndUpdate();
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            IUser user;

            // Convert.ToInt32 turns a null value into 0. Ids not found in the dictionary keep the
            // grid's default text.
            if (e.Column == colCreatedBy && _users.TryGetValue(Convert.ToInt32(e.Value), out user))
            {
                e.DisplayText = user.Login + " (" + user.Lastname + " " + user.Lastname + ")";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each column binds to an ImportLog property through its FieldName, and
        /// CustomColumnDisplayText is wired up here.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ImportLogsForm));
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colTyp = new GridColumn();
            colSource = new GridColumn();
            colErrors = new GridColumn();
            colCreatedOn = new GridColumn();
            colCreatedBy = new GridColumn();
            colFilename = new GridColumn();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();

            gridControl1.DataSource = typeof(ImportLog);
            resources.ApplyResources(gridControl1, "gridControl1");
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.ViewCollection.AddRange(new BaseView[] { gridView1 });

            gridView1.ColumnPanelRowHeight = 35;
            gridView1.Columns.AddRange(new GridColumn[] { colTyp, colSource, colErrors, colCreatedOn, colCreatedBy, colFilename });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.RowHeight = 25;
            gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;

            resources.ApplyResources(colTyp, "colTyp");
            colTyp.FieldName = "Typ";
            colTyp.Name = "colTyp";
            colTyp.OptionsColumn.AllowEdit = false;

            resources.ApplyResources(colSource, "colSource");
            colSource.FieldName = "Source";
            colSource.Name = "colSource";
            colSource.OptionsColumn.AllowEdit = false;

            resources.ApplyResources(colErrors, "colErrors");
            colErrors.FieldName = "Errors";
            colErrors.Name = "colErrors";
            colErrors.OptionsColumn.AllowEdit = false;

            resources.ApplyResources(colCreatedOn, "colCreatedOn");
            colCreatedOn.FieldName = "CreatedOn";
            colCreatedOn.Name = "colCreatedOn";
            colCreatedOn.OptionsColumn.AllowEdit = false;

            resources.ApplyResources(colCreatedBy, "colCreatedBy");
            colCreatedBy.FieldName = "CreatedBy";
            colCreatedBy.Name = "colCreatedBy";
            colCreatedBy.OptionsColumn.AllowEdit = false;

            resources.ApplyResources(colFilename, "colFilename");
            colFilename.FieldName = "Filename";
            colFilename.Name = "colFilename";

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            IconOptions.SvgImage = Resources.singlepageview;
            Name = "ImportLogsForm";
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
