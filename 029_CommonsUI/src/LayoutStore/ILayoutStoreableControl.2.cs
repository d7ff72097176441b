/*
 * Declares a layout that saves to and restores from a file path.
 */
namespace CommonsUI.LayoutStore
{
    public interface ILayoutStoreableControl
    {
        string GetFileName();
        void Save(string path);
        void Restore(string path);
    }
}
