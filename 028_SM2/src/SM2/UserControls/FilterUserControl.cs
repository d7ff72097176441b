/*
 * Wraps a lookup editor that lets the user pick one saved filter and returns that filter's stored
 * filter string. On load it fetches the filter list from the Filter data object obtained through
 * the Bootstrapper, binds the list and preselects the first entry. The display text joins the
 * filter number and name. GetFilterString reads the selected entry and then asks the data object
 * again for the full record by its key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.ioc;

namespace SM2.UserControls
{
    public class FilterUserControl : UserControlBase
    {
        private readonly Filter _filterDao;
        private List<Filter.FiltersStru> _filters;

        private System.ComponentModel.IContainer components;
        private LookUpEdit lookUpEdit;

        public FilterUserControl()
        {
            _filterDao = Bootstrapper.GetInstance<Filter>();
            InitializeComponent();
            // Edits made in the lookup are routed to OnModified.
            lookUpEdit.Modified += OnModified;
        }

        /// <summary>
        /// EditValue is cast directly, so this is null when nothing is selected; GetFilterString
        /// checks for that before using the key.
        /// </summary>
        public Filter.FiltersStru Filter => (Filter.FiltersStru)lookUpEdit.EditValue;

        public string GetFilterString()
        {
            if (Filter == null)
            {
                return null;
            }

            // Also yields null when no record exists for the key, because of the null-conditional
            // access.
            return _filterDao.Data(Filter.key_filter)?.filterproperty;
        }

        private void FilterUserControl_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            _filters = _filterDao.OnlyFilterList();
            lookUpEdit.Properties.DataSource = _filters;
            // First() throws an InvalidOperationException when no filters are returned, so the
            // load step needs at least one saved filter.
            lookUpEdit.EditValue = _filters.First();
        }

        private void lookUpEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Non-filter values, including null, keep the default text, which NullText sets to
            // empty.
            if (!(e.Value is Filter.FiltersStru filters))
            {
                return;
            }

            e.DisplayText = Helper.SecureTrim(filters.filternr) + " " + Helper.SecureTrim(filters.filtername);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lookUpEdit = new LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lookUpEdit
            // 
            this.lookUpEdit.Dock = DockStyle.Fill;
            this.lookUpEdit.Location = new System.Drawing.Point(0, 0);
            this.lookUpEdit.Name = "lookUpEdit";
            this.lookUpEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.lookUpEdit.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("filternr", "Filter"),
                new LookUpColumnInfo("filtername", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEdit.Properties.NullText = "";
            this.lookUpEdit.Properties.ShowFooter = false;
            this.lookUpEdit.Properties.ShowHeader = false;
            this.lookUpEdit.Properties.ShowLines = false;
            this.lookUpEdit.Size = new System.Drawing.Size(214, 20);
            this.lookUpEdit.TabIndex = 0;
            this.lookUpEdit.CustomDisplayText += new CustomDisplayTextEventHandler(this.lookUpEdit_CustomDisplayText);
            // 
            // FilterUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lookUpEdit);
            this.Name = "FilterUserControl";
            this.Size = new System.Drawing.Size(214, 20);
            this.Load += new EventHandler(this.FilterUserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
