/*
 * Adapts a LookUpEdit to the generic column-translation base. The overrides supply how to list its
 * columns, find one by field name, read and set visibility and captions, and bracket changes in an
 * update block. The single-argument constructor takes its culture from
 * CultureInfoProvider.GetCurrent().
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NLog;

namespace CommonsUI.Decorators
{
    /// <summary>
    /// So fuer eine I18nLookupEdit einrichten
    /// I18nLookupViewDecorator i18n = new I18nLookupViewDecorator(view.CurrencyEdit, null);
    /// i18n.Decorate();
    /// </summary>
    public class I18nLookupViewDecorator :
        I18nViewDecoratorBase<LookUpEdit, LookUpColumnInfo>
    {
        /// <summary>
        /// Logger
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Konstruktor <see cref="I18nLookupViewDecorator"/>
        /// </summary>
        /// <param name="view">LookUpEdit</param>
        public I18nLookupViewDecorator(LookUpEdit view) : this(view, CultureInfoProvider.GetCurrent())
        {
        }

        /// <summary>
        /// Konstruktor <see cref="I18nLookupViewDecorator"/>
        /// </summary>
        /// <param name="view">LookUpEdit</param>
        /// <param name="ci">Culture Info</param>
        public I18nLookupViewDecorator(LookUpEdit view, ISupportedIndexedCulture ci) : base(view, ci)
        {
        }

        protected override List<LookUpColumnInfo> GetColumns(LookUpEdit view)
        {
            // ToList copies the columns into a new list, so the caller gets a snapshot rather than
            // the live collection.
            return view.Properties.Columns.ToList();
        }

        protected override bool IsVisible(LookUpColumnInfo column)
        {
            return column.Visible;
        }

        protected override LookUpColumnInfo ColumnByFieldName(LookUpEdit view, string fieldName)
        {
            // The exact field name is tried first, then its lowercase form: a lookup for
            // "CurrencyCode" also finds a column named "currencycode". Null is returned when
            // neither exists.
            return view.Properties.Columns.FirstOrDefault(x => x.FieldName == fieldName) ??
                   view.Properties.Columns.FirstOrDefault(x => x.FieldName == fieldName.ToLowerInvariant());
        }

        protected override string GetName(LookUpEdit view)
        {
            return view.Name;
        }

        protected override void SetCaption(LookUpColumnInfo column, string caption)
        {
            column.Caption = caption;
        }

        protected override void BeginUpdate(LookUpEdit view)
        {
            // Must be paired with EndUpdate, which applies the batched column changes.
            view.Properties.BeginUpdate();
        }

        protected override void EndUpdate(LookUpEdit view)
        {
            view.Properties.EndUpdate();
        }

        protected override void SetVisible(LookUpColumnInfo column, bool visible)
        {
            column.Visible = visible;
        }

        /// <summary>
        /// Does nothing for this editor type; the call is accepted and ignored.
        /// </summary>
        protected override void ShowInCustomizationMenu(LookUpColumnInfo column, bool show)
        {
        }
    }
}
