/*
 * Contract for mapping one ParagraphType DTO to a view model and updating a set of view models
 * from a set of paragraph DTOs.
 */
#region Usings

using System.Collections.Generic;
using Payroll.Brirelio.Dialog.ViewModels;
using Payroll.Brirelio.Model;

#endregion

namespace Payroll.Brirelio.Dialog.API;

public interface IParagraphMapper
{
    BaseParagraphViewModel Map(ParagraphType dto);
    void UpdateModel(IEnumerable<ParagraphType> paragraphsDtos, IEnumerable<BaseParagraphViewModel> paragraphViewModels);
}
