/*
 * Converts a DialogMessageType message into the dialog's view model and back again. Map copies the
 * header fields and leaves building sections and paragraphs to ISectionMapper. UpdateModel later
 * passes the message's paragraphs and the view model's sections to the same section mapper, which
 * stores the answers.
 */
using Payroll.Brirelio.Dialog.API;
using Payroll.Brirelio.Dialog.ViewModels;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Dialog.Extensions;

namespace Payroll.Brirelio.Dialog.Mappers;

public class DialogMessageMapper : IDialogMessageMapper
{
    private readonly ISectionMapper _sectionMapper;

    public DialogMessageMapper(ISectionMapper sectionMapper)
    {
        _sectionMapper = sectionMapper;
    }
    public ElmDialogViewModel Map(DialogMessageType dto)
    {
        var viewModel = new ElmDialogViewModel
        {
            Title = dto.Title,
            Description = dto.Description,
            StoryID = dto.StoryID,
            CreationDate = dto.Creation,
            HasAnswers = dto.HasAnswers()
        };
        var sections = _sectionMapper.Map(dto.Section, dto.Paragraph);
        viewModel.Sections = sections;

        return viewModel;
    }

    public void UpdateModel(DialogMessageType dto, ElmDialogViewModel viewModel)
    {
        _sectionMapper.UpdateModel(dto.Paragraph, viewModel.Sections);
    }
}
