/*
 * Lists civil status values, written by member name. Because unknown is the first member, it is
 * also the value of a default, unassigned CivilStatus.
 */
namespace Obbenix.Payroll.Brirelio
{
    public enum CivilStatus
    {
        unknown,
        single,
        married,
        widowed,
        divorced,
        separated,
        registeredPartnership,
        partnershipDissolvedByLaw,
        partnershipDissolvedByDeath,
        partnershipDissolvedByDeclarationOfLost
    }
}
