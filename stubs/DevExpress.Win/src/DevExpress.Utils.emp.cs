// Stand-in (emp): the identity and per-state images of a context button (the position entries of the personnel accordion).
using System;

namespace DevExpress.Utils
{
    public partial class ContextItem
    {
        public Guid Id { get; set; }
        public ContextItemImageOptionsCollection ImageOptionsCollection { get; } = new ContextItemImageOptionsCollection();
    }
    /// <summary>The images of a context item for its normal, hovered and pressed state.</summary>
    public partial class ContextItemImageOptionsCollection
    {
        public DevExpress.XtraBars.Navigation.AccordionElementImageOptions ItemNormal { get; } = new DevExpress.XtraBars.Navigation.AccordionElementImageOptions();
        public DevExpress.XtraBars.Navigation.AccordionElementImageOptions ItemHovered { get; } = new DevExpress.XtraBars.Navigation.AccordionElementImageOptions();
        public DevExpress.XtraBars.Navigation.AccordionElementImageOptions ItemPressed { get; } = new DevExpress.XtraBars.Navigation.AccordionElementImageOptions();
    }
}
