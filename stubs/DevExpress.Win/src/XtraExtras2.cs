// Stand-in for further event-argument and enum types of the vendor's WinForms namespaces that the project names, written from the project's calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Utils
{
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public partial class ContextItemClickEventArgs : EventArgs { public ContextItemClickEventArgs(object item, object dataItem) { Item = item as DevExpress.Utils.ContextItem; DataItem = dataItem; } public DevExpress.Utils.ContextItem Item { get; } public object DataItem { get; } public Rectangle ScreenBounds { get; set; } }
    public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);
}
namespace DevExpress.XtraEditors
{
    public enum IndicatorDrawMode { Default, Full, None, Glyph }
    /// <summary>Drawing of one list box item.</summary>
    public partial class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(DevExpress.Utils.Drawing.GraphicsCache cache, AppearanceObject appearance, Rectangle bounds, object item, int index) { Cache = cache; Appearance = appearance; Bounds = bounds; Item = item; Index = index; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; } public Graphics Graphics => Cache.Graphics; public AppearanceObject Appearance { get; } public Rectangle Bounds { get; } public object Item { get; } public int Index { get; } public bool Handled { get; set; } public DrawItemState State { get; set; }
        /// <summary>
        /// DefaultDraw does nothing in this stub, unlike DevExpress, where it paints the item the
        /// default way so a handler can draw on top of it.
        /// </summary>
        public void DefaultDraw() { }
    }
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);
    public partial class TileItem : System.ComponentModel.Component { public string Name { get; set; } public string Text { get; set; } public object Tag { get; set; } public bool Visible { get; set; } = true; public bool Enabled { get; set; } = true; }
    public partial class TileItemEventArgs : EventArgs { public TileItemEventArgs(TileItem item) { Item = item; } public TileItem Item { get; } }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);
}
namespace DevExpress.XtraBars.Navigation
{
    public partial class TileBarItem : DevExpress.XtraEditors.TileItem { public event DevExpress.XtraEditors.TileItemClickEventHandler ItemClick; internal void RaiseClick() => ItemClick?.Invoke(this, new DevExpress.XtraEditors.TileItemEventArgs(this)); }
    public partial class TileBarGroup : System.ComponentModel.Component { public string Name { get; set; } public string Text { get; set; } public List<DevExpress.XtraEditors.TileItem> Items { get; } = new List<DevExpress.XtraEditors.TileItem>(); }
}
namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
}
namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GroupLevelStyleEventArgs : EventArgs { public GroupLevelStyleEventArgs(int level, AppearanceObject a) { Level = level; LevelAppearance = a; } public int Level { get; } public AppearanceObject LevelAppearance { get; } }
    public delegate void GroupLevelStyleEventHandler(object sender, GroupLevelStyleEventArgs e);
}
namespace DevExpress.XtraVerticalGrid
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
}
namespace DevExpress.XtraVerticalGrid.Rows
{
    public enum FixedStyle { None, Top, Bottom }
}
namespace DevExpress.XtraVerticalGrid.Events
{
    public partial class CustomDrawEventArgs : EventArgs { public DevExpress.Utils.Drawing.GraphicsCache Cache { get; set; } public DevExpress.XtraVerticalGrid.Rows.BaseRow Row { get; set; } public Rectangle Bounds { get; set; } public AppearanceObject Appearance { get; } = new AppearanceObject(); public bool Handled { get; set; } }
    public partial class CustomDrawRowHeaderCellEventArgs : CustomDrawEventArgs { public string Caption { get; set; } }
    public delegate void CustomDrawRowHeaderCellEventHandler(object sender, CustomDrawRowHeaderCellEventArgs e);
    public partial class CustomDrawRowValueCellEventArgs : CustomDrawEventArgs { public int RecordIndex { get; set; } public object CellValue { get; set; } public string CellText { get; set; } }
    public delegate void CustomDrawRowValueCellEventHandler(object sender, CustomDrawRowValueCellEventArgs e);
    public partial class CustomDataEventArgs : EventArgs { public DevExpress.XtraVerticalGrid.Rows.BaseRow Row { get; set; } public int ListSourceRowIndex { get; set; } public bool IsGetData { get; set; } = true; public bool IsSetData => !IsGetData; public object Value { get; set; } }
    public delegate void CustomDataEventHandler(object sender, CustomDataEventArgs e);
    public partial class PopupMenuShowingEventArgs : EventArgs { public DevExpress.Utils.Menu.DXPopupMenu Menu { get; set; } = new DevExpress.Utils.Menu.DXPopupMenu(); public DevExpress.XtraVerticalGrid.Rows.BaseRow Row { get; set; } public bool Allow { get; set; } = true; public Point Point { get; set; } }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
