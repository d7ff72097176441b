/*
 * Pairs a DevExpress menu item with a visibility test on dynamic data.
 */
using DevExpress.Utils.Menu;

namespace CommonsUI;

public interface IDxMenuExtended
{
    public DXMenuItem MenuItem { get; }
    public bool Visible(dynamic data);
}
