/*
 * Edits one VersHistory entry: setting History loads its date and remark into the editors, and OK
 * checks the chosen month against HistoryList and the billing date, then writes the values back
 * into the same object and closes with OK. Both HistoryList and History must be set before OK is
 * pressed, since validation dereferences both. Every picked date is moved to the first of its
 * month, so all checks compare whole months.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.Dialogs
{
    /// <summary>
    /// Summary description for VersHistEditDialog.
    /// </summary>
    public partial class VersHistEditDialog : XtraForm
    {
        private VersHistory? _history;

        private readonly MouseScrollController _mouseController;

        public VersHistEditDialog()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            _mouseController = new MouseScrollController(this);
        }

        public VersHistory? History
        {
            get => _history;
            set
            {
                _history = value;
                // Assigning null throws here, because ToUI reads the entry's fields; each
                // assignment also recomputes the read-only state.
                ToUI(_history!);
            }
        }

        public List<VersHistory>? HistoryList { private get; set; }

        private readonly Jahr _jahrDao = BIZ.ioc.Bootstrapper.GetInstance<Jahr>();

        private void simpleButtonCancel_Click(object? sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private bool ValidateUI()
        {
            dateEditVon.ErrorText = null;

            if (dateEditVon.EditValue == null || dateEditVon.DateTime == System.DateTime.MinValue)
            {
                dateEditVon.ErrorText = Resources.VersHistEditDialog_ValidateUI_Bitte_Datum_auswählen;
                return false;
            }

            var histWithSameDate = GetHistWithSameDate(dateEditVon.DateTime);
            // The Id comparison lets an existing entry keep its own month; matching is by year and
            // month only.
            if (histWithSameDate != null && histWithSameDate.Id != History!.Id)
            {
                dateEditVon.ErrorText = Resources.VersHistEditDialog_ValidateUI_Datum__Abrechnungsperiode__existiert_bereits;
                return false;
            }

            var histWithLatestDate = GetHistWithLatestDate();
            // Only new entries (Id 0) must not precede the latest existing month: with the latest
            // entry in May, a new April entry is rejected, while a new May entry has already
            // failed the same-month check.
            if (History!.Id == 0 && histWithLatestDate != null && histWithLatestDate.Id != History.Id &&
                GetHistWithLatestDate()!.Von > dateEditVon.DateTime)
            {
                dateEditVon.ErrorText = Resources.VersHistEditDialog_ValidateUI_Bitte_grösseres_Datum_wählen;
                return false;
            }

            // The date is already snapped to the first of its month, so this rejects any month
            // before the billing month.
            if (dateEditVon.DateTime < Lohnlauf.Abrechnungsdatum.FirstDayOfMonth())
            {
                dateEditVon.ErrorText = Resources.VersHistEditDialog_ValidateUI_Datum_muss_grösser_als_das_aktuelle_Abrechnungsdatum_sein;
                return false;
            }

            // The billing month itself is allowed only while it has no calculation data.
            if (dateEditVon.DateTime.SameMonthAndYear(Lohnlauf.Abrechnungsdatum) && _jahrDao.HatBerechnungsdaten(Lohnlauf.Abrechnungsdatum.FirstDayOfMonth()))
            {
                dateEditVon.ErrorText = Resources.VersHistEditDialog_ValidateUI_Es_ist_nicht_möglich_eine_Zeitlinie_für_den_Abrechnungsmonat_zu_erstellen__da_Berechnungen_vorhanden_sind;
                return false;
            }

            return true;
        }

        private VersHistory? GetHistWithSameDate(DateTime date)
        {
            // Find returns null when no entry shares the month.
            return HistoryList!.Find(t => { return t.Von.Year == date.Year && t.Von.Month == date.Month; });
        }

        private VersHistory? GetHistWithLatestDate()
        {
            // Yields null on an empty list, which skips the ordering check.
            return HistoryList!.OrderByDescending(t => t.Von).FirstOrDefault();
        }

        private void ToUI(VersHistory history)
        {
            dateEditVon.DateTime = history.Von;
            memoEditBemerkung.Text = history.Bemerkung;
            // Existing entries dated before the billing date are locked, leaving only the remark
            // editable, so focus moves there.
            var readOnly = dateEditVon.DateTime < Lohnlauf.Abrechnungsdatum && _history!.Id > 0;
            dateEditVon.ReadOnly = readOnly;
            if (dateEditVon.ReadOnly)
            {
                memoEditBemerkung.Focus();
            }
        }

        private VersHistory FromUI()
        {
            History!.Von = dateEditVon.DateTime;
            History.Bemerkung = memoEditBemerkung.Text;
            return History;
        }

        private void simpleButtonOK_Click(object? sender, EventArgs e)
        {
            if (!ValidateUI())
            {
                return;
            }

            DialogResult = DialogResult.OK;
            // FromUI changes and returns the original object; assigning it runs the setter, which
            // refreshes the editors.
            History = FromUI();
            Close();
        }

        private void dateEditVon_EditValueChanged(object? sender, EventArgs e)
        {
            if (dateEditVon.EditValue != null && dateEditVon.DateTime != System.DateTime.MinValue)
            {
                // The snapped value is already a first of month, so a nested change event leaves
                // it as it is.
                dateEditVon.DateTime = dateEditVon.DateTime.FirstDayOfMonth();
            }
        }
    }
}
#nullable restore
