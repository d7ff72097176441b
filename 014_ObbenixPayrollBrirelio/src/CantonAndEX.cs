/*
 * Has the same canton codes as CantonAddress plus one extra member, EX, each written as its name.
 */
namespace Obbenix.Payroll.Brirelio
{
    public enum CantonAndEX
    {
        AG, AI, AR, BE, BL, BS, FR, GE, GL, GR, JU, LU, NE, NW, OW, SG, SH, SO, SZ, TG, TI, UR, VD, VS, ZG, ZH, EX
    }
}
