using System;
using Commons;
using DevExpress.XtraEditors;
using SM2.BIZ.Reports.PdfReports;
using SM2.BIZ.Model;
using SM2.Dialogs.Report.old;
using SM2.Dialogs.Report.brirelio;
using SM2.Dialogs.Report.V2;
using SM2.Forms;
using SM2.Properties;

namespace SM2.Dialogs.Report
{
    internal class ReportTypeActionHandler
    {
        internal ReportTypeActionHandler()
        {
            
        }

        public void Handle(ReportModel model)
        {
            IReportDialog landscapeDialog= null;
            try
            {
                switch (model.ReportDataSource)
                {
                    //Stammdaten
                    case ReportDataType.AdressenListe:
                        landscapeDialog = new AdressenListeDialog(model);
                        break;

                    case ReportDataType.Lohnblatt:
                        landscapeDialog = new LohnblattDialog(model);
                        break;

                    case ReportDataType.AuszahlungsListe:
                        landscapeDialog = new AuszahlungsListeDialog(model);
                        break;

                    case ReportDataType.Kontostand:
                        landscapeDialog = new LohnkontoReportDialog(model);
                        break;

                    case ReportDataType.LohnkontoRekap:
                    case ReportDataType.LohnkontoRekapKst:
                        landscapeDialog = new LohnkontoRekapReportDialog(model);
                        break;

                    case ReportDataType.LohnbausteinSeLo:
                        landscapeDialog = new LseDialog(model);
                        break;

                    case ReportDataType.Personalstamm:
                        landscapeDialog = new PersonalstammDialog(model);
                        break;

                    case ReportDataType.Jubilaeum:
                        landscapeDialog = new JubilaeumDialog(model);
                        break;

                    case ReportDataType.Geburtstage:
                        landscapeDialog = new GeburtstageDialog(model);
                        break;

                    case ReportDataType.Lohnarten:
                        landscapeDialog = new LohnartenDialog(model);
                        break;

                    case ReportDataType.LoArtenKst:
                        landscapeDialog = new KstLoaDialog(model);
                        break;

                    case ReportDataType.VorArt:
                        landscapeDialog = new VorerfassungLohnartendDialog(model);
                        break;

                    //Buchungsjournale
                    case ReportDataType.VerbuchungsListeLohnarten:
                        landscapeDialog = new VerbuchungslisteDialog(model);
                        break;

                    case ReportDataType.FibuJournalOhneKst:
                        landscapeDialog = new FibuJournalOhneKstDialog(model);
                        break;

                    case ReportDataType.FibuJournalLA:
                        landscapeDialog = new FibuJournalNachLohnartenDialog(model);
                        break;

                    case ReportDataType.FibuJournalMitKst:
                        landscapeDialog = new FibuJournalMitKstDialog(model);
                        break;

                    case ReportDataType.FibuSaldo:
                        landscapeDialog = new FibuSaldoDialog(model);
                        break;

                    case ReportDataType.VerarbeitungsProtokoll:
                        landscapeDialog = new VerarbeitungsProtokollDialog(model);
                        break;

                    //Mutationen
                    case ReportDataType.MABeurteilung:
                        landscapeDialog = new LohnlaufJournalDialog(model);
                        break;
                    case ReportDataType.MAAustritte:
                        landscapeDialog = new LohnlaufJournalRekapDialog(model);
                        break;

                    case ReportDataType.DifferenzenListe:
                        landscapeDialog = new DifferenzenListeDialog(model);
                        break;

                    case ReportDataType.Vorerfassung:
                        landscapeDialog = new VorerfassungDialog(model);
                        break;

                    case ReportDataType.QstAbrechnung:
                    case ReportDataType.QstBestätigung:
                        landscapeDialog = new QstAbrechnungDialog(model);
                        break;

                    case ReportDataType.PkAbrechnung:
                    case ReportDataType.BvgAbrechnung:
                        landscapeDialog = new PkBvgAbrechnungDialog(model);
                        break;

                    //Listen
                    case ReportDataType.MaKontrollListeLoA:
                        landscapeDialog = new KontrolListeLohnausweisDialog(model);
                        break;
                    case ReportDataType.QStBestaetigung:
                        landscapeDialog = new V2.QstBestätigungDialog(model);
                        break;

                    //V2
                    //AdressenListe
                    case ReportDataType.AdressenListeV2:
                        landscapeDialog = new AdressenListeDialogV2(model);
                        break;

                    //ben. Lohnausweis
                    case ReportDataType.MaKontrollListeLoAV2:
                        landscapeDialog = new KontrolListeLohnausweisDialogV2(model);
                        break;

                    //Lohnblatt
                    case ReportDataType.LohnblattV2:
                        landscapeDialog = new LohnblattDialogV2(model);
                        break;

                    //Auzahlungsliste
                    case ReportDataType.AuszahlungsListeV2:
                        landscapeDialog = new AuszahlungsListeDialogV2(model);
                        break;

                    //Lohnkonto
                    case ReportDataType.KontostandV2:
                        landscapeDialog = new LohnkontoReportDialogV2(model);
                        break;

                    //Lohnkonto Rekap
                    case ReportDataType.LohnkontoRekapV2:
                    case ReportDataType.LohnkontoRekapKstV2:
                        landscapeDialog = new LohnkontoRekapReportDialogV2(model);
                        break;

                    case ReportDataType.LohnbausteinSeLoV2:
                        landscapeDialog = new LseDialogV2(model);
                        break;

                    case ReportDataType.PersonalstammV2:
                        landscapeDialog = new PersonalstammDialogV2(model);
                        break;

                    case ReportDataType.JubilaeumV2:
                        landscapeDialog = new JubilaeumDialogV2(model);
                        break;

                    case ReportDataType.GeburtstageV2:
                        landscapeDialog = new GeburtstageDialogV2(model);
                        break;

                    case ReportDataType.LohnartenV2:
                        landscapeDialog = new LohnartenDialogV2(model);
                        break;

                    case ReportDataType.LoArtenKstV2:
                    case ReportDataType.LoArtenKstMaV2:
                    case ReportDataType.LoArtenKstRekapV2:
                        landscapeDialog = new KstLoaDialogV2(model);
                        break;

                    //Buchungsjournale
                    case ReportDataType.VerbuchungsListeLohnartenV2:
                        landscapeDialog = new VerbuchungslisteDialogV2(model);
                        break;

                    case ReportDataType.FibuJournalOhneKstV2:
                        landscapeDialog = new FibuJournalOhneKstDialogV2(model);
                        break;

                    case ReportDataType.FibuJournalLAV2:
                    case ReportDataType.FibuJournalLAPeriodeV2:
                        landscapeDialog = new FibuJournalNachLohnartenDialogV2(model);
                        break;

                    case ReportDataType.FibuJournalMitKstV2:
                    case ReportDataType.FibuJournalMitKstPeriodeV2:
                        landscapeDialog = new FibuJournalMitKstDialogV2(model);
                        break;

                    case ReportDataType.FibuSaldoV2:
                        landscapeDialog = new FibuSaldoDialogV2(model);
                        break;

                    //Mutationen
                    case ReportDataType.MABeurteilungV2:
                        landscapeDialog = new LohnlaufJournalDialogV2(model);
                        break;
                    case ReportDataType.MAAustritteV2:
                        landscapeDialog = new LohnlaufJournalRekapDialogV2(model);
                        break;

                    case ReportDataType.DifferenzenListeV2:
                        landscapeDialog = new DifferenzenListeDialogV2(model);
                        break;

                    case ReportDataType.VorerfassungV2:
                        landscapeDialog = new VorerfassungDialogV2(model);
                        break;

                    case ReportDataType.QstAbrechnungV2:
                        landscapeDialog = new QstAbrechnungDialogV2(model);
                        break;

                    case ReportDataType.PkAbrechnungV2:
                    case ReportDataType.BvgAbrechnungV2:
                        landscapeDialog = new PkBvgAbrechnungDialogV2(model);
                        break;

                    case ReportDataType.QstBestätigungV2:
                        landscapeDialog = new QstAbrechnungDialogV2(model);
                        break;

                    //Brirelio
                    case ReportDataType.BrireLioQSTUebersicht:
                        landscapeDialog = new BrirelioQSTUbersichtDialog(model);
                        break;
                    case ReportDataType.BrireLioAHVAusweis:
                        landscapeDialog = new SwissdedAHVAusweisDialog(model);
                        break;
                    case ReportDataType.Brirelio_FAK:
                        landscapeDialog = new BrirelioFAKDialog(model);
                        break;
                    case ReportDataType.Brirelio_NLA:
                        landscapeDialog = new BrirelioNLADialog(model);
                        break;
                    case ReportDataType.BrireLioCommon:
                    case ReportDataType.Brirelio_AHV:
                    case ReportDataType.Brirelio_ALV:
                    case ReportDataType.Brirelio_UVG:
                    case ReportDataType.Brirelio_UVGZ:
                    case ReportDataType.Brirelio_KTG:
                    case ReportDataType.Brirelio_BVG:
                    case ReportDataType.Brirelio_QST:
                    case ReportDataType.Brirelio_BFS:
                    case ReportDataType.Brirelio_Statistik:
                    case ReportDataType.Brirelio_Kontrollliste:
                        landscapeDialog = new BrirelioCommonDialog(model);
                        break;
                    case ReportDataType.VorerfassungLohnartenV2:
                        landscapeDialog = new VorerfassungLohnartendDialog(model);
                        break;
                    case ReportDataType.KurzarbeitEntschädigung:
                        landscapeDialog = new KurzarbeitEntschädigungDialog(model);
                        break;
                    case ReportDataType.KurzarbeitEntschädigungV2:
                        landscapeDialog = new KurzarbeitEntschädigungDialogV2(model);
                        break;
                    case ReportDataType.None:
                        break;
                    default:
                        XtraMessageBox.Show(Resources.ReportTreeModel_ReportTreeModel_Es_wurde_keine_Information_über_die_Datenquelle_gefunden,"Info",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
                        break;
                }
                if (landscapeDialog != null)
                {
                    if (landscapeDialog.IsPdfReport)
                    {
                        PdfReportContainerForm reportContainerForm = new PdfReportContainerForm();
                        landscapeDialog.LLPreviewControl = reportContainerForm.GetReportPreviewPanel();
                        reportContainerForm.AddReportInputs(landscapeDialog);
                        reportContainerForm.OpenAsMDI();
                    }
                    else
                    {
                        ReportContainerForm reportContainerForm = new ReportContainerForm();
                        landscapeDialog.SplitGroupPanel = reportContainerForm.GetReportPreviewPanel();
                        reportContainerForm.AddReportInputs(landscapeDialog);
                        reportContainerForm.OpenAsMDI();
                    }
                }
            }
            catch (Exception e)
            {
                throw new Commons.Exceptions.ManagedException(string.Format(Resources.ReportTypeActionHandler_Handle_Fehler_beim_Report_öffnen__0_, e.Message), e);
            }
        }
    }
}
