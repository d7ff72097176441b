using System;
using System.Drawing;
using System.Windows.Forms;
using PelriDor;
using IxtaVik;

namespace DradaVel
{
	partial class TzFormLockedCommand
	{
		private System.ComponentModel.IContainer components;
		private TzButton btn_Cancel;
		private TzLabel lbl_Info;
		private LabelProgressBar progressBar;
		private System.Windows.Forms.Timer timer;
		private Panel panel1;
		private Label lbl_Duration;
		private Panel panel2;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btn_Cancel = new TzButton();
			this.lbl_Info = new TzLabel();
			this.progressBar = new LabelProgressBar();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.panel1 = new Panel();
			this.lbl_Duration = new Label();
			this.panel2 = new Panel();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.BackColor = SystemColors.Control;
			this.btn_Cancel.Dock = DockStyle.Right;
			this.btn_Cancel.Location = new Point(290, 4);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new Size(90, 24);
			this.btn_Cancel.TabIndex = 0;
			this.btn_Cancel.Text = "Cancel";
			this.btn_Cancel.TextID = 0;
			this.btn_Cancel.TooltipText = "";
			this.btn_Cancel.UseVisualStyleBackColor = false;
			this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
			// 
			// lbl_Info
			// 
			this.lbl_Info.AutoEllipsis = true;
			this.lbl_Info.AutoSize = true;
			this.lbl_Info.Dock = DockStyle.Top;
			this.lbl_Info.Location = new Point(4, 4);
			this.lbl_Info.Name = "lbl_Info";
			this.lbl_Info.Size = new Size(0, 13);
			this.lbl_Info.TabIndex = 2;
			this.lbl_Info.TextID = 0;
			this.lbl_Info.TooltipText = "";
			// 
			// progressBar
			// 
			this.progressBar.CustomText = null;
			this.progressBar.DisplayStyle = ProgressBarDisplayText.Percentage;
			this.progressBar.Dock = DockStyle.Fill;
			this.progressBar.Location = new Point(4, 4);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new Size(286, 24);
			this.progressBar.Style = ProgressBarStyle.Marquee;
			this.progressBar.TabIndex = 3;
			this.progressBar.Value = 39;
			// 
			// timer
			// 
			this.timer.Interval = 1000;
			this.timer.Tick += new EventHandler(this.timer_Tick);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lbl_Duration);
			this.panel1.Controls.Add(this.lbl_Info);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new Padding(4);
			this.panel1.Size = new Size(384, 121);
			this.panel1.TabIndex = 4;
			// 
			// lbl_Duration
			// 
			this.lbl_Duration.AutoSize = true;
			this.lbl_Duration.Dock = DockStyle.Top;
			this.lbl_Duration.Location = new Point(4, 17);
			this.lbl_Duration.Name = "lbl_Duration";
			this.lbl_Duration.Size = new Size(0, 13);
			this.lbl_Duration.TabIndex = 3;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.progressBar);
			this.panel2.Controls.Add(this.btn_Cancel);
			this.panel2.Dock = DockStyle.Bottom;
			this.panel2.Location = new Point(0, 89);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new Padding(4);
			this.panel2.Size = new Size(384, 32);
			this.panel2.TabIndex = 5;
			// 
			// TzFormLockedCommand
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(384, 121);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.MaximumSize = new Size(400, 160);
			this.MinimumSize = new Size(400, 160);
			this.Name = "TzFormLockedCommand";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Locked command information";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
