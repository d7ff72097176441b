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

