/*
 * Contract for mapping a ParagraphValueType DTO to a paragraph view model.
 */
#region Usings

using Payroll.Brirelio.Dialog.ViewModels;
using Payroll.Brirelio.Model;

#endregion

namespace Payroll.Brirelio.Dialog.API;

public interface IParagraphValueMapper
{
    BaseParagraphViewModel Map(ParagraphValueType dto);
}
