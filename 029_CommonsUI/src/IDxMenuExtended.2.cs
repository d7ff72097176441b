/*
 * Declares a menu item together with a visibility check that takes the current data.
 */
using DevExpress.Utils.Menu;

namespace CommonsUI
{
    public interface IDxMenuExtended
    {
        DXMenuItem MenuItem { get; }
        bool Visible(object data);
    }
}
