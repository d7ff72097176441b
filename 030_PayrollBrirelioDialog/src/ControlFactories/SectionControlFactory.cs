/*
 * Turns section view models into DevExpress layout groups, with one layout item per paragraph. The
 * base-type overload routes titled and headless sections to their own builders and returns null
 * for any other section type. Paragraph items come from the injected paragraph factory, in
 * paragraph order. Headless sections with no paragraphs yield null, so callers must check before
 * adding the group.
 */
namespace Payroll.Brirelio.Dialog.ControlFactories;

#region Usings

using Payroll.Brirelio.Dialog.API;
using Payroll.Brirelio.Dialog.ViewModels;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

#endregion

internal class SectionControlFactory : ISectionControlFactory
{
    private readonly IParagraphControlFactory _paragraphControlFactory;
    /// <summary>
    /// Fourth Padding argument, so each section group gets 10 units of bottom spacing to separate
    /// it from the next.
    /// </summary>
    private const int _sectionBottomPadding = 10;

    public SectionControlFactory(IParagraphControlFactory paragraphControlFactory)
    {
        _paragraphControlFactory = paragraphControlFactory;
    }

    /// <summary>
    /// Dispatch on the runtime type, because callers hold sections as SectionBaseViewModel.
    /// </summary>
    public LayoutControlGroup CreateLayoutGroupForSection(SectionBaseViewModel sectionBaseViewModel)
    {
        return sectionBaseViewModel switch
        {
            SectionViewModel vm => CreateLayoutGroupForSection(vm),
            HeadlessSectionViewModel vm => CreateLayoutGroupForSection(vm),
            _ => null
        };
    }

    /// <summary>
    /// A titled group is always returned, even when it has no description and no paragraphs.
    /// </summary>
    public LayoutControlGroup CreateLayoutGroupForSection(SectionViewModel sectionViewModel)
    {
        var layoutControlGroup = new LayoutControlGroup
        {
            Text = sectionViewModel.Heading,
            GroupStyle = GroupStyle.Title,
            Spacing = new Padding(0, 0, 0, _sectionBottomPadding)
        };

        // The description goes in a plain label, followed by an EmptySpaceItem that spaces it from
        // the paragraph items.
        if (!string.IsNullOrEmpty(sectionViewModel.Description))
        {
            var descriptionItem = layoutControlGroup.AddItem();
            var labelControl = new LabelControl { Text = sectionViewModel.Description };
            descriptionItem.Control = labelControl;

            layoutControlGroup.AddItem(new EmptySpaceItem());
        }

        // The Select is lazy, and the foreach enumerates it once, creating and adding each
        // paragraph item in order.
        var paragraphsControls = sectionViewModel.Paragraphs
            .Select(paragraphViewModel => _paragraphControlFactory.CreateControlItemForParagraph(paragraphViewModel));

        foreach (var paragraphsControl in paragraphsControls)
        {
            layoutControlGroup.AddItem(paragraphsControl);
        }

        return layoutControlGroup;
    }

    /// <summary>
    /// Same as the titled builder, but the caption is hidden and there is no description step.
    /// </summary>
    public LayoutControlGroup CreateLayoutGroupForSection(HeadlessSectionViewModel sectionViewModel)
    {
        var layoutControlGroup = new LayoutControlGroup
        {
            GroupStyle = GroupStyle.Title,
            TextVisible = false,
            Spacing = new Padding(0, 0, 0, _sectionBottomPadding)
        };

        var paragraphsControls = sectionViewModel.Paragraphs
            .Select(paragraphViewModel => _paragraphControlFactory.CreateControlItemForParagraph(paragraphViewModel));

        foreach (var paragraphsControl in paragraphsControls)
        {
            layoutControlGroup.AddItem(paragraphsControl);
        }

        // A headless group with no paragraphs would have no title or content, so null is returned
        // instead of an empty group.
        if (layoutControlGroup.Items.Any())
        {
            return layoutControlGroup;
        }

        return null;
    }
}
