/*
 * Builds a typed value view model from a paragraph value DTO. ItemElementName picks the view-model
 * class and says how to cast the untyped Item. If the two don't agree the cast throws
 * InvalidCastException, and an element name with no case throws NotSupportedException.
 */
using Payroll.Brirelio.Dialog.API;
using Payroll.Brirelio.Dialog.ViewModels;
using Payroll.Brirelio.Model;
using System;

namespace Payroll.Brirelio.Dialog.Mappers
{
    public class ParagraphValueMapper : IParagraphValueMapper
    {
        private readonly YesNoUnknownMapper _yesNoUnknownMapper;

        public ParagraphValueMapper(YesNoUnknownMapper yesNoUnknownMapper)
        {
            _yesNoUnknownMapper = yesNoUnknownMapper;
        }

        public BaseParagraphViewModel Map(ParagraphValueType dto)
        {
            switch (dto.ItemElementName)
            {
                case ItemChoiceType13.ValueDecimal:
                    return new ParagraphDecimalAnswerViewModel(null) { Value = (decimal)dto.Item };

                case ItemChoiceType13.ValueBoolean:
                    return new ParagraphBolleanValueViewModel { Value = (bool)dto.Item };

                case ItemChoiceType13.ValueDate:
                    return new ParagraphDateValueViewModel { Value = (DateTime)dto.Item };

                case ItemChoiceType13.ValueDateTime:
                    return new ParagraphDateTimeValueViewModel { Value = (DateTime)dto.Item };

                case ItemChoiceType13.ValueDouble:
                    return new ParagraphDoubleValueViewModel { Value = (double)dto.Item };

                case ItemChoiceType13.ValueInteger:
                    // Integers arrive as text and are parsed with the current culture, so "42"
                    // gives 42; non-numeric or out-of-range text throws FormatException or
                    // OverflowException.
                    return new ParagraphIntegerValueViewModel { Value = int.Parse((string)dto.Item) };

                case ItemChoiceType13.ValueString:
                    return new ParagraphStringValueViewModel { Value = (string)dto.Item };

                case ItemChoiceType13.ValueYesNoUnknown:
                    // Yes/no/unknown values go through the injected mapper, which throws for an
                    // enum value outside its three cases.
                    return new ParagraphYesNoUnknownValueViewModel { Value = _yesNoUnknownMapper.Map((YesNoUnknownType)dto.Item) };

                default:
                    throw new NotSupportedException("Paragraph value type is not supported");
            }
        }
    }
}
