/*
 * Shows a drop-down edit box whose popup holds a grid, and keeps the key of the chosen row in
 * _value with matching text in the edit box. On load it can fill the grid from FirmaLSE.Data(Lse)
 * and then attaches the keyboard, click and navigator handlers. Opening the popup or showing the
 * grid focuses the row whose key equals _value. Moving focus in the grid updates the text and
 * _value at once, and Enter, Tab, a double click or a cell click confirm through SetValue and
 * close the popup, which raises OnModified.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Commons;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.Properties;
using DevExpress.Xpo;

namespace SM2.UserControls
{
    public class XtraUserControlStelleLSE : UserControlBase
    {
        #region Fields

        /// <summary>
        /// Key column for every lookup and read; it is set once, in the constructor.
        /// </summary>
        private readonly GridColumn colkey;

        private IContainer components;
				public PopupContainerEdit popupContainerEdit1;
        private PopupContainerControl popupContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private CommonsUI.GridViewWithExport gridView1;
        private GridColumn colLSE_ID;
        private GridColumn colArt;
        private GridColumn colSort;
        private GridColumn colBezeichnung;
        private GridColumn colKommentar;

        #endregion

        #region Fields

        /// <summary>
        /// Last selected key, starting at 0; as a plain int it makes GetValue never return null.
        /// </summary>
        private int _value;

        #endregion

        #region Constructors

        public XtraUserControlStelleLSE()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because colLSE_ID is created there; earlier it
            // would still be null.
            colkey = colLSE_ID;

            // Every close of the popup, confirmed or not, raises OnModified.
            popupContainerEdit1.Closed += OnModified;
        }

        #endregion

        #region Private Methods

        private void XtraUserControlStelleLSE_Load(object sender, EventArgs e)
        {
            // Stops the designer from loading data or attaching runtime handlers.
            if (DesignMode) return;

            if (AutoLoad)
            {
                SetData(FirmaLSE.Data(Lse));
            }
            // Handlers are attached here, after any data has been bound, so they only run at
            // runtime.
            popupContainerEdit1.KeyDown += popupContainerEdit1_KeyDown;
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            popupContainerEdit1.Popup += popupContainerEdit1_Popup;
            gridControl1.EmbeddedNavigator.ButtonClick += EmbeddedNavigator_ButtonClick;
            gridView1.RowUpdated += gridView1_RowUpdated;
            gridView1.DoubleClick += gridView1_DoubleClick;
            gridView1.KeyDown += gridView1_KeyDown;
						gridView1.RowCellClick += gridView1_RowCellClick;
        }

				private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
				{
					// Reads the key of the focused row; a non-int or null key leaves _value
					// unchanged, but the popup still closes.
					if (!gridView1.IsEditing)
					{
						object val = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, colkey);
						if (val != null && val.GetType() == typeof(int))
						{
							_value = Convert.ToInt32(val);
							SetValue(_value);
						}
						popupContainerEdit1.ClosePopup();
					}
				}

				private void EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            if (e.Button.ButtonType == NavigatorButtonType.Remove)
            {
                var dlg = XtraMessageBox.Show(Resources.General_Sind_Sie_sicher, Resources.General_Löschen, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Setting Handled cancels the removal unless the user answers Yes.
                e.Handled = (dlg != DialogResult.Yes);
            }
        }

        public void SetData(XPCollection coll)
        {
            gridControl1.DataSource = coll;
        }

        public int? GetValue()
        {
            return _value;
        }

        /// <summary>
        /// Null focuses the first row without changing _value. Otherwise it searches from row 0 by
        /// key; int.MinValue means not found and leaves the focus where it was.
        /// </summary>
        private void FocusRow(int? value)
        {
            if (value != null)
            {
                _value = value.Value;
            }
            if (value == null)
            {
                gridView1.FocusedRowHandle = 0;
            }
            else
            {
                if (gridControl1.MainView is ColumnView gv)
                {
                    // The update lock is released in the finally block, so the early return still
                    // ends it.
                    gv.BeginUpdate();
                    try
                    {
                        int rh = 0;
                        GridColumn key = colkey;
                        rh = gridView1.LocateByValue(rh, key, _value);
                        if (rh == int.MinValue)
                            return;
                        gridView1.MakeRowVisible(rh);
                        gridView1.FocusedRowHandle = rh;
                    }
                    finally
                    {
                        gv.EndUpdate();
                    }
                }
            }
        }

        /// <summary>
        /// A null value keeps the old _value, yet null is still passed to FirmaLSE.Data to produce
        /// the text.
        /// </summary>
        public void SetValue(int? value)
        {
            if (value != null)
            {
                _value = value.Value;
            }
            popupContainerEdit1.Text = FirmaLSE.Data(value);
        }

        [DefaultValue(Commons.LSE.Unbestimmt)]
        [Description("Selektion LSE")]
        public Commons.LSE Lse { get; set; }

        /// <summary>
        /// When false, the caller must supply rows through SetData.
        /// </summary>
        [DefaultValue(true)]
        [Description("Automatisches Laden aktiv oder nicht")]
        public bool AutoLoad { get; set; } = true;

        /// <summary>
        /// Updates text and _value while the user is only browsing, so a popup closed without
        /// confirming keeps the last focused row. Rows whose Bezeichnung is null are ignored.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gridView1.FocusedRowHandle != int.MinValue)
            {
                if (gridView1.GetFocusedRowCellValue(colBezeichnung) != null)
                {
                    popupContainerEdit1.Text = Helper.SecureTrim((string)gridView1.GetFocusedRowCellValue(colBezeichnung));
                    _value = (int)gridView1.GetFocusedRowCellValue(colkey);
                }
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Empty text stays as it is; anything else is trimmed for display.
            if (string.IsNullOrEmpty(e.DisplayText)) return;

            e.DisplayText = Helper.SecureTrim(e.DisplayText);
        }

        private void gridControl1_VisibleChanged(object sender, EventArgs e)
        {
            if (gridView1.IsVisible)
            {
                FocusRow(_value);
            }
        }

        private void popupContainerEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // Key values 48 to 90 span Keys.D0 to Keys.Z. The typed character seeds the find
            // filter. The loop then waits for the find panel, sleeping 300 ms and pumping
            // messages, for at most 11 rounds (counter 10 down to 0, about 3.3 s), before a Right
            // arrow keystroke is sent.
            if (e.KeyValue >= 48 && e.KeyValue <= 90) // 0-9,a-z,A-Z
            {
                popupContainerEdit1.ShowPopup();
                gridView1.ApplyFindFilter(char.ConvertFromUtf32(e.KeyValue));
                gridView1.ShowFindPanel();
                int counter = 10;
                while (!gridView1.IsFindPanelVisible)
                {
                    Thread.Sleep(300);
                    Application.DoEvents();
                    if (counter-- == 0) break;
                }
                SendKeys.Send("{RIGHT}");
                return;
            }

            // Ctrl+0, Backspace or Delete clears the choice: SetValue(-1) sets _value to -1 and
            // asks FirmaLSE.Data for the text of -1.
            if ((e.Control && e.KeyCode == Keys.D0)
                || e.KeyCode == Keys.Back
                || e.KeyCode == Keys.Delete)
            {
                SetValue(-1);
            }
        }

        private void gridView1_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // Keeps the updated row focused and scrolled into view.
            gridView1.FocusedRowHandle = e.RowHandle;
            gridView1.MakeRowVisible(gridView1.FocusedRowHandle);
        }

        #endregion

        #region Overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
            // Passes a synthetic Enter with a null sender, so a double click confirms exactly like
            // the keyboard.
            gridView1_KeyDown(null, new KeyEventArgs(Keys.Enter)); //Ok-Event triggern

        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Forwards every grid key to the control's own KeyDown, before the confirm logic runs.
            OnKeyDown(e);

            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab) //Ok-Funktion
            {
                if (gridView1.FocusedRowHandle != int.MinValue)
                {
                    object val = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, colkey);
                    if (val != null && val.GetType() == typeof(int))
                    {
                        _value = (int)val;
                        SetValue(_value);
                    }
                    popupContainerEdit1.ClosePopup();
                }
            }
        }

        private void popupContainerEdit1_Popup(object sender, EventArgs e)
        {
            // Opening the popup focuses the row that matches the current _value.
            FocusRow(_value);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Places the grid inside the popup container control attached to the edit box. It hides
        /// every navigator button, makes the view read-only and binds the columns by field name.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XtraUserControlStelleLSE));
            popupContainerEdit1 = new PopupContainerEdit();
            popupContainerControl1 = new PopupContainerControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new CommonsUI.GridViewWithExport();
            colLSE_ID = new GridColumn();
            colArt = new GridColumn();
            colSort = new GridColumn();
            colBezeichnung = new GridColumn();
            colKommentar = new GridColumn();
            ((ISupportInitialize)popupContainerEdit1.Properties).BeginInit();
            ((ISupportInitialize)popupContainerControl1).BeginInit();
            popupContainerControl1.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            //
            // popupContainerEdit1
            //
            resources.ApplyResources(popupContainerEdit1, "popupContainerEdit1");
            popupContainerEdit1.Name = "popupContainerEdit1";
            popupContainerEdit1.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("popupContainerEdit1.Properties.Buttons"))});
            popupContainerEdit1.Properties.PopupControl = popupContainerControl1;
            //
            // popupContainerControl1
            //
            popupContainerControl1.Controls.Add(gridControl1);
            resources.ApplyResources(popupContainerControl1, "popupContainerControl1");
            popupContainerControl1.Name = "popupContainerControl1";
            //
            // gridControl1
            //
            resources.ApplyResources(gridControl1, "gridControl1");
            gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.UseEmbeddedNavigator = true;
            gridControl1.ViewCollection.AddRange(new BaseView[] {
                gridView1});
            //
            // gridView1
            //
            gridView1.Columns.AddRange(new GridColumn[] {
                colLSE_ID,
                colArt,
                colSort,
                colBezeichnung,
                colKommentar});
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsDetail.EnableMasterViewMode = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.ScrollStyle = ScrollStyleFlags.LiveHorzScroll;
            //
            // colLSE_ID
            //
            colLSE_ID.FieldName = "LSE_ID";
            colLSE_ID.Name = "colLSE_ID";
            //
            // colArt
            //
            colArt.FieldName = "Art";
            colArt.Name = "colArt";
            //
            // colSort
            //
            colSort.FieldName = "Sort";
            colSort.Name = "colSort";
            //
            // colBezeichnung
            //
            colBezeichnung.FieldName = "Bezeichnung";
            colBezeichnung.Name = "colBezeichnung";
            resources.ApplyResources(colBezeichnung, "colBezeichnung");
            //
            // colKommentar
            //
            colKommentar.FieldName = "Kommentar";
            colKommentar.Name = "colKommentar";
            resources.ApplyResources(colKommentar, "colKommentar");
            //
            // XtraUserControlStelleLSE
            //
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(popupContainerEdit1);
            Controls.Add(popupContainerControl1);
            Name = "XtraUserControlStelleLSE";
            Load += XtraUserControlStelleLSE_Load;
            ((ISupportInitialize)popupContainerEdit1.Properties).EndInit();
            ((ISupportInitialize)popupContainerControl1).EndInit();
            popupContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
