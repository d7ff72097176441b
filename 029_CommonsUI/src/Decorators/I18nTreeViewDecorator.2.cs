/*
 * Adapts the shared column-localization logic to a DevExpress TreeList, implementing each abstract
 * hook with the corresponding TreeList or TreeListColumn member. Its LabelRefresh subclass turns
 * SetVisible into a no-op. Localizing then changes only captions and whether columns are offered
 * in the customization form, while each column's visibility stays as it was.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using NLog;
using LogManager = NLog.LogManager;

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

    public class I18nTreeViewDecorator : I18nViewDecoratorBase<TreeList, TreeListColumn>
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Uses the culture that CultureInfoProvider.GetCurrent() returns at construction, and
        /// keeps it for every later call on this decorator.
        /// </summary>
        public I18nTreeViewDecorator(TreeList view) : this(view, CultureInfoProvider.GetCurrent())
        {
        }

        public I18nTreeViewDecorator(TreeList view, ISupportedIndexedCulture ci) : base(view, ci)
        {
        }

        /// <summary>
        /// Called from the base constructor before any derived constructor body has run, so it must
        /// not rely on state set by derived classes.
        /// </summary>
        protected override System.Collections.Generic.List<TreeListColumn> GetColumns(TreeList view)
        {
            return view.Columns.ToList();
        }

        protected override bool IsVisible(TreeListColumn column)
        {
            return column.Visible;
        }

        /// <summary>
        /// A null result counts as not found in the base class's Search, which then retries in
        /// lower case before logging.
        /// </summary>
        protected override TreeListColumn ColumnByFieldName(TreeList view, string fieldName)
        {
            return view.Columns.ColumnByFieldName(fieldName);
        }

        protected override string GetName(TreeList view)
        {
            return view.Name;
        }

        protected override void SetCaption(TreeListColumn column, string caption)
        {
            column.Caption = caption;
        }

        /// <summary>
        /// Keeps the tree from redrawing between the four visibility changes of one Decorate call,
        /// which ends with EndUpdate.
        /// </summary>
        protected override void BeginUpdate(TreeList view)
        {
            view.BeginUpdate();
        }

        protected override void EndUpdate(TreeList view)
        {
            view.EndUpdate();
        }

        protected override void SetVisible(TreeListColumn column, bool visible)
        {
            column.Visible = visible;
        }

        protected override void ShowInCustomizationMenu(TreeListColumn column, bool show)
        {
            column.OptionsColumn.ShowInCustomizationForm = show;
        }
    }
}
