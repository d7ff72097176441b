/*
 * Describes a report dialog to the code that drives it: the hosting XtraForm, the split panel and
 * PDF preview control, the language selector, a check box and two buttons, a hook that pushes new
 * report parameters, and an IsPdfReport flag.
 */
using CommonsUI.API;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using Payroll.Brirelio.ModelBuilder;
using SM2.BIZ.Model;

namespace SM2.Dialogs.Report
{
    public interface IReportDialog
    {
        /// <summary>
        /// SplitGroupPanel and LLPreviewControl can be replaced by callers; every other member is
        /// get-only.
        /// </summary>
        SplitGroupPanel       SplitGroupPanel        { get; set; }
        IPdfControl           LLPreviewControl       { get; set; }
        XtraForm              Form                   { get; }
        LanguageSelector      LanguageSelector       { get; }
        CheckEdit             CheckEditFavorit       { get; }
        SimpleButton          SimpleButtonDrucken    { get; }
        SimpleButton          SimpleButtonEdit       { get; }
        void                  UpdateParameters       ( Commons.API.IReportParams parameters );
        bool                  IsPdfReport            { get; }
    }

    /// <summary>
    /// Internal, unlike its public base, so only this assembly sees the extra model, input and
    /// storage members.
    /// </summary>
    interface IBrirelioReportDialog : IReportDialog
    {
        BrirelioXmlInputParams      GetInputParameters ();
        ReportModel                 GetModel           ();
        ReporFilterStorageControl   GetStorageControl  ();
    }

}
