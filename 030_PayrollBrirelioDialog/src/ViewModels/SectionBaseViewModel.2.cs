/*
 * Groups paragraphs into sections, which are either headed or headless, and validates them in
 * order. Aggregate with && stops calling Validate after the first failing paragraph, so later
 * paragraphs keep their earlier ErrorText.
 */
namespace Payroll.Brirelio.Dialog.ViewModels;

public class SectionBaseViewModel
{
    public List<BaseParagraphViewModel> Paragraphs { get; set; } = new List<BaseParagraphViewModel>();

    public bool Validate()
    {
        return Paragraphs.Aggregate(true, (current, paragraph) => current && paragraph.Validate());
    }
}

public class SectionViewModel : SectionBaseViewModel
{
    public string Heading { get; set; }

    public string Description { get; set; }
}

public class HeadlessSectionViewModel : SectionBaseViewModel
{
}
