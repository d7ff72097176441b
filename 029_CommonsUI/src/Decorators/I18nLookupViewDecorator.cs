/*
 * Lets I18nViewDecoratorBase localise a LookUpEdit's column headers by implementing its hooks for
 * this editor type. The hooks read the editor's column list and each column's visibility, find a
 * column by field name, and set captions and visibility. They also bracket changes with the
 * Properties' BeginUpdate and EndUpdate. Without a culture argument, the current culture from
 * CultureInfoProvider is fixed when the decorator is constructed. This editor has no customization
 * menu, so ShowInCustomizationMenu does nothing.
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
    /// Decorate lookup view with localized header descriptions
    /// </summary>
    public class I18nLookupViewDecorator : I18nViewDecoratorBase<LookUpEdit, LookUpColumnInfo>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Ctor
        /// </summary>
        public I18nLookupViewDecorator(LookUpEdit view)
            : this(view, CultureInfoProvider.GetCurrent())
        {
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public I18nLookupViewDecorator(LookUpEdit view, ISupportedIndexedCulture ci)
            : base(view, ci)
        {
        }

        /// <summary>
        /// Template method for retrieving the columns of a view implementation
        /// </summary>
        protected override List<LookUpColumnInfo> GetColumns(LookUpEdit view)
        {
            // ToList builds a new list that holds the same column objects. Setting captions or
            // visibility through it changes the editor, while adding or removing list entries does
            // not.
            return view.Properties.Columns.ToList();
        }

        /// <summary>
        /// Template method for retrieving the information
        /// if a column is visible or not
        /// </summary>
        protected override bool IsVisible(LookUpColumnInfo column)
        {
            return column.Visible;
        }

        /// <summary>
        /// Template method for retrieving column based on field name
        /// </summary>
        protected override LookUpColumnInfo ColumnByFieldName(LookUpEdit view, string fieldName)
        {
            // Tries an exact field name match first and then the lower-case form. For example,
            // "EmployeeId" falls back to a column named "employeeid". Returns null when neither
            // one exists.
            return view.Properties.Columns.FirstOrDefault(x => x.FieldName == fieldName) ??
                   view.Properties.Columns.FirstOrDefault(x => x.FieldName == fieldName.ToLowerInvariant());
        }

        /// <summary>
        /// Template method for returning the name of the view
        /// </summary>
        protected override string GetName(LookUpEdit view)
        {
            return view.Name;
        }

        /// <summary>
        /// Template method for retrieving the captions of the column
        /// </summary>
        protected override void SetCaption(LookUpColumnInfo column, string caption)
        {
            column.Caption = caption;
        }

        /// <summary>
        /// Template method for begin update
        /// of the view
        /// </summary>
        protected override void BeginUpdate(LookUpEdit view)
        {
            // Each call here has to be matched by a call to EndUpdate, or the editor's properties
            // stay in update mode.
            view.Properties.BeginUpdate();
        }

        /// <summary>
        /// Template method for end update of the view
        /// </summary>
        protected override void EndUpdate(LookUpEdit view)
        {
            view.Properties.EndUpdate();
        }

        /// <summary>
        /// Template method for setting the visibility of
        /// a column
        /// </summary>
        protected override void SetVisible(LookUpColumnInfo column, bool visible)
        {
            column.Visible = visible;
        }

        /// <summary>
        /// This method is intentionally not implemented.
        /// </summary>
        /// <param name="column"></param>
        /// <param name="show"></param>
        protected override void ShowInCustomizationMenu(LookUpColumnInfo column, bool show)
        {
            // not available
        }
    }
}
