/*
 * Contract for one rate row as read from the rate file. Each row applies to a canton, tax code,
 * sex and number of children, from a minimum income upward. TryGetQstTarif finds the matching
 * bracket through Kanton, Qstcode, Year and Einkommenab.
 */
using Commons.API.Model;
using System;

namespace Payroll.QstTarifService.API.Model;

/// <summary>
/// Model für QstTarif-Tabelle
/// </summary>
public interface IQstTarif : IModel
{
  /// <summary>
  /// Beispiel: "4"
  /// Bedeutet: Datensatz mit Steuerberechnung
  /// </summary>
  public string Recordart { get; set; }

  /// <summary>
  /// Beispiel: "1"
  /// Bedeutet: Steuerberechnung basiert auf dem Einkommen,
  /// das gemäss AHV-Lohnmeldung 2 Jahre früher gemeldet wurde.
  /// </summary>
  public string Transaktionsart { get; set; }

  /// <summary>
  /// Beispiel: "36"
  /// Bedeutet: Datensatz für die Berechnung der Quellensteuer im Kanton St. Gallen.
  /// </summary>
  public string Kanton { get; set; }

  /// <summary>
  /// Beispiel: "4"
  /// Bedeutet: Quellensteuer-Code "abgehende Person mit 4 Steuerklasse"
  /// </summary>
  public string Qstcode { get; set; }

  /// <summary>
  /// Beispiel: "20231201"
  /// Bedeutet ab 1.12.2023, Tarifberechnung gültig
  /// </summary>
  public DateTime Gültigab { get; set; }

  /// <summary>
  /// Beispiel: "36433.00"
  /// Bedeutet Einkommen ab 36434 CHF
  /// </summary>
  public double Einkommenab { get; set; }

  /// <summary>
  /// Beispiel: "2.00"
  /// Grösse der Einkommenstufen
  /// </summary>
  public double Schritt { get; set; }

  /// <summary>
  /// Beispiel: "1"
  /// Geschlecht = männlich
  /// </summary>
  public string Geschlecht { get; set; }

  /// <summary>
  /// Beispiel: "0"
  /// Anzahl Kinder für die Steuerberechnung
  /// </summary>
  public int Anzkinder { get; set; }

  /// <summary>
  /// Beispiel: "999.0000000000"
  /// Tarifformel: Wenn Einkommen ≤ 999 CHF dann ist die Steuer 0
  /// </summary>
  public double Steuerfr { get; set; }

  /// <summary>
  /// Beispiel: "9999.99"
  /// Steuerberechnung: steuerpfl. Einkommen * 9999.99 / 100
  /// </summary>
  public double Steuerpr { get; set; }

  /// <summary>
  /// Gibt an ob der QstTarif aktiv ist
  /// </summary>
  public string Status { get; set; }

  /// <summary>
  /// Import year of the row. QstTarifService deletes and queries rows by this value, so a new
  /// import for a year replaces every row of that year.
  /// </summary>
  public int Year { get; set; }
}
