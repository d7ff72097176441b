namespace Commons.API.Service
{
    using Commons;
    using System;
    using System.Collections.Generic;
    using Commons.Service.ReleaseNotes;

    /// <summary>
    /// Describes a service for release notes.
    /// </summary>
    public interface IReleaseNotesService
    {
        /// <summary>
        /// Gets the release Notes.
        /// </summary>
        /// <value>
        /// The release Notes.
        /// </value>
        IReadOnlyDictionary<Commons.Language, string> ReleaseNotes { get; }

        /// <summary>
        /// This event is triggered each time the release notes change.
        /// </summary>
        event EventHandler<ReleaseNotesChangedArgs> ReleaseNotesChangedArgs;

        /// <summary>
        /// Adds a release notes to the list of release notes.
        /// </summary>
        /// <param name="language">The lanqiage of the release note</param>
        /// <param name="releaseNote">The text that will be displayed for the release note</param>
        void AddReleaseNote(Language language, string releaseNote);

        /// <summary>
        /// Removes all release notes from list.
        /// </summary>
        void ClearReleaseNotes();
    }
}
