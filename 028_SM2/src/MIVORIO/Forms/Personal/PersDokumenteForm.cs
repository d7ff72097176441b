/*
 * Shows an employee's attached documents and a grid of correction document IDs for wage
 * statements, grouped by year. The Load handler builds the grid controller and wires the add
 * button, the delete button, focus changes and data loading to the private methods. ToUI then
 * points the document control at the employee and reloads the grid. The delete button stays
 * enabled only for an ID that no wage report result references.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Controllers.Grid;
using Payroll.Model.Impl;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Util;
using SM2.Dialogs;
using SM2.UserControls;
using CommonsUI.UserControls;

namespace SM2.Forms.Personal
{
    /// <summary>
    /// Personal Dokumente/Files Reiter erweitert mit Uploads
    /// </summary>
    internal class PersDokumenteForm : ModelControlBase<PersonStelleModel>
    {
        /// <summary>
        /// Null until the Load handler builds it, so ToUI relies on Load having run first.
        /// </summary>
        private GridWithActionsController<Rectificate> _gridController;
        private System.ComponentModel.IContainer components;
        private DocumentControl documentControl1;
        private DevExpress.XtraEditors.LabelControl labelControlDocuments;
        private DevExpress.XtraEditors.LabelControl labelControlLohnausweisID;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.SearchControl searchControl;
        private GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private DevExpress.XtraGrid.GridControl gridControlDocIds;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDocIds;
        private DevExpress.XtraGrid.Columns.GridColumn colYear;
        private DevExpress.XtraGrid.Columns.GridColumn colDocId;
        private DevExpress.XtraGrid.Columns.GridColumn colInserted;
        /// <summary>
        /// Both data access objects are resolved once, when the control is constructed.
        /// </summary>
        private readonly RectificateDao _rectificateDao = Bootstrapper.GetInstance<RectificateDao>();
        private readonly ELMResult _elmResultDao = Bootstrapper.GetInstance<ELMResult>();

        public PersDokumenteForm()
        {
            InitializeComponent();
        }

        public override void ToUI(PersonStelleModel ps)
        {
            // Documents are owned by the employee key, so every position of the same person shows
            // the same files.
            var docOwner = new global::DocumentService.BIZ.Model.EmployeeOwner(ps.Person.Key_mitarbeiter);
            documentControl1.DocOwner(docOwner);
            // Reloads the ID grid through the LoadRectificate source registered in Load, now that
            // Current refers to the new person.
            _gridController.Refresh();
        }

        private void PersDokumenteForm_Load(object sender, EventArgs e)
        {
            // Skips the session and controller setup in the designer, where it is not needed.
            if (DesignMode) return;

            _gridController = (GridWithActionsController<Rectificate>)new GridWithActionsController<Rectificate>(gridControlDocIds, SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(barButtonItemAdd, InsertRectificate)
                .DeleteAction(barButtonItemDelete, DeleteRectificate)
                .FocusedRowChangedAction((i, model) =>
                {
                    // Runs on every focus change, so each newly focused ID is checked against the
                    // stored reports.
                    barButtonItemDelete.Enabled = !HasBeenUsed(model);
                })
                .DataSourceAction(LoadRectificate)
                .Initialize(true);
        }

        private void DeleteRectificate(Rectificate rectificate)
        {
            _rectificateDao.Delete(rectificate);
        }

        private bool HasBeenUsed(Rectificate rectificate)
        {
            // Keeps results of type 8 whose period text contains the year as text, e.g. Year 2023
            // matches any period containing "2023".
            var elms = _elmResultDao
                .Data()
                .Where(x => x.VersicherungsTyp == 8 && x.ElmStatus.Period.Contains(rectificate.Year.ToString()))
                .ToList();
            foreach (var elmResultModel in elms)
            {
                // Parses the stored XML of each result and compares doc IDs as strings, so the
                // first match ends the search.
                if (Utils.ParseDocIdModel(elmResultModel.ElmStatus.OrgXML).DocIdItems.Any(x => x.DocId == rectificate.DocId.ToString()))
                {
                    return true;
                }
            }
            return false;
        }

        private Rectificate InsertRectificate()
        {
            // Prefills the dialog with the year of the payroll run's settlement date and the
            // current employee's key.
            var dialog = new RectificateAddDialog
            {
                Year = Lohnlauf.Abrechnungsdatum.Year,
                FkEmployeeId = Current.Person.Key_mitarbeiter
            };
            // Returns null when the user cancels the dialog.
            return dialog.ShowDialog() == DialogResult.OK ? dialog.Rectificate : null;
        }

        private List<Rectificate> LoadRectificate()
        {
            // With no current model the grid gets an empty list instead of a query.
            return Current?.Person.Key_mitarbeiter == null
                ? new List<Rectificate>()
                : _rectificateDao.ByEmployee(Current.Person.Key_mitarbeiter);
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
        /// Groups the grid by year in ascending order and shows Inserted with date and time to the
        /// second.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(PersDokumenteForm));
            documentControl1 = new DocumentControl();
            labelControlDocuments = new DevExpress.XtraEditors.LabelControl();
            labelControlLohnausweisID = new DevExpress.XtraEditors.LabelControl();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar2 = new DevExpress.XtraBars.Bar();
            barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            searchControl = new DevExpress.XtraEditors.SearchControl();
            gridRowCountControl1 = new GridRowCountControl();
            simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            gridControlDocIds = new DevExpress.XtraGrid.GridControl();
            gridViewDocIds = new DevExpress.XtraGrid.Views.Grid.GridView();
            colYear = new DevExpress.XtraGrid.Columns.GridColumn();
            colDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            colInserted = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchControl.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlDocIds).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDocIds).BeginInit();
            SuspendLayout();
            // 
            // documentControl1
            // 
            resources.ApplyResources(documentControl1, "documentControl1");
            documentControl1.Name = "documentControl1";
            documentControl1.Tag = "";
            // 
            // labelControlDocuments
            // 
            resources.ApplyResources(labelControlDocuments, "labelControlDocuments");
            labelControlDocuments.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlDocuments.Appearance.Font");
            labelControlDocuments.Appearance.Options.UseFont = true;
            labelControlDocuments.Name = "labelControlDocuments";
            // 
            // labelControlLohnausweisID
            // 
            resources.ApplyResources(labelControlLohnausweisID, "labelControlLohnausweisID");
            labelControlLohnausweisID.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlLohnausweisID.Appearance.Font");
            labelControlLohnausweisID.Appearance.Options.UseFont = true;
            labelControlLohnausweisID.Name = "labelControlLohnausweisID";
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
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemAdd, barButtonItemDelete });
            barManager1.MaxItemId = 4;
            // 
            // bar2
            // 
            bar2.BarName = "Custom 3";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar2.FloatLocation = new System.Drawing.Point(529, 173);
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
            {
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDelete, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)
            });
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.DisableClose = true;
            bar2.OptionsBar.DisableCustomization = true;
            bar2.OptionsBar.DrawBorder = false;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.StandaloneBarDockControl = standaloneBarDockControl1;
            resources.ApplyResources(bar2, "bar2");
            // 
            // barButtonItemAdd
            // 
            resources.ApplyResources(barButtonItemAdd, "barButtonItemAdd");
            barButtonItemAdd.Id = 0;
            barButtonItemAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemAdd.ImageOptions.SvgImage");
            barButtonItemAdd.Name = "barButtonItemAdd";
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(barButtonItemDelete, "barButtonItemDelete");
            barButtonItemDelete.Id = 2;
            barButtonItemDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage");
            barButtonItemDelete.Name = "barButtonItemDelete";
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
            // searchControl
            // 
            resources.ApplyResources(searchControl, "searchControl");
            searchControl.Name = "searchControl";
            searchControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Repository.ClearButton(),
                new DevExpress.XtraEditors.Repository.SearchButton()
            });
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(gridRowCountControl1, "gridRowCountControl1");
            gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            simpleButtonCustomizeColums.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage");
            simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
            simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            simpleButtonRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage");
            simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // gridControlDocIds
            // 
            resources.ApplyResources(gridControlDocIds, "gridControlDocIds");
            gridControlDocIds.DataSource = typeof(Rectificate);
            gridControlDocIds.MainView = gridViewDocIds;
            gridControlDocIds.MenuManager = barManager1;
            gridControlDocIds.Name = "gridControlDocIds";
            gridControlDocIds.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewDocIds });
            // 
            // gridViewDocIds
            // 
            gridViewDocIds.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colYear, colDocId, colInserted });
            gridViewDocIds.GridControl = gridControlDocIds;
            gridViewDocIds.GroupCount = 1;
            gridViewDocIds.Name = "gridViewDocIds";
            gridViewDocIds.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[]
            {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colYear, DevExpress.Data.ColumnSortOrder.Ascending)
            });
            // 
            // colYear
            // 
            resources.ApplyResources(colYear, "colYear");
            colYear.FieldName = "Year";
            colYear.Name = "colYear";
            // 
            // colDocId
            // 
            resources.ApplyResources(colDocId, "colDocId");
            colDocId.FieldName = "DocId";
            colDocId.Name = "colDocId";
            // 
            // colInserted
            // 
            resources.ApplyResources(colInserted, "colInserted");
            colInserted.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            colInserted.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colInserted.FieldName = "Inserted";
            colInserted.Name = "colInserted";
            // 
            // PersDokumenteForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridControlDocIds);
            Controls.Add(simpleButtonCustomizeColums);
            Controls.Add(simpleButtonRefresh);
            Controls.Add(gridRowCountControl1);
            Controls.Add(searchControl);
            Controls.Add(separatorControl1);
            Controls.Add(standaloneBarDockControl1);
            Controls.Add(labelControlLohnausweisID);
            Controls.Add(labelControlDocuments);
            Controls.Add(documentControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "PersDokumenteForm";
            Load += new EventHandler(PersDokumenteForm_Load);
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchControl.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlDocIds).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDocIds).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
