/*
 * Handler contract for one report parameter type: it edits a report, previews it on its own or
 * inside a SplitGroupPanel, builds an IBasisReport from a model, culture and parameters, and lists
 * a model's report languages.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using SM2.BIZ.Model;

namespace SM2.Reports.Handlers
{
    /// <summary>
    /// PAR is contravariant, so a handler for a base parameter type can be assigned to the
    /// interface for a derived type; PAR may only appear as input.
    /// </summary>
    public interface IReportHandler<in PAR>
    {
        void                                 EditReport        ( ReportModel model, Commons.ISupportedIndexedCulture ci, PAR reportParams );
        void                                 PreviewReport     ( ReportModel model, Commons.ISupportedIndexedCulture ci, PAR reportParams );
        void                                 PreviewReportMDI  ( SplitGroupPanel parent, ReportModel model, Commons.ISupportedIndexedCulture ci, PAR reportParams );
        IBasisReport                         CreateReport      ( SM2.BIZ.Model.ReportModel model, Commons.ISupportedIndexedCulture ci, PAR reportParams );
        List<Commons.ISupportedIndexedCulture>                    ReportLanguages   ( ReportModel model );
    }
}
