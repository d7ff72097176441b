/*
 * Stand-in (not the vendor's code): the options of the rich edit control that the screens set in their
 * designers (rulers, auto correction, annotations, bookmarks, range permissions, table grid lines, save
 * commands). They are kept as plain values; the RichTextBox the control wraps shows no rulers anyway.
 * Also the unbound column types of the tree list under their tree-list name.
 */
namespace DevExpress.XtraRichEdit
{
    public class RichEditControlOptions
    {
        public RulerOptions HorizontalRuler { get; } = new RulerOptions();
        public RulerOptions VerticalRuler { get; } = new RulerOptions();
        public AutoCorrectOptions AutoCorrect { get; } = new AutoCorrectOptions();
        public AnnotationOptions Annotations { get; } = new AnnotationOptions();
        public VisibilityOptions<RichEditBookmarkVisibility> Bookmarks { get; } = new VisibilityOptions<RichEditBookmarkVisibility>();
        public VisibilityOptions<RichEditRangePermissionVisibility> RangePermissions { get; } = new VisibilityOptions<RichEditRangePermissionVisibility>();
        public TableOptionsValues TableOptions { get; } = new TableOptionsValues();
        public BehaviorOptions Behavior { get; } = new BehaviorOptions();

        public class RulerOptions
        {
            public RichEditRulerVisibility Visibility { get; set; }
            public bool ShowTabs { get; set; } = true;
        }

        public class AutoCorrectOptions
        {
            public bool CorrectTwoInitialCapitals { get; set; }
        }

        public class AnnotationOptions
        {
            public VisibilityOptions<RichEditCommentVisibility> Comments { get; } = new VisibilityOptions<RichEditCommentVisibility>();
        }

        public class VisibilityOptions<T>
        {
            public T Visibility { get; set; }
        }

        public class TableOptionsValues
        {
            public RichEditTableGridLinesVisibility GridLines { get; set; }
        }

        public class BehaviorOptions
        {
            public DocumentCapability Save { get; set; }
            public DocumentCapability SaveAs { get; set; }
        }
    }

}

namespace DevExpress.XtraTreeList.Data
{
    /// <summary>The unbound column types as the tree list designer names them (the same values as the grid's).</summary>
    public static class UnboundColumnType
    {
        public const DevExpress.Data.UnboundColumnType Bound = DevExpress.Data.UnboundColumnType.Bound;
        public const DevExpress.Data.UnboundColumnType Integer = DevExpress.Data.UnboundColumnType.Integer;
        public const DevExpress.Data.UnboundColumnType Decimal = DevExpress.Data.UnboundColumnType.Decimal;
        public const DevExpress.Data.UnboundColumnType DateTime = DevExpress.Data.UnboundColumnType.DateTime;
        public const DevExpress.Data.UnboundColumnType String = DevExpress.Data.UnboundColumnType.String;
        public const DevExpress.Data.UnboundColumnType Boolean = DevExpress.Data.UnboundColumnType.Boolean;
        public const DevExpress.Data.UnboundColumnType Object = DevExpress.Data.UnboundColumnType.Object;
    }
}

namespace DevExpress.XtraBars.Navigation
{
    /// <summary>Whether an accordion shows its filter (search) box.</summary>
    public enum ShowFilterControl { Never, Always, Auto }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    /// <summary>A custom header button of a GroupControl: caption, tag and the visible/enabled state (not drawn by the stand-in).</summary>
    public partial class GroupBoxButton : IBaseButton
    {
        public GroupBoxButton() { }
        public GroupBoxButton(string caption, bool isChecked, ButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip, int width, bool enabled, DevExpress.Utils.SuperToolTip superTip, bool useCaption, bool visible, bool isLeft, object tag, int groupIndex)
        {
            Caption = caption; Enabled = enabled; Visible = visible; Tag = tag; ToolTip = toolTip; ImageOptions = imageOptions;
        }
        public ButtonImageOptions ImageOptions { get; set; }
        public object Tag { get; set; }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public string ToolTip { get; set; }
        public IButtonProperties Properties => new Props(this);
        private class Props : IButtonProperties
        {
            private readonly GroupBoxButton _b;
            public Props(GroupBoxButton b) { _b = b; }
            public bool Visible { get => _b.Visible; set => _b.Visible = value; }
            public bool Enabled { get => _b.Enabled; set => _b.Enabled = value; }
            public string Caption { get => _b.Caption; set => _b.Caption = value; }
            public object Tag { get => _b.Tag; set => _b.Tag = value; }
        }
    }
}
