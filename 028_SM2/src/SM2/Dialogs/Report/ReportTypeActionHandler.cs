/*
 * Turns a chosen report type into an open report window. Handle reads the model's ReportDataSource
 * and builds the matching input dialog, passing it the same model. It then hosts that dialog in a
 * container form opened as an MDI child. Dialogs whose IsPdfReport is true go into a
 * PdfReportContainerForm and get its preview panel through LLPreviewControl. All others go into a
 * ReportContainerForm and get its panel through SplitGroupPanel. A type without a case shows a
 * message box and opens nothing, and any failure along the way is rethrown as a ManagedException.
 */
using System;
using Commons;
using DevExpress.XtraEditors;
using SM2.BIZ.Model;
using SM2.Dialogs.Report.old;
using SM2.Dialogs.Report.brirelio;
using SM2.Dialogs.Report.V2;
using SM2.Forms;
using SM2.Properties;

namespace SM2.Dialogs.Report
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of Handle calls.
    /// </summary>
    internal class ReportTypeActionHandler
    {
        internal ReportTypeActionHandler()
        {
            
        }

        /// <summary>
        /// The model goes unchanged into the dialog constructor, so the dialog receives the whole
        /// report selection and not only its type. The visible result is either an opened container
        /// window or, for an unknown type, an information box.
        /// </summary>
        public void Handle(ReportModel model)
        {
            // Starts as null so that the Keine and default cases, which assign nothing, skip the
            // container step after the switch.
            IReportDialog landscapeDialog= null;
            try
            {
                // Each case builds one dialog. Where several enum values share a case, the shared
                // dialog still gets the model, whose ReportDataSource keeps the exact value that
                // was chosen.
                switch (model.ReportDataSource)
                {
                    //Stammdaten
                    case ReportDataType.AdressListe:
                        landscapeDialog = new AdressenListeDialog(model);
                        break;

                    case ReportDataType.LohnblattPerson:
                        landscapeDialog = new LohnblattDialog(model);
                        break;

                    case ReportDataType.Auszahlungsliste:
                        landscapeDialog = new AuszahlungsListeDialog(model);
                        break;

                    case ReportDataType.LohnkontoPerson:
                        landscapeDialog = new LohnkontoReportDialog(model);
                        break;

                    case ReportDataType.LohnkontoPersonRekap:
                        landscapeDialog = new LohnkontoRekapReportDialog(model);
                        break;

                    case ReportDataType.LSE:
                        landscapeDialog = new LseDialog(model);
                        break;

                    case ReportDataType.PersonalStamm:
                        landscapeDialog = new PersonalstammDialog(model);
                        break;

                    case ReportDataType.JubilaeumsListe:
                        landscapeDialog = new JubilaeumDialog(model);
                        break;

                    case ReportDataType.GeburtstagsListe:
                        landscapeDialog = new GeburtstageDialog(model);
                        break;

                    case ReportDataType.LohnartenListe:
                        landscapeDialog = new LohnartenDialog(model);
                        break;

                    case ReportDataType.FIBUKstLoa:
                        landscapeDialog = new KstLoaDialog(model);
                        break;

                    case ReportDataType.VorerfassungLohnarten:
                        landscapeDialog = new VorerfassungLohnartendDialog(model);
                        break;

                    //Buchungsjournale
                    case ReportDataType.LohnartenRekap:
                        landscapeDialog = new VerbuchungslisteDialog(model);
                        break;

                    case ReportDataType.FIBUDetailohneKST:
                        landscapeDialog = new FibuJournalOhneKstDialog(model);
                        break;

                    case ReportDataType.FIBUDetail:
                        landscapeDialog = new FibuJournalNachLohnartenDialog(model);
                        break;

                    case ReportDataType.FIBUDetailmitKST_S3S4:
                        landscapeDialog = new FibuJournalMitKstDialog(model);
                        break;

                    case ReportDataType.FIBUSaldo:
                        landscapeDialog = new FibuSaldoDialog(model);
                        break;

                    case ReportDataType.VerarbeitungsProtokoll:
                        landscapeDialog = new VerarbeitungsProtokollDialog(model);
                        break;

                    //Mutationen
                    case ReportDataType.LohnlaufJournal:
                        landscapeDialog = new LohnlaufJournalDialog(model);
                        break;
                    case ReportDataType.LohnlaufJournalRekap:
                        landscapeDialog = new LohnlaufJournalRekapDialog(model);
                        break;

                    case ReportDataType.DifferenzenListe:
                        landscapeDialog = new DifferenzenListeDialog(model);
                        break;

                    case ReportDataType.Vorerfassung:
                        landscapeDialog = new VorerfassungDialog(model);
                        break;

                    case ReportDataType.QSTAbrechnungRekap:
                        landscapeDialog = new QstAbrechnungDialog(model);
                        break;

                    // PK and BVG statements open the same dialog; the dialog can tell them apart
                    // only through the model it receives.
                    case ReportDataType.PKAbrechnung:
                    case ReportDataType.BVGAbrechnung:
                        landscapeDialog = new PkBvgAbrechnungDialog(model);
                        break;

                    //Listen
                    case ReportDataType.KontrollisteLohnausweis:
                        landscapeDialog = new KontrolListeLohnausweisDialog(model);
                        break;
                    // Qualified with V2 so that the class from SM2.Dialogs.Report.V2 is chosen
                    // even though the old namespace is imported too.
                    case ReportDataType.QSTBestätigung:
                        landscapeDialog = new V2.QstBestätigungDialog(model);
                        break;

                    //V2
                    //AdressenListe
                    case ReportDataType.AdressListeV2:
                        // Most V2 cases pair with an earlier case but construct a separate V2
                        // dialog class, so the two variants of a report open different forms.
                        landscapeDialog = new AdressenListeDialogV2(model);
                        break;

                    //ben. Lohnausweis
                    case ReportDataType.KontrollisteLohnausweisV2:
                        landscapeDialog = new KontrolListeLohnausweisDialogV2(model);
                        break;

                    //Lohnblatt
                    case ReportDataType.LohnblattPersonV2:
                        landscapeDialog = new LohnblattDialogV2(model);
                        break;

                    //Auzahlungsliste
                    case ReportDataType.AuszahlungslisteV2:
                        landscapeDialog = new AuszahlungsListeDialogV2(model);
                        break;

                    //Lohnkonto
                    case ReportDataType.LohnkontoPersonV2:
                        landscapeDialog = new LohnkontoReportDialogV2(model);
                        break;

                    //Lohnkonto Rekap
                    case ReportDataType.LohnkontoPersonRekapV2:
                        landscapeDialog = new LohnkontoRekapReportDialogV2(model);
                        break;

                    case ReportDataType.LSEV2:
                        landscapeDialog = new LseDialogV2(model);
                        break;

                    case ReportDataType.PersonalStammV2:
                        landscapeDialog = new PersonalstammDialogV2(model);
                        break;

                    case ReportDataType.JubilaeumsListeV2:
                        landscapeDialog = new JubilaeumDialogV2(model);
                        break;

                    case ReportDataType.GeburtstagsListeV2:
                        landscapeDialog = new GeburtstageDialogV2(model);
                        break;

                    case ReportDataType.LohnartenListeV2:
                        landscapeDialog = new LohnartenDialogV2(model);
                        break;

                    // Three FIBU cost views share KstLoaDialogV2. The exact view chosen travels in
                    // model.ReportDataSource.
                    case ReportDataType.FIBUKostenProKstLoaV2:
                    case ReportDataType.FIBUKostenProPersV2:
                    case ReportDataType.FIBUKostenProKstKstV2:
                        landscapeDialog = new KstLoaDialogV2(model);
                        break;

                    //Buchungsjournale
                    case ReportDataType.LohnartenRekapV2:
                        landscapeDialog = new VerbuchungslisteDialogV2(model);
                        break;

                    case ReportDataType.FIBUDetailohneKSTV2:
                        landscapeDialog = new FibuJournalOhneKstDialogV2(model);
                        break;

                    // Both journal variants share one V2 dialog, again distinguished only by the
                    // model's ReportDataSource.
                    case ReportDataType.FIBUJournalNachLoaV2:
                    case ReportDataType.FIBUBebuDetailV2:
                        landscapeDialog = new FibuJournalNachLohnartenDialogV2(model);
                        break;

                    // The plain and the KSTR cost-centre journals open the same V2 dialog.
                    case ReportDataType.FIBUDetailmitKST_V2:
                    case ReportDataType.FIBUDetailmitKST_KSTR_V2:
                        landscapeDialog = new FibuJournalMitKstDialogV2(model);
                        break;

                    case ReportDataType.FIBUSaldoV2:
                        landscapeDialog = new FibuSaldoDialogV2(model);
                        break;

                    //Mutationen
                    case ReportDataType.LohnlaufJournalV2:
                        landscapeDialog = new LohnlaufJournalDialogV2(model);
                        break;
                    case ReportDataType.LohnlaufJournalRekapV2:
                        landscapeDialog = new LohnlaufJournalRekapDialogV2(model);
                        break;

                    case ReportDataType.DifferenzenListeV2:
                        landscapeDialog = new DifferenzenListeDialogV2(model);
                        break;

                    case ReportDataType.VorerfassungV2:
                        landscapeDialog = new VorerfassungDialogV2(model);
                        break;

                    case ReportDataType.QSTAbrechnungRekapV2:
                        landscapeDialog = new QstAbrechnungDialogV2(model);
                        break;

                    case ReportDataType.PKAbrechnungV2:
                    case ReportDataType.BVGAbrechnungV2:
                        landscapeDialog = new PkBvgAbrechnungDialogV2(model);
                        break;

                    //Brirelio
                    case ReportDataType.Brirelio_QSTELMUebersicht:
                        landscapeDialog = new BrirelioQSTUbersichtDialog(model);
                        break;
                    case ReportDataType.Brirelio_AHVVersicherungsAusweis:
                        landscapeDialog = new SwissdedAHVAusweisDialog(model);
                        break;
                    case ReportDataType.Brirelio_FAK:
                        landscapeDialog = new BrirelioFAKDialog(model);
                        break;
                    case ReportDataType.Brirelio_NLA:
                        landscapeDialog = new BrirelioNLADialog(model);
                        break;
                    // Six Brirelio types share BrirelioCommonDialog rather than having a case of
                    // their own dialog. Adding a seventh here makes it open the same form.
                    case ReportDataType.Brirelio_AHVLohnbescheinigung:
                    case ReportDataType.Brirelio_AHVLohnbescheinigungFreie:
                    case ReportDataType.Brirelio_UVG:
                    case ReportDataType.Brirelio_UVGZ:
                    case ReportDataType.Brirelio_KTG:
                    case ReportDataType.Brirelio_Statistik:
                        landscapeDialog = new BrirelioCommonDialog(model);
                        break;
                    case ReportDataType.VorerfassungLohnartenV2:
                        landscapeDialog = new VorerfassungLohnartendDialog(model);
                        break;
                    case ReportDataType.KurzarbeitEntschädigung:
                        // KurzarbeitEntschädigungDialog returns false from IsPdfReport, so it ends
                        // up in a ReportContainerForm with its SplitGroupPanel set.
                        landscapeDialog = new KurzarbeitEntschädigungDialog(model);
                        break;
                    case ReportDataType.KurzarbeitEntschädigungV2:
                        landscapeDialog = new KurzarbeitEntschädigungDialogV2(model);
                        break;
                    // Keine assigns no dialog and shows no message, so Handle returns quietly
                    // without opening a window.
                    case ReportDataType.Keine:
                        break;
                    default:
                        // Any value without a case, including enum members added later, lands
                        // here. It shows an information box and leaves the dialog null, so no
                        // window opens and no exception is thrown.
                        XtraMessageBox.Show(Resources.ReportTreeModel_ReportTreeModel_Es_wurde_keine_Information_über_die_Datenquelle_gefunden,"Info",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
                        break;
                }
                // Null here means Keine or an unhandled type; both end Handle without opening
                // anything.
                if (landscapeDialog != null)
                {
                    // IsPdfReport picks both the container class and which preview property of the
                    // dialog is set. The other property is not assigned in this method.
                    if (landscapeDialog.IsPdfReport)
                    {
                        PdfReportContainerForm reportContainerForm = new PdfReportContainerForm();
                        // The panel is handed to the dialog before AddReportInputs, so the dialog
                        // already holds its preview target when the container takes it in.
                        landscapeDialog.LLPreviewControl = reportContainerForm.GetReportPreviewPanel();
                        reportContainerForm.AddReportInputs(landscapeDialog);
                        // Opening comes last, after the dialog is wired into the container.
                        reportContainerForm.OpenAsMDI();
                    }
                    else
                    {
                        ReportContainerForm reportContainerForm = new ReportContainerForm();
                        // Non-PDF dialogs receive the container's panel as a SplitGroupPanel
                        // instead of an IPdfControl.
                        landscapeDialog.SplitGroupPanel = reportContainerForm.GetReportPreviewPanel();
                        reportContainerForm.AddReportInputs(landscapeDialog);
                        reportContainerForm.OpenAsMDI();
                    }
                }
            }
            catch (Exception e)
            {
                // Catches failures from dialog constructors, the message box and the container
                // calls alike. They are rethrown as one ManagedException whose text is the
                // resource message with e.Message filled in by string.Format. The original
                // exception is kept as the inner exception.
                throw new Commons.Exceptions.ManagedException(string.Format(Resources.ReportTypeActionHandler_Handle_Fehler_beim_Report_öffnen__0_, e.Message), e);
            }
        }
    }
}
