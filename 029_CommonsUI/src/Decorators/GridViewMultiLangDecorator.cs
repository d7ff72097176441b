/*
 * Shows only the description column for the current language in a DevExpress grid view and keeps
 * the other language columns out of the customization form. Each constructor records the visible
 * columns, finds the four language columns by field name (exact name, then lower-cased), sets
 * their captions and applies the stored culture. Reset restores the recorded layout.
 * GetFocusedBezeichnung reads the focused row's text from the stored culture's column, so it
 * depends on the same four column lookups.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace CommonsUI.Decorators
{
    public class GridViewMultiLangDecorator
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        private readonly ColumnView _gridView;
        private readonly ISupportedIndexedCulture _ci;
        private readonly GridColumn _germanColumn;
        private readonly GridColumn _frenchColumn;
        private readonly GridColumn _englishColumn;
        private readonly GridColumn _italianColumn;
        /// <summary>
        /// Columns visible at construction, recorded before Decorate runs. Reset shows exactly
        /// these again.
        /// </summary>
        private readonly List<GridColumn> _visibleColumns = new List<GridColumn>();

        /// <summary>
        /// The field names go in the order DE, EN, IT, FR, while the captions go DE, FR, IT, EN. A
        /// caller who swaps them gets mislabelled columns.
        /// </summary>
        internal GridViewMultiLangDecorator(ColumnView view, ISupportedIndexedCulture ci, string fieldDE, string fieldEN, string fieldIT, string fieldFR, string captionDE, string captionFR,
                                            string captionIT, string captionEN)
        {
            _gridView = view;
            _visibleColumns.AddRange(_gridView.Columns.Where(x => x.Visible).ToList());
            _ci = ci;
            _germanColumn = Search(fieldDE, captionDE);
            _frenchColumn = Search(fieldFR, captionFR);
            _italianColumn = Search(fieldIT, captionIT);
            _englishColumn = Search(fieldEN, captionEN);
            Decorate(_ci);
        }

        internal GridViewMultiLangDecorator(ColumnView view, ISupportedIndexedCulture ci, string fieldDE, string fieldEN, string fieldIT, string fieldFR)
        {
            _gridView = view;
            _visibleColumns.AddRange(_gridView.Columns.Where(x => x.Visible).ToList());
            _ci = ci;
            _germanColumn = Search(fieldDE, "Bezeichnung");
            _frenchColumn = Search(fieldFR, "Désignation");
            _italianColumn = Search(fieldIT, "Descrizione");
            _englishColumn = Search(fieldEN, "Description");
            Decorate(_ci);
        }

        /// <summary>
        /// Uses the fixed fields Bezeichnung0 to Bezeichnung3, mapped to German, French, Italian
        /// and English.
        /// </summary>
        internal GridViewMultiLangDecorator(ColumnView view, ISupportedIndexedCulture ci)
        {
            _gridView = view;
            _visibleColumns.AddRange(_gridView.Columns.Where(x => x.Visible).ToList());
            _ci = ci;
            _germanColumn = Search("Bezeichnung0", "Bezeichnung");
            _frenchColumn = Search("Bezeichnung1", "Désignation");
            _italianColumn = Search("Bezeichnung2", "Descrizione");
            _englishColumn = Search("Bezeichnung3", "Description");
            Decorate(_ci);
        }

        private GridColumn Search(string bezeichnung, string columnHeader)
        {
            // For example, "Bezeichnung3" falls back to "bezeichnung3". If neither is found, the
            // result is logged and null is returned, and Decorate skips null columns.
            GridColumn c = _gridView.Columns.ColumnByFieldName(bezeichnung) ??
                           _gridView.Columns.ColumnByFieldName(bezeichnung.ToLowerInvariant());

            if(c == null)
            {
                Logger.Debug($"Not able to find GridColumn by Field {bezeichnung} or {bezeichnung.ToLowerInvariant()} in {_gridView.Name}");
            }
            else
            {
                c.Caption = columnHeader;
            }

            return c;
        }

        /// <summary>
        /// Hides every column and shows again the recorded ones. Captions and customization-form
        /// flags are not reverted.
        /// </summary>
        public void Reset()
        {
            _gridView.BeginUpdate();

            _gridView.Columns.ToList().ForEach(x => x.Visible = false);
            _visibleColumns.ForEach(x => x.Visible = true);

            _gridView.EndUpdate();
        }


        public void Decorate()
        {
            Decorate(_ci);
        }

        /// <summary>
        /// Sets both visibility and customization-form presence from whether each column's language
        /// matches ci. The columns are fixed at construction, so passing a different culture here
        /// only changes what is shown; GetFocusedBezeichnung still reads from the stored culture.
        /// </summary>
        public void Decorate(ISupportedIndexedCulture ci)
        {
            _gridView.BeginUpdate();

            if(_germanColumn != null)
            {
                _germanColumn.Visible = ci.Language == Language.DE;
                _germanColumn.OptionsColumn.ShowInCustomizationForm = ci.Language == Language.DE;
            }

            if(_frenchColumn != null)
            {
                _frenchColumn.Visible = ci.Language == Language.FR;
                _frenchColumn.OptionsColumn.ShowInCustomizationForm = ci.Language == Language.FR;
            }

            if(_italianColumn != null)
            {
                _italianColumn.Visible = ci.Language == Language.IT;
                _italianColumn.OptionsColumn.ShowInCustomizationForm = ci.Language == Language.IT;
            }

            if(_englishColumn != null)
            {
                _englishColumn.Visible = ci.Language == Language.EN;
                _englishColumn.OptionsColumn.ShowInCustomizationForm = ci.Language == Language.EN;
            }

            _gridView.EndUpdate();
        }

        /// <summary>
        /// Returns null for int.MinValue, which is DevExpress's invalid row handle, meaning no row
        /// is focused.
        /// </summary>
        public string GetFocusedBezeichnung(FocusedRowChangedEventArgs e)
        {
            if(e.FocusedRowHandle == int.MinValue)
            {
                return null;
            }

            // Picks the column of the stored culture, and any other language falls back to German.
            // The cast expects the cell value to be a string or null; any other type throws
            // InvalidCastException.
            switch(_ci.Language)
            {
                case Language.DE:
                    return (string) _gridView.GetFocusedRowCellValue(_germanColumn);
                case Language.FR:
                    return (string) _gridView.GetFocusedRowCellValue(_frenchColumn);
                case Language.IT:
                    return (string) _gridView.GetFocusedRowCellValue(_italianColumn);
                case Language.EN:
                    return (string) _gridView.GetFocusedRowCellValue(_englishColumn);
                default:
                    return (string) _gridView.GetFocusedRowCellValue(_germanColumn);
            }
        }
    }
}
