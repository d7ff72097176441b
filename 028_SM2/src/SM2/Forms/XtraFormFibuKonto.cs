/*
 * Maintains the ledger-account tree for one payroll run, identified by LLKey, which every load,
 * save, delete and import passes to the data layer. A tree selection fills the editor panel, and
 * any edit there disables the tree until Save or Undo re-enables it, so pending changes cannot be
 * lost by moving to another node. Each change reloads the whole list through InitDataSource and
 * puts the focus back on the previous node. LLKey stays -1 when no run is found; in that case
 * nothing is loaded, the form is locked when shown, and closing does not propagate anything.
 */
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SM2.Forms
{

    public partial class XtraFormFibuKonto : PersistedForm
    {
        #region Fields

        private readonly BIZ.Optionen _optionenDao = Bootstrapper.GetInstance<BIZ.Optionen>();

        /// <summary>
        /// Snapshot of the options taken once in the constructor; its ObbenixAktiv flag controls
        /// button visibility here and editor locking in EnableDisableButtons.
        /// </summary>
        private readonly BIZ.Optionen.OptionenStru _optionen;
        private readonly IFibuGateway _fibuGateway = Bootstrapper.GetInstance<IFibuGateway>();
        private readonly FibuKonto _fibuKOntoDao = Bootstrapper.GetInstance<FibuKonto>();

        /// <summary>
        /// -1 means no run key was found; InitDataSource, the Shown handler and the FormClosing
        /// handler each check for this value before using the key.
        /// </summary>
        private int LLKey = -1;

        #endregion

        #region Constructors

        public XtraFormFibuKonto(bool showtransferbutton = false)
        {
            InitializeComponent();
            // Stays disabled until InitDataSource finds an almost empty list.
            barButtonItemStandardanlegen.Enabled = false;
            SetLoginname(SessionManager.Current.LoggedInUser.Loginname);
            MultiLanguageDecoratorBuilder.Build(treeListFibu);
            _optionen = _optionenDao.DataStru();
            // The transfer button only closes the form, so it appears only when the caller asked
            // for it through showtransferbutton.
            barButtonItemUebertragen.Visibility = showtransferbutton ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // The import button never appears together with the transfer button, even when the
            // option is on.
            barButtonItemObbenix.Visibility = _optionen.ObbenixAktiv && !showtransferbutton ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // The currency editor is wired in code because its inner popup raises Modified; the
            // designer connects the other editors to the same handler.
            xtraUserControlWaehrung1.Control.Modified += textEditFibuKontoNr_Modified;
        }
        #endregion

        #region EventHandlers

        /// <summary>
        /// Save, Undo, Delete and Transfer are enabled only for nodes that have a parent, so the
        /// root can never be saved or deleted. The bEnabled value affects only the loop below.
        /// </summary>
        private void EnableDisableButtons(bool bEnabled)
        {
            if (treeListFibu.FocusedNode != null)
            {
                barButtonItemUndo.Enabled = barButtonItemUebertragen.Enabled = barButtonItemSave.Enabled =
                    barButtonItemDelete.Enabled = treeListFibu.FocusedNode.ParentNode != null;
                groupControl1.Enabled = barButtonItemUndo.Enabled;
            }

            // When ObbenixAktiv is set, every panel editor except the group holding the two
            // visibility checkboxes is disabled, so only those flags stay editable.
            foreach (Control c in splitContainerControl1.Panel2.Controls)
            {
                if (!(c is GroupControl) && _optionen.ObbenixAktiv) //bei Obbenix wollen wir die Sichtbarkeiten mutieren
                {
                    c.Enabled = _optionen.ObbenixAktiv ? false : bEnabled; //in Obbenix dürfen wir die Konten nicht beeinflussen - sehen aber die Zuordnung
                }
            }

            if (_optionen.ObbenixAktiv)
            {
                barButtonItemAdd.Enabled = barButtonItemDelete.Enabled = false;
                // The import button follows the tree's state, so it is off while an edit is
                // pending and the tree is disabled.
                barButtonItemObbenix.Enabled = treeListFibu.Enabled; // für die Exceptions
            }
        }

        private void XtraFormFibuKonto_Load(object sender, EventArgs e)
        {
            // Skips data access when the form is opened in the designer.
            if (DesignMode)
                return;

            // Prepare Data
            LLKey = FibuConfigBasis.ErsterNichtKontierterLL(Lohnlauf.Abrechnungsdatum.Year);

            // InitDataSource does nothing when LLKey is -1, which leaves the tree empty.
            InitDataSource();
            treeListFibu.Enabled = true;
            EnableDisableButtons(false);
            Application.DoEvents();
            // Shown and FormClosing are attached only here, after the design-mode check, so
            // neither handler runs in the designer.
            Shown += XtraFormFibuKonto_Shown;
            FormClosing += XtraFormFibuKonto_FormClosing;
        }

        private void XtraFormFibuKonto_FormClosing(object sender, FormClosingEventArgs e)
        {
            using (new WaitCursor())
            {
                try
                {
                    Application.DoEvents();
                    if (LLKey != -1)
                    {
                        // Every close, including the one from the transfer button, applies the
                        // accounts of this run to all runs.
                        FibuKonto.AufAlleUebertragen(LLKey);
                    }
                }
                catch (Exception ex)
                {
                    // A failure is only reported; e.Cancel is not set, so the form still closes.
                    NotificationHandler.ShowError(this, string.Format(Resources.XtraFormFibuKonto_XtraFormFibuKonto_FormClosing_Fehler_beim_Übertragen___0_, ex.Message));
                }
            }
        }

        private void XtraFormFibuKonto_Shown(object sender, EventArgs e)
        {
            // With no run key, every top-level control is disabled before the message appears,
            // leaving only closing the form.
            if(LLKey==-1)
            {
                foreach(Control c in Controls)
                {
                    c.Enabled = false;
                }
                XtraMessageBox.Show(Resources.XtraFormFibuKonto_XtraFormFibuKonto_Shown_, 
                                    Resources.XtraFormFibuKonto_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        private void InitDataSource()
        {
            if (LLKey != -1)
            {
                List<FibuKontoStruct> data = _fibuKOntoDao.DataList(LLKey);
                // The standard-chart import is offered only when the run has at most one account
                // entry, for example only the root.
                barButtonItemStandardanlegen.Enabled = data.Count <= 1;
                treeListFibu.DataSource = data;
                treeListFibu.ExpandAll();
            }
        }

        private void treeListFibu_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // The editors are cleared first, so any field the new node lacks, or holds in an
            // unexpected type, shows as empty instead of keeping the previous account's value.
            textEditBez3.Text =
                textEditFibuKontoNr.Text =
                    textEditBez0.Text =
                        textEditBez1.Text =
                            textEditBez2.Text =
                                memoEditBemerkung.Text = string.Empty;
            xtraUserControlWaehrung1.Selected = null;
            checkEdit2Sicht.Checked = checkEdit3Sicht.Checked = false;

            #region CheckValue
            object val = e.Node.GetValue(colfibukontonr);
            if (val != null && val.GetType() == typeof(string))
            {
                textEditFibuKontoNr.Text = (string)val;
            }

            val = e.Node.GetValue(colbezeichnung0);
            if (val != null && val.GetType() == typeof(string))
            {
                textEditBez0.Text = (string)val;
            }

            val = e.Node.GetValue(colbezeichnung1);
            if (val != null && val.GetType() == typeof(string))
            {
                textEditBez1.Text = (string)val;
            }

            val = e.Node.GetValue(colbezeichnung2);
            if (val != null && val.GetType() == typeof(string))
            {
                textEditBez2.Text = (string)val;
            }

            val = e.Node.GetValue(colbezeichnung3);
            if (val != null && val.GetType() == typeof(string))
            {
                textEditBez3.Text = (string)val;
            }

            val = e.Node.GetValue(colWaehrung);
            // The currency and both visibility flags are stored as int; Convert.ToBoolean maps 0
            // to false and any other value to true.
            if (val != null && val.GetType() == typeof(int))
            {
                xtraUserControlWaehrung1.Selected = (int)val;
            }

            val = e.Node.GetValue(colkstaktiv);
            if (val != null && val.GetType() == typeof(int))
            {
                checkEdit2Sicht.Checked = Convert.ToBoolean(val);
            }

            val = e.Node.GetValue(cols3aktiv);
            if (val != null && val.GetType() == typeof(int))
            {
                checkEdit3Sicht.Checked = Convert.ToBoolean(val);
            }

            val = e.Node.GetValue(colbemerkung);
            if (val != null && val.GetType() == typeof(string))
            {
                memoEditBemerkung.Text = (string)val;
            }
            #endregion

            // Passing true here matters only through EnableDisableButtons; the tree itself is
            // re-enabled by Save, Delete, Undo or Add.
            EnableDisableButtons(true);
        }

        private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                FibuKontoStruct fk = new FibuKontoStruct();
                TreeListNode aktuellenode = treeListFibu.FocusedNode;
                object val = treeListFibu.FocusedNode.GetValue(treeListColumnKey_fibu);
                // A node without an int key cannot be saved; the exception goes to the catch below
                // and is shown as a save error.
                if (val != null && val.GetType() == typeof(int))
                {
                    fk.key_konto = (int)val;
                }
                else
                {
                    throw new Exception("Kein Key");
                }

                fk.fibukontonr = textEditFibuKontoNr.Text;
                fk.bezeichnung0 = textEditBez0.Text;
                fk.bezeichnung1 = textEditBez1.Text;
                fk.bezeichnung2 = textEditBez2.Text;
                fk.bezeichnung3 = textEditBez3.Text;
                fk.fk_waehrung = xtraUserControlWaehrung1.Selected;
                fk.kstaktiv = checkEdit2Sicht.Checked ? 1 : 0;
                fk.s3aktiv = checkEdit3Sicht.Checked ? 1 : 0;
                fk.bemerkung = memoEditBemerkung.Text;

                // The node's own key is passed so that the duplicate check can skip the account
                // being edited. For example, saving account 42 with its unchanged number must not
                // count as a duplicate of itself.
                if (FibuKonto.CheckHatDuplicateKontoNr(LLKey,textEditFibuKontoNr.Text,(int)val))
                {
                    XtraMessageBox.Show(Resources.XtraFormFibuKonto_barButtonItemSave_ItemClick_Konto_Nr__bereits_vorhanden, Resources.XtraFormFibuKonto_Fehler,
                                       MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    textEditFibuKontoNr.Focus();
                    // The finally block still runs on this early return, so the tree is re-enabled
                    // even though nothing was saved.
                    return;
                }

                _fibuKOntoDao.Save(LLKey, fk);


                // The whole list is rebound after saving, and focus is restored from the node
                // reference captured before the reload.
                treeListFibu.SuspendLayout();
                InitDataSource();
                treeListFibu.FocusedNode = aktuellenode;
                treeListFibu.ResumeLayout();
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(this, string.Format(Resources.XtraFormFibuKonto_barButtonItemSave_ItemClick_Fehler_bei_Fibukonto_speichern___0_, ex.Message));
            }
            finally
            {
                // Re-enables the tree that textEditFibuKontoNr_Modified disabled, whether the save
                // succeeded or failed.
                treeListFibu.Enabled = true;
                EnableDisableButtons(true);
            }
        }

        private void barButtonItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The new node is attached under the node with key ID 0 and exists only in the tree
            // until Save writes it; Undo or a reload discards it.
            TreeListNode neuenode = treeListFibu.AppendNode(null, treeListFibu.FindNodeByKeyID(0));
            neuenode.SetValue(colfibukontonr, Resources.XtraFormFibuKonto_barButtonItemAdd_ItemClick__neu_);
            // The key comes from the data layer, so the later Save and the duplicate check have an
            // int key to work with.
            neuenode.SetValue(treeListColumnKey_fibu, _fibuKOntoDao.GetUniqueKey());
            // endstufe is the tree's ImageIndexFieldName, so the value 1 selects the second image
            // in imageList1 for the new node.
            neuenode.SetValue(treeListColumnEndstufe, 1);
            // Setting the focus raises FocusedNodeChanged, which fills the editors with the
            // placeholder number and updates the buttons.
            treeListFibu.FocusedNode = neuenode;
            treeListFibu.Enabled = true;
            EnableDisableButtons(true);
        }

        private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(Resources.General_Sind_Sie_sicher, Resources.General_Löschen, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // The following visible node is captured before deletion so that the focus can
                // move there afterwards.
                TreeListNode neuenode = treeListFibu.FocusedNode.NextVisibleNode;
                TreeListNode deletenode = treeListFibu.FocusedNode;
                object val = treeListFibu.FocusedNode.GetValue(treeListColumnKey_fibu);
                if (val != null && val.GetType() == typeof(int))
                {
                    // The record is deleted before the tree node; if the key is missing, the
                    // exception leaves the node in place.
                    _fibuKOntoDao.Delete(LLKey, (int)val);
                }
                else
                {
                    throw new Exception("Kein Key");
                }

                treeListFibu.DeleteNode(deletenode);
                treeListFibu.FocusedNode = neuenode;

            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(this, string.Format(Resources.XtraFormFibuKonto_barButtonItemDelete_ItemClick_Fehler_bei_Konto_löschen__0_, ex.Message));
            }
            finally
            {
                treeListFibu.Enabled = true;
                EnableDisableButtons(true);
            }
        }

        private void barButtonItemUndo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            TreeListNode aktuellenode = treeListFibu.FocusedNode;
            treeListFibu.SuspendLayout();
            // Reloading from the data layer discards unsaved editor values and any added nodes
            // that were never saved.
            InitDataSource();
            treeListFibu.FocusedNode = aktuellenode;
            treeListFibu.Enabled = true;
            EnableDisableButtons(true);
            treeListFibu.ResumeLayout();
        }

        /// <summary>
        /// Returns the key of the focused account, or 0 when that node holds no int key.
        /// </summary>
        public int GetValue()
        {
            object val = treeListFibu.FocusedNode.GetValue(treeListColumnKey_fibu);
            if (val != null && val.GetType() == typeof(int))
            {
                return (int)val;
            }
            return 0;
        }

        private void barButtonItemUebertragen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing triggers the FormClosing handler, which performs the actual transfer.
            Close();
        }

        private void barButtonItemObbenix_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(Resources.XtraFormFibuKonto_barButtonItemObbenix_ItemClick_confirm_delete,
                                    "Import", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The gateway reports results through callbacks: a message when the year is wrong, a
            // message on an exception, and a tree reload that keeps the focus after a successful
            // import.
            _fibuGateway.FibuKontoImport(
                onWrongABJahr: abdatumJahr =>
                {
                    XtraMessageBox.Show(string.Format(Resources.XtraFormFibuKonto_barButtonItemObbenix_ItemClick_Das_Geschäftsjahr__0__in_der_Fibu_exisiert_nicht_, abdatumJahr),
                       "Import", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                },
                onException: ex =>
                {
                    XtraMessageBox.Show(string.Format(Resources.XtraFormFibuKonto_barButtonItemObbenix_ItemClick_Fehler_beim_importieren___0__, ex.Message),
                       Resources.General_Error, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                },
                abdatumJahr: LLKey,
                onAfterImport: () =>
                {
                    treeListFibu.SuspendLayout();
                    TreeListNode currentNode = treeListFibu.FocusedNode;
                    InitDataSource();
                    treeListFibu.FocusedNode = currentNode;
                    treeListFibu.ResumeLayout();
                }
                );
        }
        #endregion

        #region Methods
        /// <summary>
        /// Shared Modified handler for all editors. Locking the tree prevents navigation with
        /// unsaved edits, while Save and Undo stay available so the user can leave this state.
        /// </summary>
        void textEditFibuKontoNr_Modified(object sender, EventArgs e)
        {
            treeListFibu.Enabled = false;
            EnableDisableButtons(false);
        }
        #endregion

        private void XtraFormFibuKonto_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void barButtonItemStandardanlegen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The UIAction runs the standard-chart import for this run, and the post-process step
            // rebinds the tree to show the new accounts.
            new UIAction(FormUtils.MainForm, "Import Standard Konten",
                delegate (UIActionArgs args)
                {
                    _fibuKOntoDao.ImportStandardKontoplan(LLKey);
                })
                .PostProcess(delegate (UIActionArgs args)
                {
                    InitDataSource();
                    treeListFibu.Update();

                }).Execute();
        }
    }
}
