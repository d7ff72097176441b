/*
 * Shows only the description column that matches the current language in a DevExpress lookup box,
 * and hides the other three. Each constructor first records which columns are visible. It then
 * finds the four language columns by field name, trying the exact name and then the lower-cased
 * one, sets their captions and applies the culture once. Decorate can be called again with the
 * stored culture or another one, and Reset restores the recorded layout. A column that is not
 * found stays null and is skipped everywhere.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace CommonsUI.Decorators
{
    public class LookupMultiLangDecorator
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        private readonly LookUpEdit _editor;
        private readonly ISupportedIndexedCulture _ci;
        private readonly LookUpColumnInfo _germanColumn;
        private readonly LookUpColumnInfo _frenchColumn;
        private readonly LookUpColumnInfo _englishColumn;
        private readonly LookUpColumnInfo _italianColumn;
        /// <summary>
        /// Columns that were visible when the decorator was built. Reset treats them as the
        /// original layout, so columns made visible later are not restored.
        /// </summary>
        private readonly List<LookUpColumnInfo> _visibleColumns = new List<LookUpColumnInfo>();

        internal LookupMultiLangDecorator(LookUpEdit view, ISupportedIndexedCulture ci, string fieldDE, string fieldEN, string fieldIT, string fieldFR, string captionDE, string captionFR,
                                          string captionIT, string captionEN)
        {
            _editor = view;
            // This snapshot must come before Decorate changes visibility; otherwise Reset would
            // bring back the language-filtered layout instead of the original one.
            _visibleColumns.AddRange(_editor.Properties.Columns.Where(x => x.Visible).ToList());
            _ci = ci;
            _germanColumn = Search(fieldDE, captionDE);
            _frenchColumn = Search(fieldFR, captionFR);
            _italianColumn = Search(fieldIT, captionIT);
            _englishColumn = Search(fieldEN, captionEN);
            Decorate(_ci);
        }

        /// <summary>
        /// Uses fixed captions per language, for example "Désignation" for the French column.
        /// </summary>
        internal LookupMultiLangDecorator(LookUpEdit view, ISupportedIndexedCulture ci, string fieldDE, string fieldEN, string fieldIT, string fieldFR)
        {
            _editor = view;
            _visibleColumns.AddRange(_editor.Properties.Columns.Where(x => x.Visible).ToList());
            _ci = ci;
            _germanColumn = Search(fieldDE, "Bezeichnung");
            _frenchColumn = Search(fieldFR, "Désignation");
            _italianColumn = Search(fieldIT, "Descrizione");
            _englishColumn = Search(fieldEN, "Description");
            Decorate(_ci);
        }

        /// <summary>
        /// Assumes the fields are Bezeichnung0 to Bezeichnung3, mapped in the order German, French,
        /// Italian, English.
        /// </summary>
        internal LookupMultiLangDecorator(LookUpEdit view, ISupportedIndexedCulture ci)
        {
            _editor = view;
            _visibleColumns.AddRange(_editor.Properties.Columns.Where(x => x.Visible).ToList());
            _ci = ci;
            _germanColumn = Search("Bezeichnung0", "Bezeichnung");
            _frenchColumn = Search("Bezeichnung1", "Désignation");
            _italianColumn = Search("Bezeichnung2", "Descrizione");
            _englishColumn = Search("Bezeichnung3", "Description");
            Decorate(_ci);
        }

        private LookUpColumnInfo Search(string bezeichnung, string columnHeader)
        {
            // Falls back to the lower-cased field name, so "Bezeichnung2" also matches a column
            // named "bezeichnung2".
            LookUpColumnInfo c = _editor.Properties.Columns.FirstOrDefault(x => x.FieldName == bezeichnung) ??
                                 _editor.Properties.Columns.FirstOrDefault(x => x.FieldName == bezeichnung.ToLowerInvariant());

            // A missing column is only logged at debug level and returned as null, so a lookup
            // without, say, an Italian field still works.
            if(c == null)
            {
                Logger.Debug($"Unable to find GridColumn by Field {bezeichnung} or {bezeichnung.ToLowerInvariant()} in {_editor.Name}");
            }
            else
            {
                c.Caption = columnHeader;
            }

            return c;
        }

        /// <summary>
        /// Hides every column, then shows again only the columns recorded at construction. Captions
        /// set by Search are not reverted.
        /// </summary>
        public void Reset()
        {
            // BeginUpdate and EndUpdate group the visibility changes into one update and must stay
            // paired.
            _editor.Properties.BeginUpdate();

            _editor.Properties.Columns.ToList().ForEach(x => x.Visible = false);
            _visibleColumns.ForEach(x => x.Visible = true);

            _editor.Properties.EndUpdate();
        }


        public void Decorate()
        {
            Decorate(_ci);
        }

        /// <summary>
        /// Each found column is visible only when its language equals ci.Language. With
        /// Language.FR, the French column shows and the German, Italian and English columns are
        /// hidden. A language other than these four hides all of them. The stored culture is not
        /// changed.
        /// </summary>
        public void Decorate(ISupportedIndexedCulture ci)
        {
            _editor.Properties.BeginUpdate();

            if(_germanColumn != null)
            {
                _germanColumn.Visible = ci.Language == Language.DE;
            }

            if(_frenchColumn != null)
            {
                _frenchColumn.Visible = ci.Language == Language.FR;
            }

            if(_italianColumn != null)
            {
                _italianColumn.Visible = ci.Language == Language.IT;
            }

            if(_englishColumn != null)
            {
                _englishColumn.Visible = ci.Language == Language.EN;
            }

            _editor.Properties.EndUpdate();
        }
    }
}
