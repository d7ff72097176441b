/*
 * Contract for one import header: when it was imported, from which source, and for which year.
 */
using Commons.API.Model;
using System;

namespace Payroll.QstTarifService.API.Model;

public interface IQstTarifImport : IModel
{
  public DateTime ImportDate { get; set; }

  public string Filename { get; set; }

  public int Year { get; set; }
}
