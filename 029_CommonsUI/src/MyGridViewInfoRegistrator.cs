/*
 * Binds the name MyGridView to the custom view, its view info and its key handler, which is how
 * MyGridControl.CreateView finds them; the name must match MyGridView.ViewName.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace CommonsUI
{
    public class MyGridViewInfoRegistrator : GridInfoRegistrator
    {
        public override string ViewName => "MyGridView";

        public override BaseView CreateView(GridControl grid) => new MyGridView(grid);

        /// <summary>
        /// as yields null when a view of another type is passed.
        /// </summary>
        public override BaseViewInfo CreateViewInfo(BaseView view) => new MyGridViewInfo(view as MyGridView);

        public override BaseViewHandler CreateHandler(BaseView view) => new MyGridHandler(view as MyGridView);
    }
}
