/*
 * View models that carry only a typed Value, with a non-nullable type and no default. They keep
 * the base Validate, so they always report valid and never set ErrorText.
 */
using Payroll.Brirelio.Dialog.ViewModels.Enums;
using System;

namespace Payroll.Brirelio.Dialog.ViewModels
{
	/// <summary>
	/// Until it is set, Value holds the type's default, for example 0 for int or DateTime.MinValue
	/// for DateTime.
	/// </summary>
	public class BaseParagraphValueViewModel<T> : BaseParagraphViewModel
	{
		public T Value { get; set; }
	}

	public class ParagraphBolleanValueViewModel : BaseParagraphValueViewModel<bool>
	{ }

	public class ParagraphIntegerValueViewModel : BaseParagraphValueViewModel<int>
	{ }

	public class ParagraphDecimalValueViewModel : BaseParagraphValueViewModel<decimal>
	{ }

	public class ParagraphDoubleValueViewModel : BaseParagraphValueViewModel<double>
	{ }

	public class ParagraphStringValueViewModel : BaseParagraphValueViewModel<string>
	{ }

	public class ParagraphDateTimeValueViewModel : BaseParagraphValueViewModel<DateTime>
	{ }
	public class ParagraphDateValueViewModel : BaseParagraphValueViewModel<DateTime>
	{ }

	public class ParagraphYesNoUnknownValueViewModel : BaseParagraphValueViewModel<YesNoUnknownViewModel>
	{ }
}
