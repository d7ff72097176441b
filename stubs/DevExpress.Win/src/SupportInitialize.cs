// Stand-in: the library's components take the designer's BeginInit/EndInit calls (ISupportInitialize), written from the project's designer code.
using System.ComponentModel;

namespace DevExpress.XtraGrid { public partial class GridControl : ISupportInitialize { } }
namespace DevExpress.XtraGrid.Views.Base { public partial class BaseView : ISupportInitialize { } }
namespace DevExpress.XtraEditors
{
    public partial class SplitContainerControl : ISupportInitialize { }
    public partial class BaseControl : ISupportInitialize { void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { } }
    public partial class XtraScrollableControl : ISupportInitialize { void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { } }
    public partial class ListBoxControl : ISupportInitialize { void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { } }
    public partial class SvgImageBox : ISupportInitialize { void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { } }
}
namespace DevExpress.XtraReports.UI { public partial class XRControl : ISupportInitialize { } }
namespace DevExpress.XtraWizard { public partial class WizardControl : ISupportInitialize { void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { } } }
namespace DevExpress.Utils
{
    public partial class SvgImageCollection : ISupportInitialize { void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { } }
}
namespace DevExpress.Utils.VisualEffects { public partial class AdornerUIManager : ISupportInitialize { void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { } } }
namespace DevExpress.Utils.Behaviors { public partial class BehaviorManager : ISupportInitialize { void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { } } }
namespace DevExpress.XtraLayout
{
    public partial class BaseLayoutItem : ISupportInitialize { void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { } }
    public partial class LayoutControl : ISupportInitialize { void ISupportInitialize.BeginInit() => SuspendLayout(); void ISupportInitialize.EndInit() => ResumeLayout(); }
}
namespace DevExpress.XtraBars
{
    public partial class PopupMenu : ISupportInitialize { void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { } }
    public partial class BarAndDockingController : ISupportInitialize { void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { } }
}
namespace DevExpress.XtraBars.Docking2010 { public partial class DocumentManager : ISupportInitialize { void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { } } }
namespace DevExpress.XtraBars.Docking2010.Views { public partial class BaseView : ISupportInitialize { void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { } } }
namespace DevExpress.XtraBars.Navigation { public partial class NavigationFrame : ISupportInitialize { void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { } } }
namespace DevExpress.XtraTabbedMdi { public partial class XtraTabbedMdiManager : ISupportInitialize { void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { } } }
namespace DevExpress.XtraVerticalGrid { public partial class VGridControlBase : ISupportInitialize { void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { } } }
