/*
 * Binds the shared column-localization logic to DevExpress ColumnView grids by mapping each
 * abstract hook onto the matching view or GridColumn member. The LabelRefresh subclass replaces
 * SetVisible with a no-op. Applying a language there only rewrites captions and the
 * customization-form flag, and leaves each column's current visibility alone.
 */
using System.Linq;
using Commons;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NLog;
using LogManager = NLog.LogManager;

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

    public class I18nGridViewDecorator : I18nViewDecoratorBase<ColumnView, GridColumn>
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Without an explicit culture, the one returned by CultureInfoProvider.GetCurrent() at
        /// construction time is used for every later call.
        /// </summary>
        public I18nGridViewDecorator(ColumnView view) : this(view, CultureInfoProvider.GetCurrent())
        {
        }

        public I18nGridViewDecorator(ColumnView view, ISupportedIndexedCulture ci) : base(view, ci)
        {
        }

        /// <summary>
        /// This runs from the base constructor before this class's constructor body, so it and
        /// IsVisible must not depend on state set by derived constructors.
        /// </summary>
        protected override System.Collections.Generic.List<GridColumn> GetColumns(ColumnView view)
        {
            return view.Columns.ToList();
        }

        protected override bool IsVisible(GridColumn column)
        {
            return column.Visible;
        }

        /// <summary>
        /// The base class's Search treats a null result as not found and retries with the
        /// lower-cased field name.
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

        /// <summary>
        /// Decorate brackets its four visibility changes between this call and EndUpdate so the
        /// view applies them together.
        /// </summary>
        protected override void BeginUpdate(ColumnView view)
        {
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
