/*
 * Contract for building section view models from section DTOs together with the paragraph DTOs
 * they draw on. A later update pass pushes a full paragraph DTO set onto existing sections.
 */
#region Usings

using Payroll.Brirelio.Dialog.ViewModels;
using Payroll.Brirelio.Model;
using System.Collections.Generic;

#endregion

namespace Payroll.Brirelio.Dialog.API;

public interface ISectionMapper
{
    List<SectionBaseViewModel> Map(IEnumerable<SectionType> sectionsDtos, IEnumerable<ParagraphType> paragraphsDtos);
    void UpdateModel(IEnumerable<ParagraphType> allParagraphsDtos, IEnumerable<SectionBaseViewModel> sectionViewModels);
}
