/*
 * Declares a single operation that resets a layout to its default.
 */
namespace CommonsUI.API;

public interface ILayoutRestoreable
{
    void RestoreDefault();
}
