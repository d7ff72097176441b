/*
 * Lists denomination values, serialized under their member names.
 */
namespace Obbenix.Payroll.Brirelio
{
    public enum Denomination
    {
        romanCatholic,
        christianCatholic,
        reformedEvangelical,
        jewishCommunity,
        otherOrNone
    }
}
