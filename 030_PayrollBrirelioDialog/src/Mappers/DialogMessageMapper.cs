/*
 * Converts a message into the dialog view model and back, handing sections and paragraphs to the
 * section mapper.
 */
using System.Collections.Generic;
using Payroll.Brirelio.Dialog.API;
using Payroll.Brirelio.Dialog.Extensions;
using Payroll.Brirelio.Dialog.ViewModels;
using Payroll.Brirelio.Model;

namespace Payroll.Brirelio.Dialog.Mappers
{
	public class DialogMessageMapper : IDialogMessageMapper
	{
		private readonly ISectionMapper _sectionMapper;

		public DialogMessageMapper(ISectionMapper sectionMapper)
		{
			_sectionMapper = sectionMapper;
		}

		public ElmDialogViewModel Map(DialogMessageType dto)
		{
			// The header fields are copied one to one, and HasAnswers comes from an extension
			// method on the message.
			var viewModel = new ElmDialogViewModel
			{
				Title = dto.Title,
				Description = dto.Description,
				StoryID = dto.StoryID,
				CreationDate = dto.Creation,
				HasAnswers = dto.HasAnswers()
			};

			// The sections are built from both the message's section list and its paragraph list.
			List<SectionBaseViewModel> sections = _sectionMapper.Map(dto.Section, dto.Paragraph);

			viewModel.Sections = sections;

			return viewModel;
		}

		public void UpdateModel(DialogMessageType dto, ElmDialogViewModel viewModel)
		{
			// Only paragraphs are written back, and the header fields stay unchanged. Pass the
			// view model that Map returned for this same message, since the section mapper works
			// on the two together.
			_sectionMapper.UpdateModel(dto.Paragraph, viewModel.Sections);
		}
	}
}
