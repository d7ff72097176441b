/*
 * Carries one AusbezahlteKiZu row, either per employee and run as filled by the Dapper provider's
 * Map, or per employee after AusbezahlteKiZuConverter sums it.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.AusbezahlteKiZu
{
    public class AusbezahlteKiZuModel
    {
       public int FK_Firma { get; set; }
public int EmplKey { get; set; }
public string EmplNo { get; set; }
public string EmplName { get; set; }
public string EmplFirstName { get; set; }
public string AHVNr { get; set; }
public string SozVersNr { get; set; }
public DateTime EmplEntranceDate { get; set; }
public DateTime EmplLeaveDate { get; set; }
public double Amount { get; set; }
/// <summary>
/// Compared against the canton filter in the provider's query, and used as the converter's first
/// sort key.
/// </summary>
public string EmplChildBonusState { get; set; }
public int ParRunKey { get; set; }
public DateTime ParRunDate { get; set; }
public string ClientCaption { get; set; }
public string ClientStreet { get; set; }
public string ClientZip { get; set; }
public string ClientCity { get; set; }

}
}
