/*
 * Plain in-memory migration record implementing IMigration, with a nullable Id and audit fields.
 * ToString shows only the name and the executed flag.
 */
using PayrollAdminBIZ.API.Model;
using System;

namespace PayrollAdminBIZ.BIZ.Model;

public class Migration : IMigration
{
    public int? Id { get; set; }
    public DateTime CreatedOn { get; set; }
    public DateTime? UpdatedOn { get; set; }
    public int? CreatedBy { get; set; }
    public int? UpdatedBy { get; set; }
    public string Name { get; set; }
    public bool Executed { get; set; }
    public override string ToString() => $"Migration[Name:{Name}, Executed:{Executed}]";
}
