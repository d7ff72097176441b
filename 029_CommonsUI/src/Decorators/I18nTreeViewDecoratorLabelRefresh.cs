/*
 * TreeList decorator that updates captions and column chooser entries but never changes a column's
 * Visible flag, because its SetVisible override does nothing.
 */
using Commons;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace CommonsUI.Decorators
{
    public class I18nTreeViewDecoratorLabelRefresh : I18nTreeViewDecorator
    {
        public I18nTreeViewDecoratorLabelRefresh(TreeList view) : base(view)
        {
        }

        public I18nTreeViewDecoratorLabelRefresh(TreeList view, ISupportedIndexedCulture ci) : base(view, ci)
        {
        }

        protected override void SetVisible(TreeListColumn column, bool visible)
        {
        }
    }
}
