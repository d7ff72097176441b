/*
 * Converts yes/no/unknown values both ways between the DTO enum and the view-model enum, one
 * member to the matching member. The nullable overload returns null for null and forwards any
 * other value to the non-nullable one. Both directions throw NotImplementedException for a value
 * outside Yes, No and Unknown, such as an integer cast to the enum.
 */
using Payroll.Brirelio.Dialog.API;
using Payroll.Brirelio.Dialog.ViewModels.Enums;
using Payroll.Brirelio.Model;
using System;

namespace Payroll.Brirelio.Dialog.Mappers
{
    public class YesNoUnknownMapper : IYesNoUnknownMapper
    {
        public YesNoUnknownViewModel? Map(YesNoUnknownType? dto)
        {
            if (dto == null)
            {
                return null;
            }

            return Map(dto.Value);
        }

        public YesNoUnknownViewModel Map(YesNoUnknownType dto)
        {
            return dto switch
            {
                YesNoUnknownType.Yes => YesNoUnknownViewModel.Yes,
                YesNoUnknownType.No => YesNoUnknownViewModel.No,
                YesNoUnknownType.Unknown => YesNoUnknownViewModel.Unknown,
                _ => throw new NotImplementedException("Mapping logic is missing for some values for dto")
            };
        }

        public YesNoUnknownType Map(YesNoUnknownViewModel viewModel)
        {
            return viewModel switch
            {
                YesNoUnknownViewModel.Yes => YesNoUnknownType.Yes,
                YesNoUnknownViewModel.No => YesNoUnknownType.No,
                YesNoUnknownViewModel.Unknown => YesNoUnknownType.Unknown,
                _ => throw new NotImplementedException("Mapping logic is missing for some values for viewModel")
            };
        }
    }
}
