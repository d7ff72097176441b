/*
 * Exposes a report job row from the ReportJob table to COM, mapping ID and Name onto
 * TzReportCollectionFilter columns.
 */
using System;
using System.Runtime.InteropServices;
using IxtaVik;

namespace DradaVel
{
  [Guid("4F6B67C4-DD5D-425C-A881-0E912B26DBB2")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public class ReportJob : IxtaVik.TzDataRow, IReportJob
  {
    public ReportJob() : base(IxtaVik.TzTable.ReportJob)
    {
    }

    /// <summary>
    /// ID is an explicit interface member, so callers reach it only through IReportJob.
    /// </summary>
    int IReportJob.ID
    {
      get { return this[IxtaVik.TzReportCollectionFilter.DataKey].IntValue; }
      set { this[IxtaVik.TzReportCollectionFilter.DataKey].Value = value; }
    }

    public string Name
    {
      get { return this[IxtaVik.TzReportCollectionFilter.Name].StringTrimValue; }
      set { this[IxtaVik.TzReportCollectionFilter.Name].Value = value; }
    }
  }
}
