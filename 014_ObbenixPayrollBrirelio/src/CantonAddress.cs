/*
 * Lists the canton codes. XmlSerializer writes the member name as text, so renaming a member
 * changes the XML.
 */
namespace Obbenix.Payroll.Brirelio
{
    public enum CantonAddress
    {
        AG, AI, AR, BE, BL, BS, FR, GE, GL, GR, JU, LU, NE, NW, OW, SG, SH, SO, SZ, TG, TI, UR, VD, VS, ZG, ZH
    }
}
