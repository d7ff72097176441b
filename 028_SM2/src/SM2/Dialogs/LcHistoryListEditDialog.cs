/*
 * The wage-code history periods of the employee of SelectedHistory, opened from the person's wage-code page: the
 * period list of XtraFormLohncodeHist2 (each row saved as it validates, the last period removable). It closes with
 * OK, so the page reloads its periods.
 */
using System;
using SM2.BIZ.Model;
using SM2.Forms;

namespace SM2.Dialogs
{
    public class LcHistoryListEditDialog : XtraFormLohncodeHist2
    {
        /// <summary>The period shown selected on the page; its employee is the one whose periods are listed.</summary>
        public LcHistory SelectedHistory { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            if (!DesignMode)
                UseMitarbeiter(SelectedHistory?.FkMitarbeiter ?? 0);
            base.OnLoad(e);
        }
    }
}
