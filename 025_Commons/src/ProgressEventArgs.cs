/*
 * Event data made of a status text and an optional progress value, which stays null when not
 * given.
 */
using System;

namespace Commons
{
	public class ProgressEventArgs : EventArgs
	{
		public ProgressEventArgs()
		{ }

		public ProgressEventArgs(string text, int? progress)
		{
			Text = text;
			Progress = progress;
		}

		public string Text     { get; set; }
		public int?   Progress { get; set; }
	}
}
