/*
 * Dialog that gathers the input for the per-person pay sheet report. It collects a pay run and a
 * set of employees, optional filters for pay status, place and department, and two check-box
 * flags. The constructor wires a ReportDialogDelegate with an input factory and a validator that
 * requires at least one employee. On Load, InitUI gets the form and the filter-storage control,
 * and then the pay run, the place list and the employee default are filled in. UpdateParameters
 * restores every control from a stored input; the language is not restored because the factory
 * reads it from the current culture.
 */
using System;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using SM2.UserControls;
using Commons;
using Commons.API;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;

namespace SM2.Dialogs.Report.old
{
    public partial class LohnblattDialog : XtraForm, IReportDialog
    {
        #region Felder

        readonly CommonsUI.Controllers.MouseScrollController _mouseController;

        private readonly ReportDialogDelegate<OldBaseReportInput> _delegate;

        /// <summary>
        /// Resolved through the Bootstrapper container while the form is being constructed, because
        /// field initializers run before the constructor body. Only the Load handler uses it, to
        /// fill the place selector.
        /// </summary>
        private readonly Stelle _stelleDao = Bootstrapper.GetInstance<Stelle>();

        #endregion

        #region Konstruktoren

        internal LohnblattDialog(ReportModel model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            simpleButtonEdit.Visible = false;
            // The factory receives the main form but does not use it. Each filter selector with no
            // selection yields null through ?.; for example, no department picked gives
            // AbteilungKey = null. The employee list and both check boxes are copied as they are.
            _delegate = new ReportDialogDelegate<OldBaseReportInput>
                            (new LohnblattReportHandler(),
                             model,
                             mainForm => new OldBaseReportInput
                             {
                                 Lohnlauf = xtraUserControlLL1.GetValue(),
                                 MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                                 VorMonatBeachten = checkEditVorMonatBeachten.Checked,
                                 LohnstatusNr = lohnstatusSelector1.Selected?.lohncodenr,
                                 PlzOrtKey = ortschaftSelector1.Selected?.key_plzortnr,
                                 AbteilungKey = abteilungSelector1.Selected?.key_abteilung,
                                 NurMitAuszahlung = checkEditNurMitAuszahlung.Checked,
                                 Language = CultureInfoProvider.GetCurrent().Language
                             },
                             () =>
                             {
                                 // Clearing the error first removes a message left by an earlier
                                 // failed check. Example: 0 employees checked sets the resource
                                 // text and returns false; 1 or more returns true.
                                 mitarbeiterSelectorMulti1.ErrorText = null;
                                 if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                                 {
                                     mitarbeiterSelectorMulti1.ErrorText =
                                         Resources.Allgemein_BitteAuswählen;
                                     return false;
                                 }
                                 return true;
                             });
            // Sets the stored-filter category on the storage control before Load passes that
            // control to InitUI.
            reportFilterStorageControl1.ReportType = ReportDataType.LohnblattPerson;
        }

        #endregion

        #region Properties

        #region IReportDialog Members

        public bool IsPdfReport
        {
            get { return false; }
        }

        public IPdfControl LLPreviewControl { get; set; }

        public SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form
        {
            get { return this; }
        }

        public LanguageSelector LanguageSelector
        {
            // The dialog has no language selector, so code that reads this property gets null. The
            // report language comes from CultureInfoProvider.GetCurrent in the factory.
            get { return null; }
        }

        public CheckEdit CheckEditFavorit
        {
            get { return checkEditFavorit; }
        }

        public SimpleButton SimpleButtonDrucken
        {
            get { return simpleButtonDrucken; }
        }

        public SimpleButton SimpleButtonEdit
        {
            get { return simpleButtonEdit; }
        }

        #endregion

        #endregion

        #region Methoden zum Belegen der Felder

        public void UpdateParameters(IReportParams parameters)
        {
            // A null argument gives null and fails on the next line. A parameter object of another
            // type makes the cast throw.
            var p = (OldBaseReportInput) parameters;
            xtraUserControlLL1.SetValue(p.Lohnlauf);
            mitarbeiterSelectorMulti1.SetSelected(p.MitarbeiterList);
            checkEditVorMonatBeachten.Checked = p.VorMonatBeachten;
            // The three filter keys can be null, so a stored input saved without these filters
            // passes null straight back into the selectors.
            lohnstatusSelector1.SetSelected(p.LohnstatusNr);
            ortschaftSelector1.SetSelected(p.PlzOrtKey);
            abteilungSelector1.SetSelected(p.AbteilungKey);
            checkEditNurMitAuszahlung.Checked = p.NurMitAuszahlung;
        }

        #endregion

        #region EventhandlerMethoden
        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Lets the designer open the form without calling InitUI or resolving data.
            if (DesignMode)
            {
                return;
            }
            _delegate.InitUI(this, reportFilterStorageControl1);
            // Runs after InitUI. It preselects the current pay run, loads the place list from the
            // Stelle data, and applies the employee default.
            xtraUserControlLL1.SetValue(SM2.BIZ.Lohnlauf.AktuellerKey);
            ortschaftSelector1.Ortschaften = _stelleDao.GetStelleOrtschaften();
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }
        #endregion
    }
}
