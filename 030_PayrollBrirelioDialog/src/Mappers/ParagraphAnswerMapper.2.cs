/*
 * Turns each paragraph answer in a message into a typed answer view model and, after editing,
 * copies the view-model value back into the answer. Map dispatches on the runtime type of the
 * answer's Item to one private overload per answer kind. UpdateModel dispatches on the same Item
 * type and casts the view model to the class Map built for it, so the two must receive matching
 * pairs. Yes/No/Unknown values go through YesNoUnknownMapper in both directions.
 */
using Payroll.Brirelio.Dialog.API;
using Payroll.Brirelio.Dialog.Properties;
using Payroll.Brirelio.Dialog.ViewModels;
using Payroll.Brirelio.Model;
using NLog;

namespace Payroll.Brirelio.Dialog.Mappers;

public class ParagraphAnswerMapper : IParagraphAnswerMapper
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    private readonly YesNoUnknownMapper _yesNoUnknownMapper;
        
    public ParagraphAnswerMapper(YesNoUnknownMapper yesNoUnknownMapper)
    {
        _yesNoUnknownMapper = yesNoUnknownMapper;
    }
        
    /// <summary>
    /// Any answer kind not listed in the switch ends in NotSupportedException, and so does a null
    /// Item, because type patterns never match null.
    /// </summary>
    public BaseParagraphViewModel Map(ParagraphAnswerType dto)
    {
        BaseParagraphViewModel result;
        switch (dto.Item)
        {
            case AnswerAmountType mappedDto:
                result = Map(mappedDto);
                break;
            case AnswerBooleanType mappedDto:
                result = Map(mappedDto);
                break;
            case AnswerDateType mappedDto:
                result = Map(mappedDto);
                break;
            case AnswerDateTimeType mappedDto:
                result = Map(mappedDto);
                break;
            case AnswerDoubleType mappedDto:
                result = Map(mappedDto);
                break;
            case AnswerIntegerType mappedDto:
                result = Map(mappedDto);
                break;
            case AnswerStringType stringAnswerType:
                result = Map(stringAnswerType);
                break;
            case AnswerYesNoUnknownType yesNoUnknownAnswerType:
                result = Map(yesNoUnknownAnswerType);
                break;
            default:
                throw new NotSupportedException("Selected ParagraphAnser is not suppoerted");
        }

        // IsOptional is set here, after the per-type overload returns, so the overloads don't need
        // to set it. BaseParagraphAnswerViewModel.Validate uses it to accept a null value.
        result.IsOptional = dto.optionalSpecified;

        return result;
    }
        
    /// <summary>
    /// A sent value is used first, then the default, and otherwise the amount stays null. The
    /// Specified flags decide, so a sent value of 0 still wins over a default.
    /// </summary>
    private BaseParagraphViewModel Map(AnswerAmountType dto)
    {
        if (dto.ValueSpecified)
        {
            return new ParagraphDecimalAnswerViewModel(dto.Value);
        }
            
        if (dto.DefaultSpecified)
        {
            return new ParagraphDecimalAnswerViewModel(dto.Default);
        }

        return new ParagraphDecimalAnswerViewModel();
    }
        
    /// <summary>
    /// Same order as for amounts, but with neither flag set the checkbox starts unchecked instead
    /// of null.
    /// </summary>
    private BaseParagraphViewModel Map(AnswerBooleanType dto)
    {
        if (dto.ValueSpecified)
        {
            return new ParagraphBooleanAnswerViewModel(dto.Value);
        }
            
        if (dto.DefaultSpecified)
        {
            return new ParagraphBooleanAnswerViewModel(dto.Default);
        }

        return new ParagraphBooleanAnswerViewModel(false);
    }
        
    /// <summary>
    /// Value comes before Default, and with neither specified the date stays null.
    /// </summary>
    private BaseParagraphViewModel Map(AnswerDateType dto)
    {
        if (dto.ValueSpecified)
        {
            return new ParagraphDateAnswerViewModel(dto.Value);
        }
            
        if (dto.DefaultSpecified)
        {
            return new ParagraphDateAnswerViewModel(dto.Default);
        }

        return new ParagraphDateAnswerViewModel();
    }

    /// <summary>
    /// Same order for date and time values, and the result is null when neither is set.
    /// </summary>
    private BaseParagraphViewModel Map(AnswerDateTimeType dto)
    {
        if (dto.ValueSpecified)
        {
            return new ParagraphDateTimeAnswerViewModel(dto.Value);
        }
            
        if (dto.DefaultSpecified)
        {
            return new ParagraphDateTimeAnswerViewModel(dto.Default);
        }

        return new ParagraphDateTimeAnswerViewModel();
    }
        
    private BaseParagraphViewModel Map(AnswerDoubleType dto)
    {
        if (dto.DefaultSpecified)
        {
            return new ParagraphDoubleAnswerViewModel(dto.Default);
        }

        return new ParagraphDoubleAnswerViewModel();
    }

    /// <summary>
    /// Text is parsed with int.TryParse. Text that doesn't parse, such as "12a", is logged as a
    /// warning and gives a null answer instead of throwing.
    /// </summary>
    private BaseParagraphViewModel Map(AnswerIntegerType dto)
    {
        if (!string.IsNullOrEmpty(dto.Default))
        {
            if (int.TryParse(dto.Default, out var defaultValue))
            {
                return new ParagraphIntegerAnswerViewModel(defaultValue);
            }
                
            Logger.Warn($"Wasn't able to parse default value:{dto.Default}");

            return new ParagraphIntegerAnswerViewModel();
        }
            
        if (!string.IsNullOrEmpty(dto.Value))
        {
            if (int.TryParse(dto.Value, out var value))
            {
                return new ParagraphIntegerAnswerViewModel(value);
            }
                
            Logger.Warn($"Wasn't able to parse default value:{dto.Value}");

            return new ParagraphIntegerAnswerViewModel();
        }

        return new ParagraphIntegerAnswerViewModel();
    }
        
    /// <summary>
    /// Null and empty are treated alike. A Value of "" falls through to Default, and if Default is
    /// also empty the answer is null, so an empty string never reaches the view model.
    /// </summary>
    private BaseParagraphViewModel Map(AnswerStringType dto)
    {
        if (!string.IsNullOrEmpty(dto.Value))
        {
            return new ParagraphStringAnswerViewModel(dto.Value);
        }
            
        if (string.IsNullOrEmpty(dto.Default))
        {
            return new ParagraphStringAnswerViewModel(null);
        }
            
        return new ParagraphStringAnswerViewModel(dto.Default);
    }
        
    /// <summary>
    /// Message values are converted to YesNoUnknownViewModel through the mapper, Value before
    /// Default, and with neither set there is no selection.
    /// </summary>
    private BaseParagraphViewModel Map(AnswerYesNoUnknownType dto)
    {
        if (dto.ValueSpecified)
        {
            return new ParagraphYesNoUnknownAnswerViewModel(_yesNoUnknownMapper.Map(dto.Value));
        }
            
        if (dto.DefaultSpecified)
        {
            return new ParagraphYesNoUnknownAnswerViewModel(_yesNoUnknownMapper.Map(dto.Default));
        }

        return new ParagraphYesNoUnknownAnswerViewModel();
    }
        
    /// <summary>
    /// Writes the edited answer into the Item in place. The view model must be the class Map built
    /// for that Item type, or the cast throws InvalidCastException.
    /// </summary>
    public void UpdateModel(ParagraphAnswerType answerDto, BaseParagraphViewModel paragrapViewModel)
    {
        switch (answerDto.Item)
        {
            case AnswerAmountType dto:
                // Nullable view-model values are unwrapped with .Value here and in the cases
                // below, so these paths expect a non-null answer, and a null throws
                // InvalidOperationException.
                dto.Value = ((ParagraphDecimalAnswerViewModel)paragrapViewModel).Value.Value;
                break;
            case AnswerBooleanType dto:
                dto.Value = ((ParagraphBooleanAnswerViewModel)paragrapViewModel).Value;
                break;
            case AnswerDateType dto:
                dto.Value = ((ParagraphDateAnswerViewModel)paragrapViewModel).Value.Value;
                break;
            case AnswerDateTimeType dto:
                dto.Value = ((ParagraphDateTimeAnswerViewModel)paragrapViewModel).Value.Value;
                break;
            case AnswerDoubleType dto:
                dto.Value = ((ParagraphDoubleAnswerViewModel)paragrapViewModel).Value.Value;
                break;
            case AnswerIntegerType dto:
                // The integer is written back as text through ToString, the same form Map reads
                // with int.TryParse.
                dto.Value = ((ParagraphIntegerAnswerViewModel)paragrapViewModel).Value.Value.ToString();
                break;
            case AnswerStringType dto:
                dto.Value = ((ParagraphStringAnswerViewModel)paragrapViewModel).Value;
                break;
            case AnswerYesNoUnknownType dto:
                // The view-model enum is turned back into the message's enum type by the
                // YesNoUnknownMapper overload for that direction.
                dto.Value = _yesNoUnknownMapper.Map(((ParagraphYesNoUnknownAnswerViewModel)paragrapViewModel).Value.Value);
                break;
            default:
                throw new NotSupportedException($"Missing update model logic for model type: {answerDto.Item.GetType()}");
        }
    }
}
