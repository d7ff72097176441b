/*
 * Wait form with a status label and one progress bar. Callers drive it only through
 * ProcessCommand (SplashScreenManager.Default.SendCommand), passing a WaitFormCommand and an
 * argument.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace CommonsUI
{
	/// <summary>
	/// Wait form with a progress bar.
	/// </summary>
	public class WaitFormWithProgBar : WaitForm
	{
		public enum WaitFormCommand
		{
			/// <summary>Changes the description text; the argument must be a string.</summary>
			SetLabel,
			/// <summary>Changes the progress position; the argument must be an int.</summary>
			SetProgress,
			/// <summary>Sets the Maximum of the progress bar; the argument must be an int.</summary>
			SetMax,

			// the names the screens use for the same three commands
			SetCaption = SetLabel, SetDescription = SetLabel, SetProgressText = SetLabel, Text = SetLabel,
			SetProgressPosition = SetProgress, Progress = SetProgress, SetValue = SetProgress,
			SetProgressMax = SetMax, ProgressMax = SetMax, SetTotalCount = SetMax,
			// the names of the publishing and year-end screens
			SetText = SetLabel, SetStatus = SetLabel, ChangeDescription = SetLabel, Step = SetProgress, SetPos = SetProgress, SetProgBarValue = SetProgress,
			SetMaxValue = SetMax, SetMaximum = SetMax, SetProgBarMax = SetMax,
			// the names of the accounting, import and export screens
			Message = SetLabel, Caption = SetLabel, UpdateLabel = SetLabel, UpdateCaption = SetLabel, Label = SetLabel,
			ProgressValue = SetProgress, UpdateBarValue = SetProgress,
			MaxValue = SetMax, ProgressValueMax = SetMax, UpdateBarMax = SetMax, InitProgress = SetMax, Max = SetMax,
			// the names of the admin program's importers
			Title = SetLabel, SetMaxCount = SetMax,
			// the names of the ELM report dialogs
			SetProgressDescription = SetLabel, ProgressText = SetLabel, SetProgressBarValue = SetProgress, SetProgressBarMaxValue = SetMax, MaxCount = SetMax,
			// the name of the salary calculation screen
			SetPosition = SetProgress,
			// the names of the personnel and global-mutation screens
			Notification = SetLabel, Notify = SetLabel, NotifyProgress = SetLabel, UpdateText = SetLabel, SetImageAndText = SetLabel,
			ProgressStep = SetProgress, ProgressMaxCount = SetMax,
			SetStep = SetLabel, ProgressChanged = SetProgress, ReportProgress = SetProgress, SetProgressBarPos = SetProgress, SetProgressWithMaxCount = SetProgress,
			UpdateProgress = SetProgress, NotifyPersonCount = SetMax, UpdateMaxCount = SetMax,
			// the name of the older ELM sender
			Position = SetProgress,
			// the names of the ELM wizards' report generation (Inc carries the position reached)
			Inc = SetProgress, FileName = SetLabel, SetProgBarMaxValue = SetMax,
		}

		private IContainer components = null;
		private LabelControl labelControl1;
		private ProgressBarControl progressBarControl1;

		public WaitFormWithProgBar()
		{
			InitializeComponent();
		}

		public override void ProcessCommand(Enum cmd, object arg)
		{
			base.ProcessCommand(cmd, arg);

			WaitFormCommand command = (WaitFormCommand)cmd;

			// "Progress" is a text on the position wage-code mutation screen, a position elsewhere
			if (command == WaitFormCommand.SetLabel || command == WaitFormCommand.SetProgress && arg is string)
			{
				this.labelControl1.Text = (string)arg;
				this.labelControl1.Refresh();
			}

			if (command == WaitFormCommand.SetProgress && !(arg is string))
			{
				this.progressBarControl1.EditValue = (int)arg;
				this.progressBarControl1.Refresh();
			}

			if (command == WaitFormCommand.SetMax)
			{
				this.progressBarControl1.Properties.Maximum = (int)arg;
				this.progressBarControl1.Refresh();
			}
		}

		public string Label => labelControl1.Text;

		public int Progress => Convert.ToInt32(progressBarControl1.EditValue ?? 0);

		public int Maximum => progressBarControl1.Properties.Maximum;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.labelControl1 = new LabelControl();
			this.progressBarControl1 = new ProgressBarControl();
			((ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new Point(12, 12);
			this.labelControl1.Size = new Size(300, 16);
			this.labelControl1.Name = "labelControl1";
			// 
			// progressBarControl1
			// 
			this.progressBarControl1.Location = new Point(12, 36);
			this.progressBarControl1.Size = new Size(300, 18);
			this.progressBarControl1.Name = "progressBarControl1";
			this.progressBarControl1.Properties.ShowTitle = true;
			// 
			// WaitFormWithProgBar
			// 
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(324, 66);
			this.Controls.Add(this.progressBarControl1);
			this.Controls.Add(this.labelControl1);
			this.DoubleBuffered = true;
			this.Name = "WaitFormWithProgBar";
			this.ShowIcon = false;
			((ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
