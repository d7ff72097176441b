/*
 * Offers one regular payroll run per billing month in a grid drop-down and shows the chosen run as
 * month name and year. The constructor queries the runs once and reduces them to the newest run of
 * each month. Load then binds that list, except in the designer. The editor's value is the run
 * object itself, so SetValue and GetValue pass whole objects, and the display text handler reads
 * the current value back through GetValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CommonsUI.Controllers;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.ioc;

namespace CommonsUI.UserControls
{
    public class XtraUserControlLLDate : UserControlBase
    {
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        /// <summary>
        /// Filled only once, in the constructor, and never refreshed; it holds at most one run per
        /// calendar month of billing date.
        /// </summary>
        private readonly List<sal_firmaLohnlaeufe> _datasource;
        private readonly MouseScrollController _mouseController;

        private IContainer components;
        private GridView gridLookUpEdit1View;
        private GridColumn colkey_Lohnlauf;
        private GridColumn colabrechnungsdatum;
        public GridLookUpEdit gridLookUpEdit1;

        public XtraUserControlLLDate()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            List<sal_firmaLohnlaeufe> lohnlaufList = _lohnlaufDao.GetLohnläufeBisCurrent(null, Lohnlauf.LohnlaufTyp.Normal);

            gridLookUpEdit1.Modified += OnModified;

            // Year and month of the billing date form the group key. For example, runs billed on
            // day 15 and day 31 of one month share a key, and only the day-31 run survives the
            // descending sort. Groups keep the order of their first appearance in the query
            // result.
            _datasource = lohnlaufList.GroupBy(x => $"{x.abrechnungsdatum:yyyy-MM}")
                .Select(g => g.OrderByDescending(x => x.abrechnungsdatum).FirstOrDefault())
                .ToList();
        }

        private void XtraUserControlLL_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            gridLookUpEdit1.Properties.DataSource = _datasource;
        }


        public BaseEdit GetControl()
        {
            return gridLookUpEdit1;
        }

        public void SetValue(sal_firmaLohnlaeufe ll)
        {
            gridLookUpEdit1.EditValue = ll;
        }

        /// <summary>Selects the offered run with this key (key_Lohnlauf); none when it is not offered.</summary>
        public void SetValueAsInt(int key)
        {
            SetValue(_datasource.FirstOrDefault(x => x.key_Lohnlauf == key));
        }

        public sal_firmaLohnlaeufe GetValue()
        {
            // Null when nothing is chosen; the cast throws if EditValue holds anything other than
            // a run object.
            return (sal_firmaLohnlaeufe) gridLookUpEdit1.EditValue;
        }

        private void gridLookUpEdit1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            sal_firmaLohnlaeufe ll = GetValue();
            if (ll != null)
            {
                e.DisplayText = $"{ll.abrechnungsdatum:MMMM} {ll.abrechnungsdatum:yyyy}";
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

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XtraUserControlLLDate));
            gridLookUpEdit1 = new GridLookUpEdit();
            gridLookUpEdit1View = new GridView();
            colkey_Lohnlauf = new GridColumn();
            colabrechnungsdatum = new GridColumn();
            ((ISupportInitialize) gridLookUpEdit1.Properties).BeginInit();
            ((ISupportInitialize) gridLookUpEdit1View).BeginInit();
            SuspendLayout();
            // 
            // gridLookUpEdit1
            // 
            resources.ApplyResources(gridLookUpEdit1, "gridLookUpEdit1");
            gridLookUpEdit1.Name = "gridLookUpEdit1";
            gridLookUpEdit1.Properties.AutoHeight = (bool) resources.GetObject("gridLookUpEdit1.Properties.AutoHeight");
            gridLookUpEdit1.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines) resources.GetObject("gridLookUpEdit1.Properties.Buttons"))
            });
            gridLookUpEdit1.Properties.NullText = resources.GetString("gridLookUpEdit1.Properties.NullText");
            gridLookUpEdit1.Properties.PopupView = gridLookUpEdit1View;
            gridLookUpEdit1.CustomDisplayText += gridLookUpEdit1_CustomDisplayText;
            // 
            // gridLookUpEdit1View
            // 
            gridLookUpEdit1View.Columns.AddRange(new GridColumn[]
            {
                colkey_Lohnlauf,
                colabrechnungsdatum
            });
            gridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            gridLookUpEdit1View.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            gridLookUpEdit1View.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            // 
            // colkey_Lohnlauf
            // 
            colkey_Lohnlauf.FieldName = "key_Lohnlauf";
            colkey_Lohnlauf.Name = "colkey_Lohnlauf";
            colkey_Lohnlauf.OptionsColumn.AllowEdit = false;
            // 
            // colabrechnungsdatum
            // 
            resources.ApplyResources(colabrechnungsdatum, "colabrechnungsdatum");
            colabrechnungsdatum.DisplayFormat.FormatString = "Y";
            colabrechnungsdatum.DisplayFormat.FormatType = FormatType.DateTime;
            colabrechnungsdatum.FieldName = "abrechnungsdatum";
            colabrechnungsdatum.Name = "colabrechnungsdatum";
            colabrechnungsdatum.OptionsColumn.AllowEdit = false;
            // 
            // XtraUserControlLLDate
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gridLookUpEdit1);
            Name = "XtraUserControlLLDate";
            Load += XtraUserControlLL_Load;
            ((ISupportInitialize) gridLookUpEdit1.Properties).EndInit();
            ((ISupportInitialize) gridLookUpEdit1View).EndInit();
            ResumeLayout(false);
        }
    }
}
