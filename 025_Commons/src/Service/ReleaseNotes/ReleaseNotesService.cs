/*
 * Keeps one release note per language in a thread-safe dictionary and raises
 * ReleaseNotesChangedArgs after every add or clear.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Commons.API.Service;

namespace Commons.Service.ReleaseNotes
{
    public class ReleaseNotesService : IReleaseNotesService
    {
        private readonly ConcurrentDictionary<Language, string> _releaseNotes = new ConcurrentDictionary<Language, string>();

        public event EventHandler<ReleaseNotesChangedArgs> ReleaseNotesChangedArgs;

        /// <summary>
        /// Exposes the live dictionary, so readers see later additions and clears.
        /// </summary>
        public IReadOnlyDictionary<Language, string> ReleaseNotes => _releaseNotes;

        public void AddReleaseNote(Language language, string releaseNote)
        {
            // TryAdd keeps the first note for a language and ignores later ones, but the event is
            // raised either way.
            _releaseNotes.TryAdd(language, releaseNote);
            OnReleaseNotesChanged();
        }

        public void ClearReleaseNotes()
        {
            _releaseNotes.Clear();
            OnReleaseNotesChanged();
        }

        private void OnReleaseNotesChanged()
        {
            ReleaseNotesChangedArgs?.Invoke(this, new ReleaseNotesChangedArgs
            {
            });
        }
    }
}
