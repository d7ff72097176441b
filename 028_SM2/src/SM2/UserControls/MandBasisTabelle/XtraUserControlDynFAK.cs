/*
 * Shows the allowance-rate rows of one insurance history version in a grouped grid and writes them
 * back through the DynFAK data object. SetVersHistory must run before LoadData, because loading,
 * row numbering and the edit rules all read VersHist. Decorators set up in the constructor own the
 * row list: one decides which cells may be edited, one fills in new rows and reports changes, and
 * one locks grid navigation on older versions. Stored integer codes for the operators and the
 * allowance kind are shown as text in CustomColumnDisplayText and turned back into integers in
 * Validate.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.Data.Filtering;
using SM2.BIZ;
using SM2.BIZ.ioc;

namespace SM2.UserControls.MandBasisTabelle
{
    internal partial class XtraUserControlDynFAK : UserControlDynBase, IBerKoordCodeTabelle
    {
        private readonly FamilienAK _familienFAKDao = Bootstrapper.GetInstance<FamilienAK>();
        private readonly DynFAK _dynFakDao = Bootstrapper.GetInstance<DynFAK>();
        protected GridViewSaveHandlerDecorator<sal_dynfak> _gridViewSaveHandlerDecorator;
        private readonly GridViewAllowNavigationDecorator<sal_dynfak> _gridViewAllowNavigationDecorator;

        public XtraUserControlDynFAK()
        {
            InitializeComponent();
            Setup(gridView1, LohncodePerson.FAK, new System.Collections.Generic.List<int>());
            // Six columns are editable only when no version is set or the set version is the
            // latest; all other columns keep their designer settings.
            new GridViewCellEditDecorator<sal_dynfak>(gridView1)
                .ColumnEditable(colZulagenart,
                    (fVers, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine())
                .ColumnEditable(colvonkinder,
                    (fVers, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine())
                .ColumnEditable(colbiskinder,
                    (fVers, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine())
                .ColumnEditable(colvonalter,
                    (fVers, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine())
                .ColumnEditable(colbisalter,
                    (fVers, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine())
                .ColumnEditable(colmonatsansatz,
                    (fVers, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine());

            // New rows are tied to the current version and numbered after the existing rows. They
            // also get the same family allowance fund as the first loaded row; if the list is
            // empty, the fund is left unset.
            _gridViewSaveHandlerDecorator = new GridViewSaveHandlerDecorator<sal_dynfak>(gridView1, gridControl1)
                .NewObjectHandler((fVers, datasource) =>
                {
                    fVers.fk_versichhist = VersHist;
                    fVers.Zeile = GetNextZeileValue(datasource);
                    var f = GetFamAKFromCurrentList();
                    if (f != null)
                    {
                        fVers.fk_familienak = f;
                    }
                    return fVers;
                })
                .DirtyFlagHandler(SetDirty);

            _gridViewAllowNavigationDecorator =
                new GridViewAllowNavigationDecorator<sal_dynfak>(gridView1, true, true, true);
        }

        /// <summary>
        /// With rows in memory, the next number is their highest Zeile plus one, so rows 3 and 7
        /// give 8 and the stored maximum is ignored. With no rows, the stored maximum is returned
        /// unchanged.
        /// </summary>
        private int GetNextZeileValue(System.Collections.Generic.List<sal_dynfak> list)
        {
            int dbMax = DynFAK.MaxZeile(VersHist);
            if (list.IsNullOrEmpty())
            {
                return dbMax;
            }
            else
            {
                return list.Max(x => x.Zeile) + 1;
            }
        }

        private sal_familienak GetFamAKFromCurrentList()
        {
            return _gridViewSaveHandlerDecorator.GetData().FirstOrDefault()?.fk_familienak;
        }

        private void XtraUserControlDynFAK_Load(object sender, EventArgs e)
        {
        }

        public void SetVersHistory(sal_versicherungenHist versKey, string code = null)
        {
            using (new WaitCursor())
            {
                VersHist = versKey;
                var isLatestTimeline = VersHist.IsLatestTimeLine();
                // Passes true for any version except the latest, so navigation is locked on older
                // versions.
                _gridViewAllowNavigationDecorator.ForceDisableAll(!isLatestTimeline);
            }
        }

        public void LoadData()
        {
            using (new WaitCursor())
            {
                // The lookup lists all family allowance funds, while the grid gets only the rows
                // of VersHist.
                repositoryItemGridLookUpEdit1.DataSource = _familienFAKDao.Data();
                _gridViewSaveHandlerDecorator.Datasource(DynFAK.Data(VersHist).ToList());
                gridView1.ExpandAllGroups();
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Values 1 and 2 are mapped to text; any other value, including null, keeps the grid's
            // default text.
            if (e.Column == coloperatorvon)
            {
                if (e.Value != null && (int)e.Value == 1) e.DisplayText = ">";
                if (e.Value != null && (int)e.Value == 2) e.DisplayText = ">=";
            }
            else if (e.Column == coloperatorbis)
            {
                if (e.Value != null && (int)e.Value == 1) e.DisplayText = "<";
                if (e.Value != null && (int)e.Value == 2) e.DisplayText = "<=";
            }
            else if (e.Column == colZulagenart)
            {
                if (e.Value != null && (int)e.Value == 1) e.DisplayText = Properties.Resources.XtraUserControlDynFAK_Kinderzulage;
                if (e.Value != null && (int)e.Value == 2) e.DisplayText = Properties.Resources.XtraUserControlDynFAK_Ausbildungszulage;
            }
        }

        protected override bool Validate(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Reverses the display mapping on typed text. For example, "<=" in the upper operator
            // column becomes 2, and text starting with "K" in the allowance column becomes 1;
            // unmatched text is left as a string.
            if (e.Value is string)
            {
                if (gridView1.FocusedColumn == coloperatorvon)
                {
                    if (e.Value.ToString() == ">") e.Value = 1;
                    if (e.Value.ToString() == ">=") e.Value = 2;
                }
                else if (gridView1.FocusedColumn == coloperatorbis)
                {
                    if (e.Value.ToString() == "<") e.Value = 1;
                    if (e.Value.ToString() == "<=") e.Value = 2;
                }
                else if (gridView1.FocusedColumn == colZulagenart)
                {
                    if (((string)e.Value).StartsWith("K")) e.Value = 1;
                    else if (((string)e.Value).StartsWith("A")) e.Value = 2;
                }
            }

            // Every edit marks the control as modified and is accepted.
            OnModified(this, new EventArgs());
            return true;
        }

        private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
        }

        public void ApplyArchivedFilter(BinaryOperator archiveFilterCriteria)
        {
        }

        public void Save(sal_versicherungenHist versKey)
        {
            // An empty list saves nothing, so no rows are written for a version without entries;
            // the rows are stored under the passed version rather than VersHist.
            if (_gridViewSaveHandlerDecorator.GetData().IsNullOrEmpty())
            {
                return;
            }

            _dynFakDao.Save(versKey, _gridViewSaveHandlerDecorator.GetData());
        }

        public bool Validate()
        {
            return IsValid;
        }

        protected override void Dispose(bool disposing)
        {
            // The save decorator is released on every call, including when disposing is false.
            _gridViewSaveHandlerDecorator.Dispose();
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
