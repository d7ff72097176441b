/*
 * Shows a wait form with a status label, two progress bars (one for the current item, one for the
 * overall run) and a cancel button. Callers drive it only through ProcessCommand, passing a
 * WaitFormCommand and an argument. The cancel button later runs whatever Action the most recent
 * SetCancelAction command stored.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using CommonsUI.Properties;

namespace CommonsUI
{
	/// <summary>
	/// Class for the wait form.
	/// </summary>
	public class WaitFormDoubleProgBars : WaitForm
	{
		public enum WaitFormCommand
		{
			// The following command changes the description text.
			SetLabel,
			// The following command changes the progress position of
			// the item progress bar.
			SetProgressItem,
			/// <summary>
			/// Sets the Maximum of the item progress bar; the argument must be an int.
			/// </summary>
			SetProgressItemMax,
			// The following command changes the progress position of
			// the overall progress bar.
			SetProgressOverall,
			/// <summary>
			/// Sets the Maximum of the overall progress bar; the argument must be an int.
			/// </summary>
			SetProgressOverallMax,
			// The following command changes the cancel action
			SetCancelAction,

			// the names of the salary calculation screen: bar 1 = the employee, bar 2 = the whole run
			ProgressBar1 = SetCancelAction, SetDescriptionPB1 = SetLabel, SetValuePB1 = SetProgressItemMax, SetPositionPB1 = SetProgressItem,
			SetValuePB2 = SetProgressOverallMax, SetPositionPB2 = SetProgressOverall,
			// Other names callers use (main bar = item bar, secondary bar = overall bar).
			SetWaitFormDescription = SetLabel, SetProgressBarCurrentValue = SetProgressItem, SetProgressBarMaxValue = SetProgressItemMax,
			SetSecondaryProgressBarCurrentValue = SetProgressOverall, SetSecondaryProgressBarMaxValue = SetProgressOverallMax,
		}

		/// <summary>
		/// Stored by SetCancelAction and stays null until then.
		/// </summary>
		Action _cancelAction;

		private IContainer components = null;
		private LabelControl labelControl1;
		private ProgressBarControl progressBarControlItem;
		private ProgressBarControl progressBarControlOverall;
		private SimpleButton simpleButtonCancel;

        /// <summary>
        /// Initializes a new instance of the <see cref="WaitFormDoubleProgBars"/> class.
        /// </summary>
        public WaitFormDoubleProgBars()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each command is checked on its own, and each casts arg to the type it needs: a string
		/// for SetLabel, an int for the progress values and maxima, and an Action for
		/// SetCancelAction. The Refresh calls repaint at once, so changes show while the work
		/// continues.
		/// </summary>
		public override void ProcessCommand(Enum cmd, object arg)
		{
			base.ProcessCommand(cmd, arg);

			WaitFormCommand command = (WaitFormCommand)cmd;

			if (command == WaitFormCommand.SetLabel)
			{
				this.labelControl1.Text = (string)arg;
				this.labelControl1.Refresh();
			}

			if (command == WaitFormCommand.SetProgressItem)
			{
				this.progressBarControlItem.EditValue = (int)arg;
                this.progressBarControlItem.Refresh();
			}

			if (command == WaitFormCommand.SetProgressItemMax)
			{
				this.progressBarControlItem.Properties.Maximum = (int)arg;
				this.progressBarControlItem.Refresh();
			}

			if (command == WaitFormCommand.SetProgressOverall)
			{
				this.progressBarControlOverall.EditValue = (int)arg;
                this.progressBarControlOverall.Refresh();
			}

			if (command == WaitFormCommand.SetProgressOverallMax)
			{
				this.progressBarControlOverall.Properties.Maximum = (int)arg;
                this.progressBarControlOverall.Refresh();
			}

			if (command == WaitFormCommand.SetCancelAction)
			{
				_cancelAction = (Action)arg;
			}
		}

		/// <summary>
		/// Disabling the button stops a second press from running the cancel action again. Update
		/// paints the new label before the action runs. If no cancel action was set, only the label
		/// changes.
		/// </summary>
		private void simpleButtonCancel_Click(object sender, EventArgs e)
		{
			this.simpleButtonCancel.Enabled = false;
			labelControl1.Text = Resources.WaitFormDoubleProgBars_simpleButtonCancel_Click_Abbruch__Bitte_warten__;
			labelControl1.Update();

			_cancelAction?.Invoke();
		}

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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(WaitFormDoubleProgBars));
			this.labelControl1 = new LabelControl();
			this.progressBarControlItem = new ProgressBarControl();
			this.progressBarControlOverall = new ProgressBarControl();
			this.simpleButtonCancel = new SimpleButton();
			((ISupportInitialize)(this.progressBarControlItem.Properties)).BeginInit();
			((ISupportInitialize)(this.progressBarControlOverall.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Name = "labelControl1";
			// 
			// progressBarControlItem
			// 
			resources.ApplyResources(this.progressBarControlItem, "progressBarControlItem");
			this.progressBarControlItem.Name = "progressBarControlItem";
			this.progressBarControlItem.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("progressBarControlItem.Properties.Appearance.Font")));
			this.progressBarControlItem.Properties.ShowTitle = true;
			// 
			// progressBarControlOverall
			// 
			resources.ApplyResources(this.progressBarControlOverall, "progressBarControlOverall");
			this.progressBarControlOverall.Name = "progressBarControlOverall";
			this.progressBarControlOverall.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("progressBarControlOverall.Properties.Appearance.Font")));
			this.progressBarControlOverall.Properties.ShowTitle = true;
			// 
			// simpleButtonCancel
			// 
			resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
			this.simpleButtonCancel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonCancel.Appearance.Font")));
			this.simpleButtonCancel.Appearance.Options.UseFont = true;
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Click += new EventHandler(this.simpleButtonCancel_Click);
			// 
			// WaitFormDoubleProgBars
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.simpleButtonCancel);
			this.Controls.Add(this.progressBarControlOverall);
			this.Controls.Add(this.progressBarControlItem);
			this.Controls.Add(this.labelControl1);
			this.DoubleBuffered = true;
			this.Name = "WaitFormDoubleProgBars";
			this.ShowIcon = false;
			((ISupportInitialize)(this.progressBarControlItem.Properties)).EndInit();
			((ISupportInitialize)(this.progressBarControlOverall.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
