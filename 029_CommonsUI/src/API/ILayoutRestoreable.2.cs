/*
 * Declares a single operation for resetting something to its default layout.
 */
namespace CommonsUI.API
{
    public interface ILayoutRestoreable
    {
        void RestoreDefault();
    }
}
