/*
 * Data row that implements IDynFak. It links to a VersicherungHistory number and carries a
 * ZulagenArt. Optional age and child-count bounds with their operators sit beside optional
 * monthly, hourly and daily Ansatz values.
 */
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;
using System;

namespace PayrollAdminBIZ.BIZ.Model;
#nullable enable
public class DynFak : IDynFak
{
    public int? Id { get; set; }
    public DateTime CreatedOn { get; set; }
    public DateTime? UpdatedOn { get; set; }
    public int? CreatedBy { get; set; }
    public int? UpdatedBy { get; set; }
    public int VersicherungHistory { get; set; }
    /// <summary>
    /// Unlike DynAhv, Zeile is nullable here.
    /// </summary>
    public int? Zeile { get; set; }
    public int ZulagenArt { get; set; }
    /// <summary>
    /// The operators are plain nullable ints. The meaning of their values and how they combine with
    /// the Von/Bis bounds is not defined in this class.
    /// </summary>
    public int? OperatorVon { get; set; }
    public int? OperatorBis { get; set; }
    public int? VonAlter { get; set; }
    public int? BisAlter { get; set; }
    public int? VonKinder { get; set; }
    public int? BisKinder { get; set; }
    public double? MonatsAnsatz { get; set; }
    public double? StundenAnsatz { get; set; }
    public double? TagesAnsatz { get; set; }

    /// <summary>
    /// Nullable members print as empty, so Id and Zeile null with ZulagenArt 2 gives "DynFak[Id:,
    /// Zeile:, ZulagenArt:2]".
    /// </summary>
    public override string ToString()
    {
        return $"DynFak[Id:{Id}, Zeile:{Zeile}, ZulagenArt:{ZulagenArt}]";
    }
}
