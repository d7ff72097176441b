using Commons;
using Commons.API;
using System;
using System.Collections.Generic;

namespace CommonsUI.UserControls;

/// <summary>
/// interface for a user control with the implementation for storing report filter values
/// </summary>
public interface IReportFilterStoreControl
{
    /// <summary>
    /// Gets or sets a list of report names for which filter values are stored
    /// </summary>
    List<string> StoredReportInput { get; set; }
    
    /// <summary>
    /// Gets or sets the report parameter object which contains the report filters
    /// </summary>
    IReportParams ReportParams { get; set; }

    /// <summary>
    /// Gets or sets the type of report
    /// </summary>
    ReportDataType? ReportType { get; set; }

    /// <summary>
    /// Gets or sets the event to init report parameters
    /// </summary>
    EventHandler<GenericEventArgs<ReportFilterEventArgs>>? InitEventHandler { get; set; }

    /// <summary>
    /// Gets or sets the event to load report filter values
    /// </summary>
    EventHandler<GenericEventArgs<ReportFilterEventArgs>>? LoadEventHandler { get; set; }

    /// <summary>
    /// Gets or sets the event to save report filter values
    /// </summary>
    EventHandler<GenericEventArgs<ReportFilterEventArgs>>? SaveEventHandler { get; set; }

    /// <summary>
    /// Gets or sets the event to delete a stored report filter value
    /// </summary>
    EventHandler<GenericEventArgs<ReportFilterEventArgs>>? DeleteEventHandler { get; set; }
}
