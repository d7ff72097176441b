/*
 * Holds one dialog section's id, label, optional flag and error text, and raises PropertyChanged
 * only when the error text really changes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Payroll.Brirelio.Dialog.ViewModels
{
	public class BaseParagraphViewModel : INotifyPropertyChanged
	{
		private string _errorText;

		public event PropertyChangedEventHandler PropertyChanged;

		public short Id { get; set; }
		public string Label { get; set; }
		public bool IsOptional { get; set; }

		public string ErrorText
		{
			get { return _errorText; }
			set
			{
				// String equality means assigning identical text, or null twice, raises no event.
				if (value != _errorText)
				{
					_errorText = value;
					NotifyPropertyChanged("ErrorText");
				}
			}
		}

		public virtual bool Validate()
		{
			// The base always passes; subclasses override to check their fields.
			return true;
		}

		private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// With no subscribers the event is null and nothing is raised.
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
