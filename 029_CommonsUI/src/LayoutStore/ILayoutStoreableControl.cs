/*
 * Lets a control save and restore its layout at a path, and name its file.
 */
using System.Windows.Forms;

namespace CommonsUI.LayoutStore;

// to use in generic controls
public interface ILayoutStoreableControl
{
    string GetFileName();
    public void Save(string path);
    public void Restore(string path);
}
