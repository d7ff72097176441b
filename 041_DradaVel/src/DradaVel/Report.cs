/*
 * Exposes a report row from the Report table to COM and decides which filter object the report
 * needs. CreateReportFilter looks up the attribute for the row's Type and maps its settings type
 * to one of three filter classes.
 */
using System;


using IxtaVik;

using System.Runtime.InteropServices;

namespace DradaVel
{
  [Guid("7F1EF599-2BB3-4BE8-82EF-8057EBA50385")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public class Report : IxtaVik.TzDataRow, IReport
  {

    /// <summary>
    /// Passes TzTable.Report to the base row, which the indexer calls below use to reach this
    /// table's columns.
    /// </summary>
    public Report()  : base(IxtaVik.TzTable.Report)
    {           
    }

    public System.Guid ID
    {
      get { return this[IxtaVik.TzReportFilter.ID].GuidValue; }
      set { this[IxtaVik.TzReportFilter.ID].Value = value; }
    }

    public string Name
    {
      get { return this[IxtaVik.TzReportFrnFilter.ID].StringTrimValue; }
      set { this[IxtaVik.TzReportFrnFilter.ID].Value = value; }
    }

    public int Type
    {
      get { return this[IxtaVik.TzReportFilter.Type].IntValue; }
      set { this[IxtaVik.TzReportFilter.Type].Value = value; }
    }

    public IReportFilter CreateReportFilter()
    {
      // Type is stored as an int and cast to TzReportType for the lookup, and a null attribute
      // falls back to the plain ReportFilter.
      TzReportAttribute att = TzAttributProvider.GetAttribute<TzReportAttribute>((TzReportType)this.Type);
      if (att == null)
        return new ReportFilter();

      // Ten chart-of-accounts settings types share COABasedReportFilter, so TwoChartAccounts
      // yields one. COAGenericTwoReports gets its own class, and any other settings type gets a
      // plain ReportFilter.
      switch (att.ReportSettingsType)
      {
        case TzReportSettingsType.ChartAccountDimension:
        case TzReportSettingsType.ChartAccountDimensionBalance:
        case TzReportSettingsType.ChartAccountDimensionDimension:
        case TzReportSettingsType.chartAccountDimensionBalanceDimension:
        case TzReportSettingsType.TwoChartAccounts:
        case TzReportSettingsType.TwoChartAccountsAndRanges:
        case TzReportSettingsType.OneChartAccountAndDimension:
        case TzReportSettingsType.OneChartAccountAndDimensions:
        case TzReportSettingsType.TwoChartAccountsAndColumns:
        case TzReportSettingsType.TwoChartAccountsAndColumnsRanges:
          return new COABasedReportFilter();
        case TzReportSettingsType.COAGenericTwoReports:
          return new COAGenericReportFilter();
        default:
          return new ReportFilter();
      }

    }




  }
}
