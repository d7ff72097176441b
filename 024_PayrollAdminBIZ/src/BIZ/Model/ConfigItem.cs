/*
 * Configuration entry that pairs a non-nullable Key with an optional Value, four optional
 * Bezeichnung texts and the shared Id and audit fields, with no behaviour of its own.
 */
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;
using System;

namespace PayrollAdminBIZ.BIZ.Model;
#nullable enable
public class ConfigItem : IConfigItem, IModel
{
    public string Key { get; set; }
    /// <summary>
    /// Value is nullable, so readers must handle a key that exists but has no value.
    /// </summary>
    public string? Value { get; set; }
    public string? Bezeichnung0 { get; set; }
    public string? Bezeichnung1 { get; set; }
    public string? Bezeichnung2 { get; set; }
    public string? Bezeichnung3 { get; set; }
    public int? Id { get; set; }
    public DateTime CreatedOn { get; set; }
    public DateTime? UpdatedOn { get; set; }
    public int? CreatedBy { get; set; }
    public int? UpdatedBy { get; set; }
}
