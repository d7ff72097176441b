/*
 * Loads the rows from ELMStatus.Data into a read-only grid, newest TransmissionDate first, and
 * reloads them whenever the collected-results checkbox changes. Clicking the confirm button copies
 * the focused row's Declarations_ID into Dec_ID, and the designer makes that button close the
 * dialog with DialogResult.OK. The warnings column text is built for each row from its TestCase
 * and ErsatzMeldung flags.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using SM2.BIZ;
using SM2.Properties;
using DevExpress.XtraGrid.Views.Base;

namespace SM2.Forms
{
    public partial class XtraFormElmVorselektion : CommonsUI.PersistedForm
    {
        #region Variablen
        /// <summary>
        /// Stays null unless confirm is clicked while rows exist.
        /// </summary>
        public string Dec_ID = null;

        #endregion
        
        public XtraFormElmVorselektion()
        {
            InitializeComponent();
        }

        private void XtraFormElmVorselektion_Load(object sender, EventArgs e)
        {
            SetData();
        }

        private void SetData()
        {
            gridControlELMVorselektion.BeginUpdate();
            gridControlELMVorselektion.DataSource = ELMStatus.Data(this.CheckeditAbgeholt.Checked);
            gridControlELMVorselektion.EndUpdate();
            Application.DoEvents();

            // Confirm is allowed only when rows exist and collected results are hidden.
            simpleButtonBestaetigung.Enabled = this.gridViewELMVorselektion.RowCount > 0 && !this.CheckeditAbgeholt.Checked;
        }

        private void simpleButtonBestaetigung_Click(object sender, EventArgs e)
        {
            if (gridViewELMVorselektion.RowCount > 0)
            {
                // Convert.ToString turns a null cell into an empty string, not null.
                Dec_ID = Convert.ToString(gridViewELMVorselektion.GetRowCellValue(gridViewELMVorselektion.FocusedRowHandle, colDeclarations_ID));
            }
        }

        private void CheckeditAbgeholt_CheckedChanged(object sender, EventArgs e)
        {
            SetData();
        }

        private void gridViewELMVorselektion_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == this.colWarnungen)
            {
                var value = string.Empty;
                var rowValue = this.gridViewELMVorselektion.GetListSourceRowCellValue(e.ListSourceRowIndex, this.colTestCase);
                // The bool check skips null or DBNull cells. If both flags are true the text is
                // "Test, " plus the replacement label; if only ErsatzMeldung is true it is the
                // label alone.
                if (rowValue is bool && Convert.ToBoolean(rowValue))
                {
                    value += "Test";
                }
                rowValue = this.gridViewELMVorselektion.GetListSourceRowCellValue(e.ListSourceRowIndex, this.colErsatzMeldung);
                if (rowValue is bool && Convert.ToBoolean(rowValue))
                {
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        value += ", ";
                    }
                    value += Resources.Common_Ersatzmeldung;
                }
                e.DisplayText = value;
            }
        }

        private void XtraFormElmVorselektion_FormClosed(object sender, FormClosedEventArgs e)
        {
           
        }
    }
}
