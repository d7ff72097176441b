/*
 * Informs a control that it was activated, passing it the client context.
 */
namespace CommonsUI.API;

/// <summary>
/// Used for activatable controls.
/// </summary>
public interface IActivateableControl
{
    void OnActivated(IClientCtx context);
}
