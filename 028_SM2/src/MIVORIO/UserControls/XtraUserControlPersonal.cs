/*
 * Lets a payroll screen pick one employee from a DevExpress grid dropdown whose value is the
 * employee key (key_mitarbeiter) and whose popup lists number, name and first name. On load it
 * fills the list from the Mitarbeiter data access object, unless AutoLoad is off and the host
 * calls SetData itself. SetValue selects a key and caches its number and name. The Persnr and
 * MAName getters read the focused popup row first and fall back to that cache. Typing in the
 * number or name column re-sorts the popup by that column. Backspace, Delete or Ctrl+0 clear the
 * selection.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using CommonsUI.UserControls;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using SM2.BIZ;
using SM2.BIZ.ioc;

using Commons;

namespace SM2.UserControls
{
    /// <summary>
    /// User control for selecting a person from a dropdown list
    /// </summary>
    public partial class XtraUserControlPersonal : UserControlBase
    {
        /// <summary>
        /// Resolved once per control instance from the container and used only by the load handler.
        /// </summary>
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        /// <summary>
        /// Recomputed on every read of NameSort, so it holds no state between calls.
        /// </summary>
        private bool _NameSort;
        /// <summary>
        /// Cached number and name, written by SetValue and the property setters and overwritten by
        /// the getters whenever the popup has a focused row.
        /// </summary>
        private string _Persnr;
        private string _MAName;

        /// <summary>
        /// if true, data is automatically loaded on form load
        /// </summary>
        [DefaultValue(true)]
        [Description("Automatisches Laden aktiv oder nicht")]
        public bool AutoLoad { get; set; } = true;

        /// <summary>
        /// constructor
        /// </summary>
        public XtraUserControlPersonal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// load data, if AutoLoad is true
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XtraUserControlPersonal_Load(object sender, EventArgs e)
        {
            // Skips data access while the control is hosted in the designer.
            if (DesignMode) return;

            // Darstellung der Mitarbeiter im Lookup durchführen
            if (AutoLoad) SetData(_mitarbeiterDao.AllePersonenData(false));
        }

        /// <summary>
        /// set collection as data for dropdown
        /// </summary>
        /// <param name="coll">collection of data</param>
        public void SetData(object coll)
        {
            gridLookUpEdit1.Properties.DataSource = coll;
        }

        /// <summary>
        /// set key of dropdown
        /// </summary>
        /// <param name="value">key value</param>
        public void SetValue(int value)
        {
            if (DesignMode) return;

            gridLookUpEdit1.EditValue = value;
            // Taken from static lookups by key, so the getters have a value even before the popup
            // has ever been opened or focused.
            _Persnr = Mitarbeiter.PersNr(value);
            _MAName = Mitarbeiter.PersName(value);
        }

        /// <summary>
        /// Name des Mitarbeiter
        /// </summary>
        public string MAName
        {
            get
            {
                // A focused popup row wins over the cached value and also replaces it, so later
                // reads without a focused row return the last one seen.
                if (gridLookUpEdit1View.GetFocusedRowCellValue(colName) != null)
                {
                    _MAName = (string)gridLookUpEdit1View.GetFocusedRowCellValue(colName);
                }

                if (!string.IsNullOrEmpty(_MAName))
                {
                    return _MAName.SecureTrim();
                }
                else
                    return string.Empty;
            }

            set
            {
                _MAName = value;
            }
        }

        /// <summary>
        /// nach Name sortiert?
        /// </summary>
        public bool NameSort {
            get {
                // Defaults to name order and changes only when the first sorted column is the
                // personnel number column.
                _NameSort = true;

                if (gridLookUpEdit1View.SortedColumns != null)
                {
                    if (gridLookUpEdit1View.SortedColumns[0] == colPersNr)
                    {
                        _NameSort = false;
                    }
                }
                return _NameSort;
            }
        }

        /// <summary>
        /// Personalstamm
        /// </summary>
        public string Persnr
        {
            get
            {
                // Same rule as MAName: the focused row's PersNr replaces the cache, and null or
                // empty yields an empty string.
                if (gridLookUpEdit1View.GetFocusedRowCellValue(colPersNr) != null)
                {
                    _Persnr = (string)gridLookUpEdit1View.GetFocusedRowCellValue(colPersNr);
                }

                if (!string.IsNullOrEmpty(_Persnr))
                    return _Persnr.SecureTrim();
                else
                    return string.Empty;
            }
            set
            {
                _Persnr = value;
            }
        }

        /// <summary>
        /// key of selected person
        /// </summary>
        /// <returns></returns>
        public int GetValue()
        {
            // The type test is exact, so any EditValue that is not a boxed int, including the null
            // set by ResetSelections, gives -1.
            if ((gridLookUpEdit1.EditValue != null) &&
            (gridLookUpEdit1.EditValue.GetType() == typeof(int)))
            {
                return (int)gridLookUpEdit1.EditValue;
            }
            else
            {
                return -1;
            }
        }


        /// <summary>
        /// Darstellung der Mitarbeiter-Textzeile im Lookup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridLookUpEdit1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (DesignMode) return;

            // The shown text is built from the key, not from DisplayMember "Name", so it follows
            // GetValue; with no selection the lookup receives -1.
            e.DisplayText = Mitarbeiter.PersNrNameVorname(GetValue());
        }

        
        private void gridLookUpEdit1View_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Only the number and name columns switch the sort order; a change in any other column
            // just reports the modification below.
            if (gridLookUpEdit1View.FocusedColumn == colName || gridLookUpEdit1View.FocusedColumn == colPersNr)
            {
                if (gridLookUpEdit1View.SortedColumns != null)
                {
                    if (gridLookUpEdit1View.FocusedColumn == colPersNr)
                    {
                        // Re-sorts only when the number column is not already first, so the typed
                        // value, editor reopen and END key run once per switch, not on every
                        // keystroke.
                        if (gridLookUpEdit1View.SortedColumns[0] != colPersNr)
                        {
                            gridLookUpEdit1View.SortInfo.ClearAndAddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(gridLookUpEdit1View.Columns[colPersNr.FieldName], ColumnSortOrder.Ascending), });
                            gridLookUpEdit1View.SetRowCellValue(e.RowHandle, e.Column, e.Value); //Text im Editor beibehalten (verloren beim RowCount-Wechsel)
                            gridLookUpEdit1View.ShowEditor();
                            System.Windows.Forms.SendKeys.Send("{END}");   //Cursor ans Ende des Textes => Man kann immer weiterschreiben, egal wo man mit dem Schreiben angefangen hat.
                        }
                    }
                    else if (gridLookUpEdit1View.SortedColumns[0] != colName)
                    {
                        // Mirror of the number branch: a change in the name column makes name the
                        // single ascending sort key.
                        gridLookUpEdit1View.SortInfo.ClearAndAddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(gridLookUpEdit1View.Columns[colName.FieldName], ColumnSortOrder.Ascending), });
                        gridLookUpEdit1View.SetRowCellValue(e.RowHandle, e.Column, e.Value); //Text im Editor beibehalten (verloren beim RowCount-Wechsel)
                        gridLookUpEdit1View.ShowEditor();
                        System.Windows.Forms.SendKeys.Send("{END}");   //Cursor ans Ende des Textes => Man kann immer weiterschreiben, egal wo man mit dem Schreiben angefangen hat.
                    }
                }
            }

            // Raised for every cell change, whether or not the sort changed.
            OnModified(this, new EventArgs());
        }

        /// <summary>
        /// delete selections
        /// </summary>
        public void ResetSelections()
        {
            // Both cache fields are emptied. Together with the null EditValue and the unfocused
            // row below, GetValue then returns -1, and Persnr and MAName return empty strings
            // unless a row is focused again.
            this.Persnr = this.MAName = string.Empty;
            gridLookUpEdit1.EditValue = null;
            gridLookUpEdit1View.FocusedRowHandle = -1;
        }

        private void gridLookUpEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // While a popup cell is being edited, Backspace and Delete edit that text instead of
            // clearing the whole selection.
            if (!gridLookUpEdit1View.IsEditing)
            {
                if (((e.Control) && (e.KeyCode == Keys.D0)) || (e.KeyCode == Keys.Back) || (e.KeyCode == Keys.Delete))
                {
                    this.ResetSelections();
                }
            }
        }

    }
}
