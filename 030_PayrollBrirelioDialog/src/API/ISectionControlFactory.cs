/*
 * Contract for building a DevExpress LayoutControlGroup for a section. The base-type overload
 * suits callers that hold a mixed list, while the two concrete overloads handle titled and
 * headless sections.
 */
namespace Payroll.Brirelio.Dialog.API;

#region Usings

using Payroll.Brirelio.Dialog.ViewModels;
using DevExpress.Utils;
using DevExpress.XtraLayout;

#endregion

public interface ISectionControlFactory
{
    LayoutControlGroup CreateLayoutGroupForSection(SectionBaseViewModel sectionBaseViewModel);
    LayoutControlGroup CreateLayoutGroupForSection(SectionViewModel sectionViewModel);
    LayoutControlGroup CreateLayoutGroupForSection(HeadlessSectionViewModel sectionViewModel);
}
