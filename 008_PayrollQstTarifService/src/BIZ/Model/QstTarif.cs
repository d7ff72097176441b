/*
 * Plain model of one withholding-tax rate row. QstTarifService creates and fills it when mapping
 * XPO rows for lookups and canton lists. All properties are settable. ToString shows only Id and
 * Kanton, so a logged rate omits its code, income and amounts.
 */
using System;
using Payroll.QstTarifService.API.Model;

namespace Payroll.QstTarifService.BIZ.Model;

public class QstTarif : IQstTarif
{
  /// <summary>Gets or sets the primary key id.</summary>
  public int? Id { get; set; }

  public DateTime CreatedOn { get; set; }

  public DateTime? UpdatedOn { get; set; }

  public int? CreatedBy { get; set; }

  public int? UpdatedBy { get; set; }

  public string Recordart { get; set; }

  public string Transaktionsart { get; set; }

  public string Kanton { get; set; }

  public string Qstcode { get; set; }

  public DateTime Gültigab { get; set; }

  public double Einkommenab { get; set; }

  public double Schritt { get; set; }

  public string Geschlecht { get; set; }

  public int Anzkinder { get; set; }

  public double Steuerfr { get; set; }

  public double Steuerpr { get; set; }

  public string Status { get; set; }

  public int Year { get; set; }

  public override string ToString()
  {
    return $"QstTarif[Id:{Id}, Kanton:{Kanton}]";
  }
}
