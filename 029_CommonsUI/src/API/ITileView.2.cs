/*
 * Declares the read-only text and icon-name properties that a tile displays.
 */
namespace CommonsUI.API 
{
    public interface ITileView
    {
        string Title { get; }
        string SubTitle { get; }
        string Description { get; }
        string IconName { get; }
    }
}
