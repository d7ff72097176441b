/*
 * Provides the base for grids that edit IDynVersicherung rows belonging to one LohncodePerson.
 * Setup hooks the grid's validation events to virtual methods and stores the protected row
 * handles, and SetParent must be called before SetDirty(true) reaches the form. For each row it
 * decides whether the value may be edited or removed. It combines the archive flag, the protected
 * row handles, the insurance type and whether the code is used in a calculation for VersHist. An
 * archive request from the menu first checks current usage and shows a warning listing the users.
 * Only if the entry is unused does it call UnArchiveMenuClicked, which a subclass overrides to
 * change the flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.Forms;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms.MandBasisTabelle;
using SM2.Properties;

namespace SM2.UserControls.MandBasisTabelle
{
    internal class UserControlDynBase : UserControlBase, IValidatable
    {
        protected readonly VersicherungInfoHelper _versicherungInfoHelper = Bootstrapper.GetInstance<VersicherungInfoHelper>();
        private List<int> _writeProtectedRows;
        /// <summary>
        /// Read by IsValueEditable for the calculation check; this class never assigns it, so a
        /// subclass has to.
        /// </summary>
        protected sal_versicherungenHist VersHist;
        private LohncodePerson _lcp;
        private VersicherungBerKoordForm _parent;
        private GridView _gridView;
        private IContainer components;

        public UserControlDynBase()
        {
            InitializeComponent();
        }

        public void SetParent(VersicherungBerKoordForm parent)
        {
            _parent = parent;
        }

        /// <summary>
        /// Initialize gridView and
        /// </summary>
        public void Setup(GridView gridView, LohncodePerson lcp, List<int> writeProtectedRows)
        {
            _gridView = gridView;
            _writeProtectedRows = writeProtectedRows;
            _lcp = lcp;
            _gridView.ValidatingEditor += gridView1_ValidatingEditor;

            _gridView.ValidateRow += gridViewBerechKoordinaten_ValidateRow;
        }

        /// <summary>
        /// Passing false does nothing; the parent's dirty state is only ever set here, never
        /// cleared.
        /// </summary>
        protected void SetDirty(bool dirty)
        {
            if (dirty)
            {
                _parent.SetDirty();
            }
        }

        protected bool CanBeArchived(LohncodePerson lcp, IDynVersicherung toArchive)
        {
            // The lookup runs against the LohncodePerson stored by Setup.
            var result = _versicherungInfoHelper.FindWhoIsUsingCodeFromCurrentTimeline(_lcp, toArchive);
            if (!result.Any())
            {
                return true;
            }
            // Shows the users of the entry as a modal warning and refuses the archive.
            var mbox = new XtraFormMemoBox()
                .Title("Warnung")
                .MessageTop(Resources.MBT_CannotArchive_SinceUsed_Top)
                .Content(BizHelper.ToString(result))
                .MessageBottom(Resources.MBT_CannotArchive_SinceUsed_Bottom);
            mbox.ShowDialog(this);
            return false;
        }
        protected virtual void UnArchiveMenuClicked(object sender, EventArgs e, bool archived)
        {
        }

        private void gridViewBerechKoordinaten_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            e.Valid = ValidateRow(sender as GridView, e);
        }

        protected Func<IDynVersicherung, int, bool> DisableRemove()
        {
            return IsRemoveDisabled;
        }

        protected virtual bool ValidateRow(GridView view, ValidateRowEventArgs e)
        {
            e.Valid = true;
            return true;
        }

        /// <summary>
        /// A row cannot be removed when its handle is protected or its value is not editable.
        /// </summary>
        protected bool IsRemoveDisabled(IDynVersicherung fVers, int rowHandle)
        {
            return IsWriteProtected(fVers, rowHandle) || !IsValueEditable(fVers, rowHandle);
        }

        /// <summary>
        /// Archived rows are never editable. Customer-specific rows that are not UVG, UVGZ or KTG
        /// types are editable without a lookup. All other rows are editable only when the code is
        /// not used in a calculation for VersHist.
        /// </summary>
        protected bool IsValueEditable(IDynVersicherung fVers, int rowHandle)
        {
            if (fVers.Archived)
            {
                return false;
            }

            if (!IsKtgOrUVGZOrUVG(fVers) && IsCustomerSpecific(fVers, rowHandle))
            {
                return true;
            }

            return !_versicherungInfoHelper.IsCodeInCalculation(_lcp, fVers, VersHist);
        }

        protected static bool IsKtgOrUVGZOrUVG(IDynVersicherung vers)
        {
            // A null row or history link yields null and falls to the default case, returning
            // false.
            switch (vers?.fk_versichhist?.fk_versicherung.VersTyp)
            {
                case (int)LohncodePerson.SUVA:
                case (int)LohncodePerson.NBU:
                case (int)LohncodePerson.UVGZ1:
                case (int)LohncodePerson.UVGZ2:
                case (int)LohncodePerson.KTG1:
                case (int)LohncodePerson.KTG2:
                    return true;
                default:
                    return false;
            }
        }

        protected bool IsCustomerSpecific(IDynVersicherung vers, int rowHandler)
        {
            return !IsWriteProtected(vers, rowHandler);
        }

        protected bool IsValueNotSet(double value)
        {
            return value.Equals(0);
        }

        /// <summary>
        /// Decided only by whether the row handle is in the list given to Setup.
        /// </summary>
        protected bool IsWriteProtected(IDynVersicherung item, int rowHandler)
        {
            return _writeProtectedRows.Contains(rowHandler);
        }

        /// <summary>
        /// Compares the cells' string forms and returns the first other data row that matches, or
        /// -1 if none does; for example, with column values A, B, A, looking for "A" from row 0
        /// returns 2.
        /// </summary>
        protected int FindValue(GridView view, string value, int row, GridColumn col)
        {
            for (int i = 0; i < view.DataRowCount; i++)
            {
                if (Convert.ToString(view.GetRowCellValue(i, col)) == value && i != row)
                {
                    return i;
                }
            }
            return -1;
        }

        protected void OnUnarchiveMenuItemClick(object sender, EventArgs e)
        {
            UnArchiveMenuClicked(sender, e, false);
        }

        protected void OnArchiveMenuItemClick(object sender, EventArgs e)
        {
            // Only menu items whose Tag holds an IDynVersicherung are handled; anything else is
            // ignored.
            var clickedUVGZ = (sender as DevExpress.Utils.Menu.DXMenuItem)?.Tag as IDynVersicherung;

            if (clickedUVGZ == null)
            {
                return;
            }

            if (CanBeArchived(_lcp, clickedUVGZ))
            {
                UnArchiveMenuClicked(sender, e, true);
            }
        }

        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            e.Valid = Validate(sender as GridView, e);
        }

        protected virtual bool Validate(GridView view, BaseContainerValidateEditorEventArgs e)
        {
            e.Valid = true;
            return true;
        }

        public bool IsValid
        {
            get
            {
                // Both calls run before the results are combined, so row validation still happens
                // when posting the editor fails.
                bool gridValid = _gridView.PostEditor();
                bool rowValid = _gridView.UpdateCurrentRow();
                return gridValid && rowValid;
            }
        }

        public List<string> ErrorMessages { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(UserControlDynBase));
            SuspendLayout();
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Name = "UserControlDynBase";
            ResumeLayout(false);
        }
    }
}
