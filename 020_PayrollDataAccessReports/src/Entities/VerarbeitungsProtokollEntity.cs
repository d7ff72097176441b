/*
 * Holds one ParRunError entry of a payroll run for the sal_vReportVerarbeitungsProtokoll source.
 * Each entry has the error key and type, four description variants plus a free addition text, the
 * affected employee, the run key and date, and the client address repeated per row.
 */
using System;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Reports.Entities;

[Table("sal_vReportVerarbeitungsProtokoll")]
public class VerarbeitungsProtokollEntity
{
    public int FK_Firma { get; set; }

    public int ParRunErrorKey { get; set; }

    /// <summary>
    /// The error type is a plain int, and this class defines none of its values.
    /// </summary>
    public int ParRunErrorType { get; set; }

    public string ParRunErrorDescriptionL1 { get; set; }

    public string ParRunErrorDescriptionL2 { get; set; }

    public string ParRunErrorDescriptionL3 { get; set; }

    public string ParRunErrorDescriptionL4 { get; set; }

    /// <summary>
    /// This is a single string, not split into L1–L4 like the descriptions above.
    /// </summary>
    public string ParRunErrorAdditionText { get; set; }

    public int EmplKey { get; set; }

    public string EmplNo { get; set; }

    public string EmplName { get; set; }

    public string EmplFirstName { get; set; }

    public int ParRunKey { get; set; }

    public DateTime ParRunDate { get; set; }

    public string ClientCaption { get; set; }

    public string ClientStreet { get; set; }

    public string ClientZip { get; set; }

    public string ClientCity { get; set; }
}
