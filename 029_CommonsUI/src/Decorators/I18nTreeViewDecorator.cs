/*
 * Binds the localizing decorator base to a DevExpress TreeList. Each hook maps directly onto
 * TreeList and TreeListColumn members, so captions, visibility, column chooser entries and update
 * batching all act on the tree's own columns. Without a culture argument, the decorator uses the
 * one returned by CultureInfoProvider.GetCurrent().
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using NLog;

namespace CommonsUI.Decorators
{
    public class I18nTreeViewDecorator : I18nViewDecoratorBase<TreeList, TreeListColumn>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public I18nTreeViewDecorator(TreeList view) : this(view, CultureInfoProvider.GetCurrent())
        {
        }

        public I18nTreeViewDecorator(TreeList view, ISupportedIndexedCulture ci) : base(view, ci)
        {
        }

        protected override List<TreeListColumn> GetColumns(TreeList view)
        {
            return view.Columns.ToList();
        }

        protected override bool IsVisible(TreeListColumn column)
        {
            return column.Visible;
        }

        /// <summary>
        /// DevExpress returns null for an unknown field name, which lets the base go on to try the
        /// lowercase name.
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
        /// Suspends the tree's redraw until the matching EndUpdate call in the same Decorate run.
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
            // Controls whether the column is listed in the tree's column customization form.
            column.OptionsColumn.ShowInCustomizationForm = show;
        }
    }
}
