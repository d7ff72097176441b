/*
 * Offers two ways to reset a grid's view state: to the stored state or to the default.
 */
namespace CommonsUI.Controllers.API;

public interface IGridViewStateHandler
{
    /// <summary>
    /// Restore the stored gridviews state to the gridcontrol which is passed to the constructor of impl.
    /// </summary>
    void Restore();

    /// <summary>
    /// Restore the default gridviews state to the gridcontrol which is passed to the constructor of the impl.
    /// </summary>
    void RestoreDefault();
}
