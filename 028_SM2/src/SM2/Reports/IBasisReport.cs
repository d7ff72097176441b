/*
 * Report contract built on IReport that holds a ReportModel and its ParameterCollection. The setup
 * methods SetInputParams, SetDataSource, SetReportData, SetSubreportDataSource, ChangeLanguage and
 * ReloadLayout each return an IBasisReport, so setup can be written as one chain. Output comes
 * through CreateReport, Preview, PreviewMDI, Edit and two ExportToPdf overloads.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

using CommonsUI;
using Commons;
using DevExpress.XtraReports.Parameters;
using Payroll.Model;
using SM2.BIZ.Model;

namespace SM2.Reports
{
    public interface IBasisReport : Commons.API.Model.Reports.IReport
    {
        ReportModel                   ReportModel           { get; }
        /// <summary>
        /// The condition comes as a delegate rather than a bool, so it can be evaluated later than
        /// this call.
        /// </summary>
        IBasisReport                  SetSubreportDataSource( Func<bool> condition, string subreportName, DevExpress.XtraReports.UI.XtraReport datasource );
        ParameterCollection           Parameters            { get; }
        IBasisReport                  SetInputParams        ( Parameter[] inputParams );
        /// <summary>
        /// The data source comes as a function of the parameters and the model, not as a value, so
        /// it can be computed from both.
        /// </summary>
        IBasisReport                  SetDataSource         ( Func<ParameterCollection, ReportModel, object> datasourceFunction );
        IBasisReport                  SetReportData         ( object reportData );
        void                          Preview               ();
        void                          PreviewMDI            ( DevExpress.XtraEditors.SplitGroupPanel parent );
        void                          Edit                  ();
        /// <summary>
        /// One overload writes to a file path; the other writes to a caller's stream with explicit
        /// PdfExportOptions.
        /// </summary>
        void                          ExportToPdf           ( string fullpath );
        void                          ExportToPdf           ( System.IO.Stream stream, DevExpress.XtraPrinting.PdfExportOptions options );
        void                          CreateReport          ();
        IBasisReport                  ChangeLanguage        ( Commons.ISupportedIndexedCulture ci );
        List<Commons.ISupportedIndexedCulture>     SupportedCultures     ();
        IBasisReport                  ReloadLayout          ();
    }
}
