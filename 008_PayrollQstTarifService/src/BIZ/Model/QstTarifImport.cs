/*
 * Plain model of one import header, built by GetLastUpdates from the stored header of each year.
 * ToString shows the id and the import date without its time.
 */
using System;
using Payroll.QstTarifService.API.Model;

namespace Payroll.QstTarifService.BIZ.Model;

public class QstTarifImport : IQstTarifImport
{
  /// <summary>Gets or sets the primary key id.</summary>
  public int? Id { get; set; }

  public DateTime CreatedOn { get; set; }

  public DateTime? UpdatedOn { get; set; }

  public int? CreatedBy { get; set; }

  public int? UpdatedBy { get; set; }

  public DateTime ImportDate { get; set; }

  public string Filename { get; set; }

  public int Year { get; set; }

  public override string ToString()
  {
    return $"QstTarifImport[Id:{Id}, Import:{ImportDate:dd.MM.yyyy}]";
  }
}
