/*
 * Lists relationships to the owner, written by member name, with unknown as the default value.
 */
namespace Obbenix.Payroll.Brirelio
{
    public enum DegreeOfRelationship
    {
        unknown, unrelated, OwnerWife, OwnerHusband, OwnerBloodRelation, OwnerSiblings, OwnerAdoptedChild, OwnerFosterChild
    }
}
