/*
 * Keeps only the current language's description column visible in a DevExpress tree list and also
 * removes the other language columns from the customization form. The constructor records the
 * visible columns, finds Bezeichnung0 to Bezeichnung3 by field name, sets default captions and
 * applies the culture. The chainable language setters can replace a column and give it a caption
 * override, but the change only takes effect at the next Decorate call. Reset restores the
 * recorded layout.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace CommonsUI.Decorators
{
    public class TreeListMultiLangDecorator
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        private readonly TreeList _view;
        private readonly ISupportedIndexedCulture _ci;
        private readonly List<TreeListColumn> _visibleColumns = new List<TreeListColumn>();

        /// <summary>
        /// These fields are not readonly because the setters may replace them after construction. A
        /// null value means that language is skipped.
        /// </summary>
        private TreeListColumn _germanColumn;
        private TreeListColumn _frenchColumn;
        private TreeListColumn _englishColumn;
        private TreeListColumn _italianColumn;

        /// <summary>
        /// Caption overrides that Decorate applies on every call. Null keeps the column's current
        /// caption, such as the default set by Search.
        /// </summary>
        private string _germanCaption;
        private string _frenchCaption;
        private string _englishCaption;
        private string _italianCaption;

        internal TreeListMultiLangDecorator(TreeList view, ISupportedIndexedCulture ci)
        {
            _view = view;
            // The snapshot is taken before Decorate hides any columns, so Reset can restore the
            // original layout.
            _visibleColumns.AddRange(_view.Columns.Where(x => x.Visible).ToList());
            _ci = ci;
            _germanColumn = Search("Bezeichnung0", "Bezeichnung");
            _frenchColumn = Search("Bezeichnung1", "Désignation");
            _italianColumn = Search("Bezeichnung2", "Descrizione");
            _englishColumn = Search("Bezeichnung3", "Description");
            Decorate(_ci);
        }

        private TreeListColumn Search(string bezeichnung, string columnHeader)
        {
            // Tries the exact field name first and then the lower-cased one. A column still not
            // found is logged and returned as null.
            TreeListColumn c = _view.Columns.ColumnByFieldName(bezeichnung) ??
                               _view.Columns.ColumnByFieldName(bezeichnung.ToLowerInvariant());

            if(c == null)
            {
                Logger.Debug($"Not able to find GridColumn by Description {bezeichnung} or {bezeichnung.ToLowerInvariant()} in {_view.Name}");
            }
            else
            {
                c.Caption = columnHeader;
            }

            return c;
        }


        /// <summary>
        /// Replaces the German column and its caption and returns this for chaining, for example
        /// GermanColumn(col, "Name").Decorate(). Leaving the caption out clears an earlier
        /// override. The replaced column keeps its last visibility, because Decorate no longer
        /// touches it.
        /// </summary>
        public TreeListMultiLangDecorator GermanColumn(TreeListColumn column, string caption = null)
        {
            _germanColumn = column;
            _germanCaption = caption;
            return this;
        }

        public TreeListMultiLangDecorator FrenchColumn(TreeListColumn column, string caption = null)
        {
            _frenchColumn = column;
            _frenchCaption = caption;
            return this;
        }

        public TreeListMultiLangDecorator ItalianColumn(TreeListColumn column, string caption = null)
        {
            _italianColumn = column;
            _italianCaption = caption;
            return this;
        }


        public TreeListMultiLangDecorator EnglishColumn(TreeListColumn column, string caption = null)
        {
            _englishColumn = column;
            _englishCaption = caption;
            return this;
        }

        /// <summary>
        /// Hides all columns and shows again the ones recorded at construction.
        /// ShowInCustomizationForm flags and captions set by Decorate are left as they are.
        /// </summary>
        public void Reset()
        {
            _view.BeginUpdate();

            _view.Columns.ToList().ForEach(x => x.Visible = false);
            _visibleColumns.ForEach(x => x.Visible = true);

            _view.EndUpdate();
        }

        public void Decorate()
        {
            Decorate(_ci);
        }

        /// <summary>
        /// For each set column, both its visibility and its entry in the customization form follow
        /// whether its language matches ci.Language, so hidden language columns cannot be added
        /// back from that form. With Language.IT, only the Italian column is shown and listed.
        /// </summary>
        public void Decorate(ISupportedIndexedCulture ci)
        {
            _view.BeginUpdate();

            if(_germanColumn != null)
            {
                _germanColumn.Visible = ci.Language == Language.DE;
                _germanColumn.OptionsColumn.ShowInCustomizationForm = ci.Language == Language.DE;
                if(_germanCaption != null)
                {
                    _germanColumn.Caption = _germanCaption;
                }
            }

            if(_frenchColumn != null)
            {
                _frenchColumn.Visible = ci.Language == Language.FR;
                _frenchColumn.OptionsColumn.ShowInCustomizationForm = ci.Language == Language.FR;
                if(_frenchCaption != null)
                {
                    _frenchColumn.Caption = _frenchCaption;
                }
            }

            if(_italianColumn != null)
            {
                _italianColumn.Visible = ci.Language == Language.IT;
                _italianColumn.OptionsColumn.ShowInCustomizationForm = ci.Language == Language.IT;
                if(_italianCaption != null)
                {
                    _italianColumn.Caption = _italianCaption;
                }
            }

            if(_englishColumn != null)
            {
                _englishColumn.Visible = ci.Language == Language.EN;
                _englishColumn.OptionsColumn.ShowInCustomizationForm = ci.Language == Language.EN;
                if(_englishCaption != null)
                {
                    _englishColumn.Caption = _englishCaption;
                }
            }

            _view.EndUpdate();
        }
    }
}
