/*
 * A section is an ordered list of paragraphs. SectionViewModel adds a heading and a description,
 * and HeadlessSectionViewModel has neither.
 */
using System.Collections.Generic;
using System.Linq;

namespace Payroll.Brirelio.Dialog.ViewModels
{
	public class SectionBaseViewModel
	{
		public bool Validate()
		{
			// Same short-circuit rule as the dialog: paragraphs after the first failing one are
			// not validated.
			return Paragraphs.Aggregate(true, (current, paragraph) => current && paragraph.Validate());
		}

		public List<BaseParagraphViewModel> Paragraphs { get; set; } = new();
	}

	public class SectionViewModel : SectionBaseViewModel
	{
		public string Heading { get; set; }
		public string Description { get; set; }
	}

	public class HeadlessSectionViewModel : SectionBaseViewModel
	{ }
}
