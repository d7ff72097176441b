/*
 * Shows one person's withholding-tax data for the current payroll year as a vertical grid, with
 * one column per month up to the payroll month and a summed total column at the end. ToUI checks
 * the person's tax-code history, loads the model through the injected service and hands it to
 * UpdateMonthlyData. UpdateMonthlyData wraps each month, adds the total, rebuilds the dynamic
 * compensation and correction categories, then rebinds the grid. The unbound rows created there
 * have no field names, so CustomUnboundData fills their cells by matching row and parent-category
 * names against the record shown in each column. A context-menu entry exports the grid to a file
 * and opens it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.Exceptions;
using CommonsUI;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Qst2021.API;
using SM2.Properties;
using SM2.UIModel;
using static CommonsUI.NotificationHandler;
using CategoryRow = DevExpress.XtraVerticalGrid.Rows.CategoryRow;
using EditorRow = DevExpress.XtraVerticalGrid.Rows.EditorRow;
using UIResources = SM2.Properties.Resources;

namespace SM2.Forms.Personal
{
    internal partial class PersonQSTÜbersichtForm : ModelControlBaseSimple<PersonStelleModel>
    {
        /// <summary>
        /// Rows drawn in bold in both header and value cells. It is filled in the constructor after
        /// InitializeComponent, because the row objects only exist once that has run.
        /// </summary>
        private readonly List<EditorRow> _boldRows;
        /// <summary>
        /// Month number given to the total column. Since 13 is greater than every calendar month,
        /// ordering by Month puts the total after all real months.
        /// </summary>
        private readonly int MONTH_TOTAL = 13; 
        /// <summary>
        /// Name prefix of each compensation category. CustomUnboundData strips it off to get back
        /// the tax code the category belongs to.
        /// </summary>
        private static readonly string CategoryAusgleichPrefix = "Ausgleich_";
        private readonly IQstModelService _modelService = Bootstrapper.GetInstance<IQstModelService>();
        private static readonly string Editor_Ansatz = "ansatz";
        private static readonly string Editor_Ausgleich = "ausgleich";
        /// <summary>
        /// The items currently bound to the grid, total included. The draw handler indexes it by
        /// record index, so it must stay in the same order as the bound list.
        /// </summary>
        private List<QSTMonatModelItem> _datasource;

        /// <summary>
        /// Name prefix of each correction category. The rest of the name is the correction Id,
        /// compared as a string in CustomUnboundData.
        /// </summary>
        private static readonly string CategoryCorrectionPrefix = "Correction_";
        /// <summary>
        /// Row-name stems for correction rows. A full row name is stem + "_" + correction Id, and
        /// CustomUnboundData rebuilds exactly that string to decide which value a cell gets.
        /// </summary>
        private static readonly string Editor_Korr_Betrag = "Betrag";
        private static readonly string Editor_Korr_OldBetrag = "oldBetrag";
        private static readonly string Editor_Korr_NewBetrag = "newBetrag";
        private static readonly string Editor_Korr_Typ = "KorrTyp";
        private static readonly string Editor_Korr_Details = "KorrDetails";
        private static readonly string Editor_Korr_Total = "KorrTotal";

        public PersonQSTÜbersichtForm()
        {
            InitializeComponent();
            _boldRows = new List<EditorRow>
            {
                this.rowMonth,
                this.rowBruttolohn
            };
        }
        /// <summary>
        /// Moves focus to the label, so no grid cell keeps focus.
        /// </summary>
        public override void ClearFocus()
        {
            this.labelControlData.Focus();
        }
        public override void ToUI(PersonStelleModel ps)
        {
            // does this person have qst relevant hist data ? 
            var data = MitarbQstCodeHistDao.Data(ps.Person.Key_mitarbeiter, Lohnlauf.GetAbrechnungsDatum().Year);
            // All() is also true for an empty list, so a person with no history rows for the year
            // gets a hidden grid, just like one whose entries all have FK_qst <= 0.
            if (data.All(x => x.FK_qst <= 0))
            {
                this.vGridControlMonthlyData.Visible = false;
                return;
            }

            // The service reports problems through its Errors list rather than by throwing. On any
            // error the messages are shown one per line and the grid keeps its previous contents.
            var model = _modelService.Get(ps.Person); 
            if (_modelService.Errors.IsNotNullOrEmpty())
            {
                ShowError(this, string.Join(Environment.NewLine, _modelService.Errors.Select(x => x.Error)));
                return;
            }
            UpdateMonthlyData(model);
        }

        private void UpdateMonthlyData(IQstModel model)
        {
            // Only month and year are compared, so every month up to and including the payroll
            // month is kept, whatever its day. Example: payroll date 15.06 keeps January to June
            // and drops July onward.
            var now = Lohnlauf.Abrechnungsdatum.OnlyMonthAndYear();
            var items = model.Data.Where(x => x.Date.OnlyMonthAndYear() <= now).ToList();
            _datasource = items.ConvertAll(x => new QSTMonatModelItem(x));

            // No total is added for an empty list, so an empty grid has no total column.
            if (_datasource.Any())
            {
                _datasource.Add(CreateTotal(_datasource));
            }
            
            // Dynamic rows are rebuilt before binding, so the new unbound rows exist when the grid
            // asks for their values.
            AddAusgleicheRows(_datasource);
            AddCorrectionRows(_datasource);
            vGridControlMonthlyData.BeginUpdate();
            // Setting null first makes the grid drop the old binding completely before the new
            // list is attached. BeginUpdate/EndUpdate keeps it from redrawing in between.
            vGridControlMonthlyData.DataSource = null;
            vGridControlMonthlyData.DataSource = new BindingList<QSTMonatModelItem>(this._datasource);
            vGridControlMonthlyData.EndUpdate();
        }

        /// <summary>
        /// Finds the compensation category by name and clears its children, or creates and appends
        /// it if none is found. It then adds one sub-category per positive compensation entry.
        /// </summary>
        private void AddAusgleicheRows(IEnumerable<QSTMonatModelItem> items)
        {
            var ausglRow = vGridControlMonthlyData.Rows["categoryAusgleiche"];
            if (ausglRow != null)
            {
                ausglRow.ChildRows.Clear();
            }
            else
            {
                ausglRow = new CategoryRow(UIResources.PersonQSTÜbersichtForm_ToUI_Ausgleiche);
                vGridControlMonthlyData.Rows.Add(ausglRow);
            }

            // Ordering by Month lists sub-categories chronologically, with the total (month 13)
            // last. The same tax code in several months yields several categories with the same
            // name.
            foreach (var monthline in items.OrderBy(x => x.Month).ToList())
            {
                foreach (var ausgl in monthline.Ausgleiche.Where(x => x.Ausgleich > 0))
                {
                    // The category name carries the tax code. Each column's cell value is looked
                    // up from that column's own record by that code, so a category shows values
                    // for every month that has an entry for the code.
                    var categoryRow = new CategoryRow(string.Format(UIResources.PersonQSTÜbersichtForm_ToUI_Ausgleich__0_, ausgl.QstCode))
                    {
                        Properties = { Value = ausgl},
                        Name = CategoryAusgleichPrefix + ausgl.QstCode
                    };

                    // Both child rows have their tax code in the name. Only the compensation
                    // amount gets the numeric N2 format.
                    categoryRow.ChildRows.Add(CreateEditorRow(Editor_Ansatz + "_" + ausgl.QstCode, string.Format(UIResources.PersonQSTÜbersichtForm_ToUI_QST_Ansatz__0_, ausgl.QstCode)));
                    categoryRow.ChildRows.Add(CreateEditorRow(Editor_Ausgleich + "_" + ausgl.QstCode, string.Format(UIResources.PersonQSTÜbersichtForm_ToUI_Ausgleich__0_, ausgl.QstCode), true));
                    ausglRow.ChildRows.Add(categoryRow);
                }
            }
        }
        /// <summary>
        /// Works the same way as AddAusgleicheRows, but adds one sub-category per correction of
        /// every month, with no filter on amount. Each sub-category has type, details, old
        /// deduction and new deduction rows.
        /// </summary>
        private void AddCorrectionRows(IEnumerable<QSTMonatModelItem> items)
        {
            var correctionsRow = vGridControlMonthlyData.Rows["categoryQST_Korrekturen"];
            if (correctionsRow != null)
            {
                correctionsRow.ChildRows.Clear();
            }
            else
            {
                correctionsRow = new CategoryRow(UIResources.PersonQSTÜbersichtForm_AddCorrectionRows_QST_Korrekturen);
                vGridControlMonthlyData.Rows.Add(correctionsRow);
            }
            
            foreach (var monthline in items.OrderBy(x => x.Month).ToList())
            {
                foreach (var correction in monthline.Corrections)
                {
                    // Correction Ids end up in row names. Two corrections with the same Id in
                    // different months share names, and each column shows the matching correction
                    // of its own record.
                    var categoryRow = new CategoryRow(string.Format(UIResources.PersonQSTÜbersichtForm_AddCorrectionRows_QST_Korrektur__0_, correction.Id))
                    {
                    Properties = {Value = correction},
                        Name = $"{CategoryCorrectionPrefix}{correction.Id}"
                    };

                    categoryRow.ChildRows.Add(CreateEditorRow($"{Editor_Korr_Typ}_{correction.Id}", UIResources.PersonQSTÜbersichtForm_AddCorrectionRows_Korrekturtyp));
                    categoryRow.ChildRows.Add(CreateEditorRow($"{Editor_Korr_Details}_{correction.Id}", UIResources.PersonQSTÜbersichtForm_AddCorrectionRows_Details));
                    categoryRow.ChildRows.Add(CreateEditorRow($"{Editor_Korr_OldBetrag}_{correction.Id}", UIResources.PersonQSTÜbersichtForm_AddCorrectionRows_Alte_Abzug, true));
                    categoryRow.ChildRows.Add(CreateEditorRow($"{Editor_Korr_NewBetrag}_{correction.Id}", UIResources.PersonQSTÜbersichtForm_AddCorrectionRows_Neue_Abzug, true));
                    correctionsRow.ChildRows.Add(categoryRow);
                }
            }
        }
        /// <summary>
        /// Builds an unbound, right-aligned row whose cell values are supplied by
        /// CustomUnboundData. isNumeric adds a two-decimal numeric format.
        /// </summary>
        private EditorRow CreateEditorRow(string name, string caption, bool isNumeric = false)
        {
            var row =  new EditorRow  {Name = name, Properties = { UnboundType = UnboundColumnType.String}};
            row.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            row.Appearance.Options.UseTextOptions = true;
            row.Properties.Caption = caption; 
            if (!isNumeric)
            {
                return row;
            }
            row.Properties.Format.FormatType = FormatType.Numeric;
            row.Properties.Format.FormatString = "N2";
            return row;
        }
        /// <summary>
        /// Sums each month's values into the total column. Cumulative day counts, tax code, canton
        /// and rate are left unset.
        /// </summary>
        private QSTMonatModelItem CreateTotal(IReadOnlyCollection<QSTMonatModelItem> items)
        {
            return new QSTMonatModelItem
            {
                Month = MONTH_TOTAL,
                Monat = UIResources.PersonQSTÜbersichtForm_CreateTotal_Total,
                SVTage = items.Sum(x => x.SVTage),
                QSTTage =  items.Where(x => x.ModelType == ModelType.Regulär).Sum(x => x.QSTTage),
                QSTTageCH = items.Sum(x => x.QSTTageCH),
                Bruttolohn = items.Sum(x => x.Bruttolohn),
                QSTBetrag = items.Sum(x => x.QSTBetrag),
                QSTLohn = items.Sum(x => x.QSTLohn),
                QSTAperiodisch = items.Sum(x => x.QSTAperiodisch),
                QSTPeriodisch = items.Sum(x => x.QSTPeriodisch),
                QSTSBLohn = items.Sum(x => x.QSTSBLohn),
                ArbeitsTageEff  = items.Sum(x => x.ArbeitsTageEff)
            };
        }

        /// <summary>
        /// Only the design-mode check runs here; loading data happens in ToUI.
        /// </summary>
        private void PersonQSTÜbersichtForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
        }

        /// <summary>
        /// Months whose item reports IsEmpty get a translucent light-grey background. The check
        /// needs _datasource, which is null until the first UpdateMonthlyData.
        /// </summary>
        private void vGridControl1_CustomDrawRowValueCell(object sender, CustomDrawRowValueCellEventArgs e)
        {
            if (_boldRows.Contains(e.Row)) HighlightCell(e);
            if (_datasource.IsNotNullOrEmpty() && _datasource[e.RecordIndex] != null && _datasource[e.RecordIndex].IsEmpty)
            {
                e.Appearance.BackColor = Color.FromArgb(50, Color.LightGray) ;
            }
        }
        private void vGridControl1_CustomDrawRowHeaderCell(object sender, CustomDrawRowHeaderCellEventArgs e)
        {
            if (_boldRows.Contains(e.Row)) HighlightCell(e);
        }
        /// <summary>
        /// Keeps the row's existing font and only adds the bold style.
        /// </summary>
        private void HighlightCell(CustomDrawEventArgs e)
        {
            System.Drawing.Font existingFont = e.Appearance.Font;
            e.Appearance.Font = UIHelper.SetStyle(existingFont, FontStyle.Bold);
        }
        private readonly List<ExportFormat.ExportFormatEntry> _supportedFormats = ExportFormat.ALL_FORMATS;
        /// <summary>
        /// Builds the "Export" submenu with one entry per supported format. Each entry is tagged
        /// with its format index so the click handler can find the format again.
        /// </summary>
        private DXSubMenuItem CreateExportMenuItem(bool beginGroup)
        {
            // Tag 1000 marks the submenu itself and is never looked up as a format index.
            var menuExport = new DevExpress.Utils.Menu.DXSubMenuItem()
            {
                Tag = 1000,
                Caption = CommonsUI.Properties.Resources.GridViewWithExport_CreateExportMenuItem_Exportieren,
                Image = CommonsUI.Properties.Resources.ExportFile_16x16,
                BeginGroup = beginGroup
            };
            foreach (var format in _supportedFormats)
            {
                var menuItem = new DXMenuItem
                {
                    Tag = format.Index,
                    Caption = format.Description,
                    Image = format.Icon
                };
                menuItem.Click += OnMenuItemClick;
                menuExport.Items.Add(menuItem);
            }
            return menuExport;
        }


        /// <summary>
        /// Fires when a menu item is clicked. Opens the SaveFileDialog.
        /// </summary>
        private void OnMenuItemClick(object sender, EventArgs e)
        {
            // Runs inside a UIAction on the grid's form without a wait form. Exceptions thrown
            // during export, including the ManagedException from OpenSaveFileDialog, are left to
            // UIAction.
            new UIAction(this.vGridControlMonthlyData.FindForm(), CommonsUI.Properties.Resources.GridViewWithExport_OnMenuItemClick_Export_Grid, _ =>
            {
                var item = (DXMenuItem)sender;
                // The tag set in CreateExportMenuItem is cast back to int to find the matching
                // format entry.
                var format = _supportedFormats.Find(x => x.Index == (int)item.Tag);
                this.OpenSaveFileDialog(format);
            }).NoWaitForm().Execute();

        }
        /// <summary>
        /// Opens SaveFileDialog.
        /// </summary>
        private void OpenSaveFileDialog(ExportFormat.ExportFormatEntry selectedFormat)
        {
            using (XtraSaveFileDialog dialog = new XtraSaveFileDialog())
            {
                dialog.Filter = selectedFormat.DialogFilter;
                // Any result other than Cancel goes ahead with the export.
                if (dialog.ShowDialog(this.vGridControlMonthlyData.FindForm()) != DialogResult.Cancel)
                {
                    var path = dialog.FileName;
                    // The export type comes from the extension of the path actually chosen, not
                    // from the menu entry. A file typed with another supported extension is
                    // exported in that format.
                    var fileExtension = new FileInfo(path).Extension;
                    try
                    {
                         SwitchExportAction(fileExtension, path);
                    }
                    catch (Exception e)
                    {
                        // Any export failure is rewrapped with the target path in the message.
                        // ProcessAction is then skipped because the exception leaves the method.
                        throw new ManagedException(
                            string.Format(CommonsUI.Properties.Resources.GridViewWithExport_OpenSaveFileDialog_Fehler_beim_schreiben_der_Datei__0_, path), e);
                    }

                    ProcessAction( path);
                }
            }
        }
        /// <summary>
        /// Compares the extension against each known format's extension with ordinal,
        /// case-sensitive equality. An unmatched extension throws, and the caller wraps that
        /// exception.
        /// </summary>
        private void SwitchExportAction(string fileExtension, string exportFilePath)
        {
            if (fileExtension == ExportFormat.XLS.FileExtension)
                this.vGridControlMonthlyData.ExportToXls(exportFilePath);
            else if (fileExtension == ExportFormat.XLSX.FileExtension)
                this.vGridControlMonthlyData.ExportToXlsx(exportFilePath);
            else if (fileExtension == ExportFormat.PDF.FileExtension)
                this.vGridControlMonthlyData.ExportToPdf(exportFilePath);
            else if (fileExtension == ExportFormat.HTML.FileExtension)
                this.vGridControlMonthlyData.ExportToHtml(exportFilePath);
            else if (fileExtension == ExportFormat.RTF.FileExtension)
                this.vGridControlMonthlyData.ExportToRtf(exportFilePath);
            else
                throw new Exception("Format not supported for export " + fileExtension);
          
        }
        /// <summary>
        /// Opens the exported file with its associated program if it exists. It shows an error box
        /// if opening fails, or a "could not be saved" box if the file is missing.
        /// </summary>
        private void ProcessAction( string exportFilePath)
        {
                if (File.Exists(exportFilePath))
                {
                    try
                    {
                        Process.Start(exportFilePath);
                    }
                    catch
                    {
                        XtraMessageBox.Show(CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_geöffnet_werden_ + Environment.NewLine + Environment.NewLine + CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Pfad__ + exportFilePath,
                                            CommonsUI.Properties.Resources.GridViewWithExport_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    XtraMessageBox.Show(CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_gespeichert_werden_ + Environment.NewLine + Environment.NewLine + CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Pfad__ + exportFilePath,
                                        CommonsUI.Properties.Resources.GridViewWithExport_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
        }

        /// <summary>
        /// A fresh export submenu is built and appended to whatever menu the grid is about to show.
        /// </summary>
        private void vGridControl1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var exportMenu = CreateExportMenuItem(true);
            e.Menu.Items.Add(exportMenu);
        }

        /// <summary>
        /// Supplies values for the unbound rows. Only reads are handled, so set-data calls are
        /// ignored, and each branch returns after handling its kind of row.
        /// </summary>
        private void vGridControl1_CustomUnboundData(object sender, CustomDataEventArgs e)
        {
            if(!e.IsGetData) return;
            var record = this.vGridControlMonthlyData.GetRecordObject(e.ListSourceRowIndex) as QSTMonatModelItem;
            if (record is null)
            {
                return;
            }
            // Contains rather than StartsWith is used to spot compensation categories. Everything
            // after removing the prefix is taken as the tax code.
            if (record.Ausgleiche.Count > 0 && e.Row.ParentRow is CategoryRow categoryRow && categoryRow.Name.Contains(CategoryAusgleichPrefix))
            {
                var qstCode = categoryRow.Name.Replace(CategoryAusgleichPrefix, "");
                var ausgl = record.Ausgleiche.FirstOrDefault(x => x.QstCode == qstCode);
                if (ausgl is null)
                {
                    return;
                }
                if (!(e.Row is EditorRow editorRow))
                {
                    return;
                }
                // The row name is compared with the same stem + code string CreateEditorRow was
                // given; any other child row is left without a value.
                if (editorRow.Name == Editor_Ansatz + "_" + ausgl.QstCode)
                {
                    e.Value = ausgl.QstAnsatz;
                }
                else if (editorRow.Name == Editor_Ausgleich + "_" + ausgl.QstCode)
                {
                    e.Value = ausgl.Ausgleich;
                }

                return;
            }
            // Correction categories are matched by prefix too, and the Id is compared as text
            // because it was embedded in the name as text.
            if (record.Corrections.Count > 0 && e.Row.ParentRow is CategoryRow correctionsRow && correctionsRow.Name.Contains(CategoryCorrectionPrefix))
            {
                var korrId = correctionsRow.Name.Replace(CategoryCorrectionPrefix, "");
                var correction = record.Corrections.FirstOrDefault(x => x.Id.ToString() == korrId);
                if (correction is null)
                {
                    return;
                }
                if (!(e.Row is EditorRow editorRow))
                {
                    return;
                }
                if (editorRow.Name == $"{Editor_Korr_OldBetrag}_{correction.Id}")
                {
                    e.Value = correction.OldAbzug;
                }
                else if (editorRow.Name == $"{Editor_Korr_Typ}_{correction.Id}")
                {
                    e.Value = correction.Typ.GetDescription();
                }
                else if (editorRow.Name == $"{Editor_Korr_NewBetrag}_{correction.Id}")
                {
                    e.Value = correction.NewAbzug;
                }
                else if (editorRow.Name == $"{Editor_Korr_Betrag}_{correction.Id}")
                {
                    e.Value = correction.Betrag;
                }
                else if (editorRow.Name == $"{Editor_Korr_Details}_{correction.Id}")
                {
                    e.Value = GetDetails(correction);
                }

                return;
            }
            // A row named "KorrTotal" gets the sum of Betrag over all corrections of the column's
            // record.
            if (record.Corrections.Count > 0 && e.Row is EditorRow totalRow)
            {
                if (totalRow.Name != Editor_Korr_Total)
                {
                    return;
                }
                e.Value = record.Corrections.Sum(x => x.Betrag);

            }
        }
        /// <summary>
        /// Builds the details text for a correction type. Both conversion types share one two-line
        /// text showing old and new deduction and old and new wage. Any other type value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private object GetDetails(IQstCorrection correction)
        {
            switch (correction.Typ)
            {
                case QSTKorrekturTyp.Persönlich:
                    // For personal corrections the text is old code "->" new code, e.g.
                    // "A0N->B1N".
                    return correction.OldCode + "->" + correction.NewCode;
                case QSTKorrekturTyp.QST_Lohn:
                    return string.Format(UIResources.PersonQSTÜbersichtForm_GetDetails__0______1___Lohn_Korrektur___2_N2_, correction.OldCode, correction.NewCode, correction.NewLohn);
                case QSTKorrekturTyp.Ansatz_Änderung:
                    return string.Format("{0:N2} %", correction.NewAnsatz);
                case QSTKorrekturTyp.Aperiodisch:
                    return string.Format(UIResources.PersonQSTÜbersichtForm_GetDetails_Abzug___0_N2_, correction.NewAbzug);
                case QSTKorrekturTyp.Umrechnung_SoBZ:
                case QSTKorrekturTyp.Umrechnung_Tabellen:
                    return string.Format(UIResources.PersonQSTÜbersichtForm_GetDetails_Abzug__0______1_, correction.OldAbzug, correction.NewAbzug) + Environment.NewLine +
                           string.Format(UIResources.PersonQSTÜbersichtForm_GetDetails_Lohn__0______1_, correction.OldLohn, correction.NewLohn);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Reloads the whole view from the current model inside a UIAction on the main form. This
        /// repeats the history check and the service call.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            new UIAction(FormUtils.MainForm, UIResources.PersonQSTÜbersichtForm_simpleButtonRefresh_Click_Aktualisieren, _ =>
            {
                this.ToUI(this.Current);
            }).Execute();
        }
    }
}
