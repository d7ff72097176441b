/*
 * Lets the user pick a payroll run by key from a grid drop-down whose rows are loaded according to
 * FilterMode and optional narrowing rules. The fluent setters only store options; LoadData reads
 * them when the control loads or when RefreshData is called, so configure before the control is
 * shown or refresh afterwards. The editor's value is the integer key_Lohnlauf. GetValue exposes it
 * as -1 when empty, GetLL turns it into a full run record, and every value change passes it to the
 * callback set with SelectionChangedAction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Commons;
using Commons.API.i18n;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.BIZ.ioc;

namespace CommonsUI.UserControls
{
    public class XtraUserControlLL : UserControlBase
    {
        public enum ShowMode
        {
            ALL,
            TILL_CURRENT_EXCLUSIVE,
            TILL_CURRENT_INCLUSIVE,
            NEXT_ONE,
            /// <summary>The planned runs after the current one, the earliest first.</summary>
            Georderte,

            // Other names the QST dialogs of the personnel pages use for the same modes.
            BeforeDateAndStatusLocked = TILL_CURRENT_EXCLUSIVE, ONLY_ACTIVE = TILL_CURRENT_INCLUSIVE,

            // the names the salary-run screens use
            All = ALL, BeforeAndThisLL = TILL_CURRENT_INCLUSIVE, DefaultOnly = ALL,
            // The closed runs: all before the current one.
            ClosedOnly = TILL_CURRENT_EXCLUSIVE
        }

        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();

        /// <summary>
        /// Read only inside LoadData, so changing it after the control has loaded has no effect
        /// until RefreshData.
        /// </summary>
        [DefaultValue(ShowMode.TILL_CURRENT_INCLUSIVE)]
        [Description("Show all Lohnläufe if set to true, only till current one if not")]
        public ShowMode FilterMode { get; set; } = ShowMode.TILL_CURRENT_INCLUSIVE;

        private Action<int> _actionLLChanged;
        /// <summary>
        /// True by default, so LoadData sorts the newest billing date first. OrderAscending clears
        /// it, which skips sorting and keeps the order returned by the data source.
        /// </summary>
        private bool _orderDescending = true;
        private bool _useDefaultLLOnly;

        private readonly MouseScrollController _mouseController;

        private IContainer components;
        private GridView gridLookUpEdit1View;
        private GridColumn colkey_Lohnlauf;
        private GridColumn colkuerzel0;
        private GridColumn colabrechnungsdatum;
        private GridColumn colbezeichnung0;
        public GridLookUpEdit gridLookUpEdit1;
        private GridColumn colbezeichnung1;
        private GridColumn colbezeichnung2;
        private GridColumn colbezeichnung3;
        private GridColumn colkuerzel1;
        private GridColumn colkuerzel2;
        private GridColumn colkuerzel3;

        public XtraUserControlLL()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            gridLookUpEdit1.Modified += OnModified;
            gridLookUpEdit1.EditValueChanged += OnValueChnaged;

            new I18nGridViewDecorator(gridLookUpEdit1View).UseI18nBezeichnung().UseI18nKürzel();
        }

        private Func<LohnLaufStruct, bool> _datasourceFilter;

        public XtraUserControlLL DatasourceFilter(Func<LohnLaufStruct, bool> datasourceFilter)
        {
            _datasourceFilter = datasourceFilter;
            return this;
        }

        public string ErrorText
        {
            get => gridLookUpEdit1.ErrorText;
            set
            {
                gridLookUpEdit1.ErrorText = value;
            }
        }

        public XtraUserControlLL UseDefaultLLOnly()
        {
            _useDefaultLLOnly = true;
            return this;
        }

        public XtraUserControlLL SelectionChangedAction(Action<int> action)
        {
            _actionLLChanged = action;
            return this;
        }

        /// <summary>
        /// Fires on every EditValueChanged, so the callback also receives -1 when the selection is
        /// cleared.
        /// </summary>
        private void OnValueChnaged(object sender, EventArgs e)
        {
            _actionLLChanged?.Invoke(GetValue());
        }

        public XtraUserControlLL OrderAscending()
        {
            _orderDescending = false;
            return this;
        }

        /// <summary>
        /// Works only after LoadData has bound the list; before that DataSource is not a list and
        /// nothing changes. Picks the run with the latest billing date whatever the display order,
        /// and an empty list sets the value to -1.
        /// </summary>
        public XtraUserControlLL SelectLatestLL()
        {
            List<LohnLaufStruct> collection = gridLookUpEdit1.Properties.DataSource as List<LohnLaufStruct>;
            if (collection != null)
            {
                int key = collection.OrderBy(x => x.abrechnungsdatum).LastOrDefault()?.Id ?? -1;
                gridLookUpEdit1.EditValue = key;
            }

            return this;
        }

        private void XtraUserControlLL_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            LoadData();
        }

        public void RefreshData()
        {
            LoadData();
        }

        /// <summary>
        /// Builds the list in a fixed order: the source chosen by FilterMode, then the regular-type
        /// filter, then the custom predicate, then the optional sort, so the predicate sees only
        /// rows that passed the type filter.
        /// </summary>
        private void LoadData()
        {
            List<LohnLaufStruct> dataList = new List<LohnLaufStruct>();
            switch (FilterMode)
            {
                case ShowMode.ALL:
                    dataList = _lohnlaufDao.AllData().ToList()
                        .ConvertAll(x => new LohnLaufStruct(x));
                    break;

                case ShowMode.TILL_CURRENT_INCLUSIVE:
                    dataList = _lohnlaufDao.GetAllLohnläufeBisCurrent()
                        .ConvertAll(x => new LohnLaufStruct(x));
                    break;

                case ShowMode.TILL_CURRENT_EXCLUSIVE:
                    dataList = _lohnlaufDao.GetAllLohnläufeBisCurrentExklusiv()
                        .ConvertAll(x => new LohnLaufStruct(x));
                    break;

                case ShowMode.Georderte:
                    dataList = _lohnlaufDao.AllData().Where(x => x.abrechnungsdatum > Lohnlauf.GetAbrechnungsDatum())
                        .OrderBy(x => x.abrechnungsdatum).ToList().ConvertAll(x => new LohnLaufStruct(x));
                    break;

                case ShowMode.NEXT_ONE:
                    sal_firmaLohnlaeufe ll = _lohnlaufDao.GetNextLL(Lohnlauf.AktuellerKey);
                    // If no following run exists the list stays empty and the drop-down shows no
                    // rows.
                    if (ll != null)
                    {
                        dataList = new LohnLaufStruct(ll).AsList();
                    }

                    break;
            }

            if (_useDefaultLLOnly)
            {
                dataList = dataList.Where(x => x.lohnlauftyp == Lohnlauf.LohnlaufTyp.Normal).ToList();
            }

            if (_datasourceFilter != null)
            {
                dataList = dataList.Where(_datasourceFilter).ToList();
            }

            if (_orderDescending)
            {
                dataList = dataList.OrderByDescending(x => x.abrechnungsdatum).ToList();
            }

            gridLookUpEdit1.Properties.DataSource = dataList;
        }

        /// <summary>
        /// Keys of zero or below clear the selection instead of being set, so GetValue then reports
        /// -1.
        /// </summary>
        public void SetValue(int value)
        {
            if (value > 0)
            {
                gridLookUpEdit1.EditValue = value;
            }
            else
            {
                gridLookUpEdit1.EditValue = null;
            }
        }

        /// <summary>
        /// Each call looks the run up again through Lohnlauf.DataClass; -1 short-circuits to null.
        /// </summary>
        public sal_firmaLohnlaeufe GetLL()
        {
            int result = GetValue();
            if (result == -1)
            {
                return null;
            }

            return Lohnlauf.DataClass(result);
        }

        public int GetValue()
        {
            // With ValueMember set to key_Lohnlauf the value is an int key; null or any other type
            // yields -1.
            if (gridLookUpEdit1.EditValue is int id)
            {
                return id;
            }

            return -1;
        }

        private void gridLookUpEdit1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            // Uses the control's current value rather than the event's value and keeps the default
            // text when no run or billing date is found. Otherwise the text is the short code,
            // month name, year and the name in brackets.
            sal_firmaLohnlaeufe ll = GetLL();
            DateTime? date = ll?.abrechnungsdatum;
            if (date != null)
            {
                e.DisplayText =
                    $"{I18nUtils.GetKuerzel(ll)} - {date:MMMM}, {date:yyyy} [{I18nUtils.GetBezeichnung(ll)}]";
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XtraUserControlLL));
            gridLookUpEdit1 = new GridLookUpEdit();
            gridLookUpEdit1View = new GridView();
            colkuerzel0 = new GridColumn();
            colkuerzel1 = new GridColumn();
            colkuerzel2 = new GridColumn();
            colkuerzel3 = new GridColumn();
            colabrechnungsdatum = new GridColumn();
            colbezeichnung0 = new GridColumn();
            colbezeichnung1 = new GridColumn();
            colbezeichnung2 = new GridColumn();
            colbezeichnung3 = new GridColumn();
            colkey_Lohnlauf = new GridColumn();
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
            gridLookUpEdit1.Properties.DisplayMember = "bezeichnung";
            gridLookUpEdit1.Properties.NullText = resources.GetString("gridLookUpEdit1.Properties.NullText");
            gridLookUpEdit1.Properties.PopupView = gridLookUpEdit1View;
            gridLookUpEdit1.Properties.ValueMember = "key_Lohnlauf";
            gridLookUpEdit1.CustomDisplayText += gridLookUpEdit1_CustomDisplayText;
            // 
            // gridLookUpEdit1View
            // 
            gridLookUpEdit1View.Columns.AddRange(new GridColumn[]
            {
                colkuerzel0,
                colkuerzel1,
                colkuerzel2,
                colkuerzel3,
                colabrechnungsdatum,
                colbezeichnung0,
                colbezeichnung1,
                colbezeichnung2,
                colbezeichnung3,
                colkey_Lohnlauf
            });
            gridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsCustomization.AllowQuickHideColumns = false;
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            gridLookUpEdit1View.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            gridLookUpEdit1View.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            // 
            // colkuerzel0
            // 
            resources.ApplyResources(colkuerzel0, "colkuerzel0");
            colkuerzel0.FieldName = "Kürzel0";
            colkuerzel0.MinWidth = 10;
            colkuerzel0.Name = "colkuerzel0";
            colkuerzel0.OptionsColumn.AllowEdit = false;
            colkuerzel0.OptionsColumn.AllowShowHide = false;
            // 
            // colkuerzel1
            // 
            resources.ApplyResources(colkuerzel1, "colkuerzel1");
            colkuerzel1.FieldName = "Kürzel1";
            colkuerzel1.Name = "colkuerzel1";
            // 
            // colkuerzel2
            // 
            resources.ApplyResources(colkuerzel2, "colkuerzel2");
            colkuerzel2.FieldName = "Kürzel2";
            colkuerzel2.Name = "colkuerzel2";
            // 
            // colkuerzel3
            // 
            resources.ApplyResources(colkuerzel3, "colkuerzel3");
            colkuerzel3.FieldName = "Kürzel3";
            colkuerzel3.Name = "colkuerzel3";
            // 
            // colabrechnungsdatum
            // 
            resources.ApplyResources(colabrechnungsdatum, "colabrechnungsdatum");
            colabrechnungsdatum.DisplayFormat.FormatString = "Y";
            colabrechnungsdatum.DisplayFormat.FormatType = FormatType.DateTime;
            colabrechnungsdatum.FieldName = "abrechnungsdatum";
            colabrechnungsdatum.MinWidth = 10;
            colabrechnungsdatum.Name = "colabrechnungsdatum";
            colabrechnungsdatum.OptionsColumn.AllowEdit = false;
            colabrechnungsdatum.OptionsColumn.AllowShowHide = false;
            // 
            // colbezeichnung0
            // 
            resources.ApplyResources(colbezeichnung0, "colbezeichnung0");
            colbezeichnung0.FieldName = "Bezeichnung0";
            colbezeichnung0.Name = "colbezeichnung0";
            colbezeichnung0.OptionsColumn.AllowEdit = false;
            colbezeichnung0.OptionsColumn.AllowShowHide = false;
            // 
            // colbezeichnung1
            // 
            resources.ApplyResources(colbezeichnung1, "colbezeichnung1");
            colbezeichnung1.FieldName = "Bezeichnung1";
            colbezeichnung1.Name = "colbezeichnung1";
            // 
            // colbezeichnung2
            // 
            resources.ApplyResources(colbezeichnung2, "colbezeichnung2");
            colbezeichnung2.FieldName = "Bezeichnung2";
            colbezeichnung2.Name = "colbezeichnung2";
            // 
            // colbezeichnung3
            // 
            resources.ApplyResources(colbezeichnung3, "colbezeichnung3");
            colbezeichnung3.FieldName = "Bezeichnung3";
            colbezeichnung3.Name = "colbezeichnung3";
            // 
            // colkey_Lohnlauf
            // 
            colkey_Lohnlauf.FieldName = "key_Lohnlauf";
            colkey_Lohnlauf.Name = "colkey_Lohnlauf";
            colkey_Lohnlauf.OptionsColumn.AllowEdit = false;
            colkey_Lohnlauf.OptionsColumn.AllowShowHide = false;
            // 
            // XtraUserControlLL
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gridLookUpEdit1);
            Name = "XtraUserControlLL";
            Load += XtraUserControlLL_Load;
            ((ISupportInitialize) gridLookUpEdit1.Properties).EndInit();
            ((ISupportInitialize) gridLookUpEdit1View).EndInit();
            ResumeLayout(false);
        }
    }
}
