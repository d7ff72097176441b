/*
 * Contract for converting YesNoUnknownType DTO values to the view enum; the nullable overload
 * passes absence through.
 */
#region Usings

using Payroll.Brirelio.Dialog.ViewModels.Enums;
using Payroll.Brirelio.Model;

#endregion

namespace Payroll.Brirelio.Dialog.API;

public interface IYesNoUnknownMapper
{
    YesNoUnknownViewModel Map(YesNoUnknownType dto);
    YesNoUnknownViewModel? Map(YesNoUnknownType? dto);
}
