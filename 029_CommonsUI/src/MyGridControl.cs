/*
 * Grid control whose default view is the custom row-numbered view: registering the custom
 * registrator makes the name MyGridView resolvable, and CreateDefaultView asks for a view by that
 * name.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;

namespace CommonsUI
{
    public class MyGridControl : GridControl
    {
        protected override BaseView CreateDefaultView() => CreateView("MyGridView");

        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            base.RegisterAvailableViewsCore(collection);
            collection.Add(new MyGridViewInfoRegistrator());
        }
    }
}
