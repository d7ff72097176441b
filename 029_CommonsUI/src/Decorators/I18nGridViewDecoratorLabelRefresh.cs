/*
 * Grid decorator that updates captions and column chooser entries but never changes a column's
 * Visible flag, because its SetVisible override does nothing.
 */
using Commons;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace CommonsUI.Decorators
{
    public class I18nGridViewDecoratorLabelRefresh : I18nGridViewDecorator
    {

        public I18nGridViewDecoratorLabelRefresh(ColumnView view) : base(view)
        {
        }

        public I18nGridViewDecoratorLabelRefresh(ColumnView view, ISupportedIndexedCulture ci) : base(view, ci)
        {
        }

        protected override void SetVisible(GridColumn column, bool visible)
        {
        }
    }
}
