/*
 * Wait form with a caption and a status label. Callers change the label through ProcessCommand
 * (SplashScreenManager.Default.SendCommand) with WaitFormCommand.SetLabel and a string.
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
	/// Simple wait form with one label.
	/// </summary>
	public class SimpleWaitForm : WaitForm
	{
		public enum WaitFormCommand
		{
			/// <summary>Changes the description text; the argument must be a string.</summary>
			SetLabel,
			/// <summary>Changes the caption; the argument must be a string.</summary>
			SetCaption,
		}

		private IContainer components = null;
		private LabelControl labelControlCaption;
		private LabelControl labelControl1;

		public SimpleWaitForm()
		{
			InitializeComponent();
		}

		public override void ProcessCommand(Enum cmd, object arg)
		{
			base.ProcessCommand(cmd, arg);

			WaitFormCommand command = (WaitFormCommand)cmd;

			if (command == WaitFormCommand.SetLabel)
			{
				this.labelControl1.Text = (string)arg;
				this.labelControl1.Refresh();
			}

			if (command == WaitFormCommand.SetCaption)
			{
				this.labelControlCaption.Text = (string)arg;
				this.labelControlCaption.Refresh();
			}
		}

		public string Label => labelControl1.Text;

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
			this.labelControlCaption = new LabelControl();
			this.labelControl1 = new LabelControl();
			this.SuspendLayout();
			// 
			// labelControlCaption
			// 
			this.labelControlCaption.Location = new Point(12, 12);
			this.labelControlCaption.Size = new Size(260, 16);
			this.labelControlCaption.Name = "labelControlCaption";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new Point(12, 36);
			this.labelControl1.Size = new Size(260, 16);
			this.labelControl1.Name = "labelControl1";
			// 
			// SimpleWaitForm
			// 
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(284, 64);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.labelControlCaption);
			this.DoubleBuffered = true;
			this.Name = "SimpleWaitForm";
			this.ShowIcon = false;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
