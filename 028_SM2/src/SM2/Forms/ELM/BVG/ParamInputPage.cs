/*
 * Lets the user pick the data date for an annual occupational pension declaration and set test and
 * replacement options, then turns these choices into BrirelioXmlInputParams on the shared Model.
 * Dates are reloaded from BvgDataService on every activation, and the add button can extend the
 * list. Every date change re-runs ValidateStep, which both enables Next and writes the params to
 * the Model. When the params differ from the previous ones, the cached XML and reports are dropped
 * so the send page rebuilds them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.StepProgressBar.PageProvider;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Payroll.Brirelio.ModelBuilder;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Service;
using SM2.Dialogs;
using SM2.Properties;
using SM2.UIModel;
using NLog;

namespace SM2.Forms.ELM.BVG
{
	internal partial class ParamInputPage : XtraUserControl, IStepPage<ElmBvgModel, XtraUserControl>
	{
		private static readonly NLog.ILogger Logger = LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Supplies the last used declaration ID when a replacement report is requested.
		/// </summary>
		private readonly ELMResult _elmResultDao = Bootstrapper.GetInstance<ELMResult>();
        private readonly BvgDataService _bvgDataService = Bootstrapper.GetInstance<BvgDataService>();
		private readonly MouseScrollController _mouseController;
		
        /// <summary>
        /// Data source of the date lookup; LoadDates replaces it and the add-date button appends to
        /// it.
        /// </summary>
        private List<DateTime> _storedDates = new List<DateTime>();
        
        /// <summary>
        /// Shared with the other wizard pages; SendDataPage reads the params from it and caches its
        /// XML here.
        /// </summary>
        public ElmBvgModel Model { get; set; } = new ElmBvgModel();

		public ParamInputPage()
		{
			InitializeComponent();
			_mouseController = new MouseScrollController(this);
		}

		public XtraUserControl Control { get { return this; } }

		/// <summary>
		/// Runs from the wizard and on every date change; besides validating, it stores fresh
		/// params on the Model.
		/// </summary>
		public bool ValidateStep()
		{
            lookUpEditDate.ErrorText = null;
            var selectedDate = GetSelectedDate();
            if (!selectedDate.HasValue)
            {
                lookUpEditDate.ErrorText = Resources.Allgemein_BitteAuswählen;
                return false;
            }

			// Null means the replacement ID lookup failed and an error message was already shown.
			var inputParams = CreateInputParams();
			if (inputParams == null)
			{
				return false;
			}

			// Bei einer Änderung der Parameter löscht die VM die Resultate der letztmaligen Eingabe
			if (Model.BrirelioXmlInputParams != null && !inputParams.Equals(Model.BrirelioXmlInputParams))
			{
				// SendDataPage only builds the XML when Xml is empty, so clearing it here forces a
				// rebuild on its next activation.
				Model.Xml = null;
				Model.Reports = null;
			}
			Model.BrirelioXmlInputParams = inputParams;
			return true;
		}

		public Action<bool> Busy { get; set; }

		public void InitializePage()
		{

		}

		public void OnActivated()
		{
            // Restores the controls from earlier params when the user returns to this page.
            if (Model.BrirelioXmlInputParams != null)
            {
                lookUpEditDate.EditValue = Model.BrirelioXmlInputParams.BvgDataDate;
                checkEditTestDatenQS.Checked = Model.BrirelioXmlInputParams.Is4Test ;
                checkEditErsatzMeldung.Checked = Model.BrirelioXmlInputParams.ErsatzMeldung.IsNotNullOrEmpty();
            }
            // LoadDates runs after the restore, so when stored dates exist, the first one replaces
            // the restored selection.
            LoadDates();
		}

		public SimpleButton NextButton { get { return simpleButtonNext; } }
		public SimpleButton PreviousButton { get { return null; } }

		private void LoadDates()
		{
			_storedDates = _bvgDataService.GetDates();
			// Setting null before assigning forces the lookup to rebind, even if the same list
			// instance is passed.
			lookUpEditDate.Properties.DataSource = null;
			lookUpEditDate.Properties.DataSource = _storedDates;
			if (_storedDates.IsNotNullOrEmpty())
			{
				// Setting EditValue raises EditValueChanged, which validates the step and enables
				// Next.
				lookUpEditDate.EditValue = _storedDates.First();
			}
		}

		private BrirelioXmlInputParams CreateInputParams()
		{
            string ersatzMeldungId = null;
            if (checkEditErsatzMeldung.Checked)
            {
                // The same 256u is stored as Uart below, so the ID lookup and the declaration use
                // one selection value.
                var decIdResult = GetLastUsedDecId(256u);
                if (decIdResult.IsError)
                {
                    NotificationHandler.ShowError(this, decIdResult.Error.Error);
                    return null;
                }
                ersatzMeldungId = decIdResult.Result;
            }

            // Both period bounds derive from Lohnlauf.Abrechnungsdatum, so the chosen data date
            // does not affect them; that date travels separately in BvgDataDate.
            return new BrirelioXmlInputParams(Lohnlauf.Abrechnungsdatum.FirstDayOfYear(), Lohnlauf.Abrechnungsdatum.LastDayOfMonth())
            {
                Is4Test = checkEditTestDatenQS.Checked,
                ErsatzMeldung = ersatzMeldungId,
                Uart = 256u,
                ReportDataType = ReportDataType.BVGData,
                ProPerson = false,
                BvgDataDate = GetSelectedDate()
            };
        }

		private Commons.OperationResult.Maybe<string, IErrorLog> GetLastUsedDecId(uint uart)
		{
			// A null or empty ID becomes a failure with an error log, so callers never receive an
			// empty replacement ID.
			var decId = _elmResultDao.GetLastUsedDecID((BrirelioAuswahl)uart);
			if (string.IsNullOrEmpty(decId))
			{
                return Commons.OperationResult.Maybe<string, IErrorLog>.CreateFailure(new ErrorLog(Resources.CannotFindAnySuccessfulllyTransmittedEntryInELMResultForTheGivenJahresmeldungSelection));
			}
			return Commons.OperationResult.Maybe<string, IErrorLog>.CreateSuccess(decId);
		}

        private DateTime? GetSelectedDate()
        {
            // Returns null when nothing is selected, and ValidateStep relies on this to require a
            // selection.
            return (DateTime?) lookUpEditDate.EditValue;
        }

        private void lookUpEditDate_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is DateTime date)
            {
                // Shows day and month with two digits and the year with four digits, separated by
                // dots; other values keep the default text.
                e.DisplayText = string.Format(@"{0:dd.MM.yyyy}", date);
            }
        }

        private void simpleButtonAddDate_Click(object sender, EventArgs e)
        {
            // The dialog starts at the first of January of Lohnlauf.Jahr.
            var dlg = new BvgDateEditDlg {Date = new DateTime(Lohnlauf.Jahr, 1,1)};
            if (dlg.ShowDialog(FormUtils.MainForm) == DialogResult.OK)
            {
                // The new date lives only in the in-memory list; the next LoadDates replaces that
                // list with the service's dates.
                _storedDates.Add(dlg.Date);
                lookUpEditDate.Properties.DataSource = _storedDates;
                lookUpEditDate.EditValue = dlg.Date;
            }
        }

        private void lookUpEditDate_EditValueChanged(object sender, EventArgs e)
        {
            // With the replacement option checked, every selection change repeats the ID lookup,
            // including its error message.
            NextButton.Enabled = ValidateStep();
        }
	}
}
