/*
 * Contract for building an ElmDialogViewModel from a DialogMessageType DTO and refreshing an
 * existing view model from a DTO.
 */
#region Usings

using Payroll.Brirelio.Dialog.ViewModels;
using Payroll.Brirelio.Model;

#endregion

namespace Payroll.Brirelio.Dialog.API;

public interface IDialogMessageMapper
{
    ElmDialogViewModel Map(DialogMessageType dto);
    void UpdateModel(DialogMessageType dto, ElmDialogViewModel viewModel);
}
