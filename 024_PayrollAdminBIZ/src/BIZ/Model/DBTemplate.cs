/*
 * Stored template record holding a Name, raw Content bytes and an MD5 byte array alongside the
 * shared audit fields.
 */
using PayrollAdminBIZ.API.Model;
using System;

namespace PayrollAdminBIZ.BIZ.Model;
#nullable enable
public class DBTemplate : IDbTemplate
{
    public int? Id { get; set; }
    public DateTime CreatedOn { get; set; }
    public DateTime? UpdatedOn { get; set; }
    public int? CreatedBy { get; set; }
    public int? UpdatedBy { get; set; }
    public string? Name { get; set; }
    /// <summary>
    /// The class neither computes nor checks this hash against Content.
    /// </summary>
    public byte[]? MD5 { get; set; }
    public byte[]? Content { get; set; }
}
