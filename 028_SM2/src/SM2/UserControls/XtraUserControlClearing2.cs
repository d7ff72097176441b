/*
 * Wraps a search lookup editor for picking one sal_bankenstamm bank record from the data the
 * Clearing object returns. The constructor resolves that object, builds the editor, binds the data
 * and routes edits to OnModified. Because no ValueMember is set, the code treats EditValue as the
 * record itself. Callers read or set the selection either as the record (Bankenstamm) or by its
 * key_bank (Value). The setters ShowClearButton and AfterValueChanged return this, so calls can be
 * chained.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Properties;

namespace SM2.UserControls
{
	public class XtraUserControlClearing2 : UserControlBase
    {
        private readonly Clearing _clearingDao;
        /// <summary>
        /// Holds a single callback; each AfterValueChanged call replaces it.
        /// </summary>
        private Action<object, EventArgs> _afterValueChanged;
        private readonly MouseScrollController _mouseScrollController;

        private IContainer components;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditClearing;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBC;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLand;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAdr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSwift;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOrt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBI;

        public XtraUserControlClearing2()
            : base()
        {
            _clearingDao = Bootstrapper.GetInstance<Clearing>();
            InitializeComponent();
            _mouseScrollController = new MouseScrollController(this);
            // Must run after InitializeComponent, which creates the editor.
            searchLookUpEditClearing.Properties.DataSource = _clearingDao.Data();
            // OnModified is not declared here, so it comes from UserControlBase.
            searchLookUpEditClearing.Modified += OnModified;
        }

        public XtraUserControlClearing2 ShowClearButton(bool show)
        {
            searchLookUpEditClearing.Properties.ShowClearButton = show;
            return this;
        }

        public XtraUserControlClearing2 AfterValueChanged(Action<object, EventArgs> action)
        {
            _afterValueChanged = action;
            return this;
        }

        private void searchLookUpEditClearing_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Values that are not bank records keep the default text.
            if (!(e.Value is sal_bankenstamm b))
                return;

            // Shows "bcnummer, Bank_Institut", each part passed through SecureTrim; a null part
            // leaves its slot empty, e.g. "X, ".
            e.DisplayText = $"{b.bcnummer?.SecureTrim()}, {b.Bank_Institut?.SecureTrim()}";
        }

        /// <summary>
        /// Show error icon with text in the error icon tool tip.
        /// </summary>
        public string WarnText
        {
            // Sets the same ErrorText and warning icon as ErrorText does.
            get => searchLookUpEditClearing.ErrorText;
            set
            {
                searchLookUpEditClearing.ErrorText = value;
                searchLookUpEditClearing.ErrorImageOptions.SvgImage = Resources.Warning;
                searchLookUpEditClearing.ErrorImageOptions.SvgImageSize = new Size(20, 20);
            }
        }

        public string ErrorText
        {
            get => searchLookUpEditClearing.ErrorText;
            set
            {
                searchLookUpEditClearing.ErrorText = value;
                searchLookUpEditClearing.ErrorImageOptions.SvgImage = Resources.Warning;
                searchLookUpEditClearing.ErrorImageOptions.SvgImageSize = new Size(20, 20);
            }
        }

        public void SetErrorText(string text) => ErrorText = text;

        public void ClearErrorText() => ErrorText = null;

		/// <summary>
		/// Get selected sal_bankenstamm
		/// </summary>
		public sal_bankenstamm Bankenstamm
        {
            get
            {
                // A blank string EditValue counts as no selection and yields null; any other
                // non-record value also yields null through the as cast.
                if (searchLookUpEditClearing.EditValue is string s && string.IsNullOrWhiteSpace(s))
                {
                    return null;
                }

                return searchLookUpEditClearing.EditValue as sal_bankenstamm;
            }
            set => searchLookUpEditClearing.EditValue = value;
		}

        /// <summary>
        /// Get the sal_bankenstamm.key_bank
        /// </summary>
		public int? Value
		{
            get
            {
                // Same blank-string rule as Bankenstamm; with no record selected the key is null.
                if (searchLookUpEditClearing.EditValue is string s && string.IsNullOrWhiteSpace(s))
                {
                    return null;
                }

                return (searchLookUpEditClearing.EditValue as sal_bankenstamm)?.key_bank;
			}
			// Goes through FindById, so an unknown or null key sets EditValue to null and clears
			// the selection.
			set => searchLookUpEditClearing.EditValue = FindById(value);
        }

        private sal_bankenstamm FindById(int? id)
        {
            if (id == null)
            {
                return null;
            }

            // The cast requires the DataSource bound in the constructor to be an
            // XPCollection<sal_bankenstamm>. Each call copies it to a list and returns the first
            // record whose key_bank matches. For example, 42 picks the record with key_bank 42, or
            // null if there is none.
            return ((XPCollection<sal_bankenstamm>)searchLookUpEditClearing.Properties.DataSource).ToList().FirstOrDefault(t => t.key_bank == id);
        }

        private void searchLookUpEditClearing_EditValueChanged(object sender, EventArgs e)
        {
            // Runs only if a callback was registered through AfterValueChanged.
            _afterValueChanged?.Invoke(sender, e);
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
        /// Designer code. The popup columns bind to ISOCode, Postadresse, Swift, ort, plz,
        /// Bank_Institut and bcnummer.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XtraUserControlClearing2));
            searchLookUpEditClearing = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnLand = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnAdr = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnSwift = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnPlz = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnBI = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnBC = new DevExpress.XtraGrid.Columns.GridColumn();
            ((ISupportInitialize)searchLookUpEditClearing.Properties).BeginInit();
            ((ISupportInitialize)searchLookUpEdit1View).BeginInit();
            SuspendLayout();
            // 
            // searchLookUpEditClearing
            // 
            resources.ApplyResources(searchLookUpEditClearing, "searchLookUpEditClearing");
            searchLookUpEditClearing.Name = "searchLookUpEditClearing";
            searchLookUpEditClearing.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("searchLookUpEditClearing.Properties.Buttons"))
            });
            searchLookUpEditClearing.Properties.NullText = resources.GetString("searchLookUpEditClearing.Properties.NullText");
            searchLookUpEditClearing.Properties.PopupView = searchLookUpEdit1View;
            searchLookUpEditClearing.EditValueChanged += searchLookUpEditClearing_EditValueChanged;
            searchLookUpEditClearing.CustomDisplayText += searchLookUpEditClearing_CustomDisplayText;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.ColumnPanelRowHeight = 35;
            searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                gridColumnLand,
                gridColumnAdr,
                gridColumnSwift,
                gridColumnOrt,
                gridColumnPlz,
                gridColumnBI,
                gridColumnBC
            });
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            searchLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            searchLookUpEdit1View.OptionsView.ShowIndicator = false;
            searchLookUpEdit1View.RowHeight = 25;
            // 
            // gridColumnLand
            // 
            resources.ApplyResources(gridColumnLand, "gridColumnLand");
            gridColumnLand.FieldName = "ISOCode";
            gridColumnLand.Name = "gridColumnLand";
            // 
            // gridColumnAdr
            // 
            resources.ApplyResources(gridColumnAdr, "gridColumnAdr");
            gridColumnAdr.FieldName = "Postadresse";
            gridColumnAdr.Name = "gridColumnAdr";
            // 
            // gridColumnSwift
            // 
            resources.ApplyResources(gridColumnSwift, "gridColumnSwift");
            gridColumnSwift.FieldName = "Swift";
            gridColumnSwift.Name = "gridColumnSwift";
            // 
            // gridColumnOrt
            // 
            resources.ApplyResources(gridColumnOrt, "gridColumnOrt");
            gridColumnOrt.FieldName = "ort";
            gridColumnOrt.Name = "gridColumnOrt";
            // 
            // gridColumnPlz
            // 
            resources.ApplyResources(gridColumnPlz, "gridColumnPlz");
            gridColumnPlz.FieldName = "plz";
            gridColumnPlz.Name = "gridColumnPlz";
            // 
            // gridColumnBI
            // 
            resources.ApplyResources(gridColumnBI, "gridColumnBI");
            gridColumnBI.FieldName = "Bank_Institut";
            gridColumnBI.Name = "gridColumnBI";
            // 
            // gridColumnBC
            // 
            resources.ApplyResources(gridColumnBC, "gridColumnBC");
            gridColumnBC.FieldName = "bcnummer";
            gridColumnBC.Name = "gridColumnBC";
            // 
            // XtraUserControlClearing2
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(searchLookUpEditClearing);
            Name = "XtraUserControlClearing2";
            ((ISupportInitialize)searchLookUpEditClearing.Properties).EndInit();
            ((ISupportInitialize)searchLookUpEdit1View).EndInit();
            ResumeLayout(false);
        }
    }
}
