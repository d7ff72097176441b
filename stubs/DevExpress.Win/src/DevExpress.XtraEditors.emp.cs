// Stand-in (emp): the navigator button types of the grids' embedded navigators (designer code of the personnel and global-mutation pages) and the view info of a radio group.
namespace DevExpress.XtraEditors
{
    /// <summary>What the navigator's built-in and custom buttons share.</summary>
    public partial class NavigatorButtonBase
    {
        private bool _visible = true, _enabled = true;
        internal System.Action Changed;
        /// <summary>Whether the navigator shows the button (a change redraws the navigator).</summary>
        public bool Visible { get => _visible; set { if (_visible == value) return; _visible = value; Changed?.Invoke(); } }
        public bool Enabled { get => _enabled; set { if (_enabled == value) return; _enabled = value; Changed?.Invoke(); } }
        public string Hint { get; set; }
        public int ImageIndex { get; set; } = -1;
    }
    /// <summary>A button the form adds to a grid's navigator (Custom).</summary>
    public partial class NavigatorCustomButton : NavigatorButtonBase
    {
        public NavigatorCustomButton(int index, int imageIndex, string hint) { Index = index; ImageIndex = imageIndex; Hint = hint; }
        public NavigatorCustomButton(int imageIndex, string hint) : this(-1, imageIndex, hint) { }
        public int Index { get; }
    }
    public partial class RadioGroup
    {
        public override DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo GetViewInfo() => new DevExpress.XtraEditors.ViewInfo.RadioGroupViewInfo(Properties) { Bounds = ClientRectangle, HitIndex = SelectedIndex };
    }
}
namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Layout state of a radio group: the item under the mouse (-1 = none).</summary>
    public partial class RadioGroupViewInfo : BaseEditViewInfo
    {
        public RadioGroupViewInfo(DevExpress.XtraEditors.Repository.RepositoryItem item) : base(item) { }
        public int HitIndex { get; set; } = -1;
    }
}
namespace DevExpress.XtraEditors
{
    /// <summary>The button base of SimpleButton (the designer code casts to it to set DialogResult).</summary>
    public partial class BaseButton : System.Windows.Forms.Button { }
}
