/*
 * States with short display texts, where the uint type lets both set all 32 bits.
 */
namespace IxtaVik;


public enum TzRequieredState : uint
{
    [TzText("none")]
	none = 0,

	[TzText("opt.")]
	optional = 1,

	[TzText("req.")]
	requiered = 2,

	[TzText("opt./req.")]
	both = 0xFFFFFFFF
}
