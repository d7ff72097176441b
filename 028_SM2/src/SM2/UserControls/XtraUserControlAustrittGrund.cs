/*
 * Shows a leaving-reason key as a text field whose popup holds a grid of reasons. On load the
 * control fills the grid from AustrittGrund unless AutoLoad is off, in which case SetData must
 * supply the collection, and then wires all grid and editor events. The chosen key lives in
 * _value: row clicks, Enter or Tab, and double-clicks copy the focused row's key there through
 * SetValue. Opening the popup calls FocusRow to move the grid back to that key. The edit toggle
 * switches the grid between picking rows and editing them.
 */
using CommonsUI.Decorators;
using CommonsUI.UserControls;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.Properties;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace SM2.UserControls {

    public partial class XtraUserControlAustrittGrund : UserControlBase {

        /// <summary>
        /// When false, Load fetches nothing and the grid keeps the designer's xpCollection1 until
        /// SetData is called.
        /// </summary>
        [DefaultValue(true)]
        [Description("Automatisches Laden aktiv oder nicht")]
        public bool AutoLoad { get; set; } = true;

        /// <summary>
        /// Replaces the grid source, so later FocusRow lookups search this collection.
        /// </summary>
        public void SetData(XPCollection coll) =>
            gridControl1.DataSource = coll;

        /// <summary>
        /// Selected key. It starts at 0, and SetValue(null) leaves it unchanged, so it is never
        /// cleared.
        /// </summary>
        private int _value;
        private readonly GridColumn colkey;
        private readonly GridViewMultiLangDecorator _gridViewMultiLangDecorator;

        public XtraUserControlAustrittGrund() {
            InitializeComponent();
            colkey = colkey_austrittsgrund;
            _gridViewMultiLangDecorator = MultiLanguageDecoratorBuilder.Build(gridView1);
            // Closing the popup always calls OnModified, whether or not a row was picked.
            popupContainerEdit1.Closed += OnModified;
        }

        private void XtraUserControlAustrittGrund_Load(object sender, EventArgs e) {
            if (DesignMode) { return; }

            if (AutoLoad) {
                var arbeitszeitmodell = new AustrittGrund();
                SetData(arbeitszeitmodell.Data());
            }

            // Handlers are attached here rather than in the constructor, so instances in the
            // designer stay unwired.
            popupContainerEdit1.KeyDown += popupContainerEdit1_KeyDown;
            checkButtonEdit.CheckedChanged += checkButtonEdit_CheckedChanged;
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            popupContainerEdit1.Popup += popupContainerEdit1_Popup;
            gridView1.InitNewRow += gridView1_InitNewRow;
            gridControl1.EmbeddedNavigator.ButtonClick
                += EmbeddedNavigator_ButtonClick;
            gridView1.RowUpdated += gridView1_RowUpdated;

            gridView1.DoubleClick += gridView1_DoubleClick;
            gridView1.KeyDown += gridView1_KeyDown;
            gridView1.RowCellClick += gridView1_RowCellClick;

            // Applies the toggle's initial state to the grid's editability; the handler ignores
            // its arguments, so nulls are passed.
            checkButtonEdit_CheckedChanged(null, null);
        }

        private void gridView1_RowCellClick(
            object sender, RowCellClickEventArgs e) {
            // A click only picks a row while no cell is being edited.
            if (!gridView1.IsEditing) {
                var _selectedKey = gridView1.GetRowCellValue(
                    gridView1.FocusedRowHandle, colkey);

                // The key must be a boxed int; any other value is ignored, but the popup still
                // closes.
                if (_selectedKey != null
                 && _selectedKey.GetType() == typeof(int)) {
                    _value = Convert.ToInt32(_selectedKey);
                    SetValue(_value);
                }
                popupContainerEdit1.ClosePopup();
            }
        }

        private void gridView1_RowUpdated(object sender, RowObjectEventArgs e) {
            gridView1.FocusedRowHandle = e.RowHandle;
            gridView1.MakeRowVisible(gridView1.FocusedRowHandle);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e) {
            base.OnDoubleClick(e);
            // Double-click reuses the Enter path, so it also picks nothing while the edit toggle
            // is on.
            gridView1_KeyDown(null, new KeyEventArgs(Keys.Enter));
        }

        private void gridView1_InitNewRow(
            object sender, DevExpress.XtraGrid.Views.Grid.
            InitNewRowEventArgs e) {
            var view = sender as ColumnView;
            var austrittsgrund = new AustrittGrund();
            // The key comes from GetUniqueKey, not from the database, when the row is created.
            view.SetRowCellValue(
                e.RowHandle, view.Columns[colkey.FieldName], austrittsgrund.GetUniqueKey());
            view.SetRowCellValue(
                e.RowHandle, view.Columns[colinsertdate.FieldName], DateTime.Now);
            view.SetRowCellValue(
                e.RowHandle, view.Columns[colfromdate.FieldName], DateTime.Now);
            // fromdate and insertdate take the current time from two separate calls, and todate is
            // set to DateTime.MaxValue.
            view.SetRowCellValue(
                e.RowHandle, view.Columns[coltodate.FieldName], DateTime.MaxValue);

            view.SetRowCellValue(
                e.RowHandle, view.Columns[colinsertuser.FieldName],
                SessionManager.Current.LoggedInUser.Loginname);

            view.SetRowCellValue(
                e.RowHandle, view.Columns[colinsertmachine.FieldName],
                Environment.MachineName);

            // The "FK_Firma!" column takes the company object itself; gridColumn2 reads that
            // object's key.
            view.SetRowCellValue(e.RowHandle,
                view.Columns[gridColumnFirma.FieldName],
                Firma.StandardFirmaData());

        }

        private void EmbeddedNavigator_ButtonClick(
            object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e) {
            if (e.Button.ButtonType == NavigatorButtonType.Remove) {
                // Setting Handled to true stops the removal unless the user answers Yes.
                e.Handled = XtraMessageBox.Show(Resources.General_Sind_Sie_sicher,
                    Resources.General_Löschen,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) != DialogResult.Yes;
            }
        }

        private void gridView1_FocusedRowChanged(
            object sender, FocusedRowChangedEventArgs e) {
            popupContainerEdit1.Text
                = _gridViewMultiLangDecorator.GetFocusedBezeichnung(e);
        }

        public void SetValue(int? value) {
            if (value.HasValue) {
                _value = value.Value;
            }
            // The text comes from the stored label lookup; a null result shows as an empty field.
            popupContainerEdit1.Text = AustrittGrund.Bezeichnung(value) ?? "";
        }

        /// <summary>
        /// Never returns null, because _value is a plain int.
        /// </summary>
        public int? GetValue() => _value;

        private void FocusRow(int? value) {
            if (value.HasValue) {
                _value = value.Value;
            }

            // With no value, the first row is focused and the method returns before BeginUpdate,
            // so no EndUpdate is owed.
            if (!value.HasValue) {
                gridView1.FocusedRowHandle = 0;
                return;
            }

            var view = gridControl1.MainView as ColumnView;
            view.BeginUpdate();
            try {
                var rowHandle = 0;
                var indexColumn = colkey;
                // The search starts at row 0. A return of Int32.MinValue means the key was not
                // found; the return inside try still runs finally, which scrolls to the row
                // already focused.
                rowHandle = gridView1.LocateByValue(rowHandle, indexColumn, _value);

                if (rowHandle == Int32.MinValue) {
                    return;
                }

                gridView1.FocusedRowHandle = rowHandle;
                Application.DoEvents();
            }
            finally {
                view.EndUpdate();
                gridView1.MakeRowVisible(gridView1.FocusedRowHandle);
            }
        }

        private void checkButtonEdit_CheckedChanged(object sender, EventArgs e) {
            gridView1.OptionsBehavior.Editable = checkButtonEdit.Checked;
        }

        private void popupContainerEdit1_KeyDown(object sender, KeyEventArgs e) {
            // For key values 48 to 90 the popup opens and the find filter gets the typed
            // character. The loop then waits for the find panel: with tries starting at 10, it
            // breaks on the 11th pass, so it waits at most about 3.3 seconds before sending a
            // Right arrow key.
            if (e.KeyValue >= 48 && e.KeyValue <= 90) {
                popupContainerEdit1.ShowPopup();
                gridView1.ApplyFindFilter(char.ConvertFromUtf32(e.KeyValue));
                gridView1.ShowFindPanel();
                var tries = 10;
                while (!gridView1.IsFindPanelVisible) {
                    Thread.Sleep(300);
                    Application.DoEvents();
                    if (tries-- == 0) { break; }
                }
                SendKeys.Send("{RIGHT}");
            } else if ((e.Control && e.KeyCode == Keys.D0) || e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete) {
                SetValue(null);
            }
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e) {
            base.OnKeyDown(e);
            if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Tab)) {
                // Picking works only while the edit toggle is off and a row is focused.
                if (!checkButtonEdit.Checked && gridView1.FocusedRowHandle != Int32.MinValue) {
                    var _selectedKey = gridView1.GetRowCellValue(
                        gridView1.FocusedRowHandle, colkey);

                    if (_selectedKey != null
                     && _selectedKey.GetType() == typeof(int)) {
                        _value = (int)_selectedKey;
                        SetValue(_value);
                    }
                    popupContainerEdit1.ClosePopup();
                }
            }
        }

        private void popupContainerEdit1_Popup(object sender, EventArgs e) {
            // Since _value is never null, opening the popup always searches for the stored key.
            FocusRow(_value);
        }
    }
}
