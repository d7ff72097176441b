/*
 * Base of every paragraph view model: an id, a label, an optional flag and an ErrorText that
 * raises PropertyChanged so bound controls can show validation messages.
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
			get { return this._errorText; }
			set
			{
				// Only a real change raises the event, so repeated validation with the same
				// outcome sends no notification.
				if (value != this._errorText)
				{
					this._errorText = value;
					this.NotifyPropertyChanged();
				}
			}
		}

		public virtual bool Validate()
		{
			//Override in inherited class for validation logic
			return true;
		}

		/// <summary>
		/// CallerMemberName fills in the name of the calling property, here ErrorText.
		/// </summary>
		private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
