/*
 * Data row that implements IDynAhv. It is tied to a VersicherungHistory number and a Zeile, and
 * holds a code, four Bezeichnung and four Bemerkung texts. It also has a LohnAb/LohnBis pair, four
 * double amounts and an Archived flag.
 */
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;
using System;

namespace PayrollAdminBIZ.BIZ.Model;
#nullable enable
public class DynAhv : IDynAhv
{
    /// <summary>
    /// Only Id and Zeile appear, for example "DynAhv[Id:3, Zeile:7]". A null Id interpolates as
    /// empty, giving "DynAhv[Id:, Zeile:7]".
    /// </summary>
    public override string ToString()
    {
        return $"DynAhv[Id:{Id}, Zeile:{Zeile}]";
    }

    public int? Id { get; set; }
    public DateTime CreatedOn { get; set; }
    public DateTime? UpdatedOn { get; set; }
    public int? CreatedBy { get; set; }
    public int? UpdatedBy { get; set; }
    public int VersicherungHistory { get; set; }
    public int Zeile { get; set; }
    public string? Code { get; set; }
    public string? Bezeichnung0 { get; set; }
    public string? Bezeichnung1 { get; set; }
    public string? Bezeichnung2 { get; set; }
    public string? Bezeichnung3 { get; set; }
    /// <summary>
    /// Nothing here enforces LohnAb not exceeding LohnBis.
    /// </summary>
    public double LohnAb { get; set; }
    public double LohnBis { get; set; }
    public double AnM { get; set; }
    public double AnW { get; set; }
    public double AgM { get; set; }
    public double AgW { get; set; }
    public string? Bemerkung0 { get; set; }
    public string? Bemerkung1 { get; set; }
    public string? Bemerkung2 { get; set; }
    public string? Bemerkung3 { get; set; }
    public bool Archived { get; set; }
}
