/*
 * Shows the dated records of one insurance in a drop-down and opens an editor dialog for them.
 * Assigning the VersHistory property loads every record sharing its FkVersicherung and selects it.
 * A close-up on a different entry, or confirming the dialog with a chosen record, raises
 * SelectionChanged. Entries show their Von date, with Bemerkung added in the tooltip.
 */
using System;
using Commons;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Dialogs;

namespace SM2.UserControls
{
    public partial class XtraUserControlVersicherungHistory2 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Resolved from the Bootstrapper container when the control is constructed.
        /// </summary>
        private readonly VersicherungsHistory _versicherungsHistory = Bootstrapper.GetInstance<VersicherungsHistory>();

        public EventHandler<GenericEventArgs<VersHistory>> SelectionChanged;
        private VersHistory _versHistory;

        public XtraUserControlVersicherungHistory2()
        {
            InitializeComponent();
            lookUpEdit1.CloseUp += versHistory_SelectionChanged;
        }

        private void versHistory_SelectionChanged(object sender, CloseUpEventArgs e)
        {
            // There is no close-mode check here, so any close-up with a value different from the
            // current one raises the event.
            if (e.Value == lookUpEdit1.EditValue) {
                return;
            }
            SelectionChanged?.Invoke(lookUpEdit1, new GenericEventArgs<VersHistory>((VersHistory) e.Value));
        }

        private void XtraUserControlVersicherungHistory2_Load(object sender, EventArgs e)
        {

        }

        public VersHistory VersHistory
        {
            get {
                return _versHistory;
            }
            set {
                // LoadData both rebinds the list and reselects this record. A null value gives an
                // empty list.
                _versHistory = value;
                LoadData();
                lookUpEdit1.EditValue = _versHistory;
            }
        }

        private void LoadData()
        {
            lookUpEdit1.Properties.BeginUpdate();
            lookUpEdit1.Properties.DataSource = _versHistory != null ? _versicherungsHistory.GetData(_versHistory.FkVersicherung) : new System.Collections.Generic.List<VersHistory>();
            lookUpEdit1.Properties.EndUpdate();
            lookUpEdit1.EditValue = _versHistory;
        }

        public VersHistory GetSelectedVersHistory()
        {
            return lookUpEdit1.EditValue as VersHistory;
        }

        private void lookUpEdit1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var versHistory = e.Value as VersHistory;
            if (versHistory == null) {
                return;
            }
            string disp = string.Format("{0:dd'.'MM'.'yyyy}", versHistory.Von);
            e.DisplayText = disp;
            string toolTip = disp;
            if (!String.IsNullOrEmpty(versHistory.Bemerkung)) {
                toolTip += " - " + Helper.SecureTrim(versHistory.Bemerkung);
            }
            lookUpEdit1.ToolTip = toolTip;
        }

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            // A new dialog is created on every click, starting from the current selection.
            var dlg = new VersHistoryListEditDialog()
            {
                SelectedHistory = GetSelectedVersHistory()
            };

            if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // The reload uses the FkVersicherung of the VersHistory property and resets the
            // selection to it. The dialog's choice is applied only after that.
            LoadData();
            var newOne = dlg.SelectedHistory;
            if (newOne == null)
            {
                return;
            }

            lookUpEdit1.EditValue = newOne;
            SelectionChanged?.Invoke(lookUpEdit1, new GenericEventArgs<VersHistory>(newOne));
        }
    }
}
