/*
 * Turns each typed answer in a message paragraph into the matching editable answer view model, and
 * later copies the edited value back into that same answer. Map dispatches on the runtime type of
 * the answer item to a private overload that picks the starting value, then sets the optional
 * flag. UpdateModel dispatches the same way and casts the view model to the type Map created.
 * Yes/no/unknown values pass through YesNoUnknownMapper in both directions, and unknown answer
 * types throw NotSupportedException.
 */
using System;
using Payroll.Brirelio.Dialog.API;
using Payroll.Brirelio.Dialog.ViewModels;
using Payroll.Brirelio.Model;
using NLog;
using Payroll.Brirelio.Dialog.ViewModels.Enums;

namespace Payroll.Brirelio.Dialog.Mappers
{
	public class ParagraphAnswerMapper : IParagraphAnswerMapper
	{
		/// <summary>
		/// A static logger shared by all instances, used only to report integer strings that fail
		/// to parse.
		/// </summary>
		private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
		private readonly YesNoUnknownMapper _yesNoUnknownMapper;

		public ParagraphAnswerMapper(YesNoUnknownMapper yesNoUnknownMapper)
		{
			_yesNoUnknownMapper = yesNoUnknownMapper;
		}

		public BaseParagraphViewModel Map(ParagraphAnswerType dto)
		{
			// A new answer type needs a case here and in UpdateModel, otherwise both throw
			// NotSupportedException.
			BaseParagraphViewModel viewModel = dto.Item switch
			{
				AnswerAmountType t => Map(t),
				AnswerBooleanType t => Map(t),
				AnswerDateType t => Map(t),
				AnswerDateTimeType t => Map(t),
				AnswerDoubleType t => Map(t),
				AnswerIntegerType t => Map(t),
				AnswerStringType t => Map(t),
				AnswerYesNoUnknownType t => Map(t),
				_ => throw new NotSupportedException("Selected ParagraphAnser is not suppoerted")
			};

			// Set after the switch so that it applies to every answer type.
			viewModel.IsOptional = dto.optionalSpecified;
			return viewModel;
		}

		private BaseParagraphViewModel Map(AnswerAmountType dto)
		{
			// The precedence is Value, then Default, then empty. For example, ValueSpecified false
			// and DefaultSpecified true with a Default of 12.50 gives a field showing 12.50.
			BaseParagraphViewModel viewModel = dto.ValueSpecified
				? new ParagraphDecimalAnswerViewModel(dto.Value)
				: dto.DefaultSpecified
					? new ParagraphDecimalAnswerViewModel(dto.Default)
					: new ParagraphDecimalAnswerViewModel();
			return viewModel;
		}

		private BaseParagraphViewModel Map(AnswerBooleanType dto)
		{
			BaseParagraphViewModel viewModel = dto.ValueSpecified
				? new ParagraphBooleanAnswerViewModel(dto.Value)
				: dto.DefaultSpecified
					? new ParagraphBooleanAnswerViewModel(dto.Default)
					: new ParagraphBooleanAnswerViewModel();

			return viewModel;
		}

		private BaseParagraphViewModel Map(AnswerDateType dto)
		{
			BaseParagraphViewModel viewModel = dto.ValueSpecified
				? new ParagraphDateAnswerViewModel(dto.Value)
				: dto.DefaultSpecified
					? new ParagraphDateAnswerViewModel(dto.Default)
					: new ParagraphDateAnswerViewModel();
			return viewModel;
		}

		private BaseParagraphViewModel Map(AnswerDateTimeType dto)
		{
			BaseParagraphViewModel viewModel = dto.ValueSpecified
				? new ParagraphDateTimeAnswerViewModel(dto.Value)
				: dto.DefaultSpecified
					? new ParagraphDateTimeAnswerViewModel(dto.Default)
					: new ParagraphDateTimeAnswerViewModel();
			return viewModel;
		}

		private BaseParagraphViewModel Map(AnswerDoubleType dto)
		{
			// Only Default is read here; without it the field starts empty.
			BaseParagraphViewModel viewModel = dto.DefaultSpecified
				? new ParagraphDoubleAnswerViewModel(dto.Default)
				: new ParagraphDoubleAnswerViewModel();
			return viewModel;
		}

		private BaseParagraphViewModel Map(AnswerIntegerType dto)
		{
			// The integer answer stores strings, so they are parsed with int.TryParse. A non-empty
			// Default is tried first, and text that fails to parse, such as "12a", is logged and
			// gives an empty field.
			if (!string.IsNullOrEmpty(dto.Default))
			{
				if (int.TryParse(dto.Default, out var defaultValue))
				{
					return new ParagraphIntegerAnswerViewModel(defaultValue);
				}
				Logger.Warn("Wasn't able to parse default value:" + dto.Default);
				return new ParagraphIntegerAnswerViewModel();
			}

			if (!string.IsNullOrEmpty(dto.Value))
			{
				if (int.TryParse(dto.Value, out var value))
				{
					return new ParagraphIntegerAnswerViewModel(value);
				}
				Logger.Warn("Wasn't able to parse default value:" + dto.Value);
				return new ParagraphIntegerAnswerViewModel();
			}

			return new ParagraphIntegerAnswerViewModel();
		}

		private BaseParagraphViewModel Map(AnswerStringType dto)
		{
			// IsNullOrEmpty treats an empty Value like a missing one, so an empty stored answer
			// falls back to Default.
			if (!string.IsNullOrEmpty(dto.Value))
				return new ParagraphStringAnswerViewModel(dto.Value);
			return !string.IsNullOrEmpty(dto.Default)
				? new ParagraphStringAnswerViewModel(dto.Default)
				: new ParagraphStringAnswerViewModel();
		}

		private BaseParagraphViewModel Map(AnswerYesNoUnknownType dto)
		{
			// The message's enum is converted to the view model enum through YesNoUnknownMapper.
			BaseParagraphViewModel viewModel = dto.ValueSpecified
				? new ParagraphYesNoUnknownAnswerViewModel(_yesNoUnknownMapper.Map(dto.Value))
				: dto.DefaultSpecified
					? new ParagraphYesNoUnknownAnswerViewModel(_yesNoUnknownMapper.Map(dto.Default))
					: new ParagraphYesNoUnknownAnswerViewModel();
			return viewModel;
		}

		public void UpdateModel(ParagraphAnswerType answerDto, BaseParagraphViewModel paragrapViewModel)
		{
			// The casts assume the view model came from Map for this same answer; any other
			// pairing throws InvalidCastException.
			switch (answerDto.Item)
			{
				case AnswerAmountType amountType:
					{
						decimal? value = ((ParagraphDecimalAnswerViewModel)paragrapViewModel).Value;
						// An empty field leaves the message's existing value as it was.
						if (value != null)
							amountType.Value = value.Value;

						break;
					}
				case AnswerBooleanType booleanType:
					// A bool is never null, so the Boolean value is always written.
					booleanType.Value = ((ParagraphBooleanAnswerViewModel)paragrapViewModel).Value;
					break;

				case AnswerDateType dateType:
					{
						DateTime? value = ((ParagraphDateAnswerViewModel)paragrapViewModel).Value;
						if (value != null)
							dateType.Value = value.Value;

						break;
					}
				case AnswerDateTimeType dateTimeType:
					{
						DateTime? value = ((ParagraphDateTimeAnswerViewModel)paragrapViewModel).Value;
						if (value != null)
							dateTimeType.Value = value.Value;

						break;
					}
				case AnswerDoubleType doubleType:
					{
						double? value = ((ParagraphDoubleAnswerViewModel)paragrapViewModel).Value;
						if (value != null)
							doubleType.Value = value.Value;

						break;
					}
				case AnswerIntegerType integerType:
					{
						int? value = ((ParagraphIntegerAnswerViewModel)paragrapViewModel).Value;
						if (value != null)
							integerType.Value = value.Value.ToString();

						break;
					}
				case AnswerStringType stringType:
					// Strings are written unconditionally, so an empty field stores null.
					stringType.Value = ((ParagraphStringAnswerViewModel)paragrapViewModel).Value;
					break;

				case AnswerYesNoUnknownType yesNoUnknownType:
					{
						YesNoUnknownViewModel? value = ((ParagraphYesNoUnknownAnswerViewModel)paragrapViewModel).Value;
						if (value != null)
							yesNoUnknownType.Value = _yesNoUnknownMapper.Map(value.Value);

						break;
					}
				default:
					throw new NotSupportedException(string.Format("Missing update model logic for model type: {0}",
						answerDto.Item.GetType()));
			}
		}
	}
}
