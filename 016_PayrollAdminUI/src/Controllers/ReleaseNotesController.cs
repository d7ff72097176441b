/*
 * Keeps the main window's release notes control in step with an IReleaseNotesService.
 * GetCurrentReleaseNotes shows the service's current dictionary of notes per language. The change
 * event handler does the same each time the service reports a change. Every update to the control
 * goes through the main form's UIThread helper.
 */
using CommonsUI.Extensions;
using CommonsUI.UserControls;
using Commons;
using Commons.API.Service;
using Commons.Service.ReleaseNotes;
using PayrollAdminUI.Forms;
using System.Collections.Generic;

namespace PayrollAdminUI.Controllers
{
    internal class ReleaseNotesController
    {
        private readonly IReleaseNotesService _releaseNotesService;
        private readonly ReleaseNotesControl _releaseNotesControl;
        private readonly MainViewFluent _mainForm;


        public ReleaseNotesController(IReleaseNotesService releaseNotesService, MainViewFluent mainForm, ReleaseNotesControl releaseNotesControl)
        {
            _releaseNotesService = releaseNotesService;
            // The control is not cleared here; it keeps its state until the first change event or
            // the first call to GetCurrentReleaseNotes.
            _releaseNotesService.ReleaseNotesChangedArgs += ReleaseNotesServiceOnReleaseNotesChangedArgs;
            _mainForm = mainForm;
            _releaseNotesControl = releaseNotesControl;
        }

        public IReadOnlyDictionary<Language, string> GetCurrentReleaseNotes()
        {
            var currentReleaseNotes = _releaseNotesService.ReleaseNotes;

            // Only null clears the control here; an empty dictionary is still passed to
            // ShowReleaseNotes and returned.
            if (currentReleaseNotes == null)
            {
                ClearRelaseNotes();
                return null;
            }

            ShowReleaseNotes(currentReleaseNotes);

            return currentReleaseNotes;
        }

        private void ReleaseNotesServiceOnReleaseNotesChangedArgs(object sender, ReleaseNotesChangedArgs e)
        {
            var currentReleaseNotes = _releaseNotesService.ReleaseNotes;

            // On a change, an empty dictionary clears the control just as null does.
            if (currentReleaseNotes == null || currentReleaseNotes.IsNullOrEmpty())
            {
                ClearRelaseNotes();
            }
            else
            {
                ShowReleaseNotes(currentReleaseNotes);
            }
        }

        private void ClearRelaseNotes()
        {
            _mainForm.UIThread(() => { _releaseNotesControl.ClearReleaseNotes(); });
        }

        private void ShowReleaseNotes(IReadOnlyDictionary<Language, string> releaseNote)
        {
            // The whole dictionary is passed to the control, which receives the notes for every
            // language.
            _mainForm.UIThread(() => { _releaseNotesControl.ShowReleaseNotes(releaseNote); });
        }
    }
}
