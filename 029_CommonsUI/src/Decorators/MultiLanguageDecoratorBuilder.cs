/*
 * Creates the grid, tree list and lookup decorators, always passing the culture from
 * CultureInfoProvider.GetCurrent(). The grid overloads differ only in how the columns are found:
 * by given fields with given captions, by given fields with default captions, or by the fixed
 * Bezeichnung0 to Bezeichnung3 fields. Every returned decorator has already applied the language.
 */
using Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;

namespace CommonsUI.Decorators
{
    public static class MultiLanguageDecoratorBuilder
    {
        /// <summary>
        /// The field names go in the order DE, EN, IT, FR, while the captions go DE, FR, IT, EN.
        /// Both orders are passed through unchanged.
        /// </summary>
        public static GridViewMultiLangDecorator Build(ColumnView view, string fieldDE, string fieldEN, string fieldIT, string fieldFR, string captionDE, string captionFR, string captionIT,
                                                       string captionEN)
        {
            return new GridViewMultiLangDecorator(view, CultureInfoProvider.GetCurrent(), fieldDE, fieldEN, fieldIT, fieldFR, captionDE, captionFR, captionIT, captionEN);
        }

        public static GridViewMultiLangDecorator Build(ColumnView view, string fieldDE, string fieldEN, string fieldIT, string fieldFR)
        {
            return new GridViewMultiLangDecorator(view, CultureInfoProvider.GetCurrent(), fieldDE, fieldEN, fieldIT, fieldFR);
        }

        public static GridViewMultiLangDecorator Build(ColumnView view)
        {
            return new GridViewMultiLangDecorator(view, CultureInfoProvider.GetCurrent());
        }

        public static TreeListMultiLangDecorator Build(TreeList view)
        {
            return new TreeListMultiLangDecorator(view, CultureInfoProvider.GetCurrent());
        }

        public static LookupMultiLangDecorator Build(LookUpEdit view)
        {
            return new LookupMultiLangDecorator(view, CultureInfoProvider.GetCurrent());
        }
    }
}
