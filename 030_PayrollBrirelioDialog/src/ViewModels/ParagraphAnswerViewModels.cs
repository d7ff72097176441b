/*
 * Editable answer view models, one per answer type, each holding a Value that starts from the
 * message's value, its default or empty. Validate sets ErrorText to the required-value text when a
 * non-optional answer is null, and clears it otherwise.
 */
using Payroll.Brirelio.Dialog.ViewModels.Enums;
using System;
using Payroll.Brirelio.Dialog.Properties;

namespace Payroll.Brirelio.Dialog.ViewModels
{
	public class BaseParagraphAnswerViewModel<T> : BaseParagraphViewModel
	{
		public BaseParagraphAnswerViewModel(T value)
		{
			Value = value;
		}

		public T Value { get; set; }

		/// <summary>
		/// For a value type T such as bool, the null check is always false, so a Boolean answer
		/// always passes. The nullable types fail only while their field is empty.
		/// </summary>
		public override bool Validate()
		{
			if (!IsOptional && Value == null)
			{
				ErrorText = Resources.BaseParagraphAnswerViewModel_Validate_Wert_ist_erforderlich;
				return false;
			}

			// Clearing on success removes a message left over from an earlier failed check.
			ErrorText = string.Empty;
			return true;
		}
	}

	/// <summary>
	/// Holds a read-only Default and keeps the base Validate, which always returns true.
	/// </summary>
	public class BaseParagraphNotEditableAnswerViewModel<T> : BaseParagraphViewModel
	{
		public BaseParagraphNotEditableAnswerViewModel(T defaultValue)
		{
			this.Default = defaultValue;
		}
		public T Default { get; }
	}

	public class ParagraphBooleanAnswerViewModel : BaseParagraphAnswerViewModel<bool>
	{
		public ParagraphBooleanAnswerViewModel(bool value = false) : base(value)
		{ }
	}

	/// <summary>
	/// Nullable, so an unanswered field can be told apart from zero. The decimal, double, date and
	/// yes/no answers below work the same way.
	/// </summary>
	public class ParagraphIntegerAnswerViewModel : BaseParagraphAnswerViewModel<int?>
	{
		public ParagraphIntegerAnswerViewModel(int? value = null) : base(value)
		{ }
	}

	public class ParagraphDecimalAnswerViewModel : BaseParagraphAnswerViewModel<decimal?>
	{
		public ParagraphDecimalAnswerViewModel(decimal? value = null) : base(value)
		{ }
	}

	public class ParagraphDoubleAnswerViewModel : BaseParagraphAnswerViewModel<double?>
	{
		public ParagraphDoubleAnswerViewModel(double? value = null) : base(value)
		{ }
	}

	public class ParagraphStringAnswerViewModel : BaseParagraphAnswerViewModel<string>
	{
		public ParagraphStringAnswerViewModel(string value = null) : base(value)
		{ }
	}

	public class ParagraphDateTimeAnswerViewModel : BaseParagraphAnswerViewModel<DateTime?>
	{
		public ParagraphDateTimeAnswerViewModel(DateTime? value = null) : base(value)
		{ }
	}
	public class ParagraphDateAnswerViewModel : BaseParagraphAnswerViewModel<DateTime?>
	{
		public ParagraphDateAnswerViewModel(DateTime? value = null) : base(value)
		{ }
	}

	public class ParagraphYesNoUnknownAnswerViewModel : BaseParagraphAnswerViewModel<YesNoUnknownViewModel?>
	{
		public ParagraphYesNoUnknownAnswerViewModel(YesNoUnknownViewModel? value = null) : base(value)
		{ }
	}
}
