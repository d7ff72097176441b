/*
 * Produces output for the Brirelio report types and maps those types to selection values.
 * GenerateReport picks one report facade per ReportDataType, lets it write into a new MemoryStream
 * and returns the facade's name together with that stream. The Stream overload first wraps raw
 * input in a ViewgenDocument and then delegates to the document overload. ConvertUart is
 * independent of generation: it turns a report type into a uint taken from BrirelioAuswahl,
 * falling back to an OR-combination of several values when no case matches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Commons;
using Brirelio.Elm.Viewgen.Plugin.Report.Ahv.sd20200220;
using Brirelio.Elm.Viewgen.Plugin.Report.Ktg.sd20200220;
using Brirelio.Elm.Viewgen.Plugin.Report.Qst.sd20200220;
using Brirelio.Elm.Viewgen.Plugin.Report.Uvg.sd20200220;
using Brirelio.Elm.Viewgen.Plugin.Report.Uvgz.sd20200220;

namespace SM2.Dialogs.Report.brirelio
{
    /// <summary>
    /// Holds only static helpers and keeps no state, so calls do not affect one another.
    /// </summary>
    class SdReportUtils
    {
        /// <summary>
        /// The caller receives the stream without it being disposed here and owns it from then on.
        /// A report type without a facade case throws ArgumentOutOfRangeException before any output
        /// is written.
        /// </summary>
        public static (string name, MemoryStream data) GenerateReport(Brirelio.Elm.Viewgen.Shared.ViewgenDocument vd,
            ReportDataType reportType, List<string> args)
        {
            var reportData = new MemoryStream();
            Brirelio.Elm.Viewgen.Shared.AbstractReportFacade rc = null;

            // Each call builds a fresh facade, so no facade instance is shared between calls. A
            // report type handled here is generated only if it also has a case in this switch.
            switch (reportType)
            {
                case ReportDataType.Brirelio_AHVVersicherungsAusweis:
                    rc = new Brirelio.Elm.Viewgen.Plugin.Report.Ahv.sd20200220.AhvProofOfInsuranceReportFacade();
                    break;
                case ReportDataType.Brirelio_QSTELMUebersicht:
                    rc = new Brirelio.Elm.Viewgen.Plugin.Report.Qst.sd20200220.QstReportFacade();
                    break;
                case ReportDataType.Brirelio_AHVLohnbescheinigung:
                    rc = new Brirelio.Elm.Viewgen.Plugin.Report.Ahv.sd20200220.AhvReportFacade();
                    break;
                case ReportDataType.Brirelio_AHVLohnbescheinigungFreie:
                    rc = new Brirelio.Elm.Viewgen.Plugin.Report.Ahv.sd20200220.AhvFreeReportFacade();
                    break;
                case ReportDataType.Brirelio_UVG:
                    rc = new Brirelio.Elm.Viewgen.Plugin.Report.Uvg.sd20200220.UvgReportFacade();
                    break;
                case ReportDataType.Brirelio_UVGZ:
                    rc = new Brirelio.Elm.Viewgen.Plugin.Report.Uvgz.sd20200220.UvgzReportFacade();
                    break;
                case ReportDataType.Brirelio_NLA:
                    rc = new Brirelio.Elm.Viewgen.Plugin.Report.Tax.sd20200220.TaxAccountingReportFacade();
                    break;
                case ReportDataType.Brirelio_KTG:
                    rc = new Brirelio.Elm.Viewgen.Plugin.Report.Ktg.sd20200220.KtgReportFacade();
                    break;
                case ReportDataType.Brirelio_FAK:
                    rc = new Brirelio.Elm.Viewgen.Plugin.Report.Fak.sd20200220.FakReportFacade();
                    break;
                case ReportDataType.Brirelio_FakDetailed:
                    rc = new Brirelio.Elm.Viewgen.Plugin.Report.Fak.sd20200220.FakDetailedReportFacade();
                    break;
                case ReportDataType.Brirelio_Statistik:
                    rc = new Brirelio.Elm.Viewgen.Plugin.Report.Statistic.sd20200220.StatisticReportFacade();
                    break;
                case ReportDataType.Brirelio_QstResult:
                    rc = new Brirelio.Elm.Viewgen.Plugin.Report.Qst.sd20200220.QstResultReportFacade();
                    break;
                case ReportDataType.Brirelio_OwnershipRightDetail:
                    rc = new Brirelio.Elm.Viewgen.Plugin.Report.OwnershipRightDetail.sd20200220.ORDReportFacade();
                    break;
                case ReportDataType.Brirelio_TaxCrossborder:
                    rc = new Brirelio.Elm.Viewgen.Plugin.Report.TaxCrossborder.sd20200220.TaxCrossborderReportFacade();
                    break;

                // Throwing here guarantees that rc is non-null when Invoke runs below.
                default:
                    throw new ArgumentOutOfRangeException(nameof(reportType), reportType, null);
            }

            // The argument list is copied to an array for the facade. A null list fails here with
            // a NullReferenceException, after the facade has already been created.
            rc.Invoke(vd, args.ToArray(), reportData);

            // The stream is returned as the facade left it; its position is not reset in this
            // method.
            return (rc.GetName(), reportData);
        }

        public static (string name, MemoryStream data) GenerateReport(Stream reportData,
           ReportDataType reportType,
           List<string> args)
        {
            // The second argument is fixed text followed by the enum member name, so Brirelio_UVG
            // gives a value ending in "_Report_Brirelio_UVG".
            return GenerateReport(new Brirelio.Elm.Viewgen.Shared.ViewgenDocument(reportData,
                $"Obbenix_Payroll_Brirelio_Report_{reportType}"),
                reportType, args);
        }

        /// <summary>
        /// Several report types share one value: the three AHV types map to AHV, both FAK types to
        /// FAKNEW, and both QST types to QSTNEW.
        /// </summary>
        public static uint ConvertUart(ReportDataType reportType)
        {
            // Zero marks "no case matched"; Brirelio_OwnershipRightDetail, which has no case in
            // this switch, keeps it and therefore gets the combined value below.
            var returnValue = 0U;

            switch (reportType)
            {
                case ReportDataType.Brirelio_AHVLohnbescheinigung:
                case ReportDataType.Brirelio_AHVLohnbescheinigungFreie:
                case ReportDataType.Brirelio_AHVVersicherungsAusweis:
                    returnValue = Convert.ToUInt32(BrirelioAuswahl.AHV);
                    break;

                case ReportDataType.Brirelio_UVG:
                    returnValue = Convert.ToUInt32(BrirelioAuswahl.UVG);
                    break;

                case ReportDataType.Brirelio_UVGZ:
                    returnValue = Convert.ToUInt32(BrirelioAuswahl.UVGZ);
                    break;

                case ReportDataType.Brirelio_NLA:
                    returnValue = Convert.ToUInt32(BrirelioAuswahl.STEUER);
                    break;

                case ReportDataType.Brirelio_KTG:
                    returnValue = Convert.ToUInt32(BrirelioAuswahl.KTG);
                    break;

                case ReportDataType.Brirelio_FAK:
                case ReportDataType.Brirelio_FakDetailed:
                    returnValue = Convert.ToUInt32(BrirelioAuswahl.FAKNEW);
                    break;

                case ReportDataType.Brirelio_Statistik:
                    returnValue = Convert.ToUInt32(BrirelioAuswahl.STAT);
                    break;

                case ReportDataType.Brirelio_QSTELMUebersicht:
                case ReportDataType.Brirelio_QstResult:
                    returnValue = Convert.ToUInt32(BrirelioAuswahl.QSTNEW);
                    break;

                case ReportDataType.Brirelio_TaxCrossborder:
                    returnValue = Convert.ToUInt32(BrirelioAuswahl.TAC);
                    break;
            }

            // The values are joined with bitwise OR into a single uint. This set also includes QST
            // and FAK, which no single case above returns, so the fallback can carry values that
            // no individual report type maps to.
            if (returnValue == 0)
            {
                // default-Brirelio build
                returnValue = Convert.ToUInt32(BrirelioAuswahl.AHV) | Convert.ToUInt32(BrirelioAuswahl.FAKNEW)
                    | Convert.ToUInt32(BrirelioAuswahl.KTG) | Convert.ToUInt32(BrirelioAuswahl.STAT)
                    | Convert.ToUInt32(BrirelioAuswahl.QST) | Convert.ToUInt32(BrirelioAuswahl.UVG) | Convert.ToUInt32(BrirelioAuswahl.FAK);
            }

            return returnValue;
        }
    }
}
