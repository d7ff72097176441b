/*
 * Contract for turning a ParagraphAnswerType DTO into a paragraph view model and copying a DTO's
 * data onto one.
 */
#region Usings

using Payroll.Brirelio.Dialog.ViewModels;
using Payroll.Brirelio.Model;

#endregion

namespace Payroll.Brirelio.Dialog.API;

public interface IParagraphAnswerMapper
{
    BaseParagraphViewModel Map(ParagraphAnswerType dto);
    void UpdateModel(ParagraphAnswerType answerDto, BaseParagraphViewModel paragrapViewModel);
}
