/*
 * Sub is 0, so Sub, not None, is the default value.
 */
namespace IxtaVik
{
	public enum TzTreeItemState
	{
		Sub = 0,
		Add = 1,
		None = 2,
	}
}
