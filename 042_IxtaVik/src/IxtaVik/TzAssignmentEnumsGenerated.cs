/*
 * Describes the Assignment table as two attribute-tagged enums. TzAssignmentFilter holds the
 * stored columns, which tie one COA tree view entry to a liquidity group, a depreciation, a
 * capital and a private partner, and an interest. TzAssignmentFrnFilter exposes names, codes,
 * rates and partner details read through those keys, with the names and codes marked for
 * validation.
 */
namespace IxtaVik
{
    #region Filters

    #region TzAssignmentFilter

    [TzSetupTable(TzTable.Assignment)]
    public enum TzAssignmentFilter	
    {
        [TzField("assignmentID", TzFieldType.Integer1m)]
	    assignmentID = 0,

        [TzField("coaTreeViewFID", TzFieldType.Integer1m)]
        [TzJoin(TzCOATreeViewFilter.coaTreeViewID, TzRemoveConstraint.Auto)]
        [TzCoincedenceField()]
	    coaTreeViewFID = 1,

	    /// <summary>
	    /// liquidityGroupFID is the only key here without a TzJoin, and no member of
	    /// TzAssignmentFrnFilter reaches through it.
	    /// </summary>
	    [TzField("liquidityGroupFID", TzFieldType.Integer1m)]
	    liquidityGroupFID = 2,

        [TzField("depreciationFID", TzFieldType.Integer1m)]
        [TzJoin(TzDepreciationFilter.depreciationID)]
	    depreciationFID = 3,

        /// <summary>
        /// capitalPartnerFID and privatePartnerFID both join to TzPartnerFilter.partnerID; the
        /// strings CapPartner and PrivPartner are the only thing that separates the two joins.
        /// </summary>
        [TzField("capitalPartnerFID", TzFieldType.Integer1m)]
        [TzJoin(TzPartnerFilter.partnerID, "CapPartner")]
	    capitalPartnerFID = 4,

        [TzField("privatePartnerFID", TzFieldType.Integer1m)]
        [TzJoin(TzPartnerFilter.partnerID, "PrivPartner")]
	    privatePartnerFID = 5,

        [TzField("interestFID", TzFieldType.Integer1m)]
        [TzJoin(TzInterestFilter.interestID)]
	    interestFID = 6, 
    }

    #endregion

    #region TzAssignmentFrnFilter

    [TzSetupTable(TzTable.Assignment, true)]
	public enum TzAssignmentFrnFilter
	{
        /// <summary>
        /// clientFID reaches the client through coaTreeViewFID and the COA tree view foreign
        /// filter, since TzAssignmentFilter has no client column of its own.
        /// </summary>
        [TzReference("clientFID", TzAssignmentFilter.coaTreeViewFID,  TzCOATreeViewFrnFilter.clientFID)]
		clientFID = 0,

        [TzReference("coaFID", TzAssignmentFilter.coaTreeViewFID, TzCOATreeViewFilter.coaFID)]
        [TzValidationField()]
		coaFID = 1,

        [TzReference("coaTreeViewCode", TzAssignmentFilter.coaTreeViewFID, TzCOATreeViewFilter.code)]
        [TzValidationField()]
		coaTreeViewCode = 2,

        [TzReference("depreciationName", TzAssignmentFilter.depreciationFID, TzDepreciationFilter.name)]
        [TzValidationField()]
		depreciationName = 3,

        [TzReference("depreciationRate", TzAssignmentFilter.depreciationFID, TzDepreciationFilter.rate)]
		depreciationRate = 4,

        /// <summary>
        /// Each partner contributes a name, a participation and a description through its own key,
        /// and only the names carry TzValidationField.
        /// </summary>
        [TzReference("capitalParterName", TzAssignmentFilter.capitalPartnerFID, TzPartnerFilter.name)]
        [TzValidationField()]
		capitalParterName = 5,

        [TzReference("capitalParterParticipation", TzAssignmentFilter.capitalPartnerFID, TzPartnerFilter.participation)]
		capitalParterParticipation = 6,

        [TzReference("capitalParterDescription", TzAssignmentFilter.capitalPartnerFID, TzPartnerFilter.description)]
		capitalParterDescription = 7,

        [TzReference("privateParterName", TzAssignmentFilter.privatePartnerFID, TzPartnerFilter.name)]
        [TzValidationField()]
		privateParterName = 8,

        [TzReference("privateParterParticipation", TzAssignmentFilter.privatePartnerFID, TzPartnerFilter.participation)]
		privateParterParticipation = 9,

        [TzReference("privateParterDescription", TzAssignmentFilter.privatePartnerFID, TzPartnerFilter.description)]
		privateParterDescription = 10,

        [TzReference("interestName", TzAssignmentFilter.interestFID, TzInterestFilter.name)]
        [TzValidationField()]
		interestName = 11,
	}

    #endregion

    #endregion
}
