/*
 * Wait form with a status label, a progress bar and a cancel button. It takes the commands of
 * WaitFormWithProgBar (label, progress, maximum) and one more: SetCancel, whose argument is the
 * action the button runs (e.g. the model factory's RequestStop). Until that command arrives the
 * button is disabled; after a click it stays disabled and the label says that the run stops.
 */
using System;
using System.Drawing;
using System.Globalization;
using DevExpress.XtraEditors;

namespace CommonsUI
{
	/// <summary>
	/// Wait form with a progress bar and a button that cancels the running job.
	/// </summary>
	public class WaitFormWithProgBarAndCancel : WaitFormWithProgBar
	{
		public new enum WaitFormCommand
		{
			/// <summary>Sets the action the cancel button runs; the argument must be an <see cref="Action"/>.</summary>
			SetCancel
		}

		private readonly SimpleButton _cancelButton;
		private Action _cancel;

		public WaitFormWithProgBarAndCancel()
		{
			_cancelButton = new SimpleButton
			{
				Name = "simpleButtonCancel",
				Text = CancelText(CultureInfo.CurrentUICulture),
				Location = new Point(12 + 300 - 100, 62),
				Size = new Size(100, 24),
				Enabled = false
			};
			_cancelButton.Click += (sender, e) => Cancel();
			Controls.Add(_cancelButton);
			ClientSize = new Size(324, 96);
			Name = "WaitFormWithProgBarAndCancel";
		}

		/// <summary>True once the cancel button was clicked (and the cancel action run).</summary>
		public bool Cancelled { get; private set; }

		/// <summary>True when the cancel button can be clicked (a cancel action is set and not yet run).</summary>
		public bool CanCancel => _cancelButton.Enabled;

		public override void ProcessCommand(Enum cmd, object arg)
		{
			if (cmd is WaitFormCommand command)
			{
				if (command == WaitFormCommand.SetCancel)
				{
					_cancel = arg as Action;
					_cancelButton.Enabled = _cancel != null && !Cancelled;
				}

				return;
			}

			base.ProcessCommand(cmd, arg);
		}

		/// <summary>Runs the cancel action once (what the button does).</summary>
		public void Cancel()
		{
			if (_cancel == null || Cancelled)
			{
				return;
			}

			Cancelled = true;
			_cancelButton.Enabled = false;
			base.ProcessCommand(WaitFormWithProgBar.WaitFormCommand.SetLabel, StoppingText(CultureInfo.CurrentUICulture));
			_cancel();
		}

		private static string CancelText(CultureInfo culture)
		{
			switch (culture.TwoLetterISOLanguageName)
			{
				case "fr": return "Annuler";
				case "it": return "Annulla";
				case "en": return "Cancel";
				default: return "Abbrechen";
			}
		}

		private static string StoppingText(CultureInfo culture)
		{
			switch (culture.TwoLetterISOLanguageName)
			{
				case "fr": return "Annulation en cours...";
				case "it": return "Annullamento in corso...";
				case "en": return "Cancelling...";
				default: return "Wird abgebrochen...";
			}
		}
	}
}
