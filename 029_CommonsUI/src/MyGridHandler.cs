/*
 * Keyboard handler for the custom grid view that adds deleting the focused row with the Delete
 * key.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Handler;

namespace CommonsUI
{
    public class MyGridHandler : GridHandler
    {
        public MyGridHandler(GridView gridView) : base(gridView)
        {

        }
        protected override void OnKeyDown(KeyEventArgs e)
        {

            try
            {
                base.OnKeyDown(e);
                // Deletes only when the navigator's Remove button is shown and the view is in its
                // Normal state, so Delete typed in an open cell editor does not remove the row;
                // any exception from base handling or deletion is discarded.
                if (View.GridControl.EmbeddedNavigator.Buttons.Remove.Visible && e.KeyData == Keys.Delete && View.State == GridState.Normal)
                {
                    View.DeleteRow(View.FocusedRowHandle);
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }
    }
}
