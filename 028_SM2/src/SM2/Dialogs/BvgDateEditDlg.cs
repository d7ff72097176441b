/*
 * Lets the user pick a pension reporting date and returns it in Date. The caller sets Date before
 * showing the dialog. Load reads the existing dates from BvgDataService and shows Date in the
 * editor. Validating refuses a date that already exists and warns about dates off the year start.
 * Validated then copies the editor value into Date. The Apply button only sets DialogResult, so
 * Date is updated only through validation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using Payroll.Model;
using SM2.BIZ;
using SM2.Forms;
using SM2.BIZ.Service;
using SM2.BIZ.ioc;
using DevExpress.XtraEditors.DXErrorProvider;
using SM2.Properties;

namespace SM2.Dialogs
{
    public partial class BvgDateEditDlg : DevExpress.XtraEditors.XtraForm
    {
        private List<DateTime> _dates;
        private readonly MouseScrollController _mouseController;
        readonly BvgDataService _bvgDataService = Bootstrapper.GetInstance<BvgDataService>();

        public BvgDateEditDlg()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
        }

        public DateTime Date { get; set; }

        private void ToUI()
        {
            _dates = _bvgDataService.GetDates();
            dateEditDate.DateTime = Date;
            dateEditDate.Focus();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            ToUI();
        }

        private void dateEditDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clears the previous message so a corrected value leaves no stale icon or text.
            dateEditDate.ErrorIcon = null;
            dateEditDate.ErrorText = null;

            // Exact DateTime equality, so a stored value with a time part will not match a bare
            // date.
            if (_dates.Contains(dateEditDate.DateTime))
            {
                dateEditDate.ErrorImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)Resources.ErrorBadge;
                dateEditDate.ErrorImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
                dateEditDate.ErrorText = Resources.BvgDateEditDlg_ValidateUI_Datum_existiert_bereits;
                // Cancelling keeps the value from passing validation, so Validated does not copy
                // it into Date.
                e.Cancel = true;
            }

            var shouldDate = dateEditDate.DateTime.FirstDayOfYear();
            // Only a warning: Cancel is not set, so the value is still accepted. For a date that
            // is also a duplicate, this icon and text replace the error while the cancel stays in
            // force.
            if (!dateEditDate.DateTime.Equals(shouldDate))
            {
                dateEditDate.ErrorImageOptions.SvgImage = Resources.Warning;
                dateEditDate.ErrorImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
                dateEditDate.ErrorText = string.Format(Resources.BvgDateEditDlg_ValidateUI_Nur_gültig_wenn_es_um_eine_vereinbarte_unterjährige_Meldung_sich_handelt__sonst_sollte__0_dd_MM_yyyy__sein, shouldDate);
            }
        }

        private void dateEditDate_Validated(object sender, EventArgs e)
        {
            Date = dateEditDate.DateTime;
        }
    }
}
