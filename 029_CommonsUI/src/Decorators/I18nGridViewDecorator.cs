/*
 * Binds the localizing decorator base to any DevExpress ColumnView, such as a GridView. Each hook
 * maps directly onto ColumnView and GridColumn members, so captions, visibility, column chooser
 * entries and update batching act on the view's own columns. Without a culture argument, the
 * decorator uses the one returned by CultureInfoProvider.GetCurrent().
 */
using System.Linq;
using Commons;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NLog;
using System.Collections.Generic;

namespace CommonsUI.Decorators
{
    public class I18nGridViewDecorator : I18nViewDecoratorBase<ColumnView, GridColumn>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public I18nGridViewDecorator(ColumnView view) : this(view, CultureInfoProvider.GetCurrent())
        {
        }

        public I18nGridViewDecorator(ColumnView view, ISupportedIndexedCulture ci) : base(view, ci)
        {
        }

        protected override List<GridColumn> GetColumns(ColumnView view)
        {
            return view.Columns.ToList();
        }

        protected override bool IsVisible(GridColumn column)
        {
            return column.Visible;
        }

        /// <summary>
        /// DevExpress returns null for an unknown field name, which lets the base go on to try the
        /// lowercase name.
        /// </summary>
        protected override GridColumn ColumnByFieldName(ColumnView view, string fieldName)
        {
            return view.Columns.ColumnByFieldName(fieldName);
        }

        protected override string GetName(ColumnView view)
        {
            return view.Name;
        }

        protected override void SetCaption(GridColumn column, string caption)
        {
            column.Caption = caption;
        }

        protected override void BeginUpdate(ColumnView view)
        {
            // Suspends the view's redraw until the matching EndUpdate call in the same Decorate
            // run.
            view.BeginUpdate();
        }

        protected override void EndUpdate(ColumnView view)
        {
            view.EndUpdate();
        }

        protected override void SetVisible(GridColumn column, bool visible)
        {
            column.Visible = visible;
        }

        protected override void ShowInCustomizationMenu(GridColumn column, bool show)
        {
            column.OptionsColumn.ShowInCustomizationForm = show;
        }
    }
}
