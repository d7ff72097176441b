/*
 * Shows the release notes of the running version in the current UI language (German when that
 * language has none). ClearReleaseNotes empties it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Commons;
using DevExpress.XtraEditors;

namespace CommonsUI.UserControls
{
    public class ReleaseNotesControl : XtraUserControl
    {
        private MemoEdit memoEditReleaseNotes;

        public ReleaseNotesControl()
        {
            InitializeComponent();
        }

        public string ReleaseNotesText => memoEditReleaseNotes.Text;

        public void ShowReleaseNotes(IReadOnlyDictionary<Language, string> releaseNotes)
        {
            if (releaseNotes == null)
            {
                ClearReleaseNotes();
                return;
            }

            if (!releaseNotes.TryGetValue(CultureInfoProvider.GetCurrent().Language, out var text) || string.IsNullOrEmpty(text))
            {
                releaseNotes.TryGetValue(Language.DE, out text);
            }

            memoEditReleaseNotes.Text = text ?? string.Empty;
        }

        public void ClearReleaseNotes()
        {
            memoEditReleaseNotes.Text = string.Empty;
        }

        private void InitializeComponent()
        {
            memoEditReleaseNotes = new MemoEdit();
            SuspendLayout();
            memoEditReleaseNotes.Dock = DockStyle.Fill;
            memoEditReleaseNotes.Name = "memoEditReleaseNotes";
            memoEditReleaseNotes.Properties.ReadOnly = true;
            Controls.Add(memoEditReleaseNotes);
            Name = "ReleaseNotesControl";
            Size = new Size(400, 300);
            ResumeLayout(false);
        }
    }
}
