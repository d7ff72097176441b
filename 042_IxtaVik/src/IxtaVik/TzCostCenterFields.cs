/*
 * Describes the CostCenter table in two enums: TzCostCenterFilter lists its columns with SQL name,
 * type, description and any join target, and TzCostCenterFrnFilter, marked by the true second
 * argument of TzSetupTable, lists two extra fields that each carry a TzCriteriaFilter member.
 * Values in the first enum do not follow declaration order, because clientFID is set to 100 and
 * code resets to 1.
 */
using System;
namespace IxtaVik
{
    /// <summary>
    /// Set of CostCenter table sql fields names.
    /// </summary>
    [TzSetupTable(TzTable.CostCenter)]
    public enum TzCostCenterFilter
    {
        /// <summary>
        /// Implicit value 0; the SQL name is spelled "costcenterID" with a lowercase second c, and
        /// the literal must stay exactly as written.
        /// </summary>
        [TzDescription("CostCenter unique identifier", TzRequieredState.requiered)]
        [TzField("costcenterID", TzFieldType.Integer1m)]
        costcenterID,

        /// <summary>
        /// The explicit 100 sets this member apart from the run; without the reset on code, the
        /// following members would continue from 101.
        /// </summary>
        [TzDescription("Link to Client", TzRequieredState.optional)]
        [TzField("clientFID", TzFieldType.Integer1m)]
        [TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto)]
        [TzCoincedenceField]
        clientFID = 100,

        /// <summary>
        /// The "= 1" restarts numbering after clientFID, so name is 2, comment 3 and so on up to
        /// isGroup at 12.
        /// </summary>
        [TzDescription("CostCenter code", TzRequieredState.requiered)]
        [TzField("code", TzFieldType.String, 1, 16)]
        [TzCoincedenceField]
        [TzLocalizationAttribute(21600, "code")]
        code = 1,

        [TzDescription("CostCenter name", TzRequieredState.optional)]
        [TzField("name", TzFieldType.String, 1, 64)]
        name,

        [TzDescription("Commentary to CostCenter", TzRequieredState.optional)]
        [TzField("comment", TzFieldType.String, 0, 128)]
        comment,

        /// <summary>
        /// Joins the user table with TzRemoveConstraint.Resolve, while every other join in this
        /// enum uses Auto.
        /// </summary>
        [TzDescription("Link to user which edit instance last time", TzRequieredState.optional)]
        [TzField("userFID", TzFieldType.Integer1m)]
        [TzJoin(TzUserAccountFilter.userID, TzRemoveConstraint.Resolve)]
        userFID,

        [TzDescription("Date of last instance modifying", TzRequieredState.optional)]
        [TzField("modifyDate", TzFieldType.DateTime)]
        [TzDateFieldIncrease(false)]
        modifyDate,

        /// <summary>
        /// isProject and isGroup are the only members carrying TzValidationRedirectField(true).
        /// </summary>
        [TzDescription("Whether cost center is project", TzRequieredState.optional)]
        [TzField("isProject", TzFieldType.False)]
        [TzCoincedenceField]
        [TzValidationRedirectField(true)]
        isProject,

        [TzDescription("Project start date", TzRequieredState.optional)]
        [TzField("startDate", TzFieldType.Date)]
        startDate,

        [TzDescription("Project end date", TzRequieredState.optional)]
        [TzField("endDate", TzFieldType.Date)]
        endDate,

        [TzDescription("Whether BankAccount is inactive", TzRequieredState.optional)]
        [TzField("isInactive", TzFieldType.False)]
        isInactive,

        /// <summary>
        /// Joins back to costcenterID of this same enum, as parentFID does, so groups and parents
        /// are rows of the same table.
        /// </summary>
        [TzDescription("Link to cost centerGroup tree element", TzRequieredState.optional)]
        [TzField("groupFID", TzFieldType.Integer1m)]
        [TzJoin(TzCostCenterFilter.costcenterID, TzRemoveConstraint.Auto)]
        groupFID,

        [TzDescription("Link to parent cost center tree element", TzRequieredState.optional)]
        [TzField("parentFID", TzFieldType.Integer1m)]
        [TzJoin(TzCostCenterFilter.costcenterID, TzRemoveConstraint.Auto)]
        parentFID,

        [TzDescription("Whether cost center is group", TzRequieredState.optional)]
        [TzField("isGroup", TzFieldType.False)]
        [TzCoincedenceField]
        [TzValidationRedirectField(true)]
        isGroup
    }

    /// <summary>
    /// Set of CostCenter table sql filter fields names.
    /// </summary>
    [TzSetupTable(TzTable.CostCenter, true)]
    public enum TzCostCenterFrnFilter
    {
        /// <summary>
        /// Value 0, with isParent following as 1; each passes a TzCriteriaFilter member as its
        /// third argument.
        /// </summary>
        [TzField("isMethod", TzFieldType.False, TzCriteriaFilter.costCenterIsMethod)]
        isMethod = 0,

        [TzField("isParent", TzFieldType.False, TzCriteriaFilter.costCenterIsParent)]
        isParent
    }
}
