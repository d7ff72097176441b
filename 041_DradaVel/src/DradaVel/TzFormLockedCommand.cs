/*
 * Shows the user that a command is locked and waits for it to finish. Setting LockInfo updates the
 * title and info label on the UI thread. While the form is visible, the progress bar animates, a
 * one-second timer shows the time elapsed since info.Time, and the form is registered with the
 * manager through AllowHandle. Hiding the form reverses each of these steps. Cancel asks the
 * manager to abort a running process and closes the form only if the abort succeeds or nothing is
 * processing.
 */
using System;
using System.Windows.Forms;
using PelriDor;
using IxtaVik;

namespace DradaVel
{
	public partial class TzFormLockedCommand : TzForm
	{
		#region Public properties

		public CmdLockInfo LockInfo
		{
			get { return info; }
			set
			{
				info = value;
				// When called from another thread, BeginInvoke queues UpdateInfo onto the UI
				// thread and returns at once, so the labels update later.
				if (InvokeRequired)
					BeginInvoke(new NullEventHandler(UpdateInfo));
				else UpdateInfo();
			}
		}
		#endregion
		#region Constants, Variables
		private PelvaTor.TzBaseClientManager manager;
		private CmdLockInfo info;
		#endregion
		#region Constructors and Destructor

		protected TzFormLockedCommand()
		{}

		public TzFormLockedCommand(PelvaTor.TzBaseClientManager manager)
			: this()
		{
			this.manager = manager;
		}
		#endregion
		#region Event handling methods
		#region Form

		protected override void InitForm()
		{
			base.InitForm();

			InitializeComponent();
			// Overrides the designer's Percentage style and value of 39, so the bar shows the
			// localized waiting text instead.
			progressBar.DisplayStyle = ProgressBarDisplayText.CustomText;
			progressBar.Value = 50;
		}

		protected override void Localization()
		{
			base.Localization();

			btn_Cancel.TextID = 520001;
			progressBar.CustomText = TzLocalization.CreateText(510172, "Waiting to complete...");
		}

		#endregion
		#region Buttons

		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			// While processing, a refused Abort keeps the form open. When nothing is processing,
			// the form closes without calling Abort.
			if (manager.IsProcessing && !manager.Abort(this)) return;

			Hide();
			CloseForm(true);
		}
		#endregion
		#region Controls

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);

			if (Visible)
			{
				progressBar.StartTimer();
				timer.Start();

				manager.AllowHandle(this);
			}
			else
			{
				progressBar.StopTimer();
				timer.Stop();

				manager.DeniedHandle(this);
			}
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			// Ticks that arrive before LockInfo is set do nothing.
			if (lbl_Duration == null || info == null) return;

			string txt;
			DateTime time = default(DateTime);
			// The elapsed TimeSpan is added to a zero DateTime so that it can be formatted as a
			// clock time. For example, 1 h 2 min 5 s gives "01:02:05"; whole days are not shown,
			// so the display wraps after 24 hours.
			time += DateTime.Now.Subtract(info.Time);
			txt = time.ToString("HH:mm:ss");
			lbl_Duration.Text = TzLocalization.CreateText(510174, "Duration: {0}", txt);
		}
		#endregion
		#endregion
		#region Private functions

		private void UpdateInfo()
		{
			if (lbl_Info == null || info == null) return;

            // The localized command name becomes the window title and is then reused as {0} in the
            // info text, followed by info.ToString().
            Text = TzLocalization.GetEnumText(info.lockedCMD);
			lbl_Info.Text = TzLocalization.CreateText(510173, "The command '{0}' is locked{x}", Text) + info.ToString();
		}
		#endregion
	}
}
