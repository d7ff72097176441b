/*
 * Yes/no/unknown choices for the dialog, each with a localized display description. Numbering
 * starts at 1, so default value 0 matches no member.
 */
namespace Payroll.Brirelio.Dialog.ViewModels.Enums;

#region Usings

using Commons;
using Payroll.Brirelio.Dialog.Properties;

#endregion

public enum YesNoUnknownViewModel
{
    [LocalizedDescription(nameof(Resources.YesNoUnknown_Yes), typeof(Resources))]
    Yes = 1,

    [LocalizedDescription(nameof(Resources.YesNoUnknown_No), typeof(Resources))]
    No = 2,

    [LocalizedDescription(nameof(Resources.YesNoUnknown_Unknown), typeof(Resources))]
    Unknown = 3
}
