// Stand-in for DevExpress WinForms types the publishing, option and help screens use (written from the project's calls):
// tile elements, tokens, group-box header buttons, navigation page base; header buttons of a split container shown as a tool strip.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A text/image element of a tile; the tile shows the text of its first element.</summary>
    public partial class TileItemElement
    {
        public string Text { get; set; }
        public DefaultBoolean AnimateTransition { get; set; }
        public TileItemImageOptions ImageOptions { get; } = new TileItemImageOptions();
    }
    public partial class TileItemImageOptions
    {
        public string ImageKey { get; set; }
        public DxImageUri ImageUri { get; } = new DxImageUri();
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public Image Image { get; set; }
    }
    public partial class DxImageUri { public string Uri { get; set; } }

    /// <summary>A token a token editor offers: the text shown and the value it stands for.</summary>
    public partial class TokenEditToken
    {
        public TokenEditToken() { }
        public TokenEditToken(string description, object value) { Description = description; Value = value; }
        public string Description { get; set; }
        public object Value { get; set; }
        public override string ToString() => Description;
    }

    /// <summary>Split container: its custom header buttons become a tool strip above the panels.</summary>
    public partial class SplitContainerControl
    {
        private ToolStrip _headerButtons;
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (_headerButtons != null || CustomHeaderButtons.Count == 0) return;
            _headerButtons = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            foreach (var button in CustomHeaderButtons.Where(b => b.Visible))
            {
                var item = new ToolStripButton(button.Caption) { Enabled = button.Enabled, Tag = button };
                item.Click += (s, a) => CustomButtonClick?.Invoke(this, new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(button));
                _headerButtons.Items.Add(item);
            }
            Controls.Add(_headerButtons);
            _headerButtons.SendToBack();
        }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    /// <summary>A header button of a group box or split container.</summary>
    public partial class GroupBoxButton : DevExpress.XtraEditors.ButtonPanel.IBaseButton, IButtonProperties
    {
        public GroupBoxButton() { }
        public GroupBoxButton(string caption, bool isChecked, ButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip,
            int width, bool enabled, SuperToolTip superTip, bool useCaption, bool visible, bool isLeft, object tag, int groupIndex)
        {
            Caption = caption; Checked = isChecked; ImageOptions = imageOptions; Style = style; ToolTip = toolTip; Enabled = enabled;
            UseCaption = useCaption; Visible = visible; Tag = tag; GroupIndex = groupIndex;
        }
        public string Caption { get; set; }
        public bool Checked { get; set; }
        public ButtonImageOptions ImageOptions { get; set; } = new ButtonImageOptions();
        public DevExpress.XtraBars.Docking2010.ButtonStyle Style { get; set; }
        public string ToolTip { get; set; }
        public bool Enabled { get; set; } = true;
        public bool UseCaption { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public int GroupIndex { get; set; }
        public IButtonProperties Properties => this;
    }
}

namespace DevExpress.XtraBars.Navigation
{
    /// <summary>Base of the pages of a navigation frame.</summary>
    public partial class NavigationPageBase : Panel { }

    public partial class NavigationPageCollection : List<NavigationPage>
    {
        public void AddRange(IEnumerable<NavigationPageBase> pages) => base.AddRange(pages.OfType<NavigationPage>());
    }

    /// <summary>Tile bar: the items of its groups as buttons in a row; a click selects the item.</summary>
    public partial class TileBar
    {
        private readonly FlowLayoutPanel _row = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Controls.Contains(_row)) return;
            Controls.Add(_row);
            foreach (var item in Groups.SelectMany(g => g.Items).OfType<TileBarItem>().Where(i => i.Visible))
            {
                var text = item.Elements.OfType<DevExpress.XtraEditors.TileItemElement>().Select(x => x.Text).FirstOrDefault(x => !string.IsNullOrEmpty(x)) ?? item.Text ?? item.Name;
                var button = new Button { Text = text, AutoSize = true, Enabled = item.Enabled, Tag = item };
                button.Click += (s, a) => { SelectedItem = item; SelectedItemChanged?.Invoke(this, new DevExpress.XtraEditors.TileItemEventArgs(item)); };
                _row.Controls.Add(button);
            }
        }
    }
}
