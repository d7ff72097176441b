/*
 * Top-level view model for one questionnaire message: the header fields plus the ordered sections
 * the mapper builds.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Payroll.Brirelio.Dialog.ViewModels
{
	public class ElmDialogViewModel
	{
		public string Title { get; set; }
		public string Description { get; set; }
		public string StoryID { get; set; }
		public DateTime CreationDate { get; set; }
		public bool HasAnswers { get; set; }
		public List<SectionBaseViewModel> Sections { get; set; } = new();

		public bool Validate()
		{
			// Returns true only if all sections pass. Because && short-circuits, sections after
			// the first failing one are not validated and keep their earlier ErrorText.
			return Sections.Aggregate(true, (current, section) => current && section.Validate());
		}
	}
}
