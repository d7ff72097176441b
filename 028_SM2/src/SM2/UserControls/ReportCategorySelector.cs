/*
 * Fills a lookup editor with the report categories read through the report category DAO, each shown by its name in
 * the current language, with an empty entry first. Selected gets or sets the chosen category (null for the empty
 * entry); edits go to the base OnModified handler.
 */
using System.Collections.Generic;
using System.Linq;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;

namespace SM2.UserControls
{
    public class ReportCategorySelector : UserControlBase
    {
        private readonly List<ReportCategoryModel> _datasource;
        private LookUpEdit lookUpEdit1;

        public ReportCategorySelector()
        {
            InitializeComponent();
            if (DesignMode) return;
            _datasource = Bootstrapper.GetInstance<ReportCategoryDao>().GetAll();
            _datasource.Insert(0, new ReportCategoryModel());
            lookUpEdit1.Properties.DataSource = _datasource;
            lookUpEdit1.Modified += OnModified;
        }

        public ReportCategoryModel Selected
        {
            get => lookUpEdit1.EditValue is ReportCategoryModel c && c.KeyReportCategory != 0 ? c : null;
            set => lookUpEdit1.EditValue = value == null ? _datasource?.FirstOrDefault() : _datasource?.FirstOrDefault(x => x.KeyReportCategory == value.KeyReportCategory) ?? value;
        }

        private void InitializeComponent()
        {
            lookUpEdit1 = new LookUpEdit();
            lookUpEdit1.Properties.BeginInit();
            SuspendLayout();
            lookUpEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            lookUpEdit1.Name = "lookUpEdit1";
            lookUpEdit1.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            lookUpEdit1.Properties.Columns.AddRange(new[] { new LookUpColumnInfo("Bezeichnung0", string.Empty) });
            lookUpEdit1.Properties.DisplayMember = "Bezeichnung0";
            lookUpEdit1.Properties.NullText = string.Empty;
            lookUpEdit1.Properties.ShowHeader = false;
            lookUpEdit1.Properties.ShowFooter = false;
            lookUpEdit1.CustomDisplayText += (s, e) => e.DisplayText = (e.Value as ReportCategoryModel)?.GetBezeichnung() ?? string.Empty;
            Controls.Add(lookUpEdit1);
            Name = "ReportCategorySelector";
            Size = new System.Drawing.Size(250, 20);
            lookUpEdit1.Properties.EndInit();
            ResumeLayout(false);
        }
    }
}
