/*
 * Plain holder for a database name, version, edition and a decimal usage figure.
 */
#nullable enable
namespace PayrollAdminBIZ.BIZ.Model;

public class DatabaseSpaceUsage
{
    public string? Database { get; set; }
    public string? Version { get; set; }
    public string? Edition { get; set; }
    public decimal Usage { get; set; }
}
