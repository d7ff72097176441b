/*
 * Lets the user enter one date for BVG data and returns it through Date. On Load, the dates
 * already stored are fetched from BvgDataService and the editor shows the incoming Date.
 * Validating rejects a date already in that list, and only warns for a date other than the first
 * day of its year. Validated copies the accepted value back to Date.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using SM2.BIZ.ioc;
using SM2.BIZ.Service;
using SM2.BIZ.Service.DTO;
using System.Collections.Generic;
using System.ComponentModel;
using SM2.Properties;

namespace SM2.Dialogs
{
    public partial class BvgDateEditDlg : XtraForm
    {
        private readonly BvgDataService _bvgDataService = Bootstrapper.GetInstance<BvgDataService>();

        private List<DateTime> _dates;
        private readonly MouseScrollController _mouseController;

        public BvgDateEditDlg()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
        }

        public DateTime Date { get; set; }

        private void ToUI()
        {
            // Filled on Load; Validating reads it, so the list must be loaded before the editor
            // can be validated.
            _dates = _bvgDataService.GetDates();

            dateEditDate.DateTime = Date;

            dateEditDate.Focus();
        }

        #region EVENTS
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
            if (DesignMode) return;

            ToUI();
        }

        private void dateEditDate_Validating(object sender, CancelEventArgs e)
        {
            dateEditDate.ErrorIcon = null;
            dateEditDate.ErrorText = null;
            // This is an exact DateTime match, time part included. Cancelling keeps focus in the
            // editor and skips Validated, so Date keeps its old value.
            if (_dates.Contains(dateEditDate.DateTime))
            {
                dateEditDate.ErrorImageOptions.SvgImage = Resources.ErrorBadge;
                dateEditDate.ErrorImageOptions.SvgImageSize = new Size(20, 20);
                dateEditDate.ErrorText = Resources.BvgDateEditDlg_ValidateUI_Datum_existiert_bereits;
                e.Cancel = true;
            }

            var firstDayOfYear = dateEditDate.DateTime.FirstDayOfYear();
            // This check does not cancel, so a mid-year date is accepted with a warning. If the
            // date also exists, this text replaces the duplicate message while the cancel stays in
            // force.
            if (!dateEditDate.DateTime.Equals(firstDayOfYear))
            {
                dateEditDate.ErrorImageOptions.SvgImage = Resources.Warning;
                dateEditDate.ErrorImageOptions.SvgImageSize = new Size(20, 20);
                dateEditDate.ErrorText = string.Format(Resources.BvgDateEditDlg_ValidateUI_Nur_gültig_wenn_es_um_eine_vereinbarte_unterjährige_Meldung_sich_handelt__sonst_sollte__0_dd_MM_yyyy__sein, firstDayOfYear);
            }
        }

        private void dateEditDate_Validated(object sender, EventArgs e)
        {
            Date = dateEditDate.DateTime;
        } 
        #endregion
    }
}
