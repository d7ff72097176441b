/*
 * Declares the state of a report filter store control: the names of stored inputs, the current
 * parameters and the report type, plus settable handlers for init, load, save and delete events.
 */
using System;
using System.Collections.Generic;
using Commons;
using Commons.API;

namespace CommonsUI.UserControls
{
    public interface IReportFilterStoreControl
    {
        List<string> StoredReportInput { get; set; }
        IReportParams ReportParams { get; set; }
        /// <summary>
        /// This is nullable, so a control can exist before any report type has been chosen.
        /// </summary>
        ReportDataType? ReportType { get; set; }

        EventHandler<GenericEventArgs<ReportFilterEventArgs>> InitEventHandler { get; set; }
        EventHandler<GenericEventArgs<ReportFilterEventArgs>> LoadEventHandler { get; set; }
        EventHandler<GenericEventArgs<ReportFilterEventArgs>> SaveEventHandler  { get; set; }
        EventHandler<GenericEventArgs<ReportFilterEventArgs>> DeleteEventHandler { get; set; }
    }
}
