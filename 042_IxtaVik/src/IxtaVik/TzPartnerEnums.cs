/*
 * Describes the partners of a client. TzPartnerFilter maps the partner table columns with
 * descriptions and required flags. TzPartnerDataView picks columns for display at positions 0 to
 * 2, with criteria that depend on the client.
 */
using System;
using Obbenix.Utilities;

namespace IxtaVik {

	public enum TzPartnerDataView {
		[TzItem(TzPartnerFilter.partnerID), TzSelectField(true)]
		partnerID,
		[TzItem(TzPartnerFilter.clientFID)]
		clientFID,
		[TzItem(TzPartnerFilter.name), TzSelectField(true, 0), TzTextCriteria(TzFilterDependentType.Client), TzOrderField]
		name,
		[TzItem(TzPartnerFilter.description), TzSelectField(true, 1), TzTextCriteria(TzFilterDependentType.Client), TzOrderField]
		description,
		[TzItem(TzPartnerFilter.participation), TzSelectField(true, 2), TzCriteriaField(TzFilterDependentType.Client), TzOrderField]
		participation,
	}

	[TzSetupTable(TzTable.Partner)]
	public enum TzPartnerFilter {
		[TzDescription("Partner unique identifier", TzRequieredState.requiered)]
		[TzField("partnerID", TzFieldType.Integer1m)]
		partnerID,

		/// <summary>
		/// clientFID is marked optional in its description. It and name both carry
		/// TzCoincedenceField.
		/// </summary>
		[TzDescription("Link to Client", TzRequieredState.optional)]
		[TzField("clientFID", TzFieldType.Integer1m)]
		[TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto)]
		[TzCoincedenceField]
		clientFID,

		[TzDescription("Partner name", TzRequieredState.optional)]
		[TzField("name", TzFieldType.String, 1, 22)]
		[TzCoincedenceField]
		name,

		[TzDescription("Partner description", TzRequieredState.optional)]
		[TzField("description", TzFieldType.String, 0, 50)]
		description,

		/// <summary>
		/// participation is the only required column besides the key. It is described as a percent
		/// and stored as Decimal0.
		/// </summary>
		[TzDescription("Partner participation in percent", TzRequieredState.requiered)]
		[TzField("participation", TzFieldType.Decimal0)]
		participation,
	}
}
