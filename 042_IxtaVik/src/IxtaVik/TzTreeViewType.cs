/*
 * Holds a single view type, Report, which is also the default value.
 */
namespace IxtaVik
{
	public enum TzTreeViewType
	{
		Report = 0,
	}
}
