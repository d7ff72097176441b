/*
 * Lists reasons for a withdrawal. The XmlEnum attribute makes settledC appear as settled-C, a name
 * a C# identifier cannot hold.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio
{
    public enum DeclarationCategoryReasonWithdrawal
    {
        withdrawalCompany, naturalization, [XmlEnum(Name = "settled-C")] settledC, temporary, cantonChange, others
    }
}
