/*
 * Shows one cost-centre view as a tree bound to the list that the KstSichten DAO returns for one
 * pay-run key. The constructor decides which buttons and columns can be used, based on the view
 * kind, the transfer flag and the accounting option. Load then chooses the pay-run key, calls
 * CheckData, binds the tree and attaches the Shown and FormClosing handlers. _llKey is the shared
 * state: if it is still -1 after Load, Shown locks the form and FormClosing copies nothing. Add,
 * delete and import all change data first and then rebuild the whole tree through InitDataSource.
 */
using System;
using System.Windows.Forms;
using CommonsUI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SM2.BIZ;
using Commons;
using CommonsUI.Decorators;
using SM2.BIZ.ioc;
using Resources = SM2.Properties.Resources;

namespace SM2.Forms
{
    public partial class XtraFormSichten : PersistedForm
    {
        /// <summary>
        /// The view this form edits. It goes into every DAO call and supplies the window title.
        /// </summary>
        private readonly Sichten _sicht;
        /// <summary>
        /// Field initializers run before the constructor body, so both collaborators are resolved
        /// before InitializeComponent.
        /// </summary>
        private readonly KstSichten _kstSichtenDao = Bootstrapper.GetInstance<KstSichten>();
        private readonly IFibuGateway _fibuGateway = Bootstrapper.GetInstance<IFibuGateway>();
        /// <summary>
        /// The pay-run key for loads, inserts, duplicate checks, imports and the copy on close. It
        /// stays -1 until Load assigns it.
        /// </summary>
        private int _llKey = -1;
        /// <summary>
        /// True when the form was opened with the transfer button. The current pay run is then used
        /// as is, and closing copies nothing.
        /// </summary>
        private readonly bool _transfer;

        public XtraFormSichten(Sichten sicht, bool showtransferbutton = false)
        {
            InitializeComponent();
            MultiLanguageDecoratorBuilder.Build(treeList1);
            SetLoginname(SessionManager.Current.LoggedInUser.Loginname);
            _sicht = sicht;
            _transfer = showtransferbutton;
            // The option is read only once. Button and column state is not recomputed if it
            // changes while the form is open.
            var fibuAktiv = SM2.BIZ.Optionen.Data(-1).ObbenixAktiv;
            barButtonItemUebertragen.Visibility = !showtransferbutton ? BarItemVisibility.Never : BarItemVisibility.Always;

            if (sicht == Sichten.sicht4)
            {
                // View 4 is kept in the payroll only (the accounting program has no view 4 to import): it always
                // allows adding and shows endstufe, whatever the option says.
                // Edit and delete keep their designer state.
                barButtonItemAdd.Enabled = colendstufe.Visible = true;
                barButtonItemObbenix.Visibility = BarItemVisibility.Never;
            }
            else
            {
                // Example: a view other than view 4, with the option active and no transfer
                // flag, shows the import button, disables add, edit and delete, and hides
                // endstufe.
                barButtonItemObbenix.Visibility = fibuAktiv && !showtransferbutton ? BarItemVisibility.Always : BarItemVisibility.Never;
                barButtonItemEdit.Enabled = barButtonItemDelete.Enabled = barButtonItemAdd.Enabled = !fibuAktiv;
                colendstufe.Visible = !fibuAktiv;
            }
            // This runs for every view, including view 4, so the option alone decides whether
            // the value columns and drag are editable.
            ToggleColumnEditing(fibuAktiv);

            // ToggleColumnEditing never touches these columns, so they stay read-only in every
            // mode.
            colinsertdate.OptionsColumn.AllowEdit = false;
            colinsertmachine.OptionsColumn.AllowEdit = false;
            colinsertuser.OptionsColumn.AllowEdit = false;
            colfk_parent.OptionsColumn.AllowEdit = false;
            colThis.OptionsColumn.AllowEdit = false;
            colkey.OptionsColumn.AllowEdit = false;
        }

        private void XtraFormSichten_Load(object sender, EventArgs e)
        {
            _llKey = Lohnlauf.AktuellerKey;
            if (!_transfer)
            {
                // Outside transfer mode, the key comes from ErsterNichtKontierterLL for the year
                // of the billing date, not from the current pay run.
                _llKey = FibuConfigBasis.ErsterNichtKontierterLL(Lohnlauf.Abrechnungsdatum.Year, -1);
            }

            // CheckData is called with the final key before the first bind.
            _kstSichtenDao.CheckData(_llKey, _sicht);
            InitDataSource();

            // The tree always opens read-only. Only the edit button toggles this.
            treeList1.OptionsBehavior.Editable = false;

            Text = _sicht.GetDescription();
            // These handlers are attached here rather than in the designer, so they only run after
            // _llKey has been decided.
            Shown += XtraFormSichten_Shown;
            FormClosing += XtraFormSichten_FormClosing;
        }

        /// <summary>
        /// Value columns are editable only when the option is inactive. Drag is switched off when
        /// it is active, so parents cannot be changed by dragging.
        /// </summary>
        private void ToggleColumnEditing(bool fibuAktiv)
        {
            colendstufe.OptionsColumn.AllowEdit = !fibuAktiv;
            colbezeichnung0.OptionsColumn.AllowEdit = !fibuAktiv;
            colbezeichnung1.OptionsColumn.AllowEdit = !fibuAktiv;
            colbezeichnung2.OptionsColumn.AllowEdit = !fibuAktiv;
            colbezeichnung3.OptionsColumn.AllowEdit = !fibuAktiv;
            colkstnr.OptionsColumn.AllowEdit = !fibuAktiv;
            colfromdate.OptionsColumn.AllowEdit = !fibuAktiv;
            coltodate.OptionsColumn.AllowEdit = !fibuAktiv;
            treeList1.OptionsDragAndDrop.DragNodesMode = fibuAktiv ? DragNodesMode.None : DragNodesMode.Single;
        }

        void XtraFormSichten_FormClosing(object sender, FormClosingEventArgs e)
        {
            using (new WaitCursor())
            {
                try
                {
                    // Lets pending UI messages be handled before the copy starts.
                    Application.DoEvents();
                    // A failed copy only shows a message. e.Cancel is never set, so the form
                    // closes anyway.
                    if (_llKey != -1 && !_transfer)
                    {
                        KstSichten.AufAlleUebertragen(_llKey);
                    }
                }
                catch (Exception ex)
                {
                    NotificationHandler.ShowError(this, string.Format(Resources.XtraFormSichten_XtraFormSichten_FormClosing_Fehler_beim_Übertragen___0_, ex.Message));
                }
            }

        }

        private void XtraFormSichten_Shown(object sender, EventArgs e)
        {
            // Only the no-key case outside transfer mode locks the form.
            if (_llKey != -1 || _transfer)
            {
                return;
            }

            // This disables every top-level control, including the tree and the bar docks, so the
            // user can only read the warning and close the form.
            foreach (var control in Controls)
            {
                ((Control)control).Enabled = false;
            }

            NotificationHandler.ShowWarning(this, Resources.XtraFormSichten_XtraFormSichten_Shown_);
        }

        /// <summary>
        /// Rebinds the whole list and expands every level. On failure, the previous DataSource
        /// stays in place and only a message appears.
        /// </summary>
        private void InitDataSource()
        {
            try
            {
                treeList1.DataSource = _kstSichtenDao.Data(_llKey, _sicht, false);
                treeList1.ExpandAll();
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(this, string.Format(Resources.XtraFormSichten_InitDataSource_Fehler_bei_Kostenträger_laden___0_, ex.Message));
            }
        }

        /// <summary>
        /// Needs a focused node whose key_kst is an int. NewData gets that key, the tree is
        /// reloaded, and the returned id is looked up through the tree's key field to focus the new
        /// row.
        /// </summary>
        private void barButtonItemAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (treeList1.FocusedNode == null)
            {
                return;
            }

            var focusednode = treeList1.FocusedNode;
            var key = treeList1.FocusedNode.GetValue(treeListColumnKEY_Kst);
            if (key == null || key.GetType() != typeof(int))
            {
                return;
            }

            var newInt = _kstSichtenDao.NewData(_llKey, (int?)key);
            // Layout is suspended so the reload and refocus are drawn once.
            treeList1.SuspendLayout();
            InitDataSource();
            if (newInt != null && newInt.GetType() == typeof(int))
            {
                focusednode = treeList1.FindNodeByKeyID((int)newInt);
                treeList1.MakeNodeVisible(focusednode);
                treeList1.FocusedNode = focusednode;
                if (!treeList1.OptionsBehavior.Editable)
                {
                    // Null arguments are fine because the handler ignores them. The check means an
                    // edit mode that is already on stays on instead of toggling off.
                    barButtonItemEdit_ItemClick(null, null);
                }
            }
            treeList1.ResumeLayout();
        }

        /// <summary>
        /// DeleteNode removes the row from the bound source. Any exception is reported as the
        /// record still being in use, and the tree is then reloaded and the earlier node refocused.
        /// </summary>
        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            TreeListNode previousfocused = null;
            try
            {
                if (treeList1.FocusedNode == null || XtraMessageBox.Show(Resources.General_Sind_Sie_sicher, Resources.General_Löschen, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                previousfocused = treeList1.FocusedNode;
                treeList1.DeleteNode(treeList1.FocusedNode);
            }
            catch (Exception)
            {
                NotificationHandler.ShowError(this, Resources.XtraFormSichten_barButtonItemDelete_ItemClick_Datensatz_kann_nicht_gelöscht_werden__da_noch_in_Verwendung);
                treeList1.SuspendLayout();
                InitDataSource();
                if (previousfocused != null)
                {
                    treeList1.MakeNodeVisible(previousfocused);
                    treeList1.FocusedNode = previousfocused;
                }
                treeList1.ResumeLayout();
            }
        }

        private void barButtonItemEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each click flips editing. The caption shows the action that the next click will
            // perform.
            treeList1.OptionsBehavior.Editable = !treeList1.OptionsBehavior.Editable;
            if (treeList1.OptionsBehavior.Editable)
            {
                barButtonItemEdit.Caption = Resources.General_Bearbeiten_beenden;
                treeList1.ShowEditor();
            }
            else
            {
                barButtonItemEdit.Caption = Resources.General_Bearbeiten;
                treeList1.CloseEditor();
            }
        }

        private void barButtonItemUebertragen_ItemClick(object sender, ItemClickEventArgs e)
        {
            // In transfer mode, closing skips the copy because _transfer is set.
            Close();
        }

        public int GetValue()
        {
            // Returns 0 when no node is focused or key_kst is not an int.
            var key = treeList1.FocusedNode?.GetValue(treeListColumnKEY_Kst);
            return (key != null && key.GetType() == typeof(int)) ? (int)key : 0;
        }

        private void treeList1_ValidateNode(object sender, ValidateNodeEventArgs e)
        {
            // Only edits in the kstnr column are checked for duplicates.
            if (treeList1.FocusedColumn != colkstnr)
            {
                return;
            }

            var key = treeList1.FocusedNode.GetValue(treeListColumnKEY_Kst);
            if (key == null || key.GetType() != typeof(int))
            {
                return;
            }

            if (!KstSichten.CheckHatDuplicateKuerzel(_llKey, (string)e.Node.GetValue(colkstnr), (int)key, _sicht))
            {
                return;
            }
            // A duplicate number marks the node invalid, which keeps the user in the row and shows
            // ErrorText.
            e.Valid = false;
            e.ErrorText = Resources.XtraFormSichten_treeList1_ValidateNode_Sicht_Nummer_ist_schon_vorhanden;
        }

        private void barButtonItemObbenix_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(Resources.XtraFormSichten_barButtonItemObbenix_ItemClick_, Resources.XtraFormSichten_barButtonItemObbenix_ItemClick_Import, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // ImportKonten gets a callback for a missing fiscal year (it receives the year), a
                // callback for import errors, the key and view, and InitDataSource so it can
                // reload the tree. Exceptions that escape the call are caught below.
                _fibuGateway.ImportKonten((jahr) => XtraMessageBox.Show(string.Format(Resources.XtraFormSichten_barButtonItemObbenix_ItemClick_Das_Geschäftsjahr__0__in_der_Fibu_exisiert_nicht_, jahr), Resources.XtraFormSichten_barButtonItemObbenix_ItemClick_Import, MessageBoxButtons.OK, MessageBoxIcon.Error),
                    (ex) => XtraMessageBox.Show(string.Format(Resources.XtraFormSichten_barButtonItemObbenix_ItemClick_Fehler_beim_importieren___0__, ex.Message), Resources.General_Error, MessageBoxButtons.OK, MessageBoxIcon.Error),_llKey, _sicht,InitDataSource); 
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(this, string.Format(Resources.XtraFormSichten_barButtonItemObbenix_ItemClick_Fehler_beim_importieren___0__, ex.Message));
            }
        }

        private void XtraFormSichten_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
