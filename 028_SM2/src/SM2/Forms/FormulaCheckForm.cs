/*
 * Dialog that lists wage type formulas and checks their syntax on request. Lohnarten fills a
 * binding list with one row per non-empty formula of each wage type. The grid, grouped and sorted
 * by wage type key, shows that list. The check button parses each row's formula, stores the result
 * on the row object and pushes it into the unbound Valid column. That column shows an OK or error
 * image, and failing rows are tinted red.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Commons;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Parser;
using SM2.UIModel;

namespace SM2.Forms {
    public partial class FormulaCheckForm : XtraForm
    {
        private readonly IParser _parser = Bootstrapper.GetInstance<IParser>();
        private readonly BindingList<LohnartFormula> _lohnarten;
        public FormulaCheckForm()
        {
            InitializeComponent();
            InitStatusImages();

            // Replaces the design-time DataSource type with this live list, so rows added later
            // appear in the grid.
            _lohnarten = new BindingList<LohnartFormula>
            {
                AllowEdit = true,
                AllowNew = true,
                AllowRemove = true
            };
            new I18nGridViewDecorator(gridViewFormulas).UseI18nBezeichnung();
            gridControlFormulas.DataSource = _lohnarten;
        }

        private void InitStatusImages()
        {
            // Image index 0 is paired with true and index 1 with false, so the combo editor turns
            // the boolean Valid value into the matching icon.
            ImageCollection imageList = new ImageCollection();
            imageList.AddImage(Properties.Resources.doc_ok_16x16);
            imageList.AddImage(Properties.Resources.doc_error_16x16);
            repositoryItemImageComboBox1.SmallImages = imageList;
            repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("OK", true, 0));
            repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("NOK", false, 1));
            repositoryItemImageComboBox1.GlyphAlignment = HorzAlignment.Center;
        }

        /// <summary>
        /// Replaces all rows. A wage type yields zero to three rows, one each for a non-empty
        /// einheit, ansatz or verbuchungsformel, each tagged with its FormulaType. Returns the form
        /// for call chaining.
        /// </summary>
        internal FormulaCheckForm Lohnarten(List<sal_lohnarten> lohnarten)
        {
            _lohnarten.Clear();
            foreach (var sallohnart in lohnarten)
            {
                if (sallohnart.einheit.IsNotNullOrEmpty()) {
                    _lohnarten.Add(new LohnartFormula(sallohnart, sallohnart.einheit, FormulaType.EINHEIT));
                }
                if (sallohnart.ansatz.IsNotNullOrEmpty()) {
                    _lohnarten.Add(new LohnartFormula(sallohnart, sallohnart.ansatz, FormulaType.ANSATZ));
                }
                if (sallohnart.verbuchungsformel.IsNotNullOrEmpty()) {
                    _lohnarten.Add(new LohnartFormula(sallohnart, sallohnart.verbuchungsformel, FormulaType.VERBUCHUNGSFORMULA));
                }
            }
            // Re-reads the list, fits column widths to the new content and opens the Key_Lohnart
            // groups so all formulas are visible at once.
            gridViewFormulas.RefreshData();
            gridViewFormulas.BestFitColumns();
            gridViewFormulas.ExpandAllGroups();
            return this;
        }

        private void simpleButtonCheck_Click(object sender, EventArgs e)
        {
            using (new WaitCursor())
            {
                // Kept disabled while the loop runs, because Application.DoEvents below would
                // otherwise let a second click start another check pass.
                simpleButtonCheck.Enabled = false;
                foreach (var lohnart in _lohnarten)
                {
                    // The result is stored on the model first. The unbound column reads it from
                    // there, and RowCellStyle uses it for the tint.
                    lohnart.Valid = _parser.CheckSyntax(lohnart.Formula, out var _);
                    // Turns the item's list index into a grid row handle. Rows without a valid
                    // handle are skipped, while their model still keeps the result.
                    var rowHandle = gridViewFormulas.GetRowHandle(_lohnarten.IndexOf(lohnart));
                    if (!gridViewFormulas.IsValidRowHandle(rowHandle))
                    {
                        continue;
                    }
                    gridViewFormulas.SetRowCellValue(rowHandle, colValid, lohnart.Valid);
                    gridViewFormulas.RefreshRow(rowHandle);
                    // Lets the grid repaint after each row, so results appear one by one during a
                    // long check.
                    Application.DoEvents();
                }
                simpleButtonCheck.Enabled = true;
            }
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gridViewFormulas_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (!(view.GetRow(e.RowHandle) is LohnartFormula info))
            {
                return;
            }
            // skip if the drawn object is not a group row
            if (!(e.Info is DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo inf))
            {
                return;
            };

            // skip if the group row is not grouped by Key_Lohnart
            view.GetDataRowHandleByGroupRowHandle(e.RowHandle);
            if (inf.Column != colKey_Lohnart)
            {
                return;
            }
            // The group caption joins the wage type key, STDBezeichnung and the localized name of
            // the row's wage type.
            inf.GroupText = $"{info.Key_Lohnart}, {info.STDBezeichnung}, {info.GetBezeichnung()}";

        }

        private void gridViewFormulas_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

            if (!(gridViewFormulas.GetRow(e.RowHandle) is LohnartFormula info))
            {
                return;
            }

            // Rows that have not been checked yet keep the default appearance.
            if (!info.Valid.HasValue)
            {
                return;
            }
            // Only invalid rows override the background: a red at alpha 30 (out of 255) that
            // leaves the text readable. Valid rows fall back to the grid's default colour.
            e.Appearance.Options.UseBackColor = !info.Valid.Value;
            e.Appearance.BackColor = info.Valid.Value ? System.Drawing.Color.Empty : System.Drawing.Color.FromArgb(30, Color.Red);
        }

        private void gridViewFormulas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (!(e.Row is LohnartFormula item))
            {
                return;
            }

            // Only read requests are answered, from item.Valid. Writes from SetRowCellValue are
            // not stored here, because the model already holds the value.
            if (e.Column == colValid && e.IsGetData)
            {
                e.Value = item.Valid;
            }
        }

    }
}
