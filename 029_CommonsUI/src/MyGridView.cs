/*
 * Grid view that writes a one-based row number into each row indicator cell.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace CommonsUI
{
    public class MyGridView : GridView
    {
        public MyGridView() : this(null) { }
        public MyGridView(GridControl grid) : base(grid)
        {
            CustomDrawRowIndicator += MyGridView_CustomDrawRowIndicator;
        }

        private void MyGridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Rows with handle int.MinValue keep their default indicator text; otherwise handle 0
            // shows 1 and handle 4 shows 5.
            if (e.RowHandle != int.MinValue)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        protected override string ViewName => "MyGridView";
    }
}
