/*
 * error is -1, below none at 0, which is the default value.
 */
namespace IxtaVik
{
	public enum TzUpdateResult
	{
        error = -1,
        none = 0,
        updateExists = 1,
        upatesNotExists = 2,
	}
}
