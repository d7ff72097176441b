/*
 * Defines the four liquidity groups, each with a localization ID and default text, and the field
 * maps of the liquidity group type setup table. The Frn enum adds a localized name tied to a
 * criteria filter.
 */
using System;
using Obbenix.Utilities;

namespace IxtaVik {

	public enum TzLiquidityGroup {
		[TzLocalization(532900, "Liquid Assets")] LiquidAssets = 1,
		[TzLocalization(532901, "Receivables")] Receivables = 2,
		[TzLocalization(532902, "Stock")] Stock = 3,
		[TzLocalization(532903, "Credit Capital")] CreditCapital = 4,
	}

	[TzSetupTable(TzTable.LiquidityGroupType)]
	public enum TzLiquidityGroupTypeFilter {
		[TzField("liquidityGroupTypeID", TzFieldType.Integer1m)] liquidityGroupTypeID,
		[TzField("name", TzFieldType.String, 1, 32), TzCoincedenceField] name,
	}

	[TzSetupTable(TzTable.LiquidityGroupType, true)]
	public enum TzLiquidityGroupTypeFrnFilter {
		[TzField("locName", TzFieldType.String, TzCriteriaFilter.liquidityGroupTypeName)] locName,
	}
}
