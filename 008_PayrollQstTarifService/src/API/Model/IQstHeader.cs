/*
 * Describes the header line of a canton's rate file: the canton number, the SSL value, the file's
 * creation time and how many data records were found in it.
 */
using System;

namespace Payroll.QstTarifService.API.Model
{
  // Qst-Tarife Kanton
  // 036, 001231, 20230716074441K4
  // SSL:..., Erstellt: 36/13.06.2024 14:02:52
  // Recordart Gültigkeitsjahr Transaktionsart Kantonsnummer Qst-Code ≥ Einkommen Stufen Geschlecht Kinder Anz. Abzug Steuersatz Status
  // 4 ab Bezugsjahr 1 ab Berechnungsjahr 3 36 5 12 0 1 0 2 2 2 2 2 1 12 3 0 5 S 999.0000000000 9999.99 L => Letzter Record

  public interface IQstHeader
  {
    /// <summary>
    /// Z.B. 036
    /// </summary>
    public string Kanton { get; set; }

    public string SSL { get; set; }

    /// <summary>
    /// z.B. 20240611074441 => 2024.06.11 07:44:41
    /// </summary>
    public DateTime Erstellungsdatum { get; set; }

    /// <summary>
    /// Anzahl in Datei gefundenen Data-Einträge
    /// </summary>
    public int NrOfRecords { get; set; }
  }
}
