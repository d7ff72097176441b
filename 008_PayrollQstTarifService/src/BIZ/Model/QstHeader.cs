/*
 * Plain mutable holder for the canton, SSL, creation time and record count of a rate-file header.
 */
using System;
using Payroll.QstTarifService.API.Model;

namespace Payroll.QstTarifService.BIZ.Model
{
  internal class QstHeader : IQstHeader
  {
    public string Kanton { get; set; }

    public string SSL { get; set; }

    public DateTime Erstellungsdatum { get; set; }

    public int NrOfRecords { get; set; }
  }
}
