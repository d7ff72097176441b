namespace Payroll.Brirelio.Dialog.ViewModels;

/// <summary>
/// Brirelio ELM Dialog
/// </summary>
public class ElmDialogViewModel
{

    public string Title { get; set; }

    public string Description { get; set; }

    public string StoryID { get; set; }

    public DateTime CreationDate { get; set; }

    /// <summary>
    /// Should OK button be shown
    /// </summary>
    public bool HasAnswers { get; set; }

    public List<SectionBaseViewModel> Sections { get; set; } = new List<SectionBaseViewModel>();

    public bool Validate()
    {
        return Sections.Aggregate(true, (current, section) => current && section.Validate());
    }
}
