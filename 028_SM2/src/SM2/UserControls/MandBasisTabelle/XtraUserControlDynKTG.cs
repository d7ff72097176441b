/*
 * Provides an editable grid of daily sickness insurance rate rows that are loaded, filtered,
 * edited and saved for one insurance history period. The host calls SetVersHistory first, then
 * LoadData, and later Save. UpdatePG and RemoveRows act on rows by code prefix. Cell editability
 * and row removal are allowed only for the latest timeline, for rows that are not archived and,
 * where it applies, for codes not yet in use. New rows get their key, period, line number and
 * prefix from this control. Validation runs per cell in Validate and per row in ValidateRow, and
 * both report errors on the grid columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.ioc;
using Commons;

namespace SM2.UserControls.MandBasisTabelle
{
    /// <summary>
    /// Sets up the grid through decorators in the constructor, and the host drives it through the
    /// public methods.
    /// </summary>
    internal class XtraUserControlDynKTG : UserControlDynBase, IBerKoordCodeTabelle
    {
        /// <summary>
        /// Holds the grid's data list. GetData, RefreshData, RemoveRows and new-row creation all go
        /// through this decorator.
        /// </summary>
        private readonly GridViewSaveHandlerDecorator<sal_dynahv> _gridViewSaveHandlerDecorator;
        /// <summary>
        /// Kept as a field so that SetVersHistory can lock or unlock all navigation after the
        /// constructor has configured removal rules.
        /// </summary>
        private readonly GridViewAllowNavigationDecorator<sal_dynahv> _gridViewAllowNavigationDecorator;
        private readonly DynKTG _dynKTGDao = Bootstrapper.GetInstance<DynKTG>();
        /// <summary>
        /// Backing field for PG. SetVersHistory writes it directly, and ApplyPgFilter then sets the
        /// property, which rebuilds the filter and the mask.
        /// </summary>
        private string _pg;

        /// <summary>
        /// The setter keeps the column filter and the code edit mask in step with the prefix. For
        /// example, PG "3" filters to "[Code] LIKE '3%'" and sets the mask "3[0-9]".
        /// </summary>
        private string PG
        {
            get => _pg;
            set
            {
                _pg = value;
                colCode.FilterInfo = new ColumnFilterInfo("[Code] LIKE '" + _pg + "%'");
                repositoryItemTextEditPG.Mask.EditMask = Helper.SecureTrim(_pg + "[0-9]");
            }
        }

        /// <summary>
        /// The order matters: columns and decorators are wired first, and ApplyPgFilter(null) runs
        /// last so the grid starts disabled until a real prefix arrives.
        /// </summary>
        public XtraUserControlDynKTG()
        {
            InitializeComponent();
            Setup((GridView)gridView1, LohncodePerson.KTG1, new List<int>()); //für Lohncodes Validierung und ReferenzKTG-Tabelle: LohncodePerson.Mand_KTG_Kanton ist keine Versicherung
            // For a period that is not the latest timeline, every lambda returns false, which
            // makes the whole grid read-only. Code is editable only while the row is not archived
            // and IstCodeVerwendet reports the code as unused. Archived rows get a translucent
            // gray background.
            new GridViewCellEditDecorator<sal_dynahv>(gridView1).ColumnEditable(colBezeichnung, (fVers, _) => VersHist == null || VersHist.IsLatestTimeLine() ? !fVers.Archived : false)
                .ColumnEditable(colCode,
                    (fVers, _) => VersHist == null || VersHist.IsLatestTimeLine() ? !fVers.Archived && !_versicherungInfoHelper.IstCodeVerwendet(LohncodePerson.KTG1, fVers) : false) //für Lohncodes Validierung und ReferenzKTG-Tabelle: LohncodePerson.Mand_KTG_Kanton ist keine Versicherung
                .ColumnEditable(colBemerkung, IsValueEditable)
                .ColumnEditable(colLohn_ab, (fVers, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine() ? IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.Lohn_ab) : false) // sobald ein Wert vorhanden ist, darf er nie wieder auf leer gesetzt werden (xml-überschreiben)
                .ColumnEditable(colLohn_bis, (fVers, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine() ? IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.Lohn_bis) : false) // sobald ein Wert vorhanden ist, darf er nie wieder auf leer gesetzt werden (xml-überschreiben)
                .ColumnEditable(colAN_m, (fVers, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine() ? IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.AN_m) : false) // sobald ein Wert vorhanden ist, darf er nie wieder auf leer gesetzt werden (xml-überschreiben)
                .ColumnEditable(colAN_w, (fVers, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine() ? IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.AN_w) : false) // sobald ein Wert vorhanden ist, darf er nie wieder auf leer gesetzt werden (xml-überschreiben)
                .ColumnEditable(colAG_m, (fVers, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine() ? IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.AG_m) : false) // sobald ein Wert vorhanden ist, darf er nie wieder auf leer gesetzt werden (xml-überschreiben)
                .ColumnEditable(colAG_w, (fVers, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine() ? IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.AG_w) : false) // sobald ein Wert vorhanden ist, darf er nie wieder auf leer gesetzt werden (xml-überschreiben)
                .RowCellStyle((fVers, e) =>
                {
                    if (fVers == null) return;

                    e.Appearance.BackColor = fVers.Archived ? Color.FromArgb(80, Color.Gray) : Color.Transparent;
                });

            // The nested ternary returns false, which allows removal, only when the period is the
            // latest (or none is set), the row is not archived and its code is unused. Every other
            // case returns true.
            _gridViewAllowNavigationDecorator = new GridViewAllowNavigationDecorator<sal_dynahv>(gridView1, true, true, true)
                .DisableRemove((fVers, _) => VersHist == null || VersHist.IsLatestTimeLine() ? !fVers.Archived && !_versicherungInfoHelper.IstCodeVerwendet(LohncodePerson.KTG1, fVers) ? false : true : true); //für Lohncodes Validierung und ReferenzKTG-Tabelle: LohncodePerson.Mand_KTG_Kanton ist keine Versicherung
            gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            // The initial criteria show only rows where Archived equals true. ApplyArchivedFilter
            // later replaces them, and the filter panel stays hidden so users cannot see or change
            // them.
            gridView1.ActiveFilterCriteria = new BinaryOperator(nameof(sal_dynahv.Archived), true);
            // Every new row gets the next key from the DAO, the current period and the next line
            // number. Its code starts as the bare current prefix, which the code mask then extends
            // by one digit.
            _gridViewSaveHandlerDecorator = new GridViewSaveHandlerDecorator<sal_dynahv>(gridView1, gridControl1).NewObjectHandler((fVers, datasource) =>
                {
                    fVers.Key_dynahv = _dynKTGDao.GetNextKey();
                    fVers.fk_versichhist = VersHist;
                    fVers.Zeile = GetNextZeileValue(datasource);
                    fVers.Code = PG;
                    fVers.Archived = false;
                    return fVers;
                })
                .DirtyFlagHandler(SetDirty);

            ApplyPgFilter(null);
        }

        /// <summary>
        /// When the list is null or empty, the value is DynKTG.MaxZeile(VersHist) as returned.
        /// Otherwise the database value is not used, and the result is the list's highest Zeile
        /// plus one. For example, Zeile values 1, 4 and 2 give 5.
        /// </summary>
        private int GetNextZeileValue(List<sal_dynahv> list)
        {
            var maxFromDatabaseValue = DynKTG.MaxZeile(VersHist);
            if (list.IsNullOrEmpty()) return maxFromDatabaseValue;

            return list.Select(x => x.Zeile).Max() + 1;
        }

        /// <summary>
        /// Does nothing when the grid shows no rows. Each code starting with the old prefix is
        /// trimmed and passed to Utils.ReplaceFirstChar with neuPG. PG is then set to the new
        /// prefix even if the old one was blank, and the list is rebound so the new filter applies.
        /// </summary>
        public void UpdatePG(string neuPG)
        {
            if (!HatDaten()) return;

            var r = _gridViewSaveHandlerDecorator.GetData();

            if (r == null) return;

            if (!string.IsNullOrWhiteSpace(PG))
            {
                var subentitilist = r.Where(x => x.Code.StartsWith(PG)).ToList();

                foreach (var sal_subentiti in subentitilist)
                {
                    var aktpg = Helper.SecureTrim(sal_subentiti.Code);
                    sal_subentiti.Code = Utils.ReplaceFirstChar(aktpg, neuPG);
                }
            }

            PG = neuPG;

            _gridViewSaveHandlerDecorator.RefreshData(r);
        }

        /// <summary>
        /// Convert.ToBoolean on the visible row count is true for any nonzero count. A grid whose
        /// filter hides every row therefore counts as having no data.
        /// </summary>
        public bool HatDaten()
        {
            return Convert.ToBoolean(gridView1.RowCount);
        }

        /// <summary>
        /// All checks run so that each applicable error is set, but every message lands on the Code
        /// column, including the wage range error. The row is invalid when its code is blank or
        /// shorter than two characters, when another row has the same code, or when Lohn_bis is
        /// less than Lohn_ab.
        /// </summary>
        protected override bool ValidateRow(GridView sender, ValidateRowEventArgs e)
        {
            var fz = e.Row as sal_dynahv;
            if (fz == null) return true;
            var valid = true;

            if (string.IsNullOrWhiteSpace(fz.Code))
            {
                gridView1.SetColumnError(colCode, Properties.Resources.XtraUserControlDynBase_ValidateRow_Bitte_Wert_eingeben_);
                valid = false;
            }

            if (fz.Code.Length < 2)
            {
                gridView1.SetColumnError(colCode, Properties.Resources.XtraUserControlDynBase_ValidateRow_Bitte_Code_eingeben);
                valid = false;
            }

            // FindValue returns a non-negative row handle when another row already holds this
            // code. That handle is shown in the message.
            var rowhandle = FindValue(gridView1, fz.Code, gridView1.FocusedRowHandle, colCode);
            if (rowhandle >= 0)
            {
                gridView1.SetColumnError(colCode, string.Format(Properties.Resources.XtraUserControlDynBase_Validate_Code_Bereits_vorhanden_in_Zeile, rowhandle));
                valid = false;
            }

            if (fz.Lohn_bis < fz.Lohn_ab)
            {
                gridView1.SetColumnError(colCode, Properties.Resources.XtraUserControlDynBase_ValidateRow__Lohn_bis__muss_grösser_als__Lohn_ab__sein_);
                valid = false;
            }

            e.Valid = valid;
            return valid;
        }

        /// <summary>
        /// Errors from earlier edits are cleared first. A null value passes without raising
        /// OnModified, and OnModified is raised only after every check for the focused column
        /// passes.
        /// </summary>
        protected override bool Validate(GridView view, BaseContainerValidateEditorEventArgs e)
        {
            gridView1.ClearColumnErrors();

            if (e.Value == null) return true;

            if (gridView1.FocusedColumn == colCode)
            {
                var value = e.Value as string;
                if (string.IsNullOrWhiteSpace(value))
                {
                    gridView1.SetColumnError(colCode, Properties.Resources.XtraUserControlDynBase_ValidateRow_Bitte_Wert_eingeben_);
                    return false;
                }

                if (value.Length < 2)
                {
                    gridView1.SetColumnError(colCode, Properties.Resources.XtraUserControlDynBase_ValidateRow_Bitte_Code_eingeben);
                    return false;
                }

                var rowhandle = FindValue(gridView1, value, gridView1.FocusedRowHandle, colCode);
                if (rowhandle >= 0)
                {
                    gridView1.SetColumnError(colCode, string.Format(Properties.Resources.XtraUserControlDynBase_Validate_Code_Bereits_vorhanden_in_Zeile, rowhandle));
                    return false;
                }
            }

            // A Lohn_bis of 0 is rejected, as is one below Lohn_ab. For example, with Lohn_ab
            // 50000, a Lohn_bis of 40000 fails and 60000 passes.
            if (gridView1.FocusedColumn == colLohn_bis)
            {
                var lh_ab = Convert.ToDouble(gridView1.GetFocusedRowCellValue(colLohn_ab), CultureInfo.InvariantCulture);
                if (lh_ab > Convert.ToDouble(e.Value, CultureInfo.InvariantCulture) || Convert.ToDouble(e.Value, CultureInfo.InvariantCulture) == 0)
                {
                    gridView1.SetColumnError(colLohn_bis, Properties.Resources.XtraUserControlDynBase_ValidateRow__Lohn_bis__muss_grösser_als__Lohn_ab__sein_);
                    return false;
                }
            }
            else if (gridView1.FocusedColumn == colLohn_ab)
            {
                // Here a Lohn_bis of 0 counts as unset, so any Lohn_ab is accepted. With Lohn_bis
                // 50000, a Lohn_ab of 60000 fails.
                var lohn_bis = Convert.ToDouble(gridView1.GetFocusedRowCellValue(colLohn_bis), CultureInfo.InvariantCulture);
                if (lohn_bis != 0 && Convert.ToDouble(e.Value, CultureInfo.InvariantCulture) > lohn_bis)
                {
                    gridView1.SetColumnError(colLohn_ab, Properties.Resources.XtraUserControlDynBase_ValidateRow__Lohn_bis__muss_grösser_als__Lohn_ab__sein_);
                    return false;
                }
            }


            OnModified(this, new EventArgs());
            return true;
        }

        /// <summary>
        /// A blank or null prefix sets PG to a fixed literal and disables the grid. A real prefix
        /// enables editing.
        /// </summary>
        public void ApplyPgFilter(string pg)
        {
            if (!string.IsNullOrWhiteSpace(pg))
            {
                PG = pg;
                gridControl1.Enabled = true;
            }
            else
            {
                PG = "1234567890ABCDE";
                gridControl1.Enabled = false;
            }
        }

        /// <summary>
        /// VersHist must be assigned before IsLatestTimeLine is called. ForceDisableAll(true) locks
        /// navigation for any period that is not the latest.
        /// </summary>
        public void SetVersHistory(sal_versicherungenHist versKey, string pg)
        {
            using (new WaitCursor())
            {
                _pg = pg;

                VersHist = versKey;
                var isLatest = VersHist.IsLatestTimeLine();
                _gridViewAllowNavigationDecorator.ForceDisableAll(!isLatest);

                ApplyPgFilter(pg);
            }
        }

        /// <summary>
        /// Expects SetVersHistory to have set VersHist and _pg. The prefix filter is applied again
        /// after rebinding so the new rows are filtered.
        /// </summary>
        public void LoadData()
        {
            using (new WaitCursor())
            {
                _gridViewSaveHandlerDecorator.Datasource(DynKTG.Data(VersHist).ToList());
                ApplyPgFilter(_pg);
            }
        }

        /// <summary>
        /// Replaces the whole active criteria, including the initial Archived filter set in the
        /// constructor.
        /// </summary>
        public void ApplyArchivedFilter(BinaryOperator archiveFilterCriteria)
        {
            gridView1.ActiveFilterCriteria = archiveFilterCriteria;
            gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridView1.RefreshData();
        }

        /// <summary>
        /// Saves against the given versKey, not VersHist. An empty or null list is skipped, so
        /// nothing reaches the DAO.
        /// </summary>
        public void Save(sal_versicherungenHist versKey)
        {
            if (_gridViewSaveHandlerDecorator.GetData().IsNullOrEmpty()) return;
            _dynKTGDao.Save(versKey, _gridViewSaveHandlerDecorator.GetData());
        }

        /// <summary>
        /// Removes only rows whose code starts with pg. A blank pg removes nothing but still
        /// refreshes the grid, and the method returns early when no rows are visible.
        /// </summary>
        public void RemoveRows(string pg)
        {
            if (!HatDaten()) return;

            var list = _gridViewSaveHandlerDecorator.GetData();
            if (list == null) return;

            if (!string.IsNullOrWhiteSpace(pg))
            {
                var removelist = list.Where(x => x.Code.StartsWith(pg)).ToList();
                _gridViewSaveHandlerDecorator.RemoveRows(removelist);
            }
            gridControl1.RefreshDataSource();
            gridView1.RefreshData();
        }

        /// <summary>
        /// Returns the base class's IsValid result.
        /// </summary>
        public bool Validate()
        {
            return IsValid;
        }

        /// <summary>
        /// The save decorator is disposed together with the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                _gridViewSaveHandlerDecorator.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private GridColumn colbezeichnung1;
        private GridViewWithExport repositoryItemGridLookUpEdit1View;
        private GridColumn colkey_bvg;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditBVG;
        private GridColumn colAG_w;
        private GridColumn colAG_m;
        private GridColumn colAN_w;
        private GridColumn colAN_m;
        private GridColumn colLohn_bis;
        private GridColumn colLohn_ab;
        private GridColumn colCode;
        private GridColumn colZeile;
        private GridColumn colVersichHistKey;
        private GridColumn colVersichHist;
        private GridColumn colKey_dynahv;
        private GridColumn colBezeichnung;
        private GridControl gridControl1;
        private XPCollection xpCollection1;
        private RepositoryItemTextEdit repositoryItemTextEditPG;
        public GridViewWithExport gridView1;
        private GridColumn colBemerkung;
        private GridColumn gridColumnArchived;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;

        /// <summary>
        /// Builds the columns and editors. Users cannot sort, group or filter, and rows stay
        /// ordered by Zeile ascending. The Archived column is read-only, new rows are added at the
        /// bottom, and the Code column uses the text editor whose mask the PG setter rewrites.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(XtraUserControlDynKTG));
            colbezeichnung1 = new GridColumn();
            repositoryItemGridLookUpEdit1View = new GridViewWithExport();
            colkey_bvg = new GridColumn();
            repositoryItemGridLookUpEditBVG = new RepositoryItemGridLookUpEdit();
            colAG_w = new GridColumn();
            colAG_m = new GridColumn();
            colAN_w = new GridColumn();
            colAN_m = new GridColumn();
            colLohn_bis = new GridColumn();
            colLohn_ab = new GridColumn();
            colCode = new GridColumn();
            repositoryItemTextEditPG = new RepositoryItemTextEdit();
            colZeile = new GridColumn();
            colVersichHistKey = new GridColumn();
            colVersichHist = new GridColumn();
            colKey_dynahv = new GridColumn();
            gridView1 = new GridViewWithExport();
            colBezeichnung = new GridColumn();
            colBemerkung = new GridColumn();
            gridColumnArchived = new GridColumn();
            repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            gridControl1 = new GridControl();
            xpCollection1 = new XPCollection(components);
            ((ISupportInitialize)repositoryItemGridLookUpEdit1View).BeginInit();
            ((ISupportInitialize)repositoryItemGridLookUpEditBVG).BeginInit();
            ((ISupportInitialize)repositoryItemTextEditPG).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)xpCollection1).BeginInit();
            SuspendLayout();

            // colbezeichnung1
            colbezeichnung1.FieldName = "bezeichnung";
            colbezeichnung1.Name = "colbezeichnung1";
            colbezeichnung1.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colbezeichnung1, "colbezeichnung1");

            // repositoryItemGridLookUpEdit1View
            repositoryItemGridLookUpEdit1View.Columns.AddRange(new[] { colkey_bvg, colbezeichnung1 });
            repositoryItemGridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;

            // colkey_bvg
            colkey_bvg.FieldName = "key_bvg";
            colkey_bvg.Name = "colkey_bvg";
            colkey_bvg.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colkey_bvg, "colkey_bvg");

            // repositoryItemGridLookUpEditBVG
            resources.ApplyResources(repositoryItemGridLookUpEditBVG, "repositoryItemGridLookUpEditBVG");
            repositoryItemGridLookUpEditBVG.Buttons.AddRange(new[] { new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemGridLookUpEditBVG.Buttons")) });
            repositoryItemGridLookUpEditBVG.DisplayMember = "bezeichnung";
            repositoryItemGridLookUpEditBVG.Name = "repositoryItemGridLookUpEditBVG";
            repositoryItemGridLookUpEditBVG.PopupView = repositoryItemGridLookUpEdit1View;
            repositoryItemGridLookUpEditBVG.ValueMember = "key_bvg";

            // colAG_w
            resources.ApplyResources(colAG_w, "colAG_w");
            colAG_w.DisplayFormat.FormatString = "#,0.00##";
            colAG_w.DisplayFormat.FormatType = FormatType.Numeric;
            colAG_w.FieldName = "AG_w";
            colAG_w.Name = "colAG_w";

            // colAG_m
            resources.ApplyResources(colAG_m, "colAG_m");
            colAG_m.DisplayFormat.FormatString = "#,0.00##";
            colAG_m.DisplayFormat.FormatType = FormatType.Numeric;
            colAG_m.FieldName = "AG_m";
            colAG_m.Name = "colAG_m";

            // colAN_w
            resources.ApplyResources(colAN_w, "colAN_w");
            colAN_w.DisplayFormat.FormatString = "#,0.00##";
            colAN_w.DisplayFormat.FormatType = FormatType.Numeric;
            colAN_w.FieldName = "AN_w";
            colAN_w.Name = "colAN_w";

            // colAN_m
            resources.ApplyResources(colAN_m, "colAN_m");
            colAN_m.DisplayFormat.FormatString = "#,0.00##";
            colAN_m.DisplayFormat.FormatType = FormatType.Numeric;
            colAN_m.FieldName = "AN_m";
            colAN_m.Name = "colAN_m";

            // colLohn_bis
            resources.ApplyResources(colLohn_bis, "colLohn_bis");
            colLohn_bis.DisplayFormat.FormatString = "#,0";
            colLohn_bis.DisplayFormat.FormatType = FormatType.Numeric;
            colLohn_bis.FieldName = "Lohn_bis";
            colLohn_bis.Name = "colLohn_bis";

            // colLohn_ab
            resources.ApplyResources(colLohn_ab, "colLohn_ab");
            colLohn_ab.DisplayFormat.FormatString = "#,0";
            colLohn_ab.DisplayFormat.FormatType = FormatType.Numeric;
            colLohn_ab.FieldName = "Lohn_ab";
            colLohn_ab.Name = "colLohn_ab";

            // colCode
            resources.ApplyResources(colCode, "colCode");
            colCode.ColumnEdit = repositoryItemTextEditPG;
            colCode.FieldName = "Code";
            colCode.Name = "colCode";

            // repositoryItemTextEditPG
            resources.ApplyResources(repositoryItemTextEditPG, "repositoryItemTextEditPG");
            repositoryItemTextEditPG.Mask.EditMask = resources.GetString("repositoryItemTextEditPG.Mask.EditMask");
            repositoryItemTextEditPG.Mask.IgnoreMaskBlank = (bool)resources.GetObject("repositoryItemTextEditPG.Mask.IgnoreMaskBlank");
            repositoryItemTextEditPG.Mask.MaskType = (MaskType)resources.GetObject("repositoryItemTextEditPG.Mask.MaskType");
            repositoryItemTextEditPG.Name = "repositoryItemTextEditPG";

            // colZeile
            colZeile.FieldName = "Zeile";
            colZeile.Name = "colZeile";
            colZeile.OptionsColumn.AllowEdit = false;

            // colVersichHistKey
            colVersichHistKey.FieldName = "fk_versichhist!Key";
            colVersichHistKey.Name = "colVersichHistKey";

            // colVersichHist
            colVersichHist.FieldName = "fk_versichhist!";
            colVersichHist.Name = "colVersichHist";

            // colKey_dynahv
            colKey_dynahv.FieldName = "Key_dynahv";
            colKey_dynahv.Name = "colKey_dynahv";

            // gridView1
            gridView1.ColumnPanelRowHeight = 35;
            gridView1.Columns.AddRange(new[]
            {
                colKey_dynahv, colVersichHist, colVersichHistKey, colZeile, colCode, colBezeichnung, colLohn_ab, colLohn_bis,
                colAN_m, colAN_w, colAG_m, colAG_w, colBemerkung, gridColumnArchived
            });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsCustomization.AllowFilter = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsDetail.EnableMasterViewMode = false;
            gridView1.OptionsMenu.EnableColumnMenu = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            gridView1.RowHeight = 25;
            gridView1.ScrollStyle = ScrollStyleFlags.LiveHorzScroll;
            gridView1.SortInfo.AddRange(new[] { new GridColumnSortInfo(colZeile, ColumnSortOrder.Ascending) });

            // colBezeichnung
            resources.ApplyResources(colBezeichnung, "colBezeichnung");
            colBezeichnung.FieldName = "Bezeichnung";
            colBezeichnung.Name = "colBezeichnung";

            // colBemerkung
            resources.ApplyResources(colBemerkung, "colBemerkung");
            colBemerkung.FieldName = "Bemerkung";
            colBemerkung.MinWidth = 150;
            colBemerkung.Name = "colBemerkung";

            // gridColumnArchived
            resources.ApplyResources(gridColumnArchived, "gridColumnArchived");
            gridColumnArchived.ColumnEdit = repositoryItemCheckEdit1;
            gridColumnArchived.FieldName = "Archived";
            gridColumnArchived.Name = "gridColumnArchived";
            gridColumnArchived.OptionsColumn.AllowEdit = false;
            gridColumnArchived.OptionsColumn.ReadOnly = true;
            gridColumnArchived.OptionsEditForm.Visible = DefaultBoolean.False;

            // repositoryItemCheckEdit1
            resources.ApplyResources(repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";

            // gridControl1
            gridControl1.DataSource = xpCollection1;
            resources.ApplyResources(gridControl1, "gridControl1");
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemGridLookUpEditBVG, repositoryItemTextEditPG, repositoryItemCheckEdit1 });
            gridControl1.UseEmbeddedNavigator = true;
            gridControl1.ViewCollection.AddRange(new BaseView[] { gridView1 });

            // XtraUserControlDynKTG
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridControl1);
            Name = "XtraUserControlDynKTG";
            ((ISupportInitialize)repositoryItemGridLookUpEdit1View).EndInit();
            ((ISupportInitialize)repositoryItemGridLookUpEditBVG).EndInit();
            ((ISupportInitialize)repositoryItemTextEditPG).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)xpCollection1).EndInit();
            ResumeLayout(false);
        }
    }
}
